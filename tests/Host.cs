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

		public static readonly byte[] Green = { 0, 255, 0, 255 }, Black = { 0, 0, 0, 255 };

		public Host(int major, int minor)
		{
			DC = NewDC();
			Wgl = new WGLContext(DC, major, minor);
			GL = new GLContext(Wgl);
		}

		/// <summary>
		/// A host whose DC is cleared to opaque black.
		/// </summary>
		public static Host Cleared(int major, int minor)
		{
			var host = new Host(major, minor);
			Raw.ClearColor(0f, 0f, 0f, 1f);
			Raw.Clear(Raw.COLOR_BUFFER_BIT);
			return host;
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
	static unsafe class Raw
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
		[DllImport(GL, EntryPoint = "glGenVertexArrays")] public static extern void GenVertexArrays(int n, out uint array);
		[DllImport(GL, EntryPoint = "glBindVertexArray")] public static extern void BindVertexArray(uint array);
		[DllImport(GL, EntryPoint = "glGenBuffers")] public static extern void GenBuffers(int n, out uint buffer);
		[DllImport(GL, EntryPoint = "glBindBuffer")] public static extern void BindBuffer(uint target, uint buffer);
		[DllImport(GL, EntryPoint = "glBindBufferBase")] public static extern void BindBufferBase(uint target, uint index, uint buffer);
		[DllImport(GL, EntryPoint = "glBufferData")] public static extern void BufferData(uint target, IntPtr size, void* data, uint usage);
		[DllImport(GL, EntryPoint = "glGetBufferSubData")] public static extern void GetBufferSubData(uint target, IntPtr offset, IntPtr size, uint[] data);
		[DllImport(GL, EntryPoint = "glDrawArrays")] public static extern void DrawArrays(uint mode, int first, int count);
		[DllImport(GL, EntryPoint = "glEnable")] public static extern void Enable(uint cap);
		[DllImport(GL, EntryPoint = "glDisable")] public static extern void Disable(uint cap);
		[DllImport(GL, EntryPoint = "glVertexAttribDivisor")] public static extern void VertexAttribDivisor(uint index, uint divisor);
		[DllImport(GL, EntryPoint = "glTransformFeedbackVaryings")] public static extern void TransformFeedbackVaryings(uint program, int count, string[] varyings, uint mode);
		[DllImport(GL, EntryPoint = "glBindTransformFeedback")] public static extern void BindTransformFeedback(uint target, uint id);
		[DllImport(GL, EntryPoint = "glBeginTransformFeedback")] public static extern void BeginTransformFeedback(uint mode);
		[DllImport(GL, EntryPoint = "glEndTransformFeedback")] public static extern void EndTransformFeedback();
		[DllImport(GL, EntryPoint = "glGenQueries")] public static extern void GenQueries(int n, out uint query);
		[DllImport(GL, EntryPoint = "glGetQueryObjectuiv")] public static extern void GetQueryObjectuiv(uint query, uint pname, out uint value);
		[DllImport(GL, EntryPoint = "glFenceSync")] public static extern IntPtr FenceSync(uint condition, uint flags);
		[DllImport(GL, EntryPoint = "glGenFramebuffers")] public static extern void GenFramebuffers(int n, out uint framebuffer);
		[DllImport(GL, EntryPoint = "glBindFramebuffer")] public static extern void BindFramebuffer(uint target, uint framebuffer);
		[DllImport(GL, EntryPoint = "glGetIntegeri_v")] public static extern void GetIntegeri_v(uint target, uint index, out int value);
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

		/// <summary>
		/// A program linked through the library from shaders of the given types and sources.
		/// </summary>
		public static uint Program(GLContext gl, params (uint type, string source)[] shaders)
		{
			var program = CreateProgram();
			foreach (var (type, source) in shaders) AttachShader(program, Shader(gl, type, source));
			gl.LinkProgram(program);
			return program;
		}

		/// <summary>
		/// A new buffer, bound to the target and holding the data.
		/// </summary>
		public static uint Buffer<T>(uint target, T[] data) where T : unmanaged
		{
			GenBuffers(1, out uint buffer);
			BindBuffer(target, buffer);
			fixed (T* pointer = data) BufferData(target, (IntPtr)(data.Length * sizeof(T)), pointer, 0x88E4);
			return buffer;
		}

		public static int GetInteger(uint pname)
		{
			var value = new int[16];
			GetIntegerv(pname, value);
			return value[0];
		}
	}
}
