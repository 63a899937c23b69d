/*
 * Tests GL 4.x wrapper methods by mixing them with Raw helper calls and reading results back. Most
 * tests open a 4.3 core context from Host.Cleared, bind their own programs, buffers or textures,
 * call the wrapper, and then either sample a pixel against Host.Green or Host.Black or query state
 * through Raw getters or the wrapper's own getters. Error cases assert that GLDotNetException
 * names the exact GL entry point and ErrorCode, which ties each wrapper to the function it calls.
 */
using System;
using System.Text;
using GLDotNet;
using Xunit;

namespace GLDotNet.Tests
{
	/// <summary>
	/// The GL 4.x calls, on a 4.3 core context but for the base-instance draws, whose indices are
	/// client-side.
	/// </summary>
	public unsafe class GL4Tests
	{
		/// <summary>
		/// These are GL enum values, passed as plain uint arguments to wrappers and Raw helpers
		/// alike.
		/// </summary>
		const uint TRIANGLES = 4, ARRAY_BUFFER = 0x8892, UNSIGNED_SHORT = 0x1403, UNSIGNED_INT = 0x1405, INT = 0x1404, DOUBLE = 0x140A;
		const uint VERTEX_SHADER = 0x8B31, FRAGMENT_SHADER = 0x8B30, COMPUTE_SHADER = 0x91B9;
		const uint TRANSFORM_FEEDBACK = 0x8E22, TRANSFORM_FEEDBACK_BUFFER = 0x8C8E, INTERLEAVED_ATTRIBS = 0x8C8C, PRIMITIVES_WRITTEN = 0x8C88;
		const uint QUERY_RESULT = 0x8866, CURRENT_QUERY = 0x8865, RASTERIZER_DISCARD = 0x8C89;
		const uint VIEWPORT = 0x0BA2, SCISSOR_BOX = 0x0C10, DEPTH_RANGE = 0x0B70, MAX_VIEWPORTS = 0x825B;
		const uint DEBUG_OUTPUT = 0x92E0, DONT_CARE = 0x1100, SOURCE_APPLICATION = 0x824A, TYPE_MARKER = 0x8268, SEVERITY_NOTIFICATION = 0x826B;
		const uint DEBUG_GROUP_STACK_DEPTH = 0x826D, BUFFER = 0x82E0, SYNC_GPU_COMMANDS_COMPLETE = 0x9117;
		const uint TEXTURE_1D = 0x0DE0, TEXTURE_2D = 0x0DE1, TEXTURE_3D = 0x806F, RGBA8 = 0x8058, RGBA8UI = 0x8D7C, R8 = 0x8229, R32UI = 0x8236, RGBA_INTEGER = 0x8D99, RED_INTEGER = 0x8D94;
		const uint WRITE_ONLY = 0x88B9, TEXTURE_UPDATE_BARRIER_BIT = 0x100, BUFFER_UPDATE_BARRIER_BIT = 0x200, ATOMIC_COUNTER_BUFFER = 0x92C0, DISPATCH_INDIRECT_BUFFER = 0x90EE;
		const uint ATOMIC_COUNTER_BUFFER_DATA_SIZE = 0x92C4, TEXTURE_INTERNAL_FORMAT = 0x1003, TEXTURE_IMMUTABLE_FORMAT = 0x912F, INTERNALFORMAT_SUPPORTED = 0x826F;
		const uint MAX_WIDTH = 0x827E, MAX_TEXTURE_SIZE = 0x0D33, FRAMEBUFFER = 0x8D40, FRAMEBUFFER_DEFAULT_WIDTH = 0x9310, VERTEX_BINDING_DIVISOR = 0x82D6;

		/// <summary>
		/// This is a single triangle, (-1,-1), (3,-1), (-1,3). Its long edge passes through (1,1),
		/// so it covers the whole clip square and every sampled pixel.
		/// </summary>
		static readonly float[] Screen = { -1, -1, 3, -1, -1, 3 };

		/// <summary>
		/// Location 0 in the vertex shader matches the attribute index the tests enable.
		/// </summary>
		const string Green430 = "#version 430 core\nout vec4 color;\nvoid main() { color = vec4(0.0, 1.0, 0.0, 1.0); }\n";
		const string Position430 = "#version 430 core\nlayout(location = 0) in vec2 position;\nvoid main() { gl_Position = vec4(position, 0.0, 1.0); }\n";

		[Fact]
		public void TransformFeedbackCapturesWhileNotPausedAndDrawsWhatItCaptured()
		{
			using (var host = Host.Cleared(4, 3))
			{
				var gl = host.GL;
				var program = Raw.CreateProgram();
				Raw.AttachShader(program, Raw.Shader(gl, VERTEX_SHADER, Position430));
				Raw.AttachShader(program, Raw.Shader(gl, FRAGMENT_SHADER, Green430));
				// The captured varying must be named before linking. gl_Position is the only
				// output, so each captured vertex is four floats.
				Raw.TransformFeedbackVaryings(program, 1, new[] { "gl_Position" }, INTERLEAVED_ATTRIBS);
				gl.LinkProgram(program);
				gl.UseProgram(program);
				Raw.GenVertexArrays(1, out uint vertexArray);
				Raw.BindVertexArray(vertexArray);
				Raw.Buffer(ARRAY_BUFFER, Screen);
				Raw.VertexAttribPointer(0, 2, Raw.FLOAT, 0, 0, IntPtr.Zero);
				gl.EnableVertexAttribArray(0);

				uint feedback = 0;
				gl.GenTransformFeedback(1, ref feedback);
				Raw.BindTransformFeedback(TRANSFORM_FEEDBACK, feedback);
				Assert.True(gl.IsTransformFeedback(feedback));
				// 2 * 3 * 4 floats give room for two triangles of three vec4 positions.
				var captured = Raw.Buffer(TRANSFORM_FEEDBACK_BUFFER, new float[2 * 3 * 4]);
				Raw.BindBufferBase(TRANSFORM_FEEDBACK_BUFFER, 0, captured);
				Raw.GenQueries(1, out uint query);
				// The query is indexed on stream 0, and CURRENT_QUERY read through GetQueryIndexed
				// must name it while it is active.
				gl.BeginQueryIndexed(PRIMITIVES_WRITTEN, 0, query);
				var current = new int[1];
				gl.GetQueryIndexed(PRIMITIVES_WRITTEN, 0, CURRENT_QUERY, current);
				Assert.Equal(query, (uint)current[0]);
				// Rasterizer discard lets the triangle be captured without being drawn, so the
				// screen stays clear until the later draws.
				Raw.Enable(RASTERIZER_DISCARD);
				Raw.BeginTransformFeedback(TRIANGLES);
				Raw.DrawArrays(TRIANGLES, 0, 3);
				// The draw made while paused is not captured, so PRIMITIVES_WRITTEN counts one
				// triangle.
				gl.PauseTransformFeedback();
				Raw.DrawArrays(TRIANGLES, 0, 3);
				gl.ResumeTransformFeedback();
				Raw.EndTransformFeedback();
				Raw.Disable(RASTERIZER_DISCARD);
				gl.EndQueryIndexed(PRIMITIVES_WRITTEN, 0);
				Raw.GetQueryObjectuiv(query, QUERY_RESULT, out uint written);
				Assert.Equal(1u, written);
				// After EndTransformFeedback nothing is active, so resuming is an
				// InvalidOperation.
				var error = Assert.Throws<GLDotNetException>(() => gl.ResumeTransformFeedback());
				Assert.Contains("glResumeTransformFeedback caused error " + ErrorCode.InvalidOperation, error.Message);

				// The captured positions are vec4s.
				Raw.BindBuffer(ARRAY_BUFFER, captured);
				// A stride of 16 bytes steps one vec4 per captured vertex. Size 2 takes x and y,
				// which equal the Screen positions, so each draw repeats the full-screen triangle.
				Raw.VertexAttribPointer(0, 2, Raw.FLOAT, 0, 16, IntPtr.Zero);
				// Each form draws the vertex count recorded in the feedback object instead of a
				// count from the caller. The instanced forms draw two copies over each other.
				foreach (var draw in new Action[] {
					() => gl.DrawTransformFeedback(TRIANGLES, feedback),
					() => gl.DrawTransformFeedbackStream(TRIANGLES, feedback, 0),
					() => gl.DrawTransformFeedbackInstanced(TRIANGLES, feedback, 2),
					() => gl.DrawTransformFeedbackStreamInstanced(TRIANGLES, feedback, 0, 2) })
				{
					Raw.Clear(Raw.COLOR_BUFFER_BIT);
					draw();
					Assert.Equal(Host.Green, Host.Pixel(128, 128));
				}
			}
		}

		[Fact]
		public void ViewportScissorAndDepthRangeArraysAreSetPerIndex()
		{
			using (var host = Host.Cleared(4, 3))
			{
				var gl = host.GL;
				var floats = new float[4];
				var doubles = new double[2];
				// Index 1 gets x 1, y 2, width 30 and height 40, and GetFloat with an index reads
				// only that slot.
				gl.ViewportIndexed(1, new[] { 1f, 2f, 30f, 40f });
				gl.GetFloat(VIEWPORT, 1, floats);
				Assert.Equal(new[] { 1f, 2f, 30f, 40f }, floats);
				gl.ScissorIndexed(2, 3, 4, 5, 6);
				gl.GetFloat(SCISSOR_BOX, 2, floats);
				Assert.Equal(new[] { 3f, 4f, 5f, 6f }, floats);
				gl.ScissorIndexe(3, new[] { 7, 8, 9, 10 });
				gl.GetFloat(SCISSOR_BOX, 3, floats);
				Assert.Equal(new[] { 7f, 8f, 9f, 10f }, floats);
				// First 4 and count 2 set indices 4 and 5, so index 5 gets the second quadruple,
				// 3, 3, 4, 4.
				gl.ScissorArray(4, 2, new[] { 1, 1, 2, 2, 3, 3, 4, 4 });
				gl.GetFloat(SCISSOR_BOX, 5, floats);
				Assert.Equal(new[] { 3f, 3f, 4f, 4f }, floats);
				gl.DepthRangeIndexed(1, 0.25, 0.5);
				gl.GetDouble(DEPTH_RANGE, 1, doubles);
				Assert.Equal(new[] { 0.25, 0.5 }, doubles);
				// First 2 and count 2 give index 2 the pair (0.125, 0.25) and index 3 the pair
				// (0.375, 0.5).
				gl.DepthRangeArray(2, 2, new[] { 0.125, 0.25, 0.375, 0.5 });
				gl.GetDouble(DEPTH_RANGE, 3, doubles);
				Assert.Equal(new[] { 0.375, 0.5 }, doubles);
				// MAX_VIEWPORTS is one past the last valid index, so GL answers InvalidValue.
				var error = Assert.Throws<GLDotNetException>(() => gl.ViewportIndexed((uint)Raw.GetInteger(MAX_VIEWPORTS), floats));
				Assert.Contains("glViewportIndexedfv caused error " + ErrorCode.InvalidValue, error.Message);
			}
		}

		[Fact]
		public void BaseInstanceDrawsTakeTheirInstancedAttributesFromTheBaseInstance()
		{
			using (var host = Host.Cleared(2, 1))
			{
				var gl = host.GL;
				gl.UseProgram(Raw.Program(gl,
					(VERTEX_SHADER, "#version 420\nlayout(location = 0) in vec2 position;\nlayout(location = 1) in vec4 color;\nout vec4 vertexColor;\n" +
						"void main() { vertexColor = color; gl_Position = vec4(position, 0.0, 1.0); }\n"),
					(FRAGMENT_SHADER, "#version 420\nin vec4 vertexColor;\nout vec4 fragColor;\nvoid main() { fragColor = vertexColor; }\n")));
				// The first triangle covers the lower left corner, the second the upper right one.
				float[] positions = { -1, -1, 0, -1, -1, 0, 1, 1, 0, 1, 1, 0 };
				// Colours vary per instance: instance 0 is red and instance 1 green. With a
				// divisor of 1 and a base instance of 1, one instance draws green. The normalized
				// flag maps 255 to 1.0.
				byte[] colors = { 255, 0, 0, 255, 0, 255, 0, 255 };
				fixed (float* position = positions) fixed (byte* color = colors)
				{
					Raw.VertexAttribPointer(0, 2, Raw.FLOAT, 0, 0, (IntPtr)position);
					Raw.VertexAttribPointer(1, 4, Raw.UNSIGNED_BYTE, 1, 0, (IntPtr)color);
					Raw.VertexAttribDivisor(1, 1);
					gl.EnableVertexAttribArray(0);
					gl.EnableVertexAttribArray(1);
					// First 0 and count 3 draw the lower-left triangle, which covers (10,10).
					gl.DrawArraysInstancedBaseInstance(TRIANGLES, 0, 3, 1, 1);
					Assert.Equal(Host.Green, Host.Pixel(10, 10));
					Raw.Clear(Raw.COLOR_BUFFER_BIT);
					gl.DrawElementsInstancedBaseInstance(TRIANGLES, 3, UNSIGNED_SHORT, new ushort[] { 0, 1, 2 }, 1, 1);
					Assert.Equal(Host.Green, Host.Pixel(10, 10));
					Raw.Clear(Raw.COLOR_BUFFER_BIT);
					// A base vertex of 3 adds 3 to each index, so 0, 1, 2 fetch vertices 3, 4, 5,
					// the upper-right triangle. (10,10) stays black and (245,245) turns green.
					gl.DrawElementsInstancedBaseVertexBaseInstance(TRIANGLES, 3, UNSIGNED_SHORT, new ushort[] { 0, 1, 2 }, 1, 3, 1);
					Assert.Equal(Host.Black, Host.Pixel(10, 10));
					Assert.Equal(Host.Green, Host.Pixel(245, 245));
					// The ref forms read the caller's indices from the first one on.
					ushort[] upper = { 3, 4, 5 }, lower = { 0, 1, 2 };
					Raw.Clear(Raw.COLOR_BUFFER_BIT);
					// upper, with no base vertex, and lower, with a base vertex of 3, both reach
					// vertices 3 to 5.
					gl.DrawElementsInstancedBaseInstance(TRIANGLES, 3, UNSIGNED_SHORT, ref upper[0], 1, 1);
					Assert.Equal(Host.Green, Host.Pixel(245, 245));
					Raw.Clear(Raw.COLOR_BUFFER_BIT);
					gl.DrawElementsInstancedBaseVertexBaseInstance(TRIANGLES, 3, UNSIGNED_SHORT, ref lower[0], 1, 3, 1);
					Assert.Equal(Host.Black, Host.Pixel(10, 10));
					Assert.Equal(Host.Green, Host.Pixel(245, 245));
				}
			}
		}

		[Fact]
		public void DebugMessagesAndGroupsAreLoggedAndObjectsAndSyncsLabelled()
		{
			using (var host = Host.Cleared(4, 3))
			{
				var gl = host.GL;
				Raw.Enable(DEBUG_OUTPUT);
				// DONT_CARE for source, type and severity, with a count of 0 and no ids, enables
				// every message, so the marker is logged whatever the default filters are.
				gl.DebugMessageControl(DONT_CARE, DONT_CARE, DONT_CARE, 0, null, true);
				gl.DebugMessageInsert(SOURCE_APPLICATION, TYPE_MARKER, 42, SEVERITY_NOTIFICATION, -1, "marked");
				uint[] sources = new uint[1], types = new uint[1], ids = new uint[1], severities = new uint[1];
				var lengths = new int[1];
				var message = new StringBuilder(64);
				// One message is fetched into a 64-character buffer, and the return value is the
				// number fetched. The length of 7 counts "marked" plus its terminator.
				Assert.Equal(1u, gl.GetDebugMessageLog(1, 64, sources, types, ids, severities, lengths, message));
				Assert.Equal((SOURCE_APPLICATION, TYPE_MARKER, 42u, SEVERITY_NOTIFICATION, 7), (sources[0], types[0], ids[0], severities[0], lengths[0]));
				Assert.Equal("marked", message.ToString());
				gl.PushDebugGroup(SOURCE_APPLICATION, 7, -1, "group");
				// The depth counts the default group, so it is 2 after the push and 1 after the
				// pop.
				Assert.Equal(2, Raw.GetInteger(DEBUG_GROUP_STACK_DEPTH));
				gl.PopDebugGroup();
				Assert.Equal(1, Raw.GetInteger(DEBUG_GROUP_STACK_DEPTH));

				var label = new StringBuilder(64);
				var buffer = Raw.Buffer(ARRAY_BUFFER, Screen);
				gl.ObjectLabel(BUFFER, buffer, -1, "vertices");
				gl.GetObjectLabel(BUFFER, buffer, 64, out int length, label);
				// Label lengths leave out the terminator: 8 for "vertices" and 5 for "fence".
				Assert.Equal(("vertices", 8), (label.ToString(), length));
				var sync = Raw.FenceSync(SYNC_GPU_COMMANDS_COMPLETE, 0);
				gl.ObjectPtrLabel(sync, -1, "fence");
				gl.GetObjectPtrLabel(sync, 64, out length, label);
				Assert.Equal(("fence", 5), (label.ToString(), length));
				// buffer + 100 is expected to name no buffer, so GL answers InvalidValue.
				var error = Assert.Throws<GLDotNetException>(() => gl.ObjectLabel(BUFFER, buffer + 100, -1, "nothing"));
				Assert.Contains("glObjectLabel caused error " + ErrorCode.InvalidValue, error.Message);
			}
		}

		[Fact]
		public void AComputeShaderWritesAnImageAndCountsInABufferClearedByTheLibrary()
		{
			using (var host = Host.Cleared(4, 3))
			{
				var gl = host.GL;
				// Dispatching with no program in use is an InvalidOperation.
				var error = Assert.Throws<GLDotNetException>(() => gl.DispatchCompute(1, 1, 1));
				Assert.Contains("glDispatchCompute caused error " + ErrorCode.InvalidOperation, error.Message);
				uint texture = 0;
				gl.GenTextures(1, ref texture);
				gl.BindTexture(TextureTarget.Texture2D, texture);
				gl.TexStorage2D(TEXTURE_2D, 1, RGBA8, 4, 4);
				gl.BindImageTexture(0, texture, 0, false, 0, WRITE_ONLY, RGBA8);
				// The counter starts at 99 so that ClearBufferData's zero is visible; without the
				// clear the count would read 115 instead of 16.
				Raw.BindBufferBase(ATOMIC_COUNTER_BUFFER, 0, Raw.Buffer(ATOMIC_COUNTER_BUFFER, new uint[] { 99 }));
				gl.ClearBufferData(ATOMIC_COUNTER_BUFFER, R32UI, RED_INTEGER, UNSIGNED_INT, new uint[] { 0 });
				var program = Raw.Program(gl, (COMPUTE_SHADER, "#version 430 core\nlayout(local_size_x = 1) in;\n" +
					"layout(rgba8, binding = 0) writeonly uniform image2D image;\nlayout(binding = 0) uniform atomic_uint counter;\n" +
					"void main() { imageStore(image, ivec2(gl_GlobalInvocationID.xy), vec4(0.0, 1.0, 0.0, 1.0)); atomicCounterIncrement(counter); }\n"));
				gl.UseProgram(program);
				// 4 x 4 x 1 groups of local size 1 make 16 invocations. Each stores one green
				// texel at its x and y and adds 1 to the counter. The barrier must come before the
				// readback.
				gl.DispatchCompute(4, 4, 1);
				gl.MemoryBarrier(TEXTURE_UPDATE_BARRIER_BIT | BUFFER_UPDATE_BARRIER_BIT);
				var image = new byte[4 * 4 * 4];
				Raw.GetTexImage(TEXTURE_2D, 0, Raw.RGBA, Raw.UNSIGNED_BYTE, image);
				for (var i = 0; i < image.Length; i += 4) Assert.Equal(Host.Green, image[i..(i + 4)]);
				Assert.Equal(16u, Counter());
				// The group counts 2, 1, 1 sit at offset 0 of the indirect buffer, so two more
				// invocations raise the counter to 18.
				Raw.Buffer(DISPATCH_INDIRECT_BUFFER, new uint[] { 2, 1, 1 });
				gl.DispatchComputeIndirect(IntPtr.Zero);
				gl.MemoryBarrier(BUFFER_UPDATE_BARRIER_BIT);
				Assert.Equal(18u, Counter());
				// This clears only the first 4 bytes, the one counter, to 7.
				gl.ClearBufferSubData(ATOMIC_COUNTER_BUFFER, R32UI, IntPtr.Zero, (IntPtr)4, RED_INTEGER, UNSIGNED_INT, new uint[] { 7 });
				Assert.Equal(7u, Counter());
				var size = new int[1];
				// The program's atomic counter buffer 0 holds one uint, so its data size is 4.
				gl.GetActiveAtomicCounterBuffer(program, 0, ATOMIC_COUNTER_BUFFER_DATA_SIZE, size);
				Assert.Equal(4, size[0]);
			}
		}

		/// <summary>
		/// Reads the first uint of the buffer bound at ATOMIC_COUNTER_BUFFER. Callers issue a
		/// barrier first, so shader writes are visible.
		/// </summary>
		static uint Counter()
		{
			var value = new uint[1];
			Raw.GetBufferSubData(ATOMIC_COUNTER_BUFFER, IntPtr.Zero, (IntPtr)4, value);
			return value[0];
		}

		[Fact]
		public void StorageViewsAndCopiesKeepTheirFormatsAndImages()
		{
			using (var host = Host.Cleared(4, 3))
			{
				var gl = host.GL;
				var textures = new uint[5];
				gl.GenTextures(5, textures);
				gl.BindTexture(TextureTarget.Texture1D, textures[0]);
				gl.TexStorage1D(TEXTURE_1D, 1, RGBA8, 4);
				// TexStorage makes the format immutable, which reads back as 1.
				Raw.GetTexParameterfv(TEXTURE_1D, TEXTURE_IMMUTABLE_FORMAT, out float immutable);
				Assert.Equal(1f, immutable);
				gl.BindTexture(TextureTarget.Texture3D, textures[1]);
				gl.TexStorage3D(TEXTURE_3D, 1, RGBA8, 2, 2, 2);
				Raw.GetTexLevelParameteriv(TEXTURE_3D, 0, TEXTURE_INTERNAL_FORMAT, out int format);
				Assert.Equal((int)RGBA8, format);

				var red = new byte[] { 255, 0, 0, 255, 255, 0, 0, 255, 255, 0, 0, 255, 255, 0, 0, 255 };
				gl.BindTexture(TextureTarget.Texture2D, textures[2]);
				gl.TexStorage2D(TEXTURE_2D, 2, RGBA8, 2, 2);
				gl.TexSubImage2D(TextureTarget.Texture2D, 0, 0, 0, 2, 2, PixelFormat.Rgba, PixelType.UnsignedByte, red);
				// textures[3] was generated but never bound, which TextureView requires. RGBA8UI
				// is in the same 32-bit class as RGBA8, so the view is allowed, and reading it as
				// RGBA_INTEGER returns the same bytes. R8 is not in that class, so the next view
				// fails.
				gl.TextureView(textures[3], TEXTURE_2D, textures[2], RGBA8UI, 0, 1, 0, 1);
				gl.BindTexture(TextureTarget.Texture2D, textures[3]);
				Raw.GetTexLevelParameteriv(TEXTURE_2D, 0, TEXTURE_INTERNAL_FORMAT, out format);
				Assert.Equal((int)RGBA8UI, format);
				var image = new byte[16];
				Raw.GetTexImage(TEXTURE_2D, 0, RGBA_INTEGER, Raw.UNSIGNED_BYTE, image);
				Assert.Equal(red, image);
				var error = Assert.Throws<GLDotNetException>(() => gl.TextureView(textures[4], TEXTURE_2D, textures[2], R8, 0, 1, 0, 1));
				Assert.Contains("glTextureView caused error " + ErrorCode.InvalidOperation, error.Message);

				gl.BindTexture(TextureTarget.Texture2D, textures[4]);
				gl.TexStorage2D(TEXTURE_2D, 1, RGBA8, 2, 2);
				// Copies the whole 2x2x1 level 0 of textures[2] into textures[4], which then reads
				// back red.
				gl.CopyImageSubData(textures[2], TEXTURE_2D, 0, 0, 0, 0, textures[4], TEXTURE_2D, 0, 0, 0, 0, 2, 2, 1);
				Raw.GetTexImage(TEXTURE_2D, 0, Raw.RGBA, Raw.UNSIGNED_BYTE, image);
				Assert.Equal(red, image);
				// These invalidate calls are checked only for raising no error. Contents are
				// undefined afterwards, so nothing is read back.
				gl.InvalidateTexSubImage(textures[4], 0, 0, 0, 0, 1, 1, 1);
				gl.InvalidateTexImage(textures[4], 0);
				gl.InvalidateBufferSubData(Raw.Buffer(ARRAY_BUFFER, Screen), IntPtr.Zero, (IntPtr)8);

				var supported = new int[1];
				gl.GetInternalformat(TEXTURE_2D, RGBA8, INTERNALFORMAT_SUPPORTED, 1, supported);
				Assert.Equal(1, supported[0]);
				var width = new long[1];
				gl.GetInternalformati64(TEXTURE_2D, RGBA8, MAX_WIDTH, 1, width);
				// MAX_WIDTH for 2D RGBA8 is expected to equal MAX_TEXTURE_SIZE.
				Assert.Equal(Raw.GetInteger(MAX_TEXTURE_SIZE), width[0]);
				Raw.GenFramebuffers(1, out uint framebuffer);
				Raw.BindFramebuffer(FRAMEBUFFER, framebuffer);
				// The default width applies to a framebuffer with no attachments, such as this
				// newly bound one.
				gl.FramebufferParameter(FRAMEBUFFER, FRAMEBUFFER_DEFAULT_WIDTH, 16);
				var parameter = new int[1];
				gl.GetFramebufferParameter(FRAMEBUFFER, FRAMEBUFFER_DEFAULT_WIDTH, parameter);
				Assert.Equal(16, parameter[0]);
			}
		}

		[Fact]
		public void VertexAttributesDrawFromTheBufferOfTheirBinding()
		{
			using (var host = Host.Cleared(4, 3))
			{
				var gl = host.GL;
				gl.UseProgram(Raw.Program(gl, (VERTEX_SHADER, Position430), (FRAGMENT_SHADER, Green430)));
				Raw.GenVertexArrays(1, out uint vertexArray);
				Raw.BindVertexArray(vertexArray);
				// Binding point 2 gets the Screen buffer with a stride of 8 bytes, two floats.
				// Attribute 0 reads it only after VertexAttribBinding links it to binding 2.
				gl.BindVertexBuffer(2, Raw.Buffer(ARRAY_BUFFER, Screen), IntPtr.Zero, 8);
				gl.VertexAttribFormat(0, 2, Raw.FLOAT, false, 0);
				gl.VertexAttribBinding(0, 2);
				gl.EnableVertexAttribArray(0);
				Raw.DrawArrays(TRIANGLES, 0, 3);
				Assert.Equal(Host.Green, Host.Pixel(128, 128));

				gl.VertexAttribIFormat(1, 2, INT, 4);
				gl.VertexAttribLFormat(3, 1, DOUBLE, 8);
				gl.VertexBindingDivisor(2, 3);
				var value = new int[4];
				gl.GetVertexAttrib(1, VertexAttribProperty.VertexAttribArrayInteger, value);
				Assert.Equal(1, value[0]);
				gl.GetVertexAttrib(1, VertexAttribProperty.VertexAttribRelativeOffset, value);
				Assert.Equal(4, value[0]);
				gl.GetVertexAttrib(3, VertexAttribProperty.VertexAttribArrayLong, value);
				Assert.Equal(1, value[0]);
				gl.GetVertexAttrib(3, VertexAttribProperty.VertexAttribArrayType, value);
				Assert.Equal((int)DOUBLE, value[0]);
				Raw.GetIntegeri_v(VERTEX_BINDING_DIVISOR, 2, out int divisor);
				Assert.Equal(3, divisor);
			}
		}
	}
}
