using System;
using System.Runtime.InteropServices;
using GLDotNet;
using GLDotNet.Utilities;
using Xunit;

// GL contexts are bound to their thread and the stand-in keeps one table of DCs.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace GLDotNet.Tests
{
	/// <summary>
	/// The host's part, as a program does it: a DC handle, a pixel format chosen and set on it,
	/// then the library's WGLContext and a GLContext over it.
	/// </summary>
	sealed class Host : IDisposable
	{
		static int lastDC;

		public readonly IntPtr DC;
		public readonly WGLContext Wgl;
		public readonly GLContext GL;

		public Host(int major, int minor)
		{
			DC = NewDC();
			Wgl = new WGLContext(DC, major, minor);
			GL = new GLContext(Wgl);
		}

		/// <summary>
		/// A window's DC with a 32-bit colour, 24-bit depth, 8-bit stencil pixel format.
		/// </summary>
		public static IntPtr NewDC()
		{
			var dc = NewHandle();
			var pfd = new PixelFormatDescriptor { cColorBits = 32, cAlphaBits = 8, cDepthBits = 24, cStencilBits = 8 };
			Assert.True(WGLNative.SetPixelFormat(dc, WGLNative.ChoosePixelFormat(dc, pfd), pfd));
			return dc;
		}

		/// <summary>
		/// A DC handle that no test has used, with no pixel format yet.
		/// </summary>
		public static IntPtr NewHandle()
		{
			return new IntPtr(++lastDC);
		}

		public void Dispose()
		{
			GL.Dispose();
			Wgl.Dispose();
		}

		/// <summary>
		/// The colour at (x, y) of the DC's surface, as RGBA bytes.
		/// </summary>
		public static byte[] Pixel(int x, int y)
		{
			var rgba = new byte[4];
			Raw.ReadPixels(x, y, 1, 1, Raw.RGBA, Raw.UNSIGNED_BYTE, rgba);
			return rgba;
		}
	}

	/// <summary>
	/// Raw GL entry points that the library does not wrap, to prepare and observe what a test's
	/// calls through the library do.
	/// </summary>
	static class Raw
	{
		const string GL = "opengl32";

		public const uint RGBA = 0x1908, UNSIGNED_BYTE = 0x1401, FLOAT = 0x1406, COLOR_BUFFER_BIT = 0x4000;
		public const uint MAJOR_VERSION = 0x821B, CONTEXT_PROFILE_MASK = 0x9126, BLEND_COLOR = 0x8005;
		public const uint DEPTH_BUFFER_BIT = 0x100, DEPTH_COMPONENT = 0x1902, TEXTURE_2D = 0x0DE1, TEXTURE_WIDTH = 0x1000;
		public const uint CURRENT_RASTER_POSITION = 0x0B07;

		[DllImport(GL, EntryPoint = "glGetIntegerv")] public static extern void GetIntegerv(uint pname, int[] data);
		[DllImport(GL, EntryPoint = "glGetFloatv")] public static extern void GetFloatv(uint pname, float[] data);
		[DllImport(GL, EntryPoint = "glClearColor")] public static extern void ClearColor(float r, float g, float b, float a);
		[DllImport(GL, EntryPoint = "glClear")] public static extern void Clear(uint mask);
		[DllImport(GL, EntryPoint = "glReadPixels")] public static extern void ReadPixels(int x, int y, int width, int height, uint format, uint type, byte[] pixels);
		[DllImport(GL, EntryPoint = "glReadPixels")] public static extern void ReadPixels(int x, int y, int width, int height, uint format, uint type, float[] pixels);
		[DllImport(GL, EntryPoint = "glClearDepth")] public static extern void ClearDepth(double depth);
		[DllImport(GL, EntryPoint = "glColor3f")] public static extern void Color3f(float r, float g, float b);
		[DllImport(GL, EntryPoint = "glCallList")] public static extern void CallList(uint list);
		[DllImport(GL, EntryPoint = "glGetTexImage")] public static extern void GetTexImage(uint target, int level, uint format, uint type, byte[] pixels);
		[DllImport(GL, EntryPoint = "glGetLightfv")] public static extern void GetLightfv(uint light, uint pname, float[] data);
		[DllImport(GL, EntryPoint = "glGetClipPlane")] public static extern void GetClipPlane(uint plane, double[] equation);
		[DllImport(GL, EntryPoint = "glGetTexParameterfv")] public static extern void GetTexParameterfv(uint target, uint pname, out float value);
		[DllImport(GL, EntryPoint = "glIsEnabled")] public static extern byte IsEnabled(uint cap);
		[DllImport(GL, EntryPoint = "glCreateShader")] public static extern uint CreateShader(uint type);
		[DllImport(GL, EntryPoint = "glCompileShader")] public static extern void CompileShader(uint shader);
		[DllImport(GL, EntryPoint = "glCreateProgram")] public static extern uint CreateProgram();
		[DllImport(GL, EntryPoint = "glAttachShader")] public static extern void AttachShader(uint program, uint shader);
		[DllImport(GL, EntryPoint = "glVertexAttribPointer")] public static extern void VertexAttribPointer(uint index, int size, uint type, byte normalized, int stride, IntPtr pointer);
		[DllImport(GL, EntryPoint = "glGetTexLevelParameteriv")] public static extern void GetTexLevelParameteriv(uint target, int level, uint pname, out int value);

		public static float[] GetFloats(uint pname)
		{
			var value = new float[16];
			GetFloatv(pname, value);
			return value;
		}

		/// <summary>
		/// A shader of the given type, compiled from its source through the library's ShaderSource.
		/// </summary>
		public static uint Shader(GLContext gl, uint type, string source)
		{
			var shader = CreateShader(type);
			var length = source.Length;
			gl.ShaderSource(shader, 1, new[] { source }, ref length);
			CompileShader(shader);
			return shader;
		}

		public static int GetInteger(uint pname)
		{
			var value = new int[16];
			GetIntegerv(pname, value);
			return value[0];
		}
	}
}
