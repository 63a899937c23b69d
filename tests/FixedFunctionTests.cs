/*
 * Tests the GL 1.x wrapper methods on a 2.1 compatibility context. Each test calls a wrapper, then
 * reads GL state back through the Raw helpers or samples pixels, so a wrong entry point, argument
 * order or enum value shows up as a mismatch. Every test starts from Cleared, which leaves green
 * as the current colour, so drawn pixels read as Host.Green and untouched ones as Host.Black. The
 * raster-position check puts the viewport's centre at pixel (128, 128), so clip coordinates -1 to
 * 0 cover pixels 0 to 127.
 */
using System;
using GLDotNet;
using Xunit;

namespace GLDotNet.Tests
{
	/// <summary>
	/// The GL 1.x calls: immediate mode, fixed-function state, client arrays, textures and imaging, on a
	/// compatibility context.
	/// </summary>
	public unsafe class FixedFunctionTests
	{
		/// <summary>
		/// These are GL query names, passed as plain numbers to the Raw getters.
		/// </summary>
		const uint CURRENT_INDEX = 0x0B01, CURRENT_NORMAL = 0x0B02, CURRENT_TEXTURE_COORDS = 0x0B03, CURRENT_RASTER_POSITION = 0x0B07;
		const uint LIGHT_MODEL_AMBIENT = 0x0B53, FOG_DENSITY = 0x0B62, FOG_COLOR = 0x0B66, LINE_STIPPLE_PATTERN = 0x0B25, LINE_STIPPLE_REPEAT = 0x0B26;
		const uint COLOR_MATERIAL_FACE = 0x0B55, COLOR_MATERIAL_PARAMETER = 0x0B56, POLYGON_OFFSET_FACTOR = 0x8038, POLYGON_OFFSET_UNITS = 0x2A00;
		const uint BLEND_EQUATION = 0x8009, SAMPLE_COVERAGE_VALUE = 0x80AA, SAMPLE_COVERAGE_INVERT = 0x80AB, CLIENT_ACTIVE_TEXTURE = 0x84E1, ACTIVE_TEXTURE = 0x84E0;
		const uint TEXTURE_PRIORITY = 0x8066, TEXTURE_1D = 0x0DE0, TEXTURE_3D = 0x806F, VERTEX_ARRAY = 0x8074;

		/// <summary>
		/// The current colour must be set after Host.Cleared, so that every draw that gives no
		/// colour of its own comes out green.
		/// </summary>
		static Host Cleared()
		{
			var host = Host.Cleared(2, 1);
			Raw.Color3f(0f, 1f, 0f);
			return host;
		}

		[Fact]
		public void ImmediateModeVerticesDrawAndSetTheCurrentAttributes()
		{
			using (var host = Cleared())
			{
				var gl = host.GL;
				// Each of the four vertices goes through a different Vertex overload: (-1,-1),
				// (0,-1), (0,0) and (-1,0), the lower-left quarter. So (64,64) lies inside the
				// quad and (192,192) outside it. The normal and texture coordinate set before the
				// first vertex stay current after End.
				gl.Begin(BeginMode.Quads);
				gl.Normal3(0f, 0f, 1f);
				gl.TexCoord2(0.5f, 0.25f);
				gl.Vertex2(-1f, -1f);
				gl.Vertex3(0.0, -1.0, 0.0);
				gl.Vertex4(0, 0, 0, 1);
				gl.Vertex2(new short[] { -1, 0 });
				gl.End();
				Assert.Equal(Host.Green, Host.Pixel(64, 64));
				Assert.Equal(Host.Black, Host.Pixel(192, 192));
				Assert.Equal(new[] { 0f, 0f, 1f }, Raw.GetFloats(CURRENT_NORMAL)[..3]);
				// TexCoord2 leaves r at 0 and q at 1, hence the four values.
				Assert.Equal(new[] { 0.5f, 0.25f, 0f, 1f }, Raw.GetFloats(CURRENT_TEXTURE_COORDS)[..4]);

				// The rectangle from (0.5,0.5) to (1,1) covers pixels 192 to 255 on both axes, so
				// (224,224) lies inside it.
				gl.Rect(new[] { 0.5, 0.5 }, new[] { 1.0, 1.0 });
				Assert.Equal(Host.Green, Host.Pixel(224, 224));
				// MultiTexCoord1 on unit 0 replaces s and resets t and r to 0 and q to 1.
				gl.MultiTexCoord1(TextureUnit.Texture0, 0.75f);
				Assert.Equal(new[] { 0.75f, 0f, 0f, 1f }, Raw.GetFloats(CURRENT_TEXTURE_COORDS)[..4]);
				gl.Indexu(5);
				Assert.Equal(5, Raw.GetInteger(CURRENT_INDEX));
				// The clip-space origin maps to the viewport's centre, (128, 128) in window
				// coordinates.
				gl.RasterPos4(0f, 0f, 0f, 1f);
				Assert.Equal(new[] { 128f, 128f }, Raw.GetFloats(CURRENT_RASTER_POSITION)[..2]);
			}
		}

		[Fact]
		public void ErrorsBetweenBeginAndEndAreReportedAgainstEnd()
		{
			using (var host = Cleared())
			{
				var gl = host.GL;
				// BindTexture is invalid between Begin and End. The test expects that error to
				// surface only when End is wrapped, and the following Fog error to name glFogf
				// alone, which shows the earlier error was cleared.
				gl.Begin(BeginMode.Points);
				gl.BindTexture(TextureTarget.Texture2D, 0);
				var error = Assert.Throws<GLDotNetException>(() => gl.End());
				Assert.Contains("glEnd caused error " + ErrorCode.InvalidOperation, error.Message);
				error = Assert.Throws<GLDotNetException>(() => gl.Fog((FogParameter)0, 1f));
				Assert.Contains("glFogf", error.Message);
			}
		}

		[Fact]
		public void FixedFunctionStateIsSetAsGiven()
		{
			using (var host = Cleared())
			{
				var gl = host.GL;
				// A vector parameter and a scalar one are set on Light1. Both are read back as
				// floats into the same array, and for SpotExponent only element 0 is checked.
				gl.Light(LightName.Light1, LightParameter.Diffuse, new[] { 0.5f, 0.25f, 1f, 1f });
				gl.Light(LightName.Light1, LightParameter.SpotExponent, 3);
				var value = new float[4];
				Raw.GetLightfv((uint)LightName.Light1, (uint)LightParameter.Diffuse, value);
				Assert.Equal(new[] { 0.5f, 0.25f, 1f, 1f }, value);
				Raw.GetLightfv((uint)LightName.Light1, (uint)LightParameter.SpotExponent, value);
				Assert.Equal(3f, value[0]);
				gl.LightModel(LightModelParameter.LightModelAmbient, new[] { 0.1f, 0.2f, 0.3f, 0.4f });
				Assert.Equal(new[] { 0.1f, 0.2f, 0.3f, 0.4f }, Raw.GetFloats(LIGHT_MODEL_AMBIENT)[..4]);
				gl.Fog(FogParameter.FogDensity, 0.5f);
				gl.Fog(FogParameter.FogColor, new[] { 1f, 0f, 0.5f, 1f });
				Assert.Equal(0.5f, Raw.GetFloats(FOG_DENSITY)[0]);
				Assert.Equal(new[] { 1f, 0f, 0.5f, 1f }, Raw.GetFloats(FOG_COLOR)[..4]);
				gl.ClipPlane(ClipPlaneName.ClipPlane2, new[] { 0.0, 0.0, 1.0, -2.0 });
				var equation = new double[4];
				Raw.GetClipPlane((uint)ClipPlaneName.ClipPlane2, equation);
				Assert.Equal(new[] { 0.0, 0.0, 1.0, -2.0 }, equation);
				// LineStipple takes the repeat factor first and the pattern second, while the
				// tuple compares the pattern first, so a swap inside the wrapper would fail here.
				gl.LineStipple(2, 0x00FF);
				Assert.Equal((0x00FF, 2), (Raw.GetInteger(LINE_STIPPLE_PATTERN), Raw.GetInteger(LINE_STIPPLE_REPEAT)));
				gl.ColorMaterial(MaterialFace.Back, ColorMaterialParameter.Specular);
				Assert.Equal(((int)MaterialFace.Back, (int)ColorMaterialParameter.Specular), (Raw.GetInteger(COLOR_MATERIAL_FACE), Raw.GetInteger(COLOR_MATERIAL_PARAMETER)));
				gl.PolygonOffset(1.5f, 2f);
				Assert.Equal((1.5f, 2f), (Raw.GetFloats(POLYGON_OFFSET_FACTOR)[0], Raw.GetFloats(POLYGON_OFFSET_UNITS)[0]));
				gl.BlendEquation(BlendEquationMode.Max);
				Assert.Equal((int)BlendEquationMode.Max, Raw.GetInteger(BLEND_EQUATION));
				// Passing true for invert reads back as 1.
				gl.SampleCoverage(0.5f, true);
				Assert.Equal((0.5f, 1), (Raw.GetFloats(SAMPLE_COVERAGE_VALUE)[0], Raw.GetInteger(SAMPLE_COVERAGE_INVERT)));
			}
		}

		[Fact]
		public void ClientArraysDrawTheirPrimitivesAndTheirStateIsSavedAndRestored()
		{
			using (var host = Cleared())
			{
				var gl = host.GL;
				// These are eight 2D vertices: the first four form the lower-left quad from
				// (-1,-1) to (0,0), the last four the upper-right quad from (0,0) to (1,1).
				// lowerLeft and upperRight each index one quad.
				float[] vertices = { -1, -1, 0, -1, 0, 0, -1, 0, 0, 0, 1, 0, 1, 1, 0, 1 };
				byte[] colors = new byte[8 * 3], lowerLeft = { 0, 1, 2, 3 }, upperRight = { 4, 5, 6, 7 };
				// Starting at index 1 and stepping by 3 sets the green byte of every packed RGB
				// triple, so every vertex is green.
				for (var i = 1; i < colors.Length; i += 3) colors[i] = 255;
				// The pointers stay fixed for every draw, because GL reads client arrays when it
				// draws, not when a pointer is set.
				fixed (float* v = vertices) fixed (byte* c = colors, a = lowerLeft, b = upperRight)
				{
					gl.VertexPointer(2, VertexPointerType.Float, 0, (IntPtr)v);
					gl.ColorPointer(3, ColorPointerType.UnsignedByte, 0, (IntPtr)c);
					gl.EnableClientState(EnableCap.VertexArray);
					gl.EnableClientState(EnableCap.ColorArray);
					gl.DrawElement(BeginMode.TriangleFan, 4, DrawElementsType.UnsignedByte, (IntPtr)a);
					Assert.Equal(Host.Green, Host.Pixel(64, 64));
					Assert.Equal(Host.Black, Host.Pixel(192, 192));
					// Start 4 and end 7 bound the indices in upperRight, and count 4 draws them
					// all, covering (192,192).
					gl.DrawRangeElement(BeginMode.TriangleFan, 4, 7, 4, DrawElementsType.UnsignedByte, (IntPtr)b);
					Assert.Equal(Host.Green, Host.Pixel(192, 192));
					Raw.Clear(Raw.COLOR_BUFFER_BIT);
					gl.Begin(BeginMode.Quads);
					// ArrayElement between Begin and End fetches vertices 4 to 7 from the enabled
					// arrays, so after the clear only the upper-right quad is green.
					for (var i = 4; i < 8; i++) gl.ArrayElement(i);
					gl.End();
					Assert.Equal(Host.Black, Host.Pixel(64, 64));
					Assert.Equal(Host.Green, Host.Pixel(192, 192));

					IntPtr pointer;
					// GetPointer writes through the address it is given, here a local IntPtr,
					// which must then equal v.
					gl.GetPointer(GetPointervPName.VertexArrayPointer, (IntPtr)(&pointer));
					Assert.Equal((IntPtr)v, pointer);
					// These arrays are only set and read back, never enabled or drawn, so they may
					// point at data of any type.
					gl.NormalPointer(NormalPointerType.Float, 0, (IntPtr)v);
					gl.IndexPointer(IndexPointerType.UnsignedByte, 0, (IntPtr)c);
					gl.EdgeFlagPointer(0, (IntPtr)a);
					// TexCoordPointer applies to the client-active unit, so the pointer read back
					// is the one for Texture1.
					gl.ClientActiveTexture(TextureUnit.Texture1);
					gl.TexCoordPointer(2, TexCoordPointerType.Float, 0, (IntPtr)b);
					Assert.Equal((int)TextureUnit.Texture1, Raw.GetInteger(CLIENT_ACTIVE_TEXTURE));
					foreach (var (name, expected) in new[] { (GetPointervPName.NormalArrayPointer, (IntPtr)v), (GetPointervPName.IndexArrayPointer, (IntPtr)c),
						(GetPointervPName.EdgeFlagArrayPointer, (IntPtr)a), (GetPointervPName.TextureCoordArrayPointer, (IntPtr)b) })
					{
						gl.GetPointer(name, (IntPtr)(&pointer));
						Assert.Equal(expected, pointer);
					}

					// Pushing the client vertex-array bit saves the VertexArray enable, so popping
					// turns it back on after the disable.
					gl.PushClientAttrib(ClientAttribMask.ClientVertexArrayBit);
					gl.DisableClientState(EnableCap.VertexArray);
					Assert.Equal(0, Raw.IsEnabled(VERTEX_ARRAY));
					gl.PopClientAttrib();
					Assert.Equal(1, Raw.IsEnabled(VERTEX_ARRAY));

					// C4ubV3f: four colour bytes then three floats per vertex.
					var interleaved = new float[4 * 4];
					// With stride 0 each vertex is packed into 16 bytes: one float holding the
					// four colour bytes, then x, y and z. ToSingle reinterprets the bytes 0, 255,
					// 0, 255 as a float whose memory keeps that byte order, so GL reads opaque
					// green. The corners form the upper-left quad, which covers (64,192).
					var rgba = BitConverter.ToSingle(new byte[] { 0, 255, 0, 255 });
					float[][] corners = { new[] { -1f, 0f }, new[] { 0f, 0f }, new[] { 0f, 1f }, new[] { -1f, 1f } };
					for (var i = 0; i < 4; i++) { interleaved[i * 4] = rgba; interleaved[i * 4 + 1] = corners[i][0]; interleaved[i * 4 + 2] = corners[i][1]; }
					fixed (float* data = interleaved)
					{
						// The one buffer supplies both the colour and vertex arrays, and the
						// lowerLeft indices 0 to 3 now select the four interleaved corners.
						gl.InterleavedArrays(InterleavedArrayFormat.C4ubV3f, 0, (IntPtr)data);
						gl.DrawElement(BeginMode.TriangleFan, 4, DrawElementsType.UnsignedByte, (IntPtr)a);
					}
					Assert.Equal(Host.Green, Host.Pixel(64, 192));

					// Arrays handed in as T[] stay where GL reads them, through a compacting collection.
					Raw.Clear(Raw.COLOR_BUFFER_BIT);
					// The clones are referenced only by what the wrapper was given. A forced
					// compacting collection and 100000 throwaway allocations give the collector
					// reason to move any unpinned array, so green at (192,192) shows the arrays
					// still sit where GL's pointers point.
					gl.VertexPointer(2, VertexPointerType.Float, 0, (float[])vertices.Clone());
					gl.ColorPointer(3, ColorPointerType.UnsignedByte, 0, (byte[])colors.Clone());
					GC.Collect(2, GCCollectionMode.Forced, true, true);
					for (var i = 0; i < 100000; i++) GC.KeepAlive(new byte[1000]);
					gl.DrawElement(BeginMode.TriangleFan, 4, DrawElementsType.UnsignedByte, (IntPtr)b);
					Assert.Equal(Host.Green, Host.Pixel(192, 192));
				}
			}
		}

		[Fact]
		public void TextureObjectsAreMadeBoundPrioritizedAndDeleted()
		{
			using (var host = Cleared())
			{
				var gl = host.GL;
				var textures = new uint[2];
				// GenTextures only reserves names, and a name becomes a texture when it is first
				// bound. So only the first name passes IsTexture.
				gl.GenTextures(2, textures);
				gl.BindTexture(TextureTarget.Texture2D, textures[0]);
				Assert.True(gl.IsTexture(textures[0]));
				Assert.False(gl.IsTexture(textures[1]));
				var residences = new bool[1];
				// The call returns true when every listed texture is resident, and in that case
				// residences is left as it was.
				Assert.True(gl.AreTexturesResident(1, textures, residences));
				gl.PrioritizeTextures(1, textures, new[] { 0.25f });
				// The priority is stored on the bound texture object, so it is read back from
				// TEXTURE_2D.
				Raw.GetTexParameterfv(Raw.TEXTURE_2D, TEXTURE_PRIORITY, out float priority);
				Assert.Equal(0.25f, priority);
				gl.ActiveTexture(TextureUnit.Texture2);
				Assert.Equal((int)TextureUnit.Texture2, Raw.GetInteger(ACTIVE_TEXTURE));
				gl.DeleteTextures(2, textures);
				Assert.False(gl.IsTexture(textures[0]));
			}
		}

		[Fact]
		public void TextureImagesAreCopiedFromTheFramebufferAndReplacedInPart()
		{
			using (var host = Cleared())
			{
				var gl = host.GL;
				var red = new byte[] { 255, 0, 0, 255 };
				uint texture = 0;
				gl.GenTextures(1, ref texture);
				gl.BindTexture(TextureTarget.Texture2D, texture);
				// Trace: the 2x2 copy takes the cleared black framebuffer, the sub-image turns
				// texel (1,1) red, and after another clear the 1x1 copy writes black at (0,1). The
				// readback, row by row, is therefore three black texels and then the red one.
				gl.CopyTexImage2D(TextureTarget.Texture2D, 0, PixelInternalFormat.Rgba8, 0, 0, 2, 2, 0);
				gl.TexSubImage2D(TextureTarget.Texture2D, 0, 1, 1, 1, 1, PixelFormat.Rgba, PixelType.UnsignedByte, red);
				Raw.Clear(Raw.COLOR_BUFFER_BIT);
				gl.CopyTexSubImage2D(TextureTarget.Texture2D, 0, 0, 1, 0, 0, 1, 1);
				Assert.Equal(new byte[] { 0, 0, 0, 255, 0, 0, 0, 255, 0, 0, 0, 255, 255, 0, 0, 255 }, TexImage(Raw.TEXTURE_2D, 16));

				// texture + 1 and texture + 2 were never generated; in a compatibility context
				// binding such a name creates the texture.
				gl.BindTexture(TextureTarget.Texture1D, texture + 1);
				gl.CopyTexImage1D(TextureTarget.Texture1D, 0, PixelInternalFormat.Rgba8, 0, 0, 2, 0);
				gl.TexSubImage1D(TextureTarget.Texture1D, 0, 1, 1, PixelFormat.Rgba, PixelType.UnsignedByte, red);
				Raw.ClearColor(0f, 0f, 1f, 1f);
				Raw.Clear(Raw.COLOR_BUFFER_BIT);
				// After the clear to blue, texel 0 is copied from pixel (0,0), so it is blue and
				// the red texel 1 stays.
				gl.CopyTexSubImage1D(TextureTarget.Texture1D, 0, 0, 0, 0, 1);
				Assert.Equal(new byte[] { 0, 0, 255, 255, 255, 0, 0, 255 }, TexImage(TEXTURE_1D, 8));

				gl.BindTexture(TextureTarget.Texture3D, texture + 2);
				// Slice 1 of this 1x1x2 texture gets red, and the copy writes the blue framebuffer
				// pixel into slice 0, giving blue then red.
				gl.TexImage3D(TextureTarget.Texture3D, 0, (int)PixelInternalFormat.Rgba8, 1, 1, 2, 0, PixelFormat.Rgba, PixelType.UnsignedByte, new byte[8]);
				gl.TexSubImage3D(TextureTarget.Texture3D, 0, 0, 0, 1, 1, 1, 1, PixelFormat.Rgba, PixelType.UnsignedByte, red);
				gl.CopyTexSubImage3D(TextureTarget.Texture3D, 0, 0, 0, 0, 0, 0, 1, 1);
				Assert.Equal(new byte[] { 0, 0, 255, 255, 255, 0, 0, 255 }, TexImage(TEXTURE_3D, 8));
			}
		}

		/// <summary>
		/// Reads level 0 of the texture bound to target as RGBA bytes. size must be four times the
		/// texel count, for example 16 for 2x2.
		/// </summary>
		static byte[] TexImage(uint target, int size)
		{
			var image = new byte[size];
			Raw.GetTexImage(target, 0, Raw.RGBA, Raw.UNSIGNED_BYTE, image);
			return image;
		}

		[Fact]
		public void CompressedImagesReadBackAsTheyWereGiven()
		{
			using (var host = Cleared())
			{
				var gl = host.GL;
				// One 4x4 block of RGTC1 is eight bytes: two end points and sixteen 3-bit indices.
				byte[] first = { 200, 10, 0x49, 0x92, 0x24, 0x49, 0x92, 0x24 }, second = { 10, 200, 0, 0, 0, 0, 0, 0 };
				gl.BindTexture(TextureTarget.Texture2D, 1);
				// An 8x4 image is two 4x4 blocks, 16 bytes. The sub-image at x offset 4 fills the
				// second block, so the readback is first and then second.
				gl.CompressedTexImage2D(TextureTarget.Texture2D, 0, PixelInternalFormat.CompressedRedRgtc1, 8, 4, 0, 16, new byte[16]);
				gl.CompressedTexSubImage2D(TextureTarget.Texture2D, 0, 0, 0, 4, 4, PixelFormat.CompressedRedRgtc1, 8, first);
				gl.CompressedTexSubImage2D(TextureTarget.Texture2D, 0, 4, 0, 4, 4, PixelFormat.CompressedRedRgtc1, 8, second);
				var image = new byte[16];
				gl.GetCompressedTexImage(TextureTarget.Texture2D, 0, image);
				Assert.Equal(first, image[..8]);
				Assert.Equal(second, image[8..]);

				gl.BindTexture(TextureTarget.Texture2DArray, 2);
				// Two 4x4 layers take 16 bytes. The sub-image at z offset 1 fills layer 1, which
				// is bytes 8 to 15 of the readback.
				gl.CompressedTexImage3D(TextureTarget.Texture2DArray, 0, PixelInternalFormat.CompressedRedRgtc1, 4, 4, 2, 0, 16, new byte[16]);
				gl.CompressedTexSubImage3D(TextureTarget.Texture2DArray, 0, 0, 0, 1, 4, 4, 1, PixelFormat.CompressedRedRgtc1, 8, first);
				gl.GetCompressedTexImage(TextureTarget.Texture2DArray, 0, image);
				Assert.Equal(first, image[8..]);
				// No 1D compressed format exists, so GL refuses one, against the entry point.
				var error = Assert.Throws<GLDotNetException>(() => gl.CompressedTexImage1D(TextureTarget.Texture1D, 0, PixelInternalFormat.CompressedRedRgtc1, 4, 0, 8, first));
				Assert.Contains("glCompressedTexImage1D", error.Message);
				error = Assert.Throws<GLDotNetException>(() => gl.CompressedTexSubImage1D(TextureTarget.Texture1D, 0, 0, 4, PixelFormat.CompressedRedRgtc1, 8, first));
				Assert.Contains("glCompressedTexSubImage1D", error.Message);
			}
		}

		/// <summary>
		/// Each row pairs the entry-point name expected in the message with a call on the matching
		/// wrapper, with arguments of valid shape.
		/// </summary>
		public static TheoryData<string, Action<GLContext>> ImagingFamilies => new TheoryData<string, Action<GLContext>>
		{
			{ "glColorTable", gl => gl.ColorTable(ColorTableTarget.ColorTable, PixelInternalFormat.Rgba8, 4, PixelFormat.Rgba, PixelType.UnsignedByte, new byte[16]) },
			{ "glConvolutionFilter1D", gl => gl.ConvolutionFilter1D(ConvolutionTarget.Convolution1D, PixelInternalFormat.Rgba8, 2, PixelFormat.Rgba, PixelType.UnsignedByte, new byte[8]) },
			{ "glSeparableFilter2D", gl => gl.SeparableFilter2D(SeparableTarget.Separable2D, PixelInternalFormat.Rgba8, 2, 2, PixelFormat.Rgba, PixelType.UnsignedByte, new byte[8], new byte[8]) },
			{ "glHistogram", gl => gl.Histogram(HistogramTarget.Histogram, 4, PixelInternalFormat.Rgba8, false) },
			{ "glMinmax", gl => gl.Minmax(MinmaxTarget.Minmax, PixelInternalFormat.Rgba8, false) },
		};

		/// <summary>
		/// Mesa does not implement ARB_imaging: each call reaches Mesa's entry point, which refuses it.
		/// </summary>
		[Theory]
		[MemberData(nameof(ImagingFamilies))]
		public void EachImagingFamilyReachesItsOwnEntryPoint(string entryPoint, Action<GLContext> call)
		{
			using (var host = Cleared())
			{
				var error = Assert.Throws<GLDotNetException>(() => call(host.GL));
				// The message is compared whole, so the wrapper's format "<entry point> caused
				// error <ErrorCode>." must stay exact.
				Assert.Equal(entryPoint + " caused error " + ErrorCode.InvalidOperation + ".", error.Message);
			}
		}
	}
}
