/*
 * Exercises the library's shader and program calls on a GL 2.1 host, mixing GLContext methods with
 * raw entry points from Raw for steps the library leaves unwrapped. Each test builds shaders or
 * programs, drives them through the library (compile, link, validate, uniforms, attributes,
 * pipelines, binaries) and reads the resulting GL state back to check it. LinkedProgram supplies
 * the two-shader program whose vertex source declares everything the first test inspects. Failing
 * sources and an unknown binary format are checked for a zero status, a log containing "error", or
 * a GLDotNetException naming the GL error.
 */
using System;
using System.Text;
using GLDotNet;
using Xunit;

namespace GLDotNet.Tests
{
	public unsafe class ShaderTests
	{
		const uint VERTEX_SHADER = 0x8B31, FRAGMENT_SHADER = 0x8B30, LINK_STATUS = 0x8B82, VALIDATE_STATUS = 0x8B83, ATTACHED_SHADERS = 0x8B85;
		const uint ACTIVE_UNIFORMS = 0x8B86, ACTIVE_ATTRIBUTES = 0x8B89, FLOAT_MAT4 = 0x8B5C, FLOAT_VEC4 = 0x8B52, ACTIVE_PROGRAM = 0x8259, PROGRAM_BINARY_LENGTH = 0x8741;
		const uint HIGH_FLOAT = 0x8DF2, DEPTH_RANGE = 0x0B70, DEPTH_CLEAR_VALUE = 0x0B73;

		/// <summary>
		/// Every declared uniform and attribute feeds gl_Position, so the linker keeps all of them
		/// active; the first test counts on 2 active attributes and 11 active uniforms. The text
		/// must also come back unchanged from GetShaderSource, with its full length.
		/// </summary>
		const string VertexSource = @"#version 120
attribute vec4 position;
attribute float weight;
uniform float u1; uniform vec2 u2; uniform vec3 u3; uniform vec4 u4;
uniform int i1; uniform ivec2 i2; uniform ivec3 i3; uniform ivec4 i4;
uniform mat2 m2; uniform mat3 m3; uniform mat4 m4;
void main()
{
	gl_Position = m4 * position * weight + vec4(m3 * u3, u1) + vec4(m2 * u2, u4.xy)
		+ vec4(float(i1), vec2(i2), float(i3.x + i4.w));
}
";

		/// <summary>
		/// The program is created raw, but each source goes through the library's ShaderSource via
		/// Raw.Shader and the link goes through the library; both shader names are returned so
		/// tests can query or detach them.
		/// </summary>
		static uint LinkedProgram(GLContext gl, out uint vertex, out uint fragment)
		{
			var program = Raw.CreateProgram();
			vertex = Raw.Shader(gl, VERTEX_SHADER, VertexSource);
			fragment = Raw.Shader(gl, FRAGMENT_SHADER, "void main() { gl_FragColor = vec4(1.0); }");
			Raw.AttachShader(program, vertex);
			Raw.AttachShader(program, fragment);
			gl.LinkProgram(program);
			return program;
		}

		[Fact]
		public void ShadersAndProgramsCompileLinkAndTakeUniformsAndAttributes()
		{
			using (var host = new Host(2, 1))
			{
				var gl = host.GL;
				var program = LinkedProgram(gl, out uint vertex, out uint fragment);
				var text = new StringBuilder(1024);
				gl.GetShaderSource(vertex, 1024, out int length, text);
				Assert.Equal((VertexSource, VertexSource.Length), (text.ToString(), length));
				gl.GetShader(vertex, ShaderParameter.CompileStatus, out int compiled);
				// The StringBuilder is reused for every text query; after a clean compile the log
				// length is 0.
				gl.GetShaderInfoLog(vertex, 1024, out length, text);
				Assert.Equal((1, 0), (compiled, length));
				Assert.True(gl.IsShader(vertex) && gl.IsProgram(program) && !gl.IsShader(program));
				gl.GetProgram(program, LINK_STATUS, out int linked);
				gl.GetProgramInfoLog(program, 1024, out length, text);
				Assert.Equal((1, 0), (linked, length));
				gl.ValidateProgram(program);
				var status = new int[1];
				gl.GetProgram(program, VALIDATE_STATUS, status);
				Assert.Equal(1, status[0]);

				gl.GetProgram(program, ACTIVE_ATTRIBUTES, out int attributes);
				gl.GetProgram(program, ACTIVE_UNIFORMS, out int uniforms);
				// Two attributes (position, weight) and eleven uniforms (u1 to u4, i1 to i4, m2,
				// m3, m4) are active because main reads every one.
				Assert.Equal((2, 11), (attributes, uniforms));
				var position = gl.GetAttribLocation(program, "position");
				// Active indices need not follow declaration order, so the loops find position and
				// m4 by name rather than by index.
				for (uint i = 0; i < attributes; i++)
				{
					gl.GetActiveAttrib(program, i, 64, out length, out int size, out uint type, text);
					if (text.ToString() == "position") Assert.Equal((FLOAT_VEC4, 1), (type, size));
				}
				Assert.Equal(-1, gl.GetUniformLocation(program, "nothing"));
				for (uint i = 0; i < uniforms; i++)
				{
					gl.GetActiveUniform(program, i, 64, out length, out int size, out uint type, text);
					if (text.ToString() == "m4") Assert.Equal((FLOAT_MAT4, 1), (type, size));
				}

				// The Uniform calls below write to the current program, so UseProgram must come
				// first; GetUniform names the program itself.
				gl.UseProgram(program);
				var values = new float[16];
				var integers = new int[4];
				// Reads into the shared 16-float buffer and compares only the first
				// expected.Length entries, so leftovers from an earlier, larger read are ignored.
				void AssertFloats(string name, params float[] expected)
				{
					gl.GetUniform(program, gl.GetUniformLocation(program, name), values);
					Assert.Equal(expected, values[..expected.Length]);
				}
				gl.Uniform1(gl.GetUniformLocation(program, "u1"), 0.5f);
				AssertFloats("u1", 0.5f);
				gl.Uniform2(gl.GetUniformLocation(program, "u2"), 1f, 2f);
				AssertFloats("u2", 1f, 2f);
				gl.Uniform3(gl.GetUniformLocation(program, "u3"), 1, new[] { 3f, 4f, 5f });
				AssertFloats("u3", 3f, 4f, 5f);
				var u4 = new[] { 6f, 7f, 8f, 9f };
				gl.Uniform4(gl.GetUniformLocation(program, "u4"), 1, ref u4[0]);
				AssertFloats("u4", u4);
				gl.Uniform4(gl.GetUniformLocation(program, "i4"), 1, 2, 3, 4);
				gl.GetUniform(program, gl.GetUniformLocation(program, "i4"), integers);
				Assert.Equal(new[] { 1, 2, 3, 4 }, integers);
				// The 4-int buffer still holds i4's 1, 2, 3, 4 when i3 is read, so only the first
				// three entries are compared.
				gl.Uniform3(gl.GetUniformLocation(program, "i3"), 1, new[] { 5, 6, 7 });
				gl.GetUniform(program, gl.GetUniformLocation(program, "i3"), integers);
				Assert.Equal(new[] { 5, 6, 7 }, integers[..3]);
				// With transpose true the row-major 1, 2, 3, 4 is stored column by column and
				// reads back as 1, 3, 2, 4; m3, not transposed, reads back in the given order.
				gl.UniformMatrix2(gl.GetUniformLocation(program, "m2"), 1, true, new[] { 1f, 2f, 3f, 4f });
				AssertFloats("m2", 1f, 3f, 2f, 4f);
				gl.UniformMatrix3(gl.GetUniformLocation(program, "m3"), 1, false, new[] { 1f, 2f, 3f, 4f, 5f, 6f, 7f, 8f, 9f });
				AssertFloats("m3", 1f, 2f, 3f, 4f, 5f, 6f, 7f, 8f, 9f);
				var m4 = new float[16];
				m4[15] = 2f;
				gl.UniformMatrix4(gl.GetUniformLocation(program, "m4"), 1, false, m4);
				AssertFloats("m4", m4);

				var weight = (uint)gl.GetAttribLocation(program, "weight");
				// Setting only the first component of a generic attribute fills the rest with 0,
				// 0, 1, so the double read-back is 0.75, 0, 0, 1.
				gl.VertexAttrib1(weight, 0.75);
				var attribute = new double[4];
				gl.GetVertexAttrib(weight, VertexAttribProperty.CurrentVertexAttrib, attribute);
				Assert.Equal(new[] { 0.75, 0, 0, 1 }, attribute);
				// m4 stays pinned for the whole block because the attribute keeps its raw address
				// and GetVertexAttribPointer must return that same address.
				fixed (float* data = m4)
				{
					Raw.VertexAttribPointer((uint)position, 4, Raw.FLOAT, 0, 0, (IntPtr)data);
					gl.EnableVertexAttribArray((uint)position);
					var enabled = new int[1];
					gl.GetVertexAttrib((uint)position, VertexAttribProperty.VertexAttribArrayEnabled, enabled);
					Assert.Equal(1, enabled[0]);
					gl.DisableVertexAttribArray((uint)position);
					gl.GetVertexAttrib((uint)position, VertexAttribProperty.VertexAttribArrayEnabled, enabled);
					Assert.Equal(0, enabled[0]);
					IntPtr pointer;
					gl.GetVertexAttribPointer((uint)position, VertexAttribPointerProperty.VertexAttribArrayPointer, (IntPtr)(&pointer));
					Assert.Equal((IntPtr)data, pointer);
				}

				// After detaching the fragment shader, the attached list and the ATTACHED_SHADERS
				// count must both show only the vertex shader.
				gl.DetachShader(program, fragment);
				var attached = new uint[2];
				gl.GetAttachedShader(program, 2, out int count, attached);
				Assert.Equal((1, vertex), (count, attached[0]));
				gl.GetProgram(program, ATTACHED_SHADERS, out count);
				Assert.Equal(1, count);
			}
		}

		[Fact]
		public void AShaderThatDoesNotCompileHasAFailedStatusAndALog()
		{
			using (var host = new Host(2, 1))
			{
				var gl = host.GL;
				var shader = Raw.Shader(gl, VERTEX_SHADER, "void main() { gl_Position = ; }");
				gl.GetShader(shader, ShaderParameter.CompileStatus, out int compiled);
				var log = new StringBuilder(1024);
				gl.GetShaderInfoLog(shader, 1024, out int length, log);
				Assert.Equal(0, compiled);
				// The reported length equals the characters received, so the terminator is not
				// counted.
				Assert.Equal(log.Length, length);
				Assert.Contains("error", log.ToString());
			}
		}

		[Fact]
		public void SeparableProgramsPipelinesAndBinariesDrawAndReadBack()
		{
			using (var host = new Host(2, 1))
			{
				var gl = host.GL;
				// Each CreateShaderProgram call compiles and links a one-stage separable program;
				// color is then set with ProgramUniform4 without making the program current.
				var vertex = gl.CreateShaderProgram(VERTEX_SHADER, 1, new[] { "#version 120\nvoid main() { gl_Position = gl_Vertex; }\n" });
				var fragment = gl.CreateShaderProgram(FRAGMENT_SHADER, 1, new[] { "#version 120\nuniform vec4 color;\nvoid main() { gl_FragColor = color; }\n" });
				var color = gl.GetUniformLocation(fragment, "color");
				gl.ProgramUniform4(fragment, color, 0f, 1f, 0f, 1f);
				uint pipeline = 0;
				gl.GenProgramPipeline(1, ref pipeline);
				gl.BindProgramPipeline(pipeline);
				gl.UseProgramStage(pipeline, 1, vertex);
				gl.UseProgramStage(pipeline, 2, fragment);
				// ActiveShaderProgram makes fragment the program the ACTIVE_PROGRAM query reports,
				// while the VERTEX_SHADER query reports the vertex program.
				gl.ActiveShaderProgram(pipeline, fragment);
				Assert.True(gl.IsProgramPipeline(pipeline));
				var value = new int[1];
				gl.GetProgramPipeline(pipeline, VERTEX_SHADER, value);
				Assert.Equal(vertex, (uint)value[0]);
				gl.GetProgramPipeline(pipeline, ACTIVE_PROGRAM, value);
				Assert.Equal(fragment, (uint)value[0]);
				// The rectangle from -1 to 1 covers the whole viewport, so the sample at (10, 10)
				// takes the green set on color.
				gl.Rect(-1f, -1f, 1f, 1f);
				Assert.Equal(new byte[] { 0, 255, 0, 255 }, Host.Pixel(10, 10));
				gl.BindProgramPipeline(0);
				gl.DeleteProgramPipeline(1, ref pipeline);
				Assert.False(gl.IsProgramPipeline(pipeline));

				var components = new float[4];
				gl.ProgramUniform4(fragment, color, 1, new[] { 0.5f, 0.25f, 0f, 1f });
				gl.GetUniform(fragment, color, components);
				Assert.Equal(new[] { 0.5f, 0.25f, 0f, 1f }, components);

				// The retrievable hint is set before the binary length is asked for; loading the
				// binary into a fresh, shaderless program must leave it linked.
				gl.ProgramParameter(fragment, ProgramParameterPName.ProgramBinaryRetrievableHint, 1);
				gl.GetProgram(fragment, PROGRAM_BINARY_LENGTH, out int size);
				var binary = new byte[size];
				gl.GetProgramBinary(fragment, size, out int length, out uint format, binary);
				Assert.Equal(size, length);
				var copy = Raw.CreateProgram();
				fixed (byte* data = binary)
				{
					gl.ProgramBinary(copy, format, (IntPtr)data, length);
				}
				gl.GetProgram(copy, LINK_STATUS, out int linked);
				Assert.Equal(1, linked);

				var range = new int[2];
				var precision = new int[1];
				gl.GetShaderPrecisionFormat(VERTEX_SHADER, HIGH_FLOAT, range, precision);
				Assert.Equal((127, 127, 23), (range[0], range[1], precision[0]));
				gl.ReleaseShaderCompiler();
				gl.DepthRange(0.25f, 0.75f);
				Assert.Equal(new[] { 0.25f, 0.75f }, Raw.GetFloats(DEPTH_RANGE)[..2]);
				gl.ClearDepth(0.5f);
				Assert.Equal(0.5f, Raw.GetFloats(DEPTH_CLEAR_VALUE)[0]);
			}
		}

		[Fact]
		public void ASeparableProgramThatDoesNotCompileIsUnlinkedAndAnUnknownBinaryFormatIsRefused()
		{
			using (var host = new Host(2, 1))
			{
				var gl = host.GL;
				// A separable program whose source fails to compile is still returned, unlinked,
				// with the compile error in its program log.
				var program = gl.CreateShaderProgram(VERTEX_SHADER, 1, new[] { "void main() { gl_Position = ; }" });
				gl.GetProgram(program, LINK_STATUS, out int linked);
				var log = new StringBuilder(1024);
				gl.GetProgramInfoLog(program, 1024, out int length, log);
				Assert.Equal(0, linked);
				Assert.Contains("error", log.ToString());
				var shader = Raw.CreateShader(VERTEX_SHADER);
				// An unknown binary format makes the library throw, with a message naming the
				// entry point and the InvalidEnum code.
				var error = Assert.Throws<GLDotNetException>(() => gl.ShaderBinary(1, ref shader, 0x1234, IntPtr.Zero, 0));
				Assert.Contains("glShaderBinary caused error " + ErrorCode.InvalidEnum, error.Message);
			}
		}
	}
}
