/*
 * Declares P/Invoke bindings for the wgl calls of opengl32 and the pixel-format and buffer-swap
 * calls of gdi32, and delegate types for the ARB extension entry points, which have no static
 * export. The static methods bind by exported name. Each delegate becomes callable only after a
 * loader looks up "wgl" plus the delegate's name. A context is normally built in this order:
 * choose and set a pixel format on a device context, create a context, make it current, and only
 * then resolve extension pointers, because wglGetProcAddress answers for the context current on
 * the calling thread.
 */
using System;
using System.Runtime.InteropServices;

namespace GLDotNet.Utilities
{
	/// <summary>
	/// The wgl entry points of opengl32 and the pixel-format and SwapBuffers calls of gdi32, as
	/// Windows has them. Each ARB extension entry point has a delegate type named without its
	/// "wgl", which WGLContext loads by that name through wglGetProcAddress.
	/// </summary>
	public static unsafe class WGLNative
	{
		/// <summary>
		/// Library names are given without an extension; on Windows the runtime resolves them to
		/// the system DLLs.
		/// </summary>
		private const string OpenGL = "opengl32";
		private const string Gdi = "gdi32";

		/// <summary>
		/// These are keys and values for the CreateContextAttribsARB attribute list, which holds
		/// key/value pairs ended by a zero key. The forward-compatible bit is a value for
		/// WGL_CONTEXT_FLAGS_ARB, not a key of its own, so a 3.2 request reads {MAJOR, 3, MINOR, 2,
		/// 0}.
		/// </summary>
		public const int WGL_CONTEXT_MAJOR_VERSION_ARB = 0x2091;
		public const int WGL_CONTEXT_MINOR_VERSION_ARB = 0x2092;
		public const int WGL_CONTEXT_FLAGS_ARB = 0x2094;
		public const int WGL_CONTEXT_FORWARD_COMPATIBLE_BIT_ARB = 0x0002;

		/// <summary>
		/// hDc must already carry a pixel format set through SetPixelFormat. A zero return means no
		/// context was created.
		/// </summary>
		[DllImport(OpenGL, EntryPoint = "wglCreateContext")]
		public static extern IntPtr CreateContext(IntPtr hDc);
		[DllImport(OpenGL, EntryPoint = "wglDeleteContext")]
		public static extern bool DeleteContext(IntPtr oldContext);
		[DllImport(OpenGL, EntryPoint = "wglGetCurrentContext")]
		public static extern IntPtr GetCurrentContext();
		/// <summary>
		/// Passing IntPtr.Zero as newContext releases the thread's current context without binding
		/// another.
		/// </summary>
		[DllImport(OpenGL, EntryPoint = "wglMakeCurrent")]
		public static extern bool MakeCurrent(IntPtr hDc, IntPtr newContext);
		[DllImport(OpenGL, EntryPoint = "wglCopyContext")]
		public static extern bool CopyContext(IntPtr hglrcSrc, IntPtr hglrcDst, uint mask);
		[DllImport(OpenGL, EntryPoint = "wglGetCurrentDC")]
		public static extern IntPtr GetCurrentDC();
		[DllImport(OpenGL, EntryPoint = "wglGetDefaultProcAddress")]
		public static extern IntPtr GetDefaultProcAddress([MarshalAs(UnmanagedType.LPStr)] string lpszProc);
		/// <summary>
		/// The address found is valid for the context current on this thread, so lookups must
		/// follow MakeCurrent. A zero return means the driver does not know the name.
		/// </summary>
		[DllImport(OpenGL, EntryPoint = "wglGetProcAddress")]
		public static extern IntPtr GetProcAddress([MarshalAs(UnmanagedType.LPStr)] string lpszProc);
		[DllImport(OpenGL, EntryPoint = "wglShareLists")]
		public static extern bool ShareLists(IntPtr hrcSrvShare, IntPtr hrcSrvSource);
		[DllImport(OpenGL, EntryPoint = "wglCreateLayerContext")]
		public static extern IntPtr CreateLayerContext(IntPtr hDc, int level);
		/// <summary>
		/// nBytes should be the descriptor's size, which nSize holds (32). The class is marshalled
		/// in and out, so the driver's answer lands in the object passed.
		/// </summary>
		[DllImport(OpenGL, EntryPoint = "wglDescribeLayerPlane")]
		public static extern bool DescribeLayerPlane(IntPtr hDc, int pixelFormat, int layerPlane, uint nBytes, [In, Out] LayerPlaneDescriptor plpd);
		[DllImport(OpenGL, EntryPoint = "wglSetLayerPaletteEntries")]
		public static extern int SetLayerPaletteEntries(IntPtr hdc, int iLayerPlane, int iStart, int cEntries, uint pcr);
		[DllImport(OpenGL, EntryPoint = "wglGetLayerPaletteEntries")]
		public static extern int GetLayerPaletteEntries(IntPtr hdc, int iLayerPlane, int iStart, int cEntries, uint pcr);
		[DllImport(OpenGL, EntryPoint = "wglRealizeLayerPalette")]
		public static extern bool RealizeLayerPalette(IntPtr hdc, int iLayerPlane, bool bRealize);
		[DllImport(OpenGL, EntryPoint = "wglSwapLayerBuffers")]
		public static extern bool SwapLayerBuffers(IntPtr hdc, uint fuFlags);
		[DllImport(OpenGL, EntryPoint = "wglUseFontBitmapsA")]
		public static extern bool UseFontBitmapsA(IntPtr hDC, uint first, uint count, uint listBase);
		[DllImport(OpenGL, EntryPoint = "wglUseFontBitmapsW")]
		public static extern bool UseFontBitmapsW(IntPtr hDC, uint first, uint count, uint listBase);

		/// <summary>
		/// Returns the 1-based index of the closest matching format, or zero when none matches. The
		/// descriptor is only read.
		/// </summary>
		[DllImport(Gdi)]
		public static extern int ChoosePixelFormat(IntPtr hDc, [In] PixelFormatDescriptor pPfd);
		/// <summary>
		/// cjpfd should be the descriptor's size (40, as nSize holds). The return value is the
		/// highest format index the device supports.
		/// </summary>
		[DllImport(Gdi)]
		public static extern int DescribePixelFormat(IntPtr hdc, int ipfd, uint cjpfd, [In, Out] PixelFormatDescriptor ppfd);
		[DllImport(Gdi)]
		public static extern int GetPixelFormat(IntPtr hdc);
		/// <summary>
		/// Windows lets a window's pixel format be set only once, so a second call on the same
		/// window fails.
		/// </summary>
		[DllImport(Gdi)]
		public static extern bool SetPixelFormat(IntPtr hdc, int ipfd, [In] PixelFormatDescriptor ppfd);
		[DllImport(Gdi)]
		public static extern bool SwapBuffers(IntPtr hdc);

		/// <summary>
		/// These delegates carry no DllImport. Their names, with "wgl" put in front, are the lookup
		/// key, so renaming one changes which entry point is loaded. Their pointer parameters are
		/// why the class is unsafe.
		/// </summary>
		public delegate IntPtr CreateBufferRegionARB(IntPtr hDC, int iLayerPlane, uint uType);
		public delegate void DeleteBufferRegionARB(IntPtr hRegion);
		public delegate bool SaveBufferRegionARB(IntPtr hRegion, int x, int y, int width, int height);
		public delegate bool RestoreBufferRegionARB(IntPtr hRegion, int x, int y, int width, int height, int xSrc, int ySrc);
		public delegate IntPtr GetExtensionsStringARB(IntPtr hdc);
		public delegate bool GetPixelFormatAttribivARB(IntPtr hdc, int iPixelFormat, int iLayerPlane, uint nAttributes, int* piAttributes, int* piValues);
		public delegate bool GetPixelFormatAttribfvARB(IntPtr hdc, int iPixelFormat, int iLayerPlane, uint nAttributes, int* piAttributes, float* pfValues);
		/// <summary>
		/// piAttribIList is a zero-terminated key/value list. piFormats must have room for
		/// nMaxFormats entries, and nNumFormats receives how many formats matched.
		/// </summary>
		public delegate bool ChoosePixelFormatARB(IntPtr hdc, int* piAttribIList, float* pfAttribFList, uint nMaxFormats, int* piFormats, out uint nNumFormats);
		public delegate bool MakeContextCurrentARB(IntPtr hDrawDC, IntPtr hReadDC, IntPtr hglrc);
		public delegate IntPtr GetCurrentReadDCARB();
		public delegate IntPtr CreatePbufferARB(IntPtr hDC, int iPixelFormat, int iWidth, int iHeight, int* piAttribList);
		public delegate IntPtr GetPbufferDCARB(IntPtr hPbuffer);
		public delegate int ReleasePbufferDCARB(IntPtr hPbuffer, IntPtr hDC);
		public delegate bool DestroyPbufferARB(IntPtr hPbuffer);
		public delegate bool QueryPbufferARB(IntPtr hPbuffer, int iAttribute, out int piValue);
		public delegate bool BindTexImageARB(IntPtr hPbuffer, int iBuffer);
		public delegate bool ReleaseTexImageARB(IntPtr hPbuffer, int iBuffer);
		public delegate bool SetPbufferAttribARB(IntPtr hPbuffer, int* piAttribList);
		/// <summary>
		/// A zero hShareContext shares no objects. attribList is the zero-terminated list built
		/// from the constants above.
		/// </summary>
		public delegate IntPtr CreateContextAttribsARB(IntPtr hDC, IntPtr hShareContext, int* attribList);
	}
}
