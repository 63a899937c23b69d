/*
 * Defines OpenGL enumerations whose members carry the raw GL constants, and a Windows WGL context
 * class that creates a versioned render context on a caller-supplied device context and wraps WGL
 * core and extension entry points. The constructor first creates and binds a legacy context,
 * because extension addresses can only be fetched while a context is current. It then asks
 * wglCreateContextAttribsARB for the requested version, drops the temporary context and binds the
 * new one. Each wrapper calls WGLNative or a lazily loaded delegate between empty before and after
 * hooks, and extension delegates are resolved by name and cached in per-function fields on first
 * use. Disposal unbinds the thread's context and deletes the owned one.
 */
using System;
using System.Runtime.InteropServices;
using GLDotNet.Utilities;
namespace GLDotNet
{
	/// <summary>
	/// Values are the raw OpenGL constants handed to the native blend functions, so they must not
	/// be renumbered; for example SrcColor 768 is 0x0300 and ConstantColor 32769 is 0x8001.
	/// </summary>
	public enum BlendFuncSeparateParameter : uint
	{
		Zero = 0u,
		One = 1u,
		SrcColor = 768u,
		OneMinusSrcColor = 769u,
		DstColor = 774u,
		OneMinusDstColor = 775u,
		SrcAlpha = 770u,
		OneMinusSrcAlpha = 771u,
		DstAlpha = 772u,
		OneMinusDstAlpha = 773u,
		ConstantColor = 32769u,
		OneMinusConstantColor = 32770u,
		ConstantAlpha = 32771u,
		OneMinusConstantAlpha = 32772u,
		SrcAlphaSaturate = 776u,
	}
	/// <summary>
	/// Source factors use the same constants as BlendFuncSeparateParameter but leave out SrcColor
	/// and OneMinusSrcColor.
	/// </summary>
	public enum BlendingFactorSrc : uint
	{
		Zero = 0u,
		One = 1u,
		DstColor = 774u,
		OneMinusDstColor = 775u,
		SrcAlphaSaturate = 776u,
		SrcAlpha = 770u,
		OneMinusSrcAlpha = 771u,
		DstAlpha = 772u,
		OneMinusDstAlpha = 773u,
		ConstantColor = 32769u,
		OneMinusConstantColor = 32770u,
		ConstantAlpha = 32771u,
		OneMinusConstantAlpha = 32772u,
	}
	/// <summary>
	/// Destination factors include SrcColor and OneMinusSrcColor but lack DstColor,
	/// OneMinusDstColor and SrcAlphaSaturate, which BlendingFactorSrc offers.
	/// </summary>
	public enum BlendingFactorDest : uint
	{
		Zero = 0u,
		One = 1u,
		SrcColor = 768u,
		OneMinusSrcColor = 769u,
		SrcAlpha = 770u,
		OneMinusSrcAlpha = 771u,
		DstAlpha = 772u,
		OneMinusDstAlpha = 773u,
		ConstantColor = 32769u,
		OneMinusConstantColor = 32770u,
		ConstantAlpha = 32771u,
		OneMinusConstantAlpha = 32772u,
	}
	/// <summary>
	/// Min and Max (32775, 32776) fall between FuncAdd 32774 and FuncSubtract 32778, so member
	/// order is not numeric order; only the values reach OpenGL.
	/// </summary>
	public enum BlendEquationMode : uint
	{
		FuncAdd = 32774u,
		FuncSubtract = 32778u,
		FuncReverseSubtract = 32779u,
		Min = 32775u,
		Max = 32776u,
	}
	/// <summary>
	/// Each member is a single bit and may be OR-ed with others; AllAttribBits is 4294967295
	/// (0xFFFFFFFF), all 32 bits set, so it covers every listed bit and any bit not listed.
	/// </summary>
	[Flags]
	public enum AttribMask : uint
	{
		CurrentBit = 1u,
		PointBit = 2u,
		LineBit = 4u,
		PolygonBit = 8u,
		PolygonStippleBit = 16u,
		PixelModeBit = 32u,
		LightingBit = 64u,
		FogBit = 128u,
		DepthBufferBit = 256u,
		AccumBufferBit = 512u,
		StencilBufferBit = 1024u,
		ViewportBit = 2048u,
		TransformBit = 4096u,
		EnableBit = 8192u,
		ColorBufferBit = 16384u,
		HintBit = 32768u,
		EvalBit = 65536u,
		ListBit = 131072u,
		TextureBit = 262144u,
		ScissorBit = 524288u,
		AllAttribBits = 4294967295u,
	}
	/// <summary>
	/// Consecutive constants from 5120 (0x1400) to 5130 (0x140A); ColorPointerType and
	/// DrawElementsType reuse subsets of these same numbers.
	/// </summary>
	public enum DataType : uint
	{
		Byte = 5120u,
		UnsignedByte = 5121u,
		Short = 5122u,
		UnsignedShort = 5123u,
		Int = 5124u,
		UnsignedInt = 5125u,
		Float = 5126u,
		GL2Bytes = 5127u,
		GL3Bytes = 5128u,
		GL4Bytes = 5129u,
		Double = 5130u,
	}
	/// <summary>
	/// Whole-buffer access modes; unlike BufferAccessMask these are distinct values rather than
	/// bits, so exactly one is passed at a time.
	/// </summary>
	public enum BufferAccess : uint
	{
		ReadOnly = 35000u,
		WriteOnly = 35001u,
		ReadWrite = 35002u,
	}
	/// <summary>
	/// Bits meant to be combined with OR; the values start at 4, so bits 1 and 2 have no member
	/// here.
	/// </summary>
	[Flags]
	public enum BufferAccessMask : uint
	{
		MapInvalidateRangeBit = 4u,
		MapInvalidateBufferBit = 8u,
		MapFlushExplicitBit = 16u,
		MapUnsynchronizedBit = 32u,
	}
	public enum BufferPName : uint
	{
		/// <summary>
		/// BufferAccess and BufferMapped are 35003 and 35004, directly after the BufferAccess
		/// enum's 35000–35002, while size and usage sit in the lower 34660 range.
		/// </summary>
		BufferAccess = 35003u,
		BufferMapped = 35004u,
		BufferSize = 34660u,
		BufferUsage = 34661u,
	}
	public enum BufferTarget : uint
	{
		ArrayBuffer = 34962u,
		ElementArrayBuffer = 34963u,
		PixelPackBuffer = 35051u,
		PixelUnpackBuffer = 35052u,
	}
	/// <summary>
	/// Usage hints come in groups starting at 35040 (stream), 35044 (static) and 35048 (dynamic),
	/// each followed by Read at +1 and Copy at +2; 35043 and 35047 have no member.
	/// </summary>
	public enum BufferUsage : uint
	{
		StreamDraw = 35040u,
		StreamRead = 35041u,
		StreamCopy = 35042u,
		StaticDraw = 35044u,
		StaticRead = 35045u,
		StaticCopy = 35046u,
		DynamicDraw = 35048u,
		DynamicRead = 35049u,
		DynamicCopy = 35050u,
	}
	/// <summary>
	/// True and False equal the GL boolean values 1 and 0, so casting this enum yields the number
	/// OpenGL expects.
	/// </summary>
	public enum ClampColorMode : uint
	{
		True = 1u,
		False = 0u,
	}
	public enum ClampColorTarget : uint
	{
		ClampReadColor = 35100u,
	}
	/// <summary>
	/// Same bit values as the matching AttribMask members, so the two can be cast to each other
	/// without changing the meaning of these bits.
	/// </summary>
	[Flags]
	public enum ClearBufferMask : uint
	{
		DepthBufferBit = 256u,
		AccumBufferBit = 512u,
		StencilBufferBit = 1024u,
		ColorBufferBit = 16384u,
	}
	/// <summary>
	/// ClientAllAttribBits sets all 32 bits, which includes both listed bits.
	/// </summary>
	[Flags]
	public enum ClientAttribMask : uint
	{
		ClientPixelStoreBit = 1u,
		ClientVertexArrayBit = 2u,
		ClientAllAttribBits = 4294967295u,
	}
	/// <summary>
	/// Primitive kinds numbered 0 to 9 in order; Quads, QuadStrip and Polygon are legacy primitives
	/// deprecated in OpenGL 3.0.
	/// </summary>
	public enum BeginMode : uint
	{
		Points = 0u,
		Lines = 1u,
		LineLoop = 2u,
		LineStrip = 3u,
		Triangles = 4u,
		TriangleStrip = 5u,
		TriangleFan = 6u,
		Quads = 7u,
		QuadStrip = 8u,
		Polygon = 9u,
	}
	/// <summary>
	/// Comparison functions 512–519 (0x0200–0x0207), the same numbers as DepthFunction, with Never
	/// lowest and Always highest.
	/// </summary>
	public enum AlphaFunction : uint
	{
		Never = 512u,
		Less = 513u,
		Equal = 514u,
		Lequal = 515u,
		Greater = 516u,
		Notequal = 517u,
		Gequal = 518u,
		Always = 519u,
	}
	/// <summary>
	/// ClipPlane0 is 12288 (0x3000) and each following plane adds 1, so plane n is 12288 + n for n
	/// from 0 to 5.
	/// </summary>
	public enum ClipPlaneName : uint
	{
		ClipPlane0 = 12288u,
		ClipPlane1 = 12289u,
		ClipPlane2 = 12290u,
		ClipPlane3 = 12291u,
		ClipPlane4 = 12292u,
		ClipPlane5 = 12293u,
	}
	/// <summary>
	/// Emission 5632 and AmbientAndDiffuse 5634 lie outside the 4608–4610 run of the other three
	/// members.
	/// </summary>
	public enum ColorMaterialParameter : uint
	{
		Ambient = 4608u,
		Diffuse = 4609u,
		Specular = 4610u,
		Emission = 5632u,
		AmbientAndDiffuse = 5634u,
	}
	/// <summary>
	/// Data-type subset for color arrays: the same numbers as DataType but without the GL2Bytes to
	/// GL4Bytes members.
	/// </summary>
	public enum ColorPointerType : uint
	{
		Byte = 5120u,
		UnsignedByte = 5121u,
		Short = 5122u,
		UnsignedShort = 5123u,
		Int = 5124u,
		UnsignedInt = 5125u,
		Float = 5126u,
		Double = 5130u,
	}
	public enum ConvolutionTarget : uint
	{
		Convolution1D = 32784u,
		Convolution2D = 32785u,
	}
	/// <summary>
	/// Front, Back and FrontAndBack share their values (1028, 1029, 1032) with the DrawBufferMode
	/// members of the same names.
	/// </summary>
	public enum CullFaceMode : uint
	{
		Front = 1028u,
		Back = 1029u,
		FrontAndBack = 1032u,
	}
	public enum DepthFunction : uint
	{
		Never = 512u,
		Less = 513u,
		Equal = 514u,
		Lequal = 515u,
		Greater = 516u,
		Notequal = 517u,
		Gequal = 518u,
		Always = 519u,
	}
	/// <summary>
	/// None is 0; the named buffers run from 1024 to 1032 and Aux0 to Aux3 continue at 1033 to
	/// 1036.
	/// </summary>
	public enum DrawBufferMode : uint
	{
		None = 0u,
		FrontLeft = 1024u,
		FrontRight = 1025u,
		BackLeft = 1026u,
		BackRight = 1027u,
		Front = 1028u,
		Back = 1029u,
		Left = 1030u,
		Right = 1031u,
		FrontAndBack = 1032u,
		Aux0 = 1033u,
		Aux1 = 1034u,
		Aux2 = 1035u,
		Aux3 = 1036u,
	}
	/// <summary>
	/// Only the three unsigned integer widths from DataType appear here as index types.
	/// </summary>
	public enum DrawElementsType : uint
	{
		UnsignedByte = 5121u,
		UnsignedShort = 5123u,
		UnsignedInt = 5125u,
	}
	/// <summary>
	/// Accumulation operations numbered consecutively from 256 to 260.
	/// </summary>
	public enum AccumOp : uint
	{
		Accum = 256u,
		Load = 257u,
		Return = 258u,
		Mult = 259u,
		Add = 260u,
	}
	/// <summary>
	/// Windows WGL extension and core function using OpenGL32 library.
	/// </summary>
	/// <remarks>
	///	Take car of garbage collector, and unsafe function prototypes, use this API with care.
	///	</remarks>
	public sealed class WGLContext : DisposableObject, INativeContext
	{
		/// <summary>
		/// Requested major and minor version, stored exactly as passed to the constructor; they are
		/// not read back from the created context.
		/// </summary>
		public int VersionMajor { get; private set; }
		public int VersionMinor { get; private set; }

		/// <summary>
		/// hDC is the device context supplied by the caller and is never released by this class;
		/// hRC is the versioned render context this object owns and deletes on disposal.
		/// </summary>
		IntPtr hDC, hRC;

		/// <summary>
		/// hDC must already carry a pixel format usable by OpenGL, because the temporary legacy
		/// context is created on it. Every failure path throws GLDotNetException; on success the
		/// new context is left current on the calling thread.
		/// </summary>
		public WGLContext(IntPtr hDC, int versionMajor, int versionMinor)
		{
			this.hDC = hDC;
			VersionMajor = versionMajor;
			VersionMinor = versionMinor;

			// The local hRC shadows the field: it holds the temporary legacy context, while
			// this.hRC receives the versioned context further down.
			var hRC = CreateContext(this.hDC);
			if (hRC == IntPtr.Zero) throw new GLDotNetException("Unable to create temporary render context.");
			// The temporary context has to be current because CreateContextAttribsARB resolves its
			// address through wglGetProcAddress and then checks glGetError, and both need a
			// current context.
			if (!MakeCurrent(hDC, hRC)) throw new GLDotNetException("Unable to make temporary render context current.");

			// Key/value pairs closed by a 0 key: for versions 3 and 3 this requests major 3, minor
			// 3 and the forward-compatible flag, which drops deprecated functionality from the new
			// context.
			int[] attribs = { WGLNative.WGL_CONTEXT_MAJOR_VERSION_ARB, versionMajor,
											WGLNative.WGL_CONTEXT_MINOR_VERSION_ARB, versionMinor,
											WGLNative.WGL_CONTEXT_FLAGS_ARB, WGLNative.WGL_CONTEXT_FORWARD_COMPATIBLE_BIT_ARB, 
											0 };
			try
			{
				// No share context is passed, so the new context shares no objects with other
				// contexts. If the extension cannot be loaded this call throws, and the finally
				// block still releases and deletes the temporary context.
				this.hRC = CreateContextAttribsARB(this.hDC, IntPtr.Zero, attribs);
			}
			finally
			{
				// The temporary context is released before it is deleted, so the calling thread is
				// never left holding a deleted context as current, even when the versioned context
				// could not be requested. After this only the field hRC is owned by this object.
				MakeCurrent(IntPtr.Zero, IntPtr.Zero);
				DeleteContext(hRC);
			}
			if (this.hRC == IntPtr.Zero) throw new GLDotNetException("Unable to create render context.");

			// The versioned context is bound right away so GL calls can follow; it is current only
			// on the thread that ran the constructor.
			if (!MakeCurrent(this.hDC, this.hRC)) throw new GLDotNetException("Unable to make render context current.");
		}

		/// <summary>
		/// Only native handles are held, so all cleanup happens in DisposeUnmanagedResources.
		/// </summary>
		protected override void DisposeManagedResources()
		{
			//Nothing to do here
		}

		/// <summary>
		/// MakeCurrent(Zero, Zero) releases whatever context is current on the calling thread,
		/// whether or not it is this one, before hRC is deleted; the return values of both calls
		/// are not checked.
		/// </summary>
		protected override void DisposeUnmanagedResources()
		{
			MakeCurrent(IntPtr.Zero, IntPtr.Zero);
			DeleteContext(hRC);
		}

		/// <summary>
		/// Swaps the front/back color buffers of the current context (for double-buffered contexts).
		/// </summary>
		/// <returns></returns>
		public bool SwapBuffers()
		{
			// Uses the device context stored by the constructor and returns the native success
			// flag.
			return SwapBuffers(hDC);
		}
		#region External Extensions

		/// <summary>
		/// The native name is the prefix plus the delegate type's simple name: for T =
		/// WGLNative.CreateContextAttribsARB and prefix "wgl" it looks up
		/// "wglCreateContextAttribsARB". Each delegate type must therefore be named exactly like
		/// its entry point without the prefix. The result is typed object, so callers cast it back
		/// to T.
		/// </summary>
		public object LoadExtensionFunction<T>(string prefix)
		{
			// Get the extension function address from wglGetProcAddress, raise an error if it failed.
			var extensionFunctionType = typeof(T);
			var extensionFunctionName = prefix + extensionFunctionType.Name;
			var address = GetProcAddress(extensionFunctionName);
			// A zero address means the driver does not know the name or no context is current, and
			// the load stops here.
			if (address == IntPtr.Zero) throw new GLDotNetException(
				"Failed to load extension function \"" + extensionFunctionName + "\"."
				);

			// Check for errors, it should be nothing, if an error appeared, raise an error.
			var errorCode = GLNative.GetError();
			// glGetError reports any pending error of the current context, including one left by
			// earlier GL calls, so such an error also makes the load fail here.
			if (errorCode != ErrorCode.Noerror) throw new GLDotNetException(
				"Loading extension function cased error: " + errorCode + "."
				);

			// Convert the extension function to the right delegate type.
			return Marshal.GetDelegateForFunctionPointer(address, extensionFunctionType);
		}
		
		/// <summary>
		/// This method is used to loads an extension function, a function with the same signature of the original function
		/// but it's added by an extension to the OpenGL API.
		/// If the load failed an exception will be throwed, and an implementation can use this method with some
		/// caching to avoid to access the system several time to the same function.
		/// </summary>
		private object LoadExtensionFunction<T>()
		{
			// Every extension wrapper below goes through this overload, so all of their lookups
			// use the "wgl" prefix.
			return LoadExtensionFunction<T>("wgl");
		}

		#endregion
		#region Internal Calls

		/// <summary>
		/// Both hooks have empty bodies; every wrapper below calls them around its native call with
		/// the function's WGLNativeFunctions tag, so they add no behavior.
		/// </summary>
		private void BeforeNativeFunctionCall(WGLNativeFunctions function) {}
		private void AfterNativeFunctionCall(WGLNativeFunctions function) {}

		/// <summary>
		/// Creates a legacy render context on hDc through the core export and returns IntPtr.Zero
		/// on failure, which the constructor checks.
		/// </summary>
		public IntPtr CreateContext(IntPtr hDc)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.CreateContext);
			var returnValue = WGLNative.CreateContext(hDc);
			AfterNativeFunctionCall(WGLNativeFunctions.CreateContext);
			return returnValue;
		}

		/// <summary>
		/// Returns the native success flag; neither the constructor nor disposal checks it.
		/// </summary>
		public bool DeleteContext(IntPtr oldContext)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.DeleteContext);
			var returnValue = WGLNative.DeleteContext(oldContext);
			AfterNativeFunctionCall(WGLNativeFunctions.DeleteContext);
			return returnValue;
		}

		public IntPtr GetCurrentContext()
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.GetCurrentContext);
			var returnValue = WGLNative.GetCurrentContext();
			AfterNativeFunctionCall(WGLNativeFunctions.GetCurrentContext);
			return returnValue;
		}

		/// <summary>
		/// Passing IntPtr.Zero for both arguments releases the thread's current context, as the
		/// constructor and disposal do.
		/// </summary>
		public bool MakeCurrent(IntPtr hDc, IntPtr newContext)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.MakeCurrent);
			var returnValue = WGLNative.MakeCurrent(hDc, newContext);
			AfterNativeFunctionCall(WGLNativeFunctions.MakeCurrent);
			return returnValue;
		}

		/// <summary>
		/// mask chooses which state groups are copied from the source to the destination context;
		/// AttribMask values fit in this UInt32.
		/// </summary>
		public bool CopyContext(IntPtr hglrcSrc, IntPtr hglrcDst, UInt32 mask)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.CopyContext);
			var returnValue = WGLNative.CopyContext(hglrcSrc, hglrcDst, mask);
			AfterNativeFunctionCall(WGLNativeFunctions.CopyContext);
			return returnValue;
		}

		/// <summary>
		/// Returns the index of the closest matching pixel format, or 0 when none matches.
		/// </summary>
		public Int32 ChoosePixelFormat(
			IntPtr hDc,
			PixelFormatDescriptor pPfd
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.ChoosePixelFormat);
			var returnValue = WGLNative.ChoosePixelFormat(hDc , pPfd);
			AfterNativeFunctionCall(WGLNativeFunctions.ChoosePixelFormat);
			return returnValue;
		}

		public Int32 DescribePixelFormat(
			IntPtr hdc,
			Int32 ipfd,
			UInt32 cjpfd,
			PixelFormatDescriptor ppfd
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.DescribePixelFormat);
			var returnValue = WGLNative.DescribePixelFormat(hdc , ipfd , cjpfd , ppfd);
			AfterNativeFunctionCall(WGLNativeFunctions.DescribePixelFormat);
			return returnValue;
		}

		public IntPtr GetCurrentDC()
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.GetCurrentDC);
			var returnValue = WGLNative.GetCurrentDC();
			AfterNativeFunctionCall(WGLNativeFunctions.GetCurrentDC);
			return returnValue;
		}

		public IntPtr GetDefaultProcAddress(
			string lpszProc
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.GetDefaultProcAddress);
			var returnValue = WGLNative.GetDefaultProcAddress(lpszProc);
			AfterNativeFunctionCall(WGLNativeFunctions.GetDefaultProcAddress);
			return returnValue;
		}

		/// <summary>
		/// Calls the native lookup directly without the zero-address and error checks of
		/// LoadExtensionFunction, so an unknown name comes back as IntPtr.Zero instead of an
		/// exception.
		/// </summary>
		public IntPtr GetProcAddress(
			string lpszProc
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.GetProcAddress);
			var returnValue = WGLNative.GetProcAddress(lpszProc);
			AfterNativeFunctionCall(WGLNativeFunctions.GetProcAddress);
			return returnValue;
		}

		public Int32 GetPixelFormat(
			IntPtr hdc
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.GetPixelFormat);
			var returnValue = WGLNative.GetPixelFormat(hdc);
			AfterNativeFunctionCall(WGLNativeFunctions.GetPixelFormat);
			return returnValue;
		}

		public Boolean SetPixelFormat(
			IntPtr hdc,
			Int32 ipfd,
			PixelFormatDescriptor ppfd
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.SetPixelFormat);
			var returnValue = WGLNative.SetPixelFormat(hdc , ipfd , ppfd);
			AfterNativeFunctionCall(WGLNativeFunctions.SetPixelFormat);
			return returnValue;
		}

		public Boolean SwapBuffers(
			IntPtr hdc
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.SwapBuffers);
			var returnValue = WGLNative.SwapBuffers(hdc);
			AfterNativeFunctionCall(WGLNativeFunctions.SwapBuffers);
			return returnValue;
		}

		public bool ShareList(
			IntPtr hrcSrvShare,
			IntPtr hrcSrvSource
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.ShareLists);
			var returnValue = WGLNative.ShareLists(hrcSrvShare , hrcSrvSource);
			AfterNativeFunctionCall(WGLNativeFunctions.ShareLists);
			return returnValue;
		}

		public IntPtr CreateLayerContext(
			IntPtr hDc,
			int level
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.CreateLayerContext);
			var returnValue = WGLNative.CreateLayerContext(hDc , level);
			AfterNativeFunctionCall(WGLNativeFunctions.CreateLayerContext);
			return returnValue;
		}

		public bool DescribeLayerPlane(
			IntPtr hDc,
			int pixelFormat,
			int layerPlane,
			uint nBytes,
			LayerPlaneDescriptor plpd
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.DescribeLayerPlane);
			var returnValue = WGLNative.DescribeLayerPlane(hDc , pixelFormat , layerPlane , nBytes , plpd);
			AfterNativeFunctionCall(WGLNativeFunctions.DescribeLayerPlane);
			return returnValue;
		}

		public int SetLayerPaletteEntrie(
			IntPtr hdc,
			int iLayerPlane,
			int iStart,
			int cEntries,
			UInt32 pcr
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.SetLayerPaletteEntries);
			var returnValue = WGLNative.SetLayerPaletteEntries(hdc , iLayerPlane , iStart , cEntries , pcr);
			AfterNativeFunctionCall(WGLNativeFunctions.SetLayerPaletteEntries);
			return returnValue;
		}

		public int GetLayerPaletteEntrie(
			IntPtr hdc,
			int iLayerPlane,
			int iStart,
			int cEntries,
			UInt32 pcr
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.GetLayerPaletteEntries);
			var returnValue = WGLNative.GetLayerPaletteEntries(hdc , iLayerPlane , iStart , cEntries , pcr);
			AfterNativeFunctionCall(WGLNativeFunctions.GetLayerPaletteEntries);
			return returnValue;
		}

		public bool RealizeLayerPalette(
			IntPtr hdc,
			int iLayerPlane,
			bool bRealize
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.RealizeLayerPalette);
			var returnValue = WGLNative.RealizeLayerPalette(hdc , iLayerPlane , bRealize);
			AfterNativeFunctionCall(WGLNativeFunctions.RealizeLayerPalette);
			return returnValue;
		}

		public bool SwapLayerBuffers(
			IntPtr hdc,
			UInt32 fuFlags
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.SwapLayerBuffers);
			var returnValue = WGLNative.SwapLayerBuffers(hdc , fuFlags);
			AfterNativeFunctionCall(WGLNativeFunctions.SwapLayerBuffers);
			return returnValue;
		}

		public bool UseFontBitmapsA(
			IntPtr hDC,
			uint first,
			uint count,
			uint listBase
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.UseFontBitmapsA);
			var returnValue = WGLNative.UseFontBitmapsA(hDC , first, count, listBase);
			AfterNativeFunctionCall(WGLNativeFunctions.UseFontBitmapsA);
			return returnValue;
		}

		public bool UseFontBitmapsW(
			IntPtr hDC,
			uint first,
			uint count,
			uint listBase
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.UseFontBitmapsW);
			var returnValue = WGLNative.UseFontBitmapsW(hDC , first, count, listBase);
			AfterNativeFunctionCall(WGLNativeFunctions.UseFontBitmapsW);
			return returnValue;
		}

		/// <summary>
		/// Cached delegate: null until the first call to the wrapper below, then reused for every
		/// later call on this object; the same pattern holds for each delegate field that follows.
		/// </summary>
		private WGLNative.CreateBufferRegionARB _CreateBufferRegionARB;
		public IntPtr CreateBufferRegionARB(
			IntPtr hDC,
			int iLayerPlane,
			uint uType
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.CreateBufferRegionARB);
			// The delegate is loaded after the before-hook and only while the field is null; a
			// failed load throws and leaves the field null, so the next call tries again.
			if (_CreateBufferRegionARB == null) _CreateBufferRegionARB = (WGLNative.CreateBufferRegionARB) LoadExtensionFunction<WGLNative.CreateBufferRegionARB>();
			var returnValue = _CreateBufferRegionARB(hDC , iLayerPlane, uType);
			AfterNativeFunctionCall(WGLNativeFunctions.CreateBufferRegionARB);
			return returnValue;
		}

		private WGLNative.DeleteBufferRegionARB _DeleteBufferRegionARB;
		/// <summary>
		/// Returns nothing, so a failure of the native call cannot be seen by the caller.
		/// </summary>
		public void DeleteBufferRegionARB(
			IntPtr hRegion
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.DeleteBufferRegionARB);
			if (_DeleteBufferRegionARB == null) _DeleteBufferRegionARB = (WGLNative.DeleteBufferRegionARB) LoadExtensionFunction<WGLNative.DeleteBufferRegionARB>();
			_DeleteBufferRegionARB(hRegion);
			AfterNativeFunctionCall(WGLNativeFunctions.DeleteBufferRegionARB);
		}

		private WGLNative.SaveBufferRegionARB _SaveBufferRegionARB;
		public bool SaveBufferRegionARB(
			IntPtr hRegion,
			int x,
			int y,
			int width,
			int height
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.SaveBufferRegionARB);
			if (_SaveBufferRegionARB == null) _SaveBufferRegionARB = (WGLNative.SaveBufferRegionARB) LoadExtensionFunction<WGLNative.SaveBufferRegionARB>();
			var returnValue = _SaveBufferRegionARB(hRegion , x, y, width, height);
			AfterNativeFunctionCall(WGLNativeFunctions.SaveBufferRegionARB);
			return returnValue;
		}

		private WGLNative.RestoreBufferRegionARB _RestoreBufferRegionARB;
		public bool RestoreBufferRegionARB(
			IntPtr hRegion,
			int x,
			int y,
			int width,
			int height,
			int xSrc,
			int ySrc
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.RestoreBufferRegionARB);
			if (_RestoreBufferRegionARB == null) _RestoreBufferRegionARB = (WGLNative.RestoreBufferRegionARB) LoadExtensionFunction<WGLNative.RestoreBufferRegionARB>();
			var returnValue = _RestoreBufferRegionARB(hRegion , x, y, width , height, xSrc, ySrc);
			AfterNativeFunctionCall(WGLNativeFunctions.RestoreBufferRegionARB);
			return returnValue;
		}

		private WGLNative.GetExtensionsStringARB _GetExtensionsStringARB;
		public unsafe string GetExtensionsStringARB(
			IntPtr hdc
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.GetExtensionsStringARB);
			if (_GetExtensionsStringARB == null) _GetExtensionsStringARB = (WGLNative.GetExtensionsStringARB) LoadExtensionFunction<WGLNative.GetExtensionsStringARB>();
			// The native result points to a zero-terminated 8-bit string of space-separated
			// extension names; new string(sbyte*) copies the bytes up to the terminator into a
			// managed string.
			var returnValue = new string((sbyte*)(void*)_GetExtensionsStringARB(hdc));
			AfterNativeFunctionCall(WGLNativeFunctions.GetExtensionsStringARB);
			return returnValue;
		}

		private WGLNative.GetPixelFormatAttribivARB _GetPixelFormatAttribivARB;
		public unsafe bool GetPixelFormatAttribivARB(
			IntPtr hdc,
			int iPixelFormat,
			int iLayerPlane,
			uint nAttributes,
			int[] piAttributes,
			[Out]
			int[] piValues
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.GetPixelFormatAttribivARB);
			bool returnValue;
			// Both arrays are pinned so the garbage collector cannot move them while native code
			// reads the attributes and writes the values; a null or empty array yields a null
			// pointer. piValues must hold at least nAttributes elements, one per queried
			// attribute.
			fixed (int* piAttributes_ptr = piAttributes)
			{
			fixed (int* piValues_ptr = piValues)
			{
			// The delegate is loaded inside the fixed blocks, so a load failure throws while the
			// arrays are pinned, unpins them as it unwinds, and skips AfterNativeFunctionCall.
			if (_GetPixelFormatAttribivARB == null) _GetPixelFormatAttribivARB = (WGLNative.GetPixelFormatAttribivARB) LoadExtensionFunction<WGLNative.GetPixelFormatAttribivARB>();
			returnValue = _GetPixelFormatAttribivARB(hdc , iPixelFormat, iLayerPlane, nAttributes, piAttributes_ptr, piValues_ptr);
			}}
			AfterNativeFunctionCall(WGLNativeFunctions.GetPixelFormatAttribivARB);
			return returnValue;
		}

		private WGLNative.GetPixelFormatAttribfvARB _GetPixelFormatAttribfvARB;
		public unsafe bool GetPixelFormatAttribfvARB(
			IntPtr hdc,
			int iPixelFormat,
			int iLayerPlane,
			uint nAttributes,
			int[] piAttributes,
			[Out]
			float[] pfValues
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.GetPixelFormatAttribfvARB);
			bool returnValue;
			// Same pinning as the integer variant, but the driver writes float values into
			// pfValues.
			fixed (int* piAttributes_ptr = piAttributes)
			{
			fixed (float* pfValues_ptr = pfValues)
			{
			if (_GetPixelFormatAttribfvARB == null) _GetPixelFormatAttribfvARB = (WGLNative.GetPixelFormatAttribfvARB) LoadExtensionFunction<WGLNative.GetPixelFormatAttribfvARB>();
			returnValue = _GetPixelFormatAttribfvARB(hdc , iPixelFormat, iLayerPlane, nAttributes, piAttributes_ptr, pfValues_ptr);
			}}
			AfterNativeFunctionCall(WGLNativeFunctions.GetPixelFormatAttribfvARB);
			return returnValue;
		}

		private WGLNative.ChoosePixelFormatARB _ChoosePixelFormatARB;
		public unsafe bool ChoosePixelFormatARB(
			IntPtr hdc,
			int[] piAttribIList,
			float[] pfAttribFList,
			uint nMaxFormats,
			[Out]
			int[] piFormats,
			out uint nNumFormats
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.ChoosePixelFormatARB);
			bool returnValue;
			// Three arrays are pinned together: piAttribIList and pfAttribFList are
			// zero-terminated attribute lists, piFormats receives up to nMaxFormats format
			// indices, and nNumFormats reports how many matched.
			fixed (int* piAttribIList_ptr = piAttribIList)
			{
			fixed (float* pfAttribFList_ptr = pfAttribFList)
			{
			fixed (int* piFormats_ptr = piFormats)
			{
			if (_ChoosePixelFormatARB == null) _ChoosePixelFormatARB = (WGLNative.ChoosePixelFormatARB) LoadExtensionFunction<WGLNative.ChoosePixelFormatARB>();
			returnValue = _ChoosePixelFormatARB(hdc , piAttribIList_ptr , pfAttribFList_ptr, nMaxFormats, piFormats_ptr , out nNumFormats);
			}}}
			AfterNativeFunctionCall(WGLNativeFunctions.ChoosePixelFormatARB);
			return returnValue;
		}

		private WGLNative.MakeContextCurrentARB _MakeContextCurrentARB;
		/// <summary>
		/// hDrawDC and hReadDC may differ, so one context can draw to one surface while reading
		/// pixels from another.
		/// </summary>
		public bool MakeContextCurrentARB(
			IntPtr hDrawDC,
			IntPtr hReadDC,
			IntPtr hglrc
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.MakeContextCurrentARB);
			if (_MakeContextCurrentARB == null) _MakeContextCurrentARB = (WGLNative.MakeContextCurrentARB) LoadExtensionFunction<WGLNative.MakeContextCurrentARB>();
			var returnValue = _MakeContextCurrentARB(hDrawDC , hReadDC, hglrc);
			AfterNativeFunctionCall(WGLNativeFunctions.MakeContextCurrentARB);
			return returnValue;
		}

		private WGLNative.GetCurrentReadDCARB _GetCurrentReadDCARB;
		public IntPtr GetCurrentReadDCARB(
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.GetCurrentReadDCARB);
			if (_GetCurrentReadDCARB == null) _GetCurrentReadDCARB = (WGLNative.GetCurrentReadDCARB) LoadExtensionFunction<WGLNative.GetCurrentReadDCARB>();
			var returnValue = _GetCurrentReadDCARB();
			AfterNativeFunctionCall(WGLNativeFunctions.GetCurrentReadDCARB);
			return returnValue;
		}

		private WGLNative.CreatePbufferARB _CreatePbufferARB;
		/// <summary>
		/// piAttribList is pinned for the duration of the call; the returned pbuffer handle is
		/// IntPtr.Zero on failure.
		/// </summary>
		public unsafe IntPtr CreatePbufferARB(
			IntPtr hDC,
			int iPixelFormat,
			int iWidth,
			int iHeight,
			int[] piAttribList
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.CreatePbufferARB);
			IntPtr returnValue;
			fixed (int* piAttribList_ptr = piAttribList)
			{
			if (_CreatePbufferARB == null) _CreatePbufferARB = (WGLNative.CreatePbufferARB) LoadExtensionFunction<WGLNative.CreatePbufferARB>();
			returnValue = _CreatePbufferARB(hDC , iPixelFormat, iWidth, iHeight, piAttribList_ptr);
			}
			AfterNativeFunctionCall(WGLNativeFunctions.CreatePbufferARB);
			return returnValue;
		}

		private WGLNative.GetPbufferDCARB _GetPbufferDCARB;
		/// <summary>
		/// A DC obtained here is given back through ReleasePbufferDCARB, and the pbuffer itself is
		/// freed by DestroyPbufferARB.
		/// </summary>
		public IntPtr GetPbufferDCARB(
			IntPtr hPbuffer
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.GetPbufferDCARB);
			if (_GetPbufferDCARB == null) _GetPbufferDCARB = (WGLNative.GetPbufferDCARB) LoadExtensionFunction<WGLNative.GetPbufferDCARB>();
			var returnValue = _GetPbufferDCARB(hPbuffer);
			AfterNativeFunctionCall(WGLNativeFunctions.GetPbufferDCARB);
			return returnValue;
		}

		private WGLNative.ReleasePbufferDCARB _ReleasePbufferDCARB;
		public int ReleasePbufferDCARB(
			IntPtr hPbuffer,
			IntPtr hDC
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.ReleasePbufferDCARB);
			if (_ReleasePbufferDCARB == null) _ReleasePbufferDCARB = (WGLNative.ReleasePbufferDCARB) LoadExtensionFunction<WGLNative.ReleasePbufferDCARB>();
			var returnValue = _ReleasePbufferDCARB(hPbuffer , hDC);
			AfterNativeFunctionCall(WGLNativeFunctions.ReleasePbufferDCARB);
			return returnValue;
		}

		private WGLNative.DestroyPbufferARB _DestroyPbufferARB;
		public bool DestroyPbufferARB(
			IntPtr hPbuffer
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.DestroyPbufferARB);
			if (_DestroyPbufferARB == null) _DestroyPbufferARB = (WGLNative.DestroyPbufferARB) LoadExtensionFunction<WGLNative.DestroyPbufferARB>();
			var returnValue = _DestroyPbufferARB(hPbuffer);
			AfterNativeFunctionCall(WGLNativeFunctions.DestroyPbufferARB);
			return returnValue;
		}

		private WGLNative.QueryPbufferARB _QueryPbufferARB;
		public bool QueryPbufferARB(
			IntPtr hPbuffer,
			int iAttribute,
			out int piValue
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.QueryPbufferARB);
			if (_QueryPbufferARB == null) _QueryPbufferARB = (WGLNative.QueryPbufferARB) LoadExtensionFunction<WGLNative.QueryPbufferARB>();
			// piValue is written directly by the native call through the out parameter.
			var returnValue = _QueryPbufferARB(hPbuffer , iAttribute, out piValue);
			AfterNativeFunctionCall(WGLNativeFunctions.QueryPbufferARB);
			return returnValue;
		}

		private WGLNative.BindTexImageARB _BindTexImageARB;
		/// <summary>
		/// Binds color buffer iBuffer of the pbuffer as the image of the currently bound texture;
		/// ReleaseTexImageARB undoes the binding.
		/// </summary>
		public bool BindTexImageARB(
			IntPtr hPbuffer,
			int iBuffer
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.BindTexImageARB);
			if (_BindTexImageARB == null) _BindTexImageARB = (WGLNative.BindTexImageARB) LoadExtensionFunction<WGLNative.BindTexImageARB>();
			var returnValue = _BindTexImageARB(hPbuffer , iBuffer);
			AfterNativeFunctionCall(WGLNativeFunctions.BindTexImageARB);
			return returnValue;
		}

		private WGLNative.ReleaseTexImageARB _ReleaseTexImageARB;
		public bool ReleaseTexImageARB(
			IntPtr hPbuffer,
			int iBuffer
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.ReleaseTexImageARB);
			if (_ReleaseTexImageARB == null) _ReleaseTexImageARB = (WGLNative.ReleaseTexImageARB) LoadExtensionFunction<WGLNative.ReleaseTexImageARB>();
			var returnValue = _ReleaseTexImageARB(hPbuffer , iBuffer);
			AfterNativeFunctionCall(WGLNativeFunctions.ReleaseTexImageARB);
			return returnValue;
		}

		private WGLNative.SetPbufferAttribARB _SetPbufferAttribARB;
		public unsafe bool SetPbufferAttribARB(
			IntPtr hPbuffer,
			int[] piAttribList
		)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.SetPbufferAttribARB);
			bool returnValue;
			fixed (int* piAttribList_ptr = piAttribList)
			{
			if (_SetPbufferAttribARB == null) _SetPbufferAttribARB = (WGLNative.SetPbufferAttribARB) LoadExtensionFunction<WGLNative.SetPbufferAttribARB>();
			returnValue = _SetPbufferAttribARB(hPbuffer , piAttribList_ptr);
			}
			AfterNativeFunctionCall(WGLNativeFunctions.SetPbufferAttribARB);
			return returnValue;
		}

		private WGLNative.CreateContextAttribsARB _CreateContextAttribsARB;
		/// <summary>
		/// Called by the constructor while the temporary context is current. attribList must end
		/// with a 0 key, and it stays pinned during the native call. Returns IntPtr.Zero when the
		/// driver refuses the requested attributes.
		/// </summary>
		public unsafe IntPtr CreateContextAttribsARB(IntPtr hDC, IntPtr hShareContext, int[] attribList)
		{
			BeforeNativeFunctionCall(WGLNativeFunctions.CreateContextAttribsARB);
			// Set to Zero so definite-assignment rules are met before the fixed block assigns the
			// real handle.
			var returnValue = IntPtr.Zero;

			fixed (int* attribList_ptr = attribList)
			{
				if (_CreateContextAttribsARB == null) _CreateContextAttribsARB = (WGLNative.CreateContextAttribsARB)LoadExtensionFunction<WGLNative.CreateContextAttribsARB>();
				returnValue = _CreateContextAttribsARB(hDC, hShareContext, attribList_ptr);
			}

			AfterNativeFunctionCall(WGLNativeFunctions.CreateContextAttribsARB);
			return returnValue;
		}
		#endregion
	}
}
