/*
 * Wraps a native GL context that the caller owns and keeps current. AfterNativeFunctionCall is
 * given the function just called and reads glGetError once; a pending error becomes a
 * GLDotNetException. Between Begin and End it only updates the insideBeginEnd flag. Client arrays
 * that GL reads later are pinned through PinClientArray and stay pinned until the same pointer
 * call replaces them or disposal frees them all. Entry points beyond GL 1.1 are held in delegate
 * fields, filled from LoadExtensionFunction through the native context.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace GLDotNet
{
	/// <summary>
	/// Represents a standard OpenGL context: the GL calls of the other parts, made on the native
	/// context that was handed to the constructor and is current on the calling thread.
	/// </summary>
	public sealed partial class GLContext : DisposableObject
	{
		/// <summary>
		/// Not owned here: DisposeUnmanagedResources leaves it alone, so the caller disposes it
		/// after this object, as the nested using blocks in the example do.
		/// </summary>
		private readonly INativeContext nativeContext;

		/// <summary>
		/// Set by the hooks from Begin until End, while GL forbids glGetError.
		/// </summary>
		private bool insideBeginEnd;

		/// <summary>
		/// glGetIntegerv query name for the client texture unit last chosen by ClientActiveTexture.
		/// PinClientArray uses the returned value only as part of a dictionary key, so its exact
		/// encoding does not matter.
		/// </summary>
		private const uint CLIENT_ACTIVE_TEXTURE = 0x84E1;

		/// <summary>
		/// The client arrays handed in as T[], pinned while GL keeps their address: each until the
		/// same wrapper sets its pointer again (on the same client texture unit, for the two that
		/// set texture coordinates), or the context is disposed.
		/// </summary>
		private readonly Dictionary<(GLNativeFunctions, int), GCHandle> clientArrays = new Dictionary<(GLNativeFunctions, int), GCHandle>();

		/// <summary>
		/// Only stores the context and loads nothing. A null argument is accepted, and the first
		/// LoadExtensionFunction call would then throw NullReferenceException.
		/// </summary>
		public GLContext(INativeContext nativeContext)
		{
			this.nativeContext = nativeContext;
		}

		/// <summary>
		/// Loads the entry point "gl" + the delegate type's name through the native context.
		/// </summary>
		private object LoadExtensionFunction<T>()
		{
			// For T = GLNative.ProgramUniform4f the native context is asked for
			// glProgramUniform4f. The result comes back as object, so it must be cast to T before
			// it can be stored in the matching delegate field.
			return nativeContext.LoadExtensionFunction<T>("gl");
		}

		private void BeforeNativeFunctionCall(GLNativeFunctions function) {}

		/// <summary>
		/// Reads glGetError once and reports a pending error against the wrapper's entry point.
		/// From Begin until End the check is left out, because GL forbids glGetError there; End's
		/// own check runs.
		/// </summary>
		private void AfterNativeFunctionCall(GLNativeFunctions function)
		{
			// Order matters here. Begin sets the flag before the check, so Begin itself is not
			// checked, while End clears it first, so End's check runs. GL keeps an error flag
			// until it is read, so an error raised by Begin or by a vertex call in between
			// surfaces at End and is reported as glEnd.
			if (function == GLNativeFunctions.Begin) insideBeginEnd = true;
			if (function == GLNativeFunctions.End) insideBeginEnd = false;
			if (insideBeginEnd) return;
			// Only one flag is read per call; if GL recorded several, the rest stay pending for
			// the next checked call to report.
			var errorCode = GLNative.GetError();
			// The enum's ToString builds the text, e.g. "glUniform4f caused error
			// InvalidOperation."; a code that ErrorCode does not list prints as its number.
			if (errorCode != ErrorCode.Noerror) throw new GLDotNetException(
				"gl" + function + " caused error " + errorCode + "."
				);
		}

		private IntPtr PinClientArray(GLNativeFunctions function, object array)
		{
			// Every array kind except texture coordinates uses unit 0, so one pin per function.
			// TexCoordPointer and InterleavedArrays take the current client unit, giving one pin
			// per function and unit.
			var unit = 0;
			if (function == GLNativeFunctions.TexCoordPointer || function == GLNativeFunctions.InterleavedArrays)
				GLNative.GetIntegerv(CLIENT_ACTIVE_TEXTURE, out unit);
			// The new pin is taken before the old one is freed. If the same array is passed again,
			// it stays pinned throughout. If Alloc throws, as it does for arrays whose elements
			// are not blittable, the previous pin and dictionary entry are left as they were.
			var pin = GCHandle.Alloc(array, GCHandleType.Pinned);
			if (clientArrays.TryGetValue((function, unit), out var previous)) previous.Free();
			clientArrays[(function, unit)] = pin;
			// The address stays valid until the same key is pinned again or the context is
			// disposed; the caller hands it to the GL pointer function.
			return pin.AddrOfPinnedObject();
		}

		protected override void DisposeManagedResources()
		{
			// After this, addresses that GL still holds for client arrays no longer point at
			// pinned memory, so no drawing from those arrays should follow disposal.
			foreach (var pin in clientArrays.Values) pin.Free();
			// Clearing keeps a later call from freeing the same handles twice, though
			// DisposableObject.Dispose already runs this only once.
			clientArrays.Clear();
		}

		/// <summary>
		/// The native context belongs to whoever handed it in, so nothing is released here.
		/// </summary>
		protected override void DisposeUnmanagedResources()
		{
		}

		/// <summary>
		/// One field per GL entry point loaded through the native context, each typed with the
		/// GLNative delegate of the same name. Every field starts null and is usable only once
		/// LoadExtensionFunction's result, cast to that delegate type, has been stored in it.
		/// </summary>
		private GLNative.ActiveShaderProgram _ActiveShaderProgram;
		private GLNative.ActiveTexture _ActiveTexture;
		private GLNative.BeginQueryIndexed _BeginQueryIndexed;
		private GLNative.BindImageTexture _BindImageTexture;
		private GLNative.BindProgramPipeline _BindProgramPipeline;
		private GLNative.BindVertexBuffer _BindVertexBuffer;
		private GLNative.BlendColor _BlendColor;
		private GLNative.BlendEquation _BlendEquation;
		private GLNative.ClearBufferData _ClearBufferData;
		private GLNative.ClearBufferSubData _ClearBufferSubData;
		private GLNative.ClearDepthf _ClearDepthf;
		/// <summary>
		/// ClientActiveTexture changes the unit that PinClientArray reads through
		/// CLIENT_ACTIVE_TEXTURE, so texture-coordinate arrays set after switching units get pins
		/// of their own.
		/// </summary>
		private GLNative.ClientActiveTexture _ClientActiveTexture;
		private GLNative.ColorSubTable _ColorSubTable;
		private GLNative.ColorTable _ColorTable;
		private GLNative.ColorTableParameterfv _ColorTableParameterfv;
		private GLNative.ColorTableParameteriv _ColorTableParameteriv;
		private GLNative.CompressedTexImage1D _CompressedTexImage1D;
		private GLNative.CompressedTexImage2D _CompressedTexImage2D;
		private GLNative.CompressedTexImage3D _CompressedTexImage3D;
		private GLNative.CompressedTexSubImage1D _CompressedTexSubImage1D;
		private GLNative.CompressedTexSubImage2D _CompressedTexSubImage2D;
		private GLNative.CompressedTexSubImage3D _CompressedTexSubImage3D;
		private GLNative.ConvolutionFilter1D _ConvolutionFilter1D;
		private GLNative.ConvolutionFilter2D _ConvolutionFilter2D;
		private GLNative.ConvolutionParameterf _ConvolutionParameterf;
		private GLNative.ConvolutionParameterfv _ConvolutionParameterfv;
		private GLNative.ConvolutionParameteri _ConvolutionParameteri;
		private GLNative.ConvolutionParameteriv _ConvolutionParameteriv;
		private GLNative.CopyColorSubTable _CopyColorSubTable;
		private GLNative.CopyColorTable _CopyColorTable;
		private GLNative.CopyConvolutionFilter1D _CopyConvolutionFilter1D;
		private GLNative.CopyConvolutionFilter2D _CopyConvolutionFilter2D;
		private GLNative.CopyImageSubData _CopyImageSubData;
		private GLNative.CopyTexSubImage3D _CopyTexSubImage3D;
		/// <summary>
		/// CreateShaderProgramv takes count source strings; the example passes a count of 1 with a
		/// one-element array, and the two must agree.
		/// </summary>
		private GLNative.CreateShaderProgramv _CreateShaderProgramv;
		private GLNative.DebugMessageControl _DebugMessageControl;
		private GLNative.DebugMessageInsert _DebugMessageInsert;
		private GLNative.DeleteProgramPipelines _DeleteProgramPipelines;
		private GLNative.DepthRangeArrayv _DepthRangeArrayv;
		private GLNative.DepthRangeIndexed _DepthRangeIndexed;
		private GLNative.DepthRangef _DepthRangef;
		private GLNative.DetachShader _DetachShader;
		private GLNative.DisableVertexAttribArray _DisableVertexAttribArray;
		private GLNative.DispatchCompute _DispatchCompute;
		private GLNative.DispatchComputeIndirect _DispatchComputeIndirect;
		private GLNative.DrawArraysInstancedBaseInstance _DrawArraysInstancedBaseInstance;
		private GLNative.DrawElementsInstancedBaseInstance _DrawElementsInstancedBaseInstance;
		private GLNative.DrawElementsInstancedBaseVertexBaseInstance _DrawElementsInstancedBaseVertexBaseInstance;
		private GLNative.DrawRangeElements _DrawRangeElements;
		private GLNative.DrawTransformFeedback _DrawTransformFeedback;
		private GLNative.DrawTransformFeedbackInstanced _DrawTransformFeedbackInstanced;
		private GLNative.DrawTransformFeedbackStream _DrawTransformFeedbackStream;
		private GLNative.DrawTransformFeedbackStreamInstanced _DrawTransformFeedbackStreamInstanced;
		private GLNative.EnableVertexAttribArray _EnableVertexAttribArray;
		private GLNative.EndQueryIndexed _EndQueryIndexed;
		private GLNative.FramebufferParameteri _FramebufferParameteri;
		private GLNative.GenProgramPipelines _GenProgramPipelines;
		private GLNative.GenTransformFeedbacks _GenTransformFeedbacks;
		private GLNative.GetActiveAtomicCounterBufferiv _GetActiveAtomicCounterBufferiv;
		private GLNative.GetActiveAttrib _GetActiveAttrib;
		private GLNative.GetActiveUniform _GetActiveUniform;
		private GLNative.GetAttachedShaders _GetAttachedShaders;
		private GLNative.GetAttribLocation _GetAttribLocation;
		private GLNative.GetColorTable _GetColorTable;
		private GLNative.GetColorTableParameterfv _GetColorTableParameterfv;
		private GLNative.GetColorTableParameteriv _GetColorTableParameteriv;
		private GLNative.GetCompressedTexImage _GetCompressedTexImage;
		private GLNative.GetConvolutionFilter _GetConvolutionFilter;
		private GLNative.GetConvolutionParameterfv _GetConvolutionParameterfv;
		private GLNative.GetConvolutionParameteriv _GetConvolutionParameteriv;
		private GLNative.GetDebugMessageLog _GetDebugMessageLog;
		private GLNative.GetDoublei_v _GetDoublei_v;
		private GLNative.GetFloati_v _GetFloati_v;
		private GLNative.GetFramebufferParameteriv _GetFramebufferParameteriv;
		private GLNative.GetHistogram _GetHistogram;
		private GLNative.GetHistogramParameterfv _GetHistogramParameterfv;
		private GLNative.GetHistogramParameteriv _GetHistogramParameteriv;
		private GLNative.GetInternalformati64v _GetInternalformati64v;
		private GLNative.GetInternalformativ _GetInternalformativ;
		private GLNative.GetMinmax _GetMinmax;
		private GLNative.GetMinmaxParameterfv _GetMinmaxParameterfv;
		private GLNative.GetMinmaxParameteriv _GetMinmaxParameteriv;
		private GLNative.GetObjectLabel _GetObjectLabel;
		private GLNative.GetObjectPtrLabel _GetObjectPtrLabel;
		private GLNative.GetProgramBinary _GetProgramBinary;
		private GLNative.GetProgramInfoLog _GetProgramInfoLog;
		private GLNative.GetProgramPipelineiv _GetProgramPipelineiv;
		private GLNative.GetProgramiv _GetProgramiv;
		private GLNative.GetQueryIndexediv _GetQueryIndexediv;
		private GLNative.GetSeparableFilter _GetSeparableFilter;
		private GLNative.GetShaderInfoLog _GetShaderInfoLog;
		private GLNative.GetShaderPrecisionFormat _GetShaderPrecisionFormat;
		private GLNative.GetShaderSource _GetShaderSource;
		private GLNative.GetShaderiv _GetShaderiv;
		/// <summary>
		/// GetUniformLocation returns -1 for a name that is not an active uniform. GL ignores
		/// uniform writes to location -1 without raising an error, so no exception follows.
		/// </summary>
		private GLNative.GetUniformLocation _GetUniformLocation;
		private GLNative.GetUniformfv _GetUniformfv;
		private GLNative.GetUniformiv _GetUniformiv;
		private GLNative.GetVertexAttribPointerv _GetVertexAttribPointerv;
		private GLNative.GetVertexAttribdv _GetVertexAttribdv;
		private GLNative.GetVertexAttribfv _GetVertexAttribfv;
		private GLNative.GetVertexAttribiv _GetVertexAttribiv;
		private GLNative.Histogram _Histogram;
		private GLNative.InvalidateBufferSubData _InvalidateBufferSubData;
		private GLNative.InvalidateTexImage _InvalidateTexImage;
		private GLNative.InvalidateTexSubImage _InvalidateTexSubImage;
		private GLNative.IsProgram _IsProgram;
		private GLNative.IsProgramPipeline _IsProgramPipeline;
		private GLNative.IsShader _IsShader;
		private GLNative.IsTransformFeedback _IsTransformFeedback;
		private GLNative.LinkProgram _LinkProgram;
		private GLNative.MemoryBarrier _MemoryBarrier;
		private GLNative.Minmax _Minmax;
		private GLNative.MultiTexCoord1d _MultiTexCoord1d;
		private GLNative.MultiTexCoord1dv _MultiTexCoord1dv;
		private GLNative.MultiTexCoord1f _MultiTexCoord1f;
		private GLNative.MultiTexCoord1fv _MultiTexCoord1fv;
		private GLNative.MultiTexCoord1i _MultiTexCoord1i;
		private GLNative.MultiTexCoord1iv _MultiTexCoord1iv;
		private GLNative.ObjectLabel _ObjectLabel;
		private GLNative.ObjectPtrLabel _ObjectPtrLabel;
		private GLNative.PauseTransformFeedback _PauseTransformFeedback;
		private GLNative.PopDebugGroup _PopDebugGroup;
		private GLNative.ProgramBinary _ProgramBinary;
		private GLNative.ProgramParameteri _ProgramParameteri;
		/// <summary>
		/// The ProgramUniform delegates name the program explicitly, so they work without
		/// UseProgram. The Uniform delegates further down act on whichever program UseProgram made
		/// current.
		/// </summary>
		private GLNative.ProgramUniform1d _ProgramUniform1d;
		private GLNative.ProgramUniform1dv _ProgramUniform1dv;
		private GLNative.ProgramUniform1f _ProgramUniform1f;
		private GLNative.ProgramUniform1fv _ProgramUniform1fv;
		private GLNative.ProgramUniform1i _ProgramUniform1i;
		private GLNative.ProgramUniform1iv _ProgramUniform1iv;
		private GLNative.ProgramUniform1ui _ProgramUniform1ui;
		private GLNative.ProgramUniform1uiv _ProgramUniform1uiv;
		private GLNative.ProgramUniform2d _ProgramUniform2d;
		private GLNative.ProgramUniform2dv _ProgramUniform2dv;
		private GLNative.ProgramUniform2f _ProgramUniform2f;
		private GLNative.ProgramUniform2fv _ProgramUniform2fv;
		private GLNative.ProgramUniform2i _ProgramUniform2i;
		private GLNative.ProgramUniform2iv _ProgramUniform2iv;
		private GLNative.ProgramUniform2ui _ProgramUniform2ui;
		private GLNative.ProgramUniform2uiv _ProgramUniform2uiv;
		private GLNative.ProgramUniform3d _ProgramUniform3d;
		private GLNative.ProgramUniform3dv _ProgramUniform3dv;
		private GLNative.ProgramUniform3f _ProgramUniform3f;
		private GLNative.ProgramUniform3fv _ProgramUniform3fv;
		private GLNative.ProgramUniform3i _ProgramUniform3i;
		private GLNative.ProgramUniform3iv _ProgramUniform3iv;
		private GLNative.ProgramUniform3ui _ProgramUniform3ui;
		private GLNative.ProgramUniform3uiv _ProgramUniform3uiv;
		private GLNative.ProgramUniform4f _ProgramUniform4f;
		private GLNative.ProgramUniform4fv _ProgramUniform4fv;
		private GLNative.ProgramUniform4i _ProgramUniform4i;
		private GLNative.ProgramUniform4iv _ProgramUniform4iv;
		private GLNative.PushDebugGroup _PushDebugGroup;
		private GLNative.ReleaseShaderCompiler _ReleaseShaderCompiler;
		private GLNative.ResetHistogram _ResetHistogram;
		private GLNative.ResetMinmax _ResetMinmax;
		private GLNative.ResumeTransformFeedback _ResumeTransformFeedback;
		private GLNative.SampleCoverage _SampleCoverage;
		private GLNative.ScissorArrayv _ScissorArrayv;
		private GLNative.ScissorIndexed _ScissorIndexed;
		private GLNative.ScissorIndexedv _ScissorIndexedv;
		private GLNative.SeparableFilter2D _SeparableFilter2D;
		private GLNative.ShaderBinary _ShaderBinary;
		private GLNative.ShaderSource _ShaderSource;
		private GLNative.TexImage3D _TexImage3D;
		private GLNative.TexStorage1D _TexStorage1D;
		private GLNative.TexStorage2D _TexStorage2D;
		private GLNative.TexStorage3D _TexStorage3D;
		private GLNative.TexSubImage3D _TexSubImage3D;
		private GLNative.TextureView _TextureView;
		private GLNative.Uniform1f _Uniform1f;
		private GLNative.Uniform1fv _Uniform1fv;
		private GLNative.Uniform1i _Uniform1i;
		private GLNative.Uniform1iv _Uniform1iv;
		private GLNative.Uniform2f _Uniform2f;
		private GLNative.Uniform2fv _Uniform2fv;
		private GLNative.Uniform2i _Uniform2i;
		private GLNative.Uniform2iv _Uniform2iv;
		private GLNative.Uniform3f _Uniform3f;
		private GLNative.Uniform3fv _Uniform3fv;
		private GLNative.Uniform3i _Uniform3i;
		private GLNative.Uniform3iv _Uniform3iv;
		private GLNative.Uniform4f _Uniform4f;
		private GLNative.Uniform4fv _Uniform4fv;
		private GLNative.Uniform4i _Uniform4i;
		private GLNative.Uniform4iv _Uniform4iv;
		/// <summary>
		/// The matrix delegates read count matrices of 4, 9 or 16 floats each; with transpose false
		/// the floats are taken column by column.
		/// </summary>
		private GLNative.UniformMatrix2fv _UniformMatrix2fv;
		private GLNative.UniformMatrix3fv _UniformMatrix3fv;
		private GLNative.UniformMatrix4fv _UniformMatrix4fv;
		private GLNative.UseProgram _UseProgram;
		/// <summary>
		/// UseProgramStages attaches stages of a program to a pipeline bound with
		/// BindProgramPipeline. The program must be separable, as programs made by
		/// CreateShaderProgramv are.
		/// </summary>
		private GLNative.UseProgramStages _UseProgramStages;
		private GLNative.ValidateProgram _ValidateProgram;
		private GLNative.VertexAttrib1d _VertexAttrib1d;
		private GLNative.VertexAttrib1dv _VertexAttrib1dv;
		private GLNative.VertexAttribBinding _VertexAttribBinding;
		private GLNative.VertexAttribFormat _VertexAttribFormat;
		private GLNative.VertexAttribIFormat _VertexAttribIFormat;
		private GLNative.VertexAttribLFormat _VertexAttribLFormat;
		private GLNative.VertexBindingDivisor _VertexBindingDivisor;
		private GLNative.ViewportIndexedfv _ViewportIndexedfv;
	}
}
