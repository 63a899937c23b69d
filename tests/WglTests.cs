/*
 * Exercises the library's WGLContext wrappers on a GL 2.1 host: pixel-format choice and queries,
 * context creation, sharing and switching, entry-point lookup, layer planes and swaps, font bitmap
 * lists, pbuffers bound as textures, and buffer regions. Handles from Host.NewHandle have no pixel
 * format, which lets tests contrast formatted and unformatted DCs, while Host.NewDC supplies a
 * second drawable DC. Effects are observed through raw GL reads such as Host.Pixel, ReadPixels and
 * GetTexImage.
 */
using System;
using System.Runtime.InteropServices;
using GLDotNet;
using GLDotNet.Utilities;
using Xunit;

namespace GLDotNet.Tests
{
	public class WglTests
	{
		const int NUMBER_PIXEL_FORMATS = 0x2000, ALPHA_BITS = 0x201B, DEPTH_BITS = 0x2022, STENCIL_BITS = 0x2023;
		const int BIND_TO_TEXTURE_RGBA = 0x2071, TEXTURE_FORMAT = 0x2072, TEXTURE_TARGET = 0x2073, TEXTURE_RGBA = 0x2076, TEXTURE_2D = 0x207A;
		const int PBUFFER_WIDTH = 0x2034, PBUFFER_HEIGHT = 0x2035, PBUFFER_LOST = 0x2036, MIPMAP_LEVEL = 0x207B, FRONT_LEFT = 0x2083;
		const uint BACK_COLOR_BUFFER_BIT = 2, DEPTH_BUFFER_BIT = 4;

		/// <summary>
		/// Matches glClearColor's parameters so the address from GetDefaultProcAddress can be
		/// called as a delegate.
		/// </summary>
		delegate void ClearColor(float r, float g, float b, float a);

		[Fact]
		public void PixelFormatsAreChosenSetDescribedAndQueried()
		{
			using (var host = new Host(2, 1))
			{
				var wgl = host.Wgl;
				var dc = Host.NewHandle();
				var format = wgl.ChoosePixelFormat(dc, new PixelFormatDescriptor { cColorBits = 24, cDepthBits = 16 });
				var pfd = new PixelFormatDescriptor();
				// DescribePixelFormat both fills pfd and returns the number of formats, which
				// bounds the chosen format number.
				var count = wgl.DescribePixelFormat(dc, format, 40, pfd);
				Assert.InRange(format, 1, count);
				Assert.Equal((24, 0, 16, 0), (pfd.cColorBits, pfd.cAlphaBits, pfd.cDepthBits, pfd.cStencilBits));
				// The fresh handle has no format until SetPixelFormat succeeds, so GetPixelFormat
				// gives 0 before and the chosen number after.
				Assert.Equal(0, wgl.GetPixelFormat(dc));
				Assert.True(wgl.SetPixelFormat(dc, format, pfd));
				Assert.Equal(format, wgl.GetPixelFormat(dc));

				int[] attribs = { DEPTH_BITS, ALPHA_BITS, NUMBER_PIXEL_FORMATS };
				var values = new int[3];
				var floats = new float[3];
				// The three attributes queried as ints and as floats must agree, and
				// NUMBER_PIXEL_FORMATS must equal the count DescribePixelFormat returned.
				Assert.True(wgl.GetPixelFormatAttribivARB(dc, format, 0, 3, attribs, values));
				Assert.True(wgl.GetPixelFormatAttribfvARB(dc, format, 0, 3, attribs, floats));
				Assert.Equal(new[] { 16, 0, count }, values);
				Assert.Equal(new[] { 16f, 0f, count }, floats);

				var formats = new int[count];
				// The int list asks for at least 24 depth and 8 stencil bits and the float list
				// for 8 alpha bits, each ending in 0; found must be at least 1 and below count, so
				// some formats are filtered out, and every returned one must meet all three
				// minimums.
				Assert.True(wgl.ChoosePixelFormatARB(dc, new[] { DEPTH_BITS, 24, STENCIL_BITS, 8, 0 }, new[] { (float)ALPHA_BITS, 8f, 0f }, (uint)count, formats, out uint found));
				Assert.InRange(found, 1u, (uint)count - 1);
				for (var i = 0; i < found; i++)
				{
					wgl.DescribePixelFormat(dc, formats[i], 40, pfd);
					Assert.True(pfd.cDepthBits >= 24 && pfd.cStencilBits >= 8 && pfd.cAlphaBits >= 8);
				}
				// Best first: the first has no bits to spare.
				wgl.DescribePixelFormat(dc, formats[0], 40, pfd);
				Assert.Equal((32, 24, 8), (pfd.cColorBits, pfd.cDepthBits, pfd.cStencilBits));
			}
		}

		[Fact]
		public void PixelFormatCallsRefuseAFormatNumberPastTheCountAndASecondFormat()
		{
			using (var host = new Host(2, 1))
			{
				var wgl = host.Wgl;
				var dc = Host.NewHandle();
				// Describing format 1 returns the count, so count + 1 is the first invalid number,
				// and describe, set and attribute queries all refuse it.
				var count = wgl.DescribePixelFormat(dc, 1, 40, new PixelFormatDescriptor());
				Assert.Equal(0, wgl.DescribePixelFormat(dc, count + 1, 40, new PixelFormatDescriptor()));
				Assert.False(wgl.SetPixelFormat(dc, count + 1, new PixelFormatDescriptor()));
				Assert.False(wgl.GetPixelFormatAttribivARB(dc, count + 1, 0, 1, new[] { DEPTH_BITS }, new int[1]));
				// Once format 1 is set, setting format 2 fails and the DC keeps format 1.
				Assert.True(wgl.SetPixelFormat(dc, 1, new PixelFormatDescriptor()));
				Assert.False(wgl.SetPixelFormat(dc, 2, new PixelFormatDescriptor()));
				Assert.Equal(1, wgl.GetPixelFormat(dc));
			}
		}

		[Fact]
		public void ContextsShareObjectsAndAreMadeCurrentOnDrawAndReadDCs()
		{
			using (var host = new Host(2, 1))
			{
				var wgl = host.Wgl;
				var main = wgl.GetCurrentContext();
				var shared = wgl.CreateContext(host.DC);
				var layer = wgl.CreateLayerContext(host.DC, 0);
				var attribs = wgl.CreateContextAttribsARB(host.DC, main, new[] { WGLNative.WGL_CONTEXT_MAJOR_VERSION_ARB, 3, WGLNative.WGL_CONTEXT_MINOR_VERSION_ARB, 0, 0 });
				// shared has not been current yet, so ShareList accepts it; the texture made
				// afterwards on main is then visible from shared and from attribs, created with
				// main as its share context, but not from layer.
				Assert.True(wgl.ShareList(main, shared));
				uint texture = 0;
				host.GL.GenTextures(1, ref texture);
				host.GL.BindTexture(TextureTarget.Texture2D, texture);

				// A second formatted DC serves as the read DC, distinct from the draw DC.
				var read = Host.NewDC();
				Assert.True(wgl.MakeContextCurrentARB(host.DC, read, shared));
				Assert.Equal((shared, host.DC, read), (wgl.GetCurrentContext(), wgl.GetCurrentDC(), wgl.GetCurrentReadDCARB()));
				Assert.True(host.GL.IsTexture(texture));
				Assert.True(wgl.MakeCurrent(host.DC, attribs));
				Assert.True(host.GL.IsTexture(texture));
				Assert.True(wgl.MakeCurrent(host.DC, layer));
				Assert.False(host.GL.IsTexture(texture));
				Assert.False(wgl.CopyContext(main, layer, 0xFFFFFFFF));

				// main is made current again before the other three are deleted, so none of the
				// deleted contexts is current.
				Assert.True(wgl.MakeCurrent(host.DC, main));
				Assert.True(wgl.DeleteContext(shared) && wgl.DeleteContext(layer) && wgl.DeleteContext(attribs));
			}
		}

		[Fact]
		public void ContextCallsRefuseWhatTheyCannotDo()
		{
			using (var host = new Host(2, 1))
			{
				var wgl = host.Wgl;
				var main = wgl.GetCurrentContext();
				var noFormat = Host.NewHandle();
				// A DC without a pixel format can neither get a context nor have one made current
				// on it, and layer plane 1 yields no layer context.
				Assert.Equal(IntPtr.Zero, wgl.CreateContext(noFormat));
				Assert.Equal(IntPtr.Zero, wgl.CreateLayerContext(host.DC, 1));
				Assert.False(wgl.MakeCurrent(noFormat, main));
				// A context that was current may have objects of its own, so it shares no others.
				var other = wgl.CreateContext(host.DC);
				Assert.True(wgl.MakeCurrent(host.DC, other));
				Assert.True(wgl.MakeCurrent(host.DC, main));
				Assert.False(wgl.ShareList(main, other));
				wgl.DeleteContext(other);
			}
		}

		[Fact]
		public void EntryPointsAndExtensionsAreLookedUpByName()
		{
			using (var host = new Host(2, 1))
			{
				var wgl = host.Wgl;
				// Clearing to magenta through the delegate shows the address is the working
				// glClearColor; GetProcAddress then finds a core and a WGL extension name and
				// returns zero for an unknown one.
				var clearColor = Marshal.GetDelegateForFunctionPointer<ClearColor>(wgl.GetDefaultProcAddress("glClearColor"));
				clearColor(1f, 0f, 1f, 1f);
				Raw.Clear(Raw.COLOR_BUFFER_BIT);
				Assert.Equal(new byte[] { 255, 0, 255, 255 }, Host.Pixel(0, 0));
				Assert.NotEqual(IntPtr.Zero, wgl.GetProcAddress("glBlendColor"));
				Assert.NotEqual(IntPtr.Zero, wgl.GetProcAddress("wglCreatePbufferARB"));
				Assert.Equal(IntPtr.Zero, wgl.GetProcAddress("glNoSuchEntryPoint"));
				// Splitting on spaces makes the name match a whole entry, not just part of one.
				Assert.Contains("WGL_ARB_pbuffer", wgl.GetExtensionsStringARB(host.DC).Split(' '));
			}
		}

		[Fact]
		public void OnlyTheMainLayerPlaneExistsAndItSwaps()
		{
			using (var host = new Host(2, 1))
			{
				var wgl = host.Wgl;
				var format = wgl.GetPixelFormat(host.DC);
				// Only plane 0 exists, so every plane-1 palette and description call fails or
				// returns 0 entries.
				Assert.False(wgl.DescribeLayerPlane(host.DC, format, 1, 32, new LayerPlaneDescriptor()));
				Assert.Equal(0, wgl.SetLayerPaletteEntrie(host.DC, 1, 0, 1, 0));
				Assert.Equal(0, wgl.GetLayerPaletteEntrie(host.DC, 1, 0, 1, 0));
				Assert.False(wgl.RealizeLayerPalette(host.DC, 1, true));
				Raw.ClearColor(0f, 1f, 0f, 1f);
				Raw.Clear(Raw.COLOR_BUFFER_BIT);
				Assert.True(wgl.SwapLayerBuffers(host.DC, 1));
				Assert.True(wgl.SwapBuffers(host.DC));
				// A handle without a pixel format cannot be swapped; the green clear is still read
				// back after the swaps on the host DC.
				Assert.False(wgl.SwapBuffers(Host.NewHandle()));
				Assert.Equal(new byte[] { 0, 255, 0, 255 }, Host.Pixel(0, 0));
			}
		}

		[Fact]
		public void FontBitmapListsDrawGlyphsAndMoveTheRasterPosition()
		{
			using (var host = new Host(2, 1))
			{
				var wgl = host.Wgl;
				// Lists 1000 to 1025 receive the 26 glyphs starting at 'A', and list 2000 a single
				// glyph for one wide character.
				Assert.True(wgl.UseFontBitmapsA(host.DC, 'A', 26, 1000));
				Assert.True(wgl.UseFontBitmapsW(host.DC, 0x3A9, 1, 2000));
				Raw.Color3f(1f, 1f, 1f);
				host.GL.RasterPos2(0, 0);
				var start = RasterX();
				Raw.CallList(1000);
				var afterA = RasterX();
				Raw.CallList(2000);
				// The raster x before and after each list gives that glyph's advance, expected
				// between 5 and 16 pixels.
				Assert.InRange(afterA - start, 5f, 16f);
				Assert.InRange(RasterX() - afterA, 5f, 16f);
				var pixels = new byte[16 * 16 * 4];
				// The white glyphs are looked for as any 255 byte in the 16x16 block read at
				// (start, start).
				Raw.ReadPixels((int)start, (int)start, 16, 16, Raw.RGBA, Raw.UNSIGNED_BYTE, pixels);
				Assert.Contains((byte)255, pixels);

				// With no current context, building font lists fails.
				Assert.True(wgl.MakeCurrent(IntPtr.Zero, IntPtr.Zero));
				Assert.False(wgl.UseFontBitmapsA(host.DC, 'A', 1, 3000));
			}
		}

		/// <summary>
		/// Returns only the x of the current raster position, the first of the four floats GL
		/// writes.
		/// </summary>
		static float RasterX()
		{
			var position = new float[4];
			Raw.GetFloatv(Raw.CURRENT_RASTER_POSITION, position);
			return position[0];
		}

		[Fact]
		public void APbufferHasItsOwnDCAndItsColourBufferBecomesATexture()
		{
			using (var host = new Host(2, 1))
			{
				var wgl = host.Wgl;
				var main = wgl.GetCurrentContext();
				var format = wgl.GetPixelFormat(host.DC);
				var bindable = new int[1];
				// The host's format must be bindable as an RGBA texture for the pbuffer's
				// TEXTURE_FORMAT and TEXTURE_TARGET attributes; its 16x8 size and a lost flag of 0
				// are then read back.
				Assert.True(wgl.GetPixelFormatAttribivARB(host.DC, format, 0, 1, new[] { BIND_TO_TEXTURE_RGBA }, bindable));
				Assert.Equal(1, bindable[0]);
				var pbuffer = wgl.CreatePbufferARB(host.DC, format, 16, 8, new[] { TEXTURE_FORMAT, TEXTURE_RGBA, TEXTURE_TARGET, TEXTURE_2D, 0 });
				Assert.True(wgl.QueryPbufferARB(pbuffer, PBUFFER_WIDTH, out int width));
				Assert.True(wgl.QueryPbufferARB(pbuffer, PBUFFER_HEIGHT, out int height));
				Assert.True(wgl.QueryPbufferARB(pbuffer, PBUFFER_LOST, out int lost));
				Assert.Equal((16, 8, 0), (width, height, lost));

				var pbufferDC = wgl.GetPbufferDCARB(pbuffer);
				// Drawing into the pbuffer needs its own DC made current with main; the red clear
				// there is seen later only through the texture.
				Assert.True(wgl.MakeCurrent(pbufferDC, main));
				Raw.ClearColor(1f, 0f, 0f, 1f);
				Raw.Clear(Raw.COLOR_BUFFER_BIT);
				Assert.True(wgl.MakeCurrent(host.DC, main));
				uint texture = 0;
				host.GL.GenTextures(1, ref texture);
				host.GL.BindTexture(TextureTarget.Texture2D, texture);
				// MIPMAP_LEVEL 1 makes BindTexImageARB fill level 1 of the bound texture, so width
				// and image are read from level 1 and the last of its 16x8 pixels must be red.
				Assert.True(wgl.SetPbufferAttribARB(pbuffer, new[] { MIPMAP_LEVEL, 1, 0 }));
				Assert.True(wgl.BindTexImageARB(pbuffer, FRONT_LEFT));
				Raw.GetTexLevelParameteriv(Raw.TEXTURE_2D, 1, Raw.TEXTURE_WIDTH, out int textureWidth);
				var image = new byte[16 * 8 * 4];
				Raw.GetTexImage(Raw.TEXTURE_2D, 1, Raw.RGBA, Raw.UNSIGNED_BYTE, image);
				Assert.Equal(16, textureWidth);
				Assert.Equal(new byte[] { 255, 0, 0, 255 }, image[^4..]);
				Assert.True(wgl.ReleaseTexImageARB(pbuffer, FRONT_LEFT));
				// The pbuffer DC is released before the pbuffer is destroyed, after which that DC
				// reports no pixel format.
				Assert.Equal(1, wgl.ReleasePbufferDCARB(pbuffer, pbufferDC));
				Assert.True(wgl.DestroyPbufferARB(pbuffer));
				Assert.Equal(0, wgl.GetPixelFormat(pbufferDC));
			}
		}

		[Fact]
		public void APbufferWithoutATextureFormatBindsToNoTexture()
		{
			using (var host = new Host(2, 1))
			{
				var wgl = host.Wgl;
				// Without a TEXTURE_FORMAT attribute the pbuffer cannot be bound and has no
				// texture format to query; format 0 is refused outright.
				var pbuffer = wgl.CreatePbufferARB(host.DC, wgl.GetPixelFormat(host.DC), 4, 4, null);
				Assert.False(wgl.BindTexImageARB(pbuffer, FRONT_LEFT));
				Assert.False(wgl.QueryPbufferARB(pbuffer, TEXTURE_FORMAT, out _));
				Assert.Equal(IntPtr.Zero, wgl.CreatePbufferARB(host.DC, 0, 4, 4, null));
				wgl.DestroyPbufferARB(pbuffer);
			}
		}

		[Fact]
		public void ABufferRegionRestoresTheColourAndDepthItSaved()
		{
			using (var host = new Host(2, 1))
			{
				var wgl = host.Wgl;
				var region = wgl.CreateBufferRegionARB(host.DC, 0, BACK_COLOR_BUFFER_BIT | DEPTH_BUFFER_BIT);
				// Restoring a region that was never saved fails.
				Assert.False(wgl.RestoreBufferRegionARB(region, 0, 0, 8, 8, 0, 0));
				Raw.ClearColor(0f, 0f, 1f, 1f);
				Raw.ClearDepth(0.25);
				Raw.Clear(Raw.COLOR_BUFFER_BIT | Raw.DEPTH_BUFFER_BIT);
				// The 8x8 save holds blue at depth 0.25; after clearing to transparent black at
				// depth 1, only the 4x4 block restored at (2, 2) gets them back, so (3, 3) is blue
				// at about 0.25 and (1, 1) stays cleared.
				Assert.True(wgl.SaveBufferRegionARB(region, 0, 0, 8, 8));
				Raw.ClearColor(0f, 0f, 0f, 0f);
				Raw.ClearDepth(1);
				Raw.Clear(Raw.COLOR_BUFFER_BIT | Raw.DEPTH_BUFFER_BIT);
				Assert.True(wgl.RestoreBufferRegionARB(region, 2, 2, 4, 4, 2, 2));
				var depth = new float[1];
				Raw.ReadPixels(3, 3, 1, 1, Raw.DEPTH_COMPONENT, Raw.FLOAT, depth);
				Assert.Equal(0.25f, depth[0], 3);
				Assert.Equal(new byte[] { 0, 0, 255, 255 }, Host.Pixel(3, 3));
				Assert.Equal(new byte[] { 0, 0, 0, 0 }, Host.Pixel(1, 1));
				wgl.DeleteBufferRegionARB(region);
				// A region on layer plane 1 is refused, since only the main plane exists.
				Assert.Equal(IntPtr.Zero, wgl.CreateBufferRegionARB(host.DC, 1, BACK_COLOR_BUFFER_BIT));
			}
		}
	}
}
