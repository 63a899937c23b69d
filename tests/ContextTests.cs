/*
 * Opens real WGL contexts through the Host fixture and checks how the library reports them. A
 * versioned context must report its version and profile, swap its buffers, load post-1.1 entry
 * points on first use, and be released on dispose. Refused versions, GL errors and unknown entry
 * points must surface as GLDotNetException naming the exact culprit.
 */
using System;
using GLDotNet;
using GLDotNet.Utilities;
using Xunit;

namespace GLDotNet.Tests
{
	public class ContextTests
	{
		/// <summary>
		/// The delegate is used only for its name: loading it with the "gl" prefix looks up
		/// "glNoSuchEntryPoint", which no driver exports.
		/// </summary>
		delegate void NoSuchEntryPoint();

		/// <summary>
		/// Each row gives the requested major and minor version and the profile mask that the
		/// driver must then report.
		/// </summary>
		[Theory]
		[InlineData(2, 1, 2)]
		[InlineData(3, 2, 1)]
		public void OpensAVersionedContextThatSwapsAndIsReleasedOnDispose(int major, int minor, int profile)
		{
			using (var host = new Host(major, minor))
			{
				Assert.Equal((major, minor), (host.Wgl.VersionMajor, host.Wgl.VersionMinor));
				Assert.True(Raw.GetInteger(Raw.MAJOR_VERSION) >= major);
				Assert.Equal(profile, Raw.GetInteger(Raw.CONTEXT_PROFILE_MASK));
				Assert.Equal(host.DC, host.Wgl.GetCurrentDC());
				Assert.True(host.Wgl.SwapBuffers());
				// An entry point after GL 1.1, loaded through the WGL context on first use.
				host.GL.BlendColor(0.25f, 0.5f, 0.75f, 1f);
				var color = new float[4];
				Raw.GetFloatv(Raw.BLEND_COLOR, color);
				Assert.Equal(new[] { 0.25f, 0.5f, 0.75f, 1f }, color);
			}
			Assert.Equal(IntPtr.Zero, WGLNative.GetCurrentContext());
		}

		[Fact]
		public void AVersionTheDriverRefusesIsReportedAndLeavesNoContextCurrent()
		{
			Assert.Throws<GLDotNetException>(() => new WGLContext(Host.NewDC(), 9, 9));
			Assert.Equal(IntPtr.Zero, WGLNative.GetCurrentContext());
		}

		[Fact]
		public void AGLErrorIsReportedAgainstTheWrapperThatCausedItAndThenCleared()
		{
			using (var host = new Host(2, 1))
			{
				var error = Assert.Throws<GLDotNetException>(() => host.GL.Fog((FogParameter)0x1234, 1f));
				Assert.Contains("glFogf", error.Message);
				Assert.Contains(nameof(ErrorCode.InvalidEnum), error.Message);
				// This second error is reported against its own wrapper, so the first one must
				// have been cleared. The last, valid Fog call must therefore not throw.
				error = Assert.Throws<GLDotNetException>(() => host.GL.BlendEquation((BlendEquationMode)0));
				Assert.Contains("glBlendEquation", error.Message);
				host.GL.Fog(FogParameter.FogDensity, 0.5f);
			}
		}

		[Fact]
		public void AnEntryPointThatDoesNotExistIsReportedByName()
		{
			using (var host = new Host(2, 1))
			{
				var error = Assert.Throws<GLDotNetException>(() => host.Wgl.LoadExtensionFunction<NoSuchEntryPoint>("gl"));
				Assert.Contains("\"glNoSuchEntryPoint\"", error.Message);
			}
		}
	}
}
