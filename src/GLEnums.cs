/*
 * Typed OpenGL enumerants whose uint values equal the GL constants; casting a member to uint gives
 * the argument that the GLNative functions and delegates take. Several enums repeat the same
 * values under the same names, so one constant can be typed for each call that uses it. Examples
 * are the compressed formats in both PixelFormat and PixelInternalFormat, and the scale and bias
 * names shared by the set and get parameter enums. The members narrow the intended choices, but a
 * cast from any other uint still compiles and passes through unchanged.
 */
namespace GLDotNet
{
	/// <summary>
	/// GLNative.GetError returns this type directly. Noerror is zero, so any other value means a
	/// flag was pending. A returned code not listed here still converts and prints as its number.
	/// </summary>
	public enum ErrorCode : uint
	{
		Noerror = 0u,
		InvalidEnum = 1280u,
		InvalidValue = 1281u,
		InvalidOperation = 1282u,
		StackOverflow = 1283u,
		StackUnderflow = 1284u,
		OutOfMemory = 1285u,
		InvalidFramebufferOperation = 1286u,
		TableTooLarge = 32817u,
	}
	/// <summary>
	/// The formats of client pixel data, and the compressed formats that the compressed sub-image calls take.
	/// </summary>
	public enum PixelFormat : uint
	{
		/// <summary>
		/// ColorIndex through BgraInteger describe uncompressed client data combined with a
		/// PixelType. The compressed members after them carry no separate type, since the
		/// compressed sub-image calls take an imageSize in bytes instead.
		/// </summary>
		ColorIndex = 6400u,
		StencilIndex = 6401u,
		DepthComponent = 6402u,
		DepthStencil = 34041u,
		Red = 6403u,
		Green = 6404u,
		Blue = 6405u,
		Alpha = 6406u,
		Rg = 33319u,
		Rgb = 6407u,
		Rgba = 6408u,
		Bgr = 32992u,
		Bgra = 32993u,
		Luminance = 6409u,
		LuminanceAlpha = 6410u,
		RedInteger = 36244u,
		GreenInteger = 36245u,
		BlueInteger = 36246u,
		RgInteger = 33320u,
		RgbInteger = 36248u,
		RgbaInteger = 36249u,
		BgrInteger = 36250u,
		BgraInteger = 36251u,
		CompressedRedRgtc1 = 36283u,
		CompressedSignedRedRgtc1 = 36284u,
		CompressedRgRgtc2 = 36285u,
		CompressedSignedRgRgtc2 = 36286u,
		CompressedRgbaBptcUnorm = 36492u,
		CompressedSrgbAlphaBptcUnorm = 36493u,
		CompressedRgbBptcSignedFloat = 36494u,
		CompressedRgbBptcUnsignedFloat = 36495u,
		CompressedRgb8Etc2 = 37492u,
		CompressedSrgb8Etc2 = 37493u,
		CompressedRgb8PunchthroughAlpha1Etc2 = 37494u,
		CompressedSrgb8PunchthroughAlpha1Etc2 = 37495u,
		CompressedRgba8Etc2Eac = 37496u,
		CompressedSrgb8Alpha8Etc2Eac = 37497u,
		CompressedR11Eac = 37488u,
		CompressedSignedR11Eac = 37489u,
		CompressedRg11Eac = 37490u,
		CompressedSignedRg11Eac = 37491u,
		CompressedRgbS3tcDxt1Ext = 33776u,
		CompressedRgbaS3tcDxt1Ext = 33777u,
		CompressedRgbaS3tcDxt3Ext = 33778u,
		CompressedRgbaS3tcDxt5Ext = 33779u,
	}
	/// <summary>
	/// Rev types reverse the order in which components are packed; for example, UnsignedShort565Rev
	/// keeps red in the low five bits rather than the high five. A packed type must go with a
	/// format that has as many components, so UnsignedShort565 goes with Rgb.
	/// </summary>
	public enum PixelType : uint
	{
		Byte = 5120u,
		UnsignedByte = 5121u,
		Short = 5122u,
		UnsignedShort = 5123u,
		Int = 5124u,
		UnsignedInt = 5125u,
		Float = 5126u,
		HalfFloat = 5131u,
		Bitmap = 6656u,
		UnsignedByte332 = 32818u,
		UnsignedByte233Rev = 33634u,
		UnsignedShort565 = 33635u,
		UnsignedShort565Rev = 33636u,
		UnsignedShort4444 = 32819u,
		UnsignedShort4444Rev = 33637u,
		UnsignedShort5551 = 32820u,
		UnsignedShort1555Rev = 33638u,
		UnsignedInt8888 = 32821u,
		UnsignedInt8888Rev = 33639u,
		UnsignedInt1010102 = 32822u,
		UnsignedInt2101010Rev = 33640u,
		UnsignedInt248 = 34042u,
		UnsignedInt10F11F11FRev = 35899u,
		UnsignedInt5999Rev = 35902u,
		Float32UnsignedInt248Rev = 36269u,
	}
	/// <summary>
	/// The six cube map faces are consecutive, from PositiveX at 34069 to NegativeZ at 34074, so
	/// face i is TextureCubeMapPositiveX + i; for i = 3 that is 34072, NegativeY. The Proxy targets
	/// only check whether an image would fit and allocate nothing.
	/// </summary>
	public enum TextureTarget : uint
	{
		Texture1D = 3552u,
		Texture2D = 3553u,
		Texture3D = 32879u,
		Texture1DArray = 35864u,
		Texture2DArray = 35866u,
		TextureRectangle = 34037u,
		TextureCubeMap = 34067u,
		TextureCubeMapPositiveX = 34069u,
		TextureCubeMapNegativeX = 34070u,
		TextureCubeMapPositiveY = 34071u,
		TextureCubeMapNegativeY = 34072u,
		TextureCubeMapPositiveZ = 34073u,
		TextureCubeMapNegativeZ = 34074u,
		TextureCubeMapArray = 36873u,
		TextureBuffer = 35882u,
		Texture2DMultisample = 37120u,
		Texture2DMultisampleArray = 37122u,
		ProxyTexture1D = 32867u,
		ProxyTexture2D = 32868u,
		ProxyTexture3D = 32880u,
		ProxyTexture1DArray = 35865u,
		ProxyTexture2DArray = 35867u,
		ProxyTextureRectangle = 34039u,
		ProxyTextureCubeMap = 34075u,
		ProxyTextureCubeMapArray = 36875u,
	}
	/// <summary>
	/// Unsized members such as Rgba leave the precision to the driver, while sized ones such as
	/// Rgba8 fix it. TexImage3D takes the internal format as int, so a member has to be cast to int
	/// there.
	/// </summary>
	public enum PixelInternalFormat : uint
	{
		Alpha = 6406u,
		Luminance = 6409u,
		LuminanceAlpha = 6410u,
		Intensity = 32841u,
		Alpha8 = 32828u,
		Luminance8 = 32832u,
		Luminance8Alpha8 = 32837u,
		Intensity8 = 32843u,
		Red = 6403u,
		Rg = 33319u,
		Rgb = 6407u,
		Rgba = 6408u,
		R3G3B2 = 10768u,
		Rgb4 = 32847u,
		Rgb5 = 32848u,
		Rgb565 = 36194u,
		Rgb8 = 32849u,
		Rgb10 = 32850u,
		Rgb12 = 32851u,
		Rgb16 = 32852u,
		Rgba2 = 32853u,
		Rgba4 = 32854u,
		Rgb5A1 = 32855u,
		Rgba8 = 32856u,
		Rgb10A2 = 32857u,
		Rgba12 = 32858u,
		Rgba16 = 32859u,
		R8 = 33321u,
		R16 = 33322u,
		Rg8 = 33323u,
		Rg16 = 33324u,
		R8Snorm = 36756u,
		R16Snorm = 36760u,
		Rg8Snorm = 36757u,
		Rg16Snorm = 36761u,
		Rgb8Snorm = 36758u,
		Rgb16Snorm = 36762u,
		Rgba8Snorm = 36759u,
		Rgba16Snorm = 36763u,
		R16F = 33325u,
		R32F = 33326u,
		Rg16F = 33327u,
		Rg32F = 33328u,
		Rgb16F = 34843u,
		Rgb32F = 34837u,
		Rgba16F = 34842u,
		Rgba32F = 34836u,
		R11FG11FB10F = 35898u,
		Rgb9E5 = 35901u,
		R8I = 33329u,
		R8UI = 33330u,
		R16I = 33331u,
		R16UI = 33332u,
		R32I = 33333u,
		R32UI = 33334u,
		Rg8I = 33335u,
		Rg8UI = 33336u,
		Rg16I = 33337u,
		Rg16UI = 33338u,
		Rg32I = 33339u,
		Rg32UI = 33340u,
		Rgb8I = 36239u,
		Rgb8UI = 36221u,
		Rgb16I = 36233u,
		Rgb16UI = 36215u,
		Rgb32I = 36227u,
		Rgb32UI = 36209u,
		Rgba8I = 36238u,
		Rgba8UI = 36220u,
		Rgba16I = 36232u,
		Rgba16UI = 36214u,
		Rgba32I = 36226u,
		Rgba32UI = 36208u,
		Rgb10A2UI = 36975u,
		Srgb8 = 35905u,
		Srgb8Alpha8 = 35907u,
		DepthComponent = 6402u,
		DepthComponent16 = 33189u,
		DepthComponent24 = 33190u,
		DepthComponent32 = 33191u,
		DepthComponent32F = 36012u,
		DepthStencil = 34041u,
		Depth24Stencil8 = 35056u,
		Depth32FStencil8 = 36013u,
		CompressedRed = 33317u,
		CompressedRg = 33318u,
		CompressedRgb = 34029u,
		CompressedRgba = 34030u,
		CompressedSrgb = 35912u,
		CompressedSrgbAlpha = 35913u,
		CompressedRedRgtc1 = 36283u,
		CompressedSignedRedRgtc1 = 36284u,
		CompressedRgRgtc2 = 36285u,
		CompressedSignedRgRgtc2 = 36286u,
		CompressedRgbaBptcUnorm = 36492u,
		CompressedSrgbAlphaBptcUnorm = 36493u,
		CompressedRgbBptcSignedFloat = 36494u,
		CompressedRgbBptcUnsignedFloat = 36495u,
		CompressedRgb8Etc2 = 37492u,
		CompressedSrgb8Etc2 = 37493u,
		CompressedRgb8PunchthroughAlpha1Etc2 = 37494u,
		CompressedSrgb8PunchthroughAlpha1Etc2 = 37495u,
		CompressedRgba8Etc2Eac = 37496u,
		CompressedSrgb8Alpha8Etc2Eac = 37497u,
		CompressedR11Eac = 37488u,
		CompressedSignedR11Eac = 37489u,
		CompressedRg11Eac = 37490u,
		CompressedSignedRg11Eac = 37491u,
		CompressedRgbS3tcDxt1Ext = 33776u,
		CompressedRgbaS3tcDxt1Ext = 33777u,
		CompressedRgbaS3tcDxt3Ext = 33778u,
		CompressedRgbaS3tcDxt5Ext = 33779u,
	}
	/// <summary>
	/// The 32 units are consecutive, so unit n is Texture0 + n; for example, (TextureUnit)(33984 +
	/// 5) is Texture5. ActiveTexture and ClientActiveTexture take these values, and GLContext keeps
	/// texture-coordinate pins apart per client unit.
	/// </summary>
	public enum TextureUnit : uint
	{
		Texture0 = 33984u,
		Texture1 = 33985u,
		Texture2 = 33986u,
		Texture3 = 33987u,
		Texture4 = 33988u,
		Texture5 = 33989u,
		Texture6 = 33990u,
		Texture7 = 33991u,
		Texture8 = 33992u,
		Texture9 = 33993u,
		Texture10 = 33994u,
		Texture11 = 33995u,
		Texture12 = 33996u,
		Texture13 = 33997u,
		Texture14 = 33998u,
		Texture15 = 33999u,
		Texture16 = 34000u,
		Texture17 = 34001u,
		Texture18 = 34002u,
		Texture19 = 34003u,
		Texture20 = 34004u,
		Texture21 = 34005u,
		Texture22 = 34006u,
		Texture23 = 34007u,
		Texture24 = 34008u,
		Texture25 = 34009u,
		Texture26 = 34010u,
		Texture27 = 34011u,
		Texture28 = 34012u,
		Texture29 = 34013u,
		Texture30 = 34014u,
		Texture31 = 34015u,
	}
	/// <summary>
	/// The client-side arrays that EnableClientState and DisableClientState switch.
	/// </summary>
	public enum EnableCap : uint
	{
		/// <summary>
		/// Each member switches one client array that ArrayElement, DrawElements and the pointer
		/// calls read. InterleavedArrays switches its own set itself.
		/// </summary>
		VertexArray = 32884u,
		NormalArray = 32885u,
		ColorArray = 32886u,
		IndexArray = 32887u,
		TextureCoordArray = 32888u,
		EdgeFlagArray = 32889u,
		FogCoordArray = 33879u,
		SecondaryColorArray = 33886u,
	}
	/// <summary>
	/// Light0 to Light7 are consecutive, so light i is Light0 + i for i from 0 to 7.
	/// </summary>
	public enum LightName : uint
	{
		Light0 = 16384u,
		Light1 = 16385u,
		Light2 = 16386u,
		Light3 = 16387u,
		Light4 = 16388u,
		Light5 = 16389u,
		Light6 = 16390u,
		Light7 = 16391u,
	}
	/// <summary>
	/// Ambient, Diffuse, Specular and Position take four values and SpotDirection three, so they
	/// need Lightfv or Lightiv. The scalar members go through Lightf or Lighti.
	/// </summary>
	public enum LightParameter : uint
	{
		Ambient = 4608u,
		Diffuse = 4609u,
		Specular = 4610u,
		Position = 4611u,
		SpotDirection = 4612u,
		SpotExponent = 4613u,
		SpotCutoff = 4614u,
		ConstantAttenuation = 4615u,
		LinearAttenuation = 4616u,
		QuadraticAttenuation = 4617u,
	}
	public enum LightModelParameter : uint
	{
		LightModelAmbient = 2899u,
		LightModelLocalViewer = 2897u,
		LightModelTwoSide = 2898u,
		LightModelColorControl = 33272u,
	}
	/// <summary>
	/// FogColor takes four values and needs Fogfv or Fogiv; the other members are single values for
	/// Fogf or Fogi.
	/// </summary>
	public enum FogParameter : uint
	{
		FogMode = 2917u,
		FogDensity = 2914u,
		FogStart = 2915u,
		FogEnd = 2916u,
		FogIndex = 2913u,
		FogColor = 2918u,
		FogCoordSrc = 33872u,
	}
	public enum MaterialFace : uint
	{
		Front = 1028u,
		Back = 1029u,
		FrontAndBack = 1032u,
	}
	/// <summary>
	/// GetPointerv writes one pointer for each of these. The two debug members report the callback
	/// and its user parameter rather than an array.
	/// </summary>
	public enum GetPointervPName : uint
	{
		VertexArrayPointer = 32910u,
		NormalArrayPointer = 32911u,
		ColorArrayPointer = 32912u,
		IndexArrayPointer = 32913u,
		TextureCoordArrayPointer = 32914u,
		EdgeFlagArrayPointer = 32915u,
		FogCoordArrayPointer = 33878u,
		SecondaryColorArrayPointer = 33885u,
		FeedbackBufferPointer = 3568u,
		SelectionBufferPointer = 3571u,
		DebugCallbackFunction = 33348u,
		DebugCallbackUserParam = 33349u,
	}
	/// <summary>
	/// The color table, convolution, histogram and minmax enums from here on belong to the imaging
	/// subset; their delegates are loaded like any later entry point.
	/// </summary>
	public enum ColorTableTarget : uint
	{
		ColorTable = 32976u,
		PostConvolutionColorTable = 32977u,
		PostColorMatrixColorTable = 32978u,
		ProxyColorTable = 32979u,
		ProxyPostConvolutionColorTable = 32980u,
		ProxyPostColorMatrixColorTable = 32981u,
	}
	public enum ColorTableParameterPName : uint
	{
		ColorTableScale = 32982u,
		ColorTableBias = 32983u,
	}
	public enum GetColorTableParameterPName : uint
	{
		ColorTableScale = 32982u,
		ColorTableBias = 32983u,
		ColorTableFormat = 32984u,
		ColorTableWidth = 32985u,
		ColorTableRedSize = 32986u,
		ColorTableGreenSize = 32987u,
		ColorTableBlueSize = 32988u,
		ColorTableAlphaSize = 32989u,
		ColorTableLuminanceSize = 32990u,
		ColorTableIntensitySize = 32991u,
	}
	public enum ConvolutionParameter : uint
	{
		ConvolutionBorderMode = 32787u,
		ConvolutionBorderColor = 33108u,
		ConvolutionFilterScale = 32788u,
		ConvolutionFilterBias = 32789u,
	}
	public enum GetConvolutionParameterPName : uint
	{
		ConvolutionBorderMode = 32787u,
		ConvolutionBorderColor = 33108u,
		ConvolutionFilterScale = 32788u,
		ConvolutionFilterBias = 32789u,
		ConvolutionFormat = 32791u,
		ConvolutionWidth = 32792u,
		ConvolutionHeight = 32793u,
		MaxConvolutionWidth = 32794u,
		MaxConvolutionHeight = 32795u,
	}
	public enum SeparableTarget : uint
	{
		Separable2D = 32786u,
	}
	public enum HistogramTarget : uint
	{
		Histogram = 32804u,
		ProxyHistogram = 32805u,
	}
	public enum GetHistogramParameterPName : uint
	{
		HistogramWidth = 32806u,
		HistogramFormat = 32807u,
		HistogramRedSize = 32808u,
		HistogramGreenSize = 32809u,
		HistogramBlueSize = 32810u,
		HistogramAlphaSize = 32811u,
		HistogramLuminanceSize = 32812u,
		HistogramSink = 32813u,
	}
	public enum MinmaxTarget : uint
	{
		Minmax = 32814u,
	}
	public enum GetMinmaxParameterPName : uint
	{
		MinmaxFormat = 32815u,
		MinmaxSink = 32816u,
	}
	/// <summary>
	/// Each pointer-type enum holds just the types GL accepts for that array. IndexPointerType has
	/// UnsignedByte but no Byte, NormalPointerType has Byte, and neither TexCoordPointerType nor
	/// VertexPointerType has any byte type.
	/// </summary>
	public enum IndexPointerType : uint
	{
		UnsignedByte = 5121u,
		Short = 5122u,
		Int = 5124u,
		Float = 5126u,
		Double = 5130u,
	}
	/// <summary>
	/// Each name lists the components per vertex. For example, T2fC4ubV3f packs 2 floats of texture
	/// coordinate, 4 unsigned bytes of color and 3 floats of position: 8 + 4 + 12 = 24 bytes a
	/// vertex when InterleavedArrays is given stride 0.
	/// </summary>
	public enum InterleavedArrayFormat : uint
	{
		V2f = 10784u,
		V3f = 10785u,
		C4ubV2f = 10786u,
		C4ubV3f = 10787u,
		C3fV3f = 10788u,
		N3fV3f = 10789u,
		C4fN3fV3f = 10790u,
		T2fV3f = 10791u,
		T4fV4f = 10792u,
		T2fC4ubV3f = 10793u,
		T2fC3fV3f = 10794u,
		T2fN3fV3f = 10795u,
		T2fC4fN3fV3f = 10796u,
		T4fC4fN3fV4f = 10797u,
	}
	public enum NormalPointerType : uint
	{
		Byte = 5120u,
		Short = 5122u,
		Int = 5124u,
		Float = 5126u,
		Double = 5130u,
	}
	public enum TexCoordPointerType : uint
	{
		Short = 5122u,
		Int = 5124u,
		Float = 5126u,
		Double = 5130u,
	}
	public enum VertexPointerType : uint
	{
		Short = 5122u,
		Int = 5124u,
		Float = 5126u,
		Double = 5130u,
	}
	/// <summary>
	/// Queried with GetShaderiv. CompileStatus gives 1 for success, and InfoLogLength counts the
	/// terminating null, so a buffer of that size holds the whole log.
	/// </summary>
	public enum ShaderParameter : uint
	{
		ShaderType = 35663u,
		DeleteStatus = 35712u,
		CompileStatus = 35713u,
		InfoLogLength = 35716u,
		ShaderSourceLength = 35720u,
	}
	/// <summary>
	/// Queried with the GetVertexAttrib delegates. CurrentVertexAttrib yields four values and needs
	/// room for four, while the others yield one.
	/// </summary>
	public enum VertexAttribProperty : uint
	{
		VertexAttribArrayBufferBinding = 34975u,
		VertexAttribArrayEnabled = 34338u,
		VertexAttribArraySize = 34339u,
		VertexAttribArrayStride = 34340u,
		VertexAttribArrayType = 34341u,
		VertexAttribArrayNormalized = 34922u,
		VertexAttribArrayInteger = 35069u,
		VertexAttribArrayLong = 34638u,
		VertexAttribArrayDivisor = 35070u,
		VertexAttribBinding = 33492u,
		VertexAttribRelativeOffset = 33493u,
		CurrentVertexAttrib = 34342u,
	}
	/// <summary>
	/// The only name GetVertexAttribPointerv accepts; it writes the attribute's pointer or buffer
	/// offset into the slot it is given.
	/// </summary>
	public enum VertexAttribPointerProperty : uint
	{
		VertexAttribArrayPointer = 34373u,
	}
	/// <summary>
	/// Set with ProgramParameteri before LinkProgram; ProgramSeparable lets UseProgramStages use
	/// the program in a pipeline.
	/// </summary>
	public enum ProgramParameterPName : uint
	{
		ProgramBinaryRetrievableHint = 33367u,
		ProgramSeparable = 33368u,
	}
}
