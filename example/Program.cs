/*
 * Sets a pixel format on the host's device context and opens a GL context on it. Builds a
 * one-shader program and checks that it linked. Then writes a vec4 uniform with ProgramUniform4,
 * reads it back with GetUniform and prints both results.
 */
using System;
using GLDotNet;
using GLDotNet.Utilities;

// The host's part: a DC (on Windows, GetDC of a window) with a pixel format chosen and set on it.
var hDC = new IntPtr(1);
var pfd = new PixelFormatDescriptor { cColorBits = 32, cAlphaBits = 8, cDepthBits = 24, cStencilBits = 8 };
WGLNative.SetPixelFormat(hDC, WGLNative.ChoosePixelFormat(hDC, pfd), pfd);

const uint VertexShader = 0x8B31, LinkStatus = 0x8B82;
// The using blocks dispose gl before wgl, and GLContext releases no native context, so the WGL
// context is freed only here.
using (var wgl = new WGLContext(hDC, 3, 2))
using (var gl = new GLContext(wgl))
{
	var program = gl.CreateShaderProgram(VertexShader, 1, new[] {
		"#version 150\nuniform vec4 offset;\nvoid main() { gl_Position = offset; }\n" });
	gl.GetProgram(program, LinkStatus, out int linked);
	Console.WriteLine("OpenGL " + wgl.VersionMajor + "." + wgl.VersionMinor + " context, program " + program + " linked: " + (linked == 1));

	var offset = gl.GetUniformLocation(program, "offset");
	gl.ProgramUniform4(program, offset, 0.5f, -0.25f, 0f, 1f);
	var value = new float[4];
	gl.GetUniform(program, offset, value);
	Console.WriteLine("offset, set with ProgramUniform and read back with GetUniform: " + string.Join(", ", value));
}
