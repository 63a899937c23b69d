/*
 * Wraps OpenGL 4.0 and 4.1 functions (transform feedback objects, indexed queries, shader
 * binaries, program binaries, separable program pipelines and per-program uniforms) as methods of
 * the context. Each public method here takes the same path: it reports the call to
 * BeforeNativeFunctionCall, loads the native delegate through LoadExtensionFunction on first use
 * and caches it in a field, invokes it, then reports to AfterNativeFunctionCall. Managed arrays
 * and ref arguments are pinned with fixed, or with a GCHandle in the generic overload, and stay
 * pinned only for the native call. Overloads of one function share one cached delegate field, so
 * whichever overload runs first does the load.
 */
using System;
using System.Runtime.InteropServices;

namespace GLDotNet
{
	public sealed partial class GLContext : DisposableObject
	{
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public unsafe void GenTransformFeedback (Int32 n, [In] [Out] ref UInt32 @ids)
		{
			// The ref overload pins the caller's own variable, so the native call writes the new
			// name straight into it. With n above 1 the ref must be the first of n contiguous
			// UInt32 values, for example ref arr[0], because the pointer is handed on unchanged.
			this.BeforeNativeFunctionCall (GLNativeFunctions.GenTransformFeedbacks);
			fixed (UInt32 * p_ids = &@ids) {
				// Loading waits until the first call and then reuses the cached delegate. The
				// check sits after BeforeNativeFunctionCall, so the hook runs before any load is
				// tried.
				if (_GenTransformFeedbacks == null) {
					this._GenTransformFeedbacks = (GLNative.GenTransformFeedbacks)LoadExtensionFunction<GLNative.GenTransformFeedbacks> ();
				}
				this._GenTransformFeedbacks (@n, p_ids);
			}
			// There is no try/finally, so this runs only when the native call returns without
			// throwing.
			this.AfterNativeFunctionCall (GLNativeFunctions.GenTransformFeedbacks);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public bool IsTransformFeedback (UInt32 @id)
		{
			// The result is held in retValue so that AfterNativeFunctionCall can run between the
			// native call and the return.
			this.BeforeNativeFunctionCall (GLNativeFunctions.IsTransformFeedback);
			if (_IsTransformFeedback == null) {
				this._IsTransformFeedback = (GLNative.IsTransformFeedback)LoadExtensionFunction<GLNative.IsTransformFeedback> ();
			}
			bool retValue;
			retValue = this._IsTransformFeedback (@id);
			this.AfterNativeFunctionCall (GLNativeFunctions.IsTransformFeedback);
			return retValue;
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void PauseTransformFeedback ()
		{
			// Acts on whichever transform feedback object is bound and active. This call and
			// ResumeTransformFeedback take no arguments, so GL supplies that state.
			this.BeforeNativeFunctionCall (GLNativeFunctions.PauseTransformFeedback);
			if (_PauseTransformFeedback == null) {
				this._PauseTransformFeedback = (GLNative.PauseTransformFeedback)LoadExtensionFunction<GLNative.PauseTransformFeedback> ();
			}
			this._PauseTransformFeedback ();
			this.AfterNativeFunctionCall (GLNativeFunctions.PauseTransformFeedback);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ResumeTransformFeedback ()
		{
			// Shares the lazy-load-and-cache pattern, with its own delegate field, separate from
			// PauseTransformFeedback.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ResumeTransformFeedback);
			if (_ResumeTransformFeedback == null) {
				this._ResumeTransformFeedback = (GLNative.ResumeTransformFeedback)LoadExtensionFunction<GLNative.ResumeTransformFeedback> ();
			}
			this._ResumeTransformFeedback ();
			this.AfterNativeFunctionCall (GLNativeFunctions.ResumeTransformFeedback);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void DrawTransformFeedback (UInt32 @mode, UInt32 @id)
		{
			// Draws using the vertex count captured by transform feedback object id, so the caller
			// passes no count; mode is the GL primitive enum as a raw UInt32.
			this.BeforeNativeFunctionCall (GLNativeFunctions.DrawTransformFeedback);
			if (_DrawTransformFeedback == null) {
				this._DrawTransformFeedback = (GLNative.DrawTransformFeedback)LoadExtensionFunction<GLNative.DrawTransformFeedback> ();
			}
			this._DrawTransformFeedback (@mode, @id);
			this.AfterNativeFunctionCall (GLNativeFunctions.DrawTransformFeedback);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void DrawTransformFeedbackStream (UInt32 @mode, UInt32 @id, UInt32 @stream)
		{
			// Same as DrawTransformFeedback, but the count comes from vertex stream number stream
			// of that object, for example stream 1 for the second stream.
			this.BeforeNativeFunctionCall (GLNativeFunctions.DrawTransformFeedbackStream);
			if (_DrawTransformFeedbackStream == null) {
				this._DrawTransformFeedbackStream = (GLNative.DrawTransformFeedbackStream)LoadExtensionFunction<GLNative.DrawTransformFeedbackStream> ();
			}
			this._DrawTransformFeedbackStream (@mode, @id, @stream);
			this.AfterNativeFunctionCall (GLNativeFunctions.DrawTransformFeedbackStream);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void BeginQueryIndexed (UInt32 @target, UInt32 @index, UInt32 @id)
		{
			// Opens a query on one vertex stream (index) of target; EndQueryIndexed must later
			// close the same target and index before the result can be read.
			this.BeforeNativeFunctionCall (GLNativeFunctions.BeginQueryIndexed);
			if (_BeginQueryIndexed == null) {
				this._BeginQueryIndexed = (GLNative.BeginQueryIndexed)LoadExtensionFunction<GLNative.BeginQueryIndexed> ();
			}
			this._BeginQueryIndexed (@target, @index, @id);
			this.AfterNativeFunctionCall (GLNativeFunctions.BeginQueryIndexed);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void EndQueryIndexed (UInt32 @target, UInt32 @index)
		{
			// Closes the query opened by BeginQueryIndexed with matching target and index; id is
			// not passed here because GL tracks the active query per target and index.
			this.BeforeNativeFunctionCall (GLNativeFunctions.EndQueryIndexed);
			if (_EndQueryIndexed == null) {
				this._EndQueryIndexed = (GLNative.EndQueryIndexed)LoadExtensionFunction<GLNative.EndQueryIndexed> ();
			}
			this._EndQueryIndexed (@target, @index);
			this.AfterNativeFunctionCall (GLNativeFunctions.EndQueryIndexed);
		}
		/// <summary>
		/// Reads a property of the query slot on stream index into params. fixed on a null or
		/// zero-length array yields a null pointer, so the caller must supply an array long enough
		/// for pname's result.
		/// </summary>
		public unsafe void GetQueryIndexed (UInt32 @target, UInt32 @index, UInt32 @pname, [Out] Int32 [] @params)
		{
			// The identifier passed to both hooks names the iv form, the same one used to select
			// the delegate.
			this.BeforeNativeFunctionCall (GLNativeFunctions.GetQueryIndexediv);
			fixed (int* p_params = @params) {
				if (_GetQueryIndexediv == null) {
					this._GetQueryIndexediv = (GLNative.GetQueryIndexediv)LoadExtensionFunction<GLNative.GetQueryIndexediv> ();
				}
				this._GetQueryIndexediv (@target, @index, @pname, p_params);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.GetQueryIndexediv);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ReleaseShaderCompiler ()
		{
			// A hint that lets GL free shader compiler resources; later shader compiles still
			// work.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ReleaseShaderCompiler);
			if (_ReleaseShaderCompiler == null) {
				this._ReleaseShaderCompiler = (GLNative.ReleaseShaderCompiler)LoadExtensionFunction<GLNative.ReleaseShaderCompiler> ();
			}
			this._ReleaseShaderCompiler ();
			this.AfterNativeFunctionCall (GLNativeFunctions.ReleaseShaderCompiler);
		}
		/// <summary>
		/// Loads count shader objects from one binary blob at once. The shaders array is pinned,
		/// and count should not exceed its length because the pointer alone reaches the native
		/// side.
		/// </summary>
		public unsafe void ShaderBinary (Int32 @count, UInt32 [] @shaders, UInt32 @binaryformat, IntPtr @binary, Int32 @length)
		{
			this.BeforeNativeFunctionCall (GLNativeFunctions.ShaderBinary);
			fixed (uint* p_shaders = @shaders) {
				if (_ShaderBinary == null) {
					this._ShaderBinary = (GLNative.ShaderBinary)LoadExtensionFunction<GLNative.ShaderBinary> ();
				}
				// The memory behind binary must stay valid for the length of this call.
				this._ShaderBinary (@count, p_shaders, @binaryformat, binary, @length);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ShaderBinary);
		}
		/// <summary>
		/// The ref form pins one caller variable; for count above 1 it must be the first of
		/// contiguous UInt32 handles, such as ref handles[0]. It shares the _ShaderBinary field
		/// with the array overload.
		/// </summary>
		public unsafe void ShaderBinary (Int32 @count, ref UInt32 @shaders, UInt32 @binaryformat, IntPtr @binary, Int32 @length)
		{
			this.BeforeNativeFunctionCall (GLNativeFunctions.ShaderBinary);
			fixed (uint* p_shaders = &@shaders) {
				if (_ShaderBinary == null) {
					this._ShaderBinary = (GLNative.ShaderBinary)LoadExtensionFunction<GLNative.ShaderBinary> ();
				}
				this._ShaderBinary (@count, p_shaders, @binaryformat, binary, @length);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ShaderBinary);
		}
		/// <summary>
		/// GL writes two values (low and high log2 range) into range and one into precision, so
		/// range needs at least 2 elements and precision at least 1.
		/// </summary>
		public unsafe void GetShaderPrecisionFormat (UInt32 @shadertype, UInt32 @precisiontype, [Out] Int32 [] @range, [Out] Int32 [] @precision)
		{
			this.BeforeNativeFunctionCall (GLNativeFunctions.GetShaderPrecisionFormat);
			// Both arrays are pinned by nested fixed blocks so both pointers stay valid together
			// for the whole native call.
			fixed (int* p_range = @range) {
				fixed (int* p_precision = @precision) {
					if (_GetShaderPrecisionFormat == null) {
						this._GetShaderPrecisionFormat = (GLNative.GetShaderPrecisionFormat)LoadExtensionFunction<GLNative.GetShaderPrecisionFormat> ();
					}
					this._GetShaderPrecisionFormat (@shadertype, @precisiontype, p_range, p_precision);
				}
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.GetShaderPrecisionFormat);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void DepthRange (Single @n, Single @f)
		{
			// Single-precision form of the depth range mapping: n and f set the window-space depth
			// for the near and far clip planes, and GL clamps both to [0, 1].
			this.BeforeNativeFunctionCall (GLNativeFunctions.DepthRangef);
			if (_DepthRangef == null) {
				this._DepthRangef = (GLNative.DepthRangef)LoadExtensionFunction<GLNative.DepthRangef> ();
			}
			this._DepthRangef (@n, @f);
			this.AfterNativeFunctionCall (GLNativeFunctions.DepthRangef);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ClearDepth (Single @d)
		{
			// Single-precision form of the depth clear value; GL clamps it to [0, 1], so 1.5f
			// clears as 1.0.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ClearDepthf);
			if (_ClearDepthf == null) {
				this._ClearDepthf = (GLNative.ClearDepthf)LoadExtensionFunction<GLNative.ClearDepthf> ();
			}
			this._ClearDepthf (@d);
			this.AfterNativeFunctionCall (GLNativeFunctions.ClearDepthf);
		}
		/// <summary>
		/// fixed cannot pin an array of a generic T constrained only to struct, so this overload
		/// pins binary with a GCHandle instead. bufSize is in bytes, not elements: with T as
		/// Single, an array of 16 floats gives 64 bytes, so pass 64.
		/// </summary>
		public unsafe void GetProgramBinary<T>(UInt32 @program, Int32 @bufSize, out Int32 @length, out UInt32 @binaryFormat, [Out] T [] @binary) where T:struct
		{
			this.BeforeNativeFunctionCall (GLNativeFunctions.GetProgramBinary);
			// length and binaryFormat are out parameters, so they are pinned in place and the
			// native call writes the byte count and format straight into the caller's variables.
			fixed (int* p_length = &@length) {
				fixed (uint* p_binaryFormat = &@binaryFormat) {
					// A pinned handle keeps the array from moving while AddrOfPinnedObject's
					// address is in native use; Alloc throws if the element type cannot be pinned.
					System.Runtime.InteropServices.GCHandle pinned_binary = System.Runtime.InteropServices.GCHandle.Alloc (@binary, GCHandleType.Pinned);
					// The try/finally frees the handle even if loading or the native call throws;
					// without it the array would stay pinned for good. AfterNativeFunctionCall
					// still sits outside it.
					try {
						if (_GetProgramBinary == null) {
							this._GetProgramBinary = (GLNative.GetProgramBinary)LoadExtensionFunction<GLNative.GetProgramBinary> ();
						}
						// The length and format written here are what ProgramBinary later needs to
						// reload the same program.
						this._GetProgramBinary (@program, @bufSize, p_length, p_binaryFormat, pinned_binary.AddrOfPinnedObject ());
					} finally {
						pinned_binary.Free ();
					}
				}
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.GetProgramBinary);
		}
		/// <summary>
		/// Raw-pointer form: the caller owns the memory at binary, which must hold at least bufSize
		/// bytes for the whole call. It shares the _GetProgramBinary field with the generic
		/// overload.
		/// </summary>
		public unsafe void GetProgramBinary (UInt32 @program, Int32 @bufSize, out Int32 @length, out UInt32 @binaryFormat, [Out] IntPtr @binary)
		{
			this.BeforeNativeFunctionCall (GLNativeFunctions.GetProgramBinary);
			fixed (int* p_length = &@length) {
				fixed (uint* p_binaryFormat = &@binaryFormat) {
					if (_GetProgramBinary == null) {
						this._GetProgramBinary = (GLNative.GetProgramBinary)LoadExtensionFunction<GLNative.GetProgramBinary> ();
					}
					this._GetProgramBinary (@program, @bufSize, p_length, p_binaryFormat, binary);
				}
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.GetProgramBinary);
		}
		/// <summary>
		/// Reloads a program from bytes produced by GetProgramBinary. binaryFormat and length must
		/// be the values that call returned, for example a 4096-byte blob with its format, and the
		/// memory at binary is only read during this call.
		/// </summary>
		public void ProgramBinary (UInt32 @program, UInt32 @binaryFormat, IntPtr @binary, Int32 @length)
		{
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramBinary);
			if (_ProgramBinary == null) {
				this._ProgramBinary = (GLNative.ProgramBinary)LoadExtensionFunction<GLNative.ProgramBinary> ();
			}
			this._ProgramBinary (@program, @binaryFormat, binary, @length);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramBinary);
		}
		/// <summary>
		/// Takes a typed enum for pname but passes its numeric value on as the UInt32 the native
		/// function expects.
		/// </summary>
		public void ProgramParameter (UInt32 @program, ProgramParameterPName @pname, Int32 @value)
		{
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramParameteri);
			if (_ProgramParameteri == null) {
				this._ProgramParameteri = (GLNative.ProgramParameteri)LoadExtensionFunction<GLNative.ProgramParameteri> ();
			}
			this._ProgramParameteri (@program, (UInt32)@pname, @value);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramParameteri);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void UseProgramStage (UInt32 @pipeline, UInt32 @stages, UInt32 @program)
		{
			// Attaches the stages of program named by the stages bit mask to pipeline; one call
			// can set several stages by OR-ing their bits.
			this.BeforeNativeFunctionCall (GLNativeFunctions.UseProgramStages);
			if (_UseProgramStages == null) {
				this._UseProgramStages = (GLNative.UseProgramStages)LoadExtensionFunction<GLNative.UseProgramStages> ();
			}
			this._UseProgramStages (@pipeline, @stages, @program);
			this.AfterNativeFunctionCall (GLNativeFunctions.UseProgramStages);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ActiveShaderProgram (UInt32 @pipeline, UInt32 @program)
		{
			// Chooses which program in pipeline receives plain uniform calls; the ProgramUniform
			// methods below name their program directly and do not depend on it.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ActiveShaderProgram);
			if (_ActiveShaderProgram == null) {
				this._ActiveShaderProgram = (GLNative.ActiveShaderProgram)LoadExtensionFunction<GLNative.ActiveShaderProgram> ();
			}
			this._ActiveShaderProgram (@pipeline, @program);
			this.AfterNativeFunctionCall (GLNativeFunctions.ActiveShaderProgram);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public UInt32 CreateShaderProgram (UInt32 @type, Int32 @count, System.String [] @strings)
		{
			// strings goes to the delegate as is, with no pinning here; its marshalling to native
			// code depends on how the delegate type is declared. count gives how many entries the
			// native side reads. The returned program name comes back after the after-hook.
			this.BeforeNativeFunctionCall (GLNativeFunctions.CreateShaderProgramv);
			if (_CreateShaderProgramv == null) {
				this._CreateShaderProgramv = (GLNative.CreateShaderProgramv)LoadExtensionFunction<GLNative.CreateShaderProgramv> ();
			}
			UInt32 retValue;
			retValue = this._CreateShaderProgramv (@type, @count, strings);
			this.AfterNativeFunctionCall (GLNativeFunctions.CreateShaderProgramv);
			return retValue;
		}
		/// <summary>
		/// Makes pipeline current; per GL, a name from GenProgramPipeline becomes a pipeline object
		/// when it is first bound.
		/// </summary>
		public void BindProgramPipeline (UInt32 @pipeline)
		{
			this.BeforeNativeFunctionCall (GLNativeFunctions.BindProgramPipeline);
			if (_BindProgramPipeline == null) {
				this._BindProgramPipeline = (GLNative.BindProgramPipeline)LoadExtensionFunction<GLNative.BindProgramPipeline> ();
			}
			this._BindProgramPipeline (@pipeline);
			this.AfterNativeFunctionCall (GLNativeFunctions.BindProgramPipeline);
		}
		/// <summary>
		/// Deletes n pipeline names from the pinned array; n should not exceed its length since
		/// only the pointer is passed.
		/// </summary>
		public unsafe void DeleteProgramPipeline(Int32 @n, UInt32 [] @pipelines)
		{
			this.BeforeNativeFunctionCall (GLNativeFunctions.DeleteProgramPipelines);
			fixed (uint* p_pipelines = @pipelines) {
				if (_DeleteProgramPipelines == null) {
					this._DeleteProgramPipelines = (GLNative.DeleteProgramPipelines)LoadExtensionFunction<GLNative.DeleteProgramPipelines> ();
				}
				this._DeleteProgramPipelines (@n, p_pipelines);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.DeleteProgramPipelines);
		}
		/// <summary>
		/// Single-variable form sharing _DeleteProgramPipelines with the array overload; for n
		/// above 1 the ref must start a contiguous run of names.
		/// </summary>
		public unsafe void DeleteProgramPipeline (Int32 @n, ref UInt32 @pipelines)
		{
			this.BeforeNativeFunctionCall (GLNativeFunctions.DeleteProgramPipelines);
			fixed (uint* p_pipelines = &@pipelines) {
				if (_DeleteProgramPipelines == null) {
					this._DeleteProgramPipelines = (GLNative.DeleteProgramPipelines)LoadExtensionFunction<GLNative.DeleteProgramPipelines> ();
				}
				this._DeleteProgramPipelines (@n, p_pipelines);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.DeleteProgramPipelines);
		}
		/// <summary>
		/// GL fills the first n elements of pipelines with new names. A null or empty array pins to
		/// a null pointer, so it must hold at least n elements.
		/// </summary>
		public unsafe void GenProgramPipeline (Int32 @n, [Out] UInt32 [] @pipelines)
		{
			this.BeforeNativeFunctionCall (GLNativeFunctions.GenProgramPipelines);
			fixed (uint* p_pipelines = @pipelines) {
				if (_GenProgramPipelines == null) {
					this._GenProgramPipelines = (GLNative.GenProgramPipelines)LoadExtensionFunction<GLNative.GenProgramPipelines> ();
				}
				this._GenProgramPipelines (@n, p_pipelines);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.GenProgramPipelines);
		}
		/// <summary>
		/// Writes the new names through the pinned ref into the caller's variable; n above 1 needs
		/// the ref to be the first of n contiguous slots.
		/// </summary>
		public unsafe void GenProgramPipeline (Int32 @n, [In] [Out] ref UInt32 @pipelines)
		{
			this.BeforeNativeFunctionCall (GLNativeFunctions.GenProgramPipelines);
			fixed (uint* p_pipelines = &@pipelines) {
				if (_GenProgramPipelines == null) {
					this._GenProgramPipelines = (GLNative.GenProgramPipelines)LoadExtensionFunction<GLNative.GenProgramPipelines> ();
				}
				this._GenProgramPipelines (@n, p_pipelines);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.GenProgramPipelines);
		}
		/// <summary>
		/// Per GL, returns false for a name that was generated but not yet bound, since it is not
		/// yet a pipeline object.
		/// </summary>
		public bool IsProgramPipeline (UInt32 @pipeline)
		{
			this.BeforeNativeFunctionCall (GLNativeFunctions.IsProgramPipeline);
			if (_IsProgramPipeline == null) {
				this._IsProgramPipeline = (GLNative.IsProgramPipeline)LoadExtensionFunction<GLNative.IsProgramPipeline> ();
			}
			bool retValue;
			retValue = this._IsProgramPipeline (@pipeline);
			this.AfterNativeFunctionCall (GLNativeFunctions.IsProgramPipeline);
			return retValue;
		}
		/// <summary>
		/// Reads pipeline state for pname into params; the array must be large enough for that
		/// query's result.
		/// </summary>
		public unsafe void GetProgramPipeline (UInt32 @pipeline, UInt32 @pname, [Out] Int32 [] @params)
		{
			this.BeforeNativeFunctionCall (GLNativeFunctions.GetProgramPipelineiv);
			fixed (int* p_params = @params) {
				if (_GetProgramPipelineiv == null) {
					this._GetProgramPipelineiv = (GLNative.GetProgramPipelineiv)LoadExtensionFunction<GLNative.GetProgramPipelineiv> ();
				}
				this._GetProgramPipelineiv (@pipeline, @pname, p_params);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.GetProgramPipelineiv);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ProgramUniform1 (UInt32 @program, Int32 @location, Int32 @v0)
		{
			// ProgramUniform sets a uniform in the named program without binding it. Overloads are
			// picked by the C# type of the values, so an Int32 argument here calls the integer
			// entry point and 1.0f calls the float one.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform1i);
			if (_ProgramUniform1i == null) {
				this._ProgramUniform1i = (GLNative.ProgramUniform1i)LoadExtensionFunction<GLNative.ProgramUniform1i> ();
			}
			this._ProgramUniform1i (@program, @location, @v0);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform1i);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public unsafe void ProgramUniform1 (UInt32 @program, Int32 @location, Int32 @count, ref Int32 @value)
		{
			// count is the number of elements read through the pinned ref; count 3 reads value and
			// the two Int32 values after it, so pass ref arr[0] of an array with at least 3
			// elements.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform1iv);
			fixed (int* p_value = &@value) {
				if (_ProgramUniform1iv == null) {
					this._ProgramUniform1iv = (GLNative.ProgramUniform1iv)LoadExtensionFunction<GLNative.ProgramUniform1iv> ();
				}
				this._ProgramUniform1iv (@program, @location, @count, p_value);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform1iv);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ProgramUniform1 (UInt32 @program, Int32 @location, Single @v0)
		{
			// Float scalar; it shares no delegate field with the integer overload, so each entry
			// point loads on its own first call.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform1f);
			if (_ProgramUniform1f == null) {
				this._ProgramUniform1f = (GLNative.ProgramUniform1f)LoadExtensionFunction<GLNative.ProgramUniform1f> ();
			}
			this._ProgramUniform1f (@program, @location, @v0);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform1f);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public unsafe void ProgramUniform1 (UInt32 @program, Int32 @location, Int32 @count, ref Single @value)
		{
			// Same as the integer ref form, but reads count Single values starting at value.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform1fv);
			fixed (float* p_value = &@value) {
				if (_ProgramUniform1fv == null) {
					this._ProgramUniform1fv = (GLNative.ProgramUniform1fv)LoadExtensionFunction<GLNative.ProgramUniform1fv> ();
				}
				this._ProgramUniform1fv (@program, @location, @count, p_value);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform1fv);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ProgramUniform1 (UInt32 @program, Int32 @location, Double @v0)
		{
			// Double scalar overload; it is selected only when the argument is typed Double.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform1d);
			if (_ProgramUniform1d == null) {
				this._ProgramUniform1d = (GLNative.ProgramUniform1d)LoadExtensionFunction<GLNative.ProgramUniform1d> ();
			}
			this._ProgramUniform1d (@program, @location, @v0);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform1d);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public unsafe void ProgramUniform1 (UInt32 @program, Int32 @location, Int32 @count, ref Double @value)
		{
			// Reads count Double values starting at the pinned value.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform1dv);
			fixed (double* p_value = &@value) {
				if (_ProgramUniform1dv == null) {
					this._ProgramUniform1dv = (GLNative.ProgramUniform1dv)LoadExtensionFunction<GLNative.ProgramUniform1dv> ();
				}
				this._ProgramUniform1dv (@program, @location, @count, p_value);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform1dv);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ProgramUniform1 (UInt32 @program, Int32 @location, UInt32 @v0)
		{
			// Unsigned overload; a literal such as 5 picks the Int32 form, so a UInt32 needs 5u or
			// a typed variable.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform1ui);
			if (_ProgramUniform1ui == null) {
				this._ProgramUniform1ui = (GLNative.ProgramUniform1ui)LoadExtensionFunction<GLNative.ProgramUniform1ui> ();
			}
			this._ProgramUniform1ui (@program, @location, @v0);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform1ui);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public unsafe void ProgramUniform1 (UInt32 @program, Int32 @location, Int32 @count, ref UInt32 @value)
		{
			// Reads count UInt32 values starting at the pinned value.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform1uiv);
			fixed (uint* p_value = &@value) {
				if (_ProgramUniform1uiv == null) {
					this._ProgramUniform1uiv = (GLNative.ProgramUniform1uiv)LoadExtensionFunction<GLNative.ProgramUniform1uiv> ();
				}
				this._ProgramUniform1uiv (@program, @location, @count, p_value);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform1uiv);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ProgramUniform2 (UInt32 @program, Int32 @location, Int32 @v0, Int32 @v1)
		{
			// Sets a two-component integer uniform from v0 and v1 in that order.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform2i);
			if (_ProgramUniform2i == null) {
				this._ProgramUniform2i = (GLNative.ProgramUniform2i)LoadExtensionFunction<GLNative.ProgramUniform2i> ();
			}
			this._ProgramUniform2i (@program, @location, @v0, @v1);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform2i);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public unsafe void ProgramUniform2 (UInt32 @program, Int32 @location, Int32 @count, System.Int32 [] @value)
		{
			// Each of count elements is a 2-vector, so value needs at least count * 2 Int32s:
			// count 3 reads 6. Nothing here checks the array length against count.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform2iv);
			fixed (int* p_value = @value) {
				if (_ProgramUniform2iv == null) {
					this._ProgramUniform2iv = (GLNative.ProgramUniform2iv)LoadExtensionFunction<GLNative.ProgramUniform2iv> ();
				}
				this._ProgramUniform2iv (@program, @location, @count, p_value);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform2iv);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ProgramUniform2 (UInt32 @program, Int32 @location, Single @v0, Single @v1)
		{
			// Two-component float uniform from v0 and v1.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform2f);
			if (_ProgramUniform2f == null) {
				this._ProgramUniform2f = (GLNative.ProgramUniform2f)LoadExtensionFunction<GLNative.ProgramUniform2f> ();
			}
			this._ProgramUniform2f (@program, @location, @v0, @v1);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform2f);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public unsafe void ProgramUniform2 (UInt32 @program, Int32 @location, Int32 @count, System.Single [] @value)
		{
			// Reads count * 2 Single values from the pinned array; count 4 needs at least 8
			// elements.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform2fv);
			fixed (float* p_value = @value) {
				if (_ProgramUniform2fv == null) {
					this._ProgramUniform2fv = (GLNative.ProgramUniform2fv)LoadExtensionFunction<GLNative.ProgramUniform2fv> ();
				}
				this._ProgramUniform2fv (@program, @location, @count, p_value);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform2fv);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ProgramUniform2 (UInt32 @program, Int32 @location, Double @v0, Double @v1)
		{
			// Two-component double uniform; it is selected when both arguments are Double.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform2d);
			if (_ProgramUniform2d == null) {
				this._ProgramUniform2d = (GLNative.ProgramUniform2d)LoadExtensionFunction<GLNative.ProgramUniform2d> ();
			}
			this._ProgramUniform2d (@program, @location, @v0, @v1);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform2d);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public unsafe void ProgramUniform2 (UInt32 @program, Int32 @location, Int32 @count, System.Double [] @value)
		{
			// Reads count * 2 Double values; an array of 6 supports count up to 3.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform2dv);
			fixed (double* p_value = @value) {
				if (_ProgramUniform2dv == null) {
					this._ProgramUniform2dv = (GLNative.ProgramUniform2dv)LoadExtensionFunction<GLNative.ProgramUniform2dv> ();
				}
				this._ProgramUniform2dv (@program, @location, @count, p_value);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform2dv);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ProgramUniform2 (UInt32 @program, Int32 @location, UInt32 @v0, UInt32 @v1)
		{
			// Two-component unsigned uniform from v0 and v1.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform2ui);
			if (_ProgramUniform2ui == null) {
				this._ProgramUniform2ui = (GLNative.ProgramUniform2ui)LoadExtensionFunction<GLNative.ProgramUniform2ui> ();
			}
			this._ProgramUniform2ui (@program, @location, @v0, @v1);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform2ui);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public unsafe void ProgramUniform2 (UInt32 @program, Int32 @location, Int32 @count, System.UInt32 [] @value)
		{
			// Reads count * 2 UInt32 values from the pinned array.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform2uiv);
			fixed (uint* p_value = @value) {
				if (_ProgramUniform2uiv == null) {
					this._ProgramUniform2uiv = (GLNative.ProgramUniform2uiv)LoadExtensionFunction<GLNative.ProgramUniform2uiv> ();
				}
				this._ProgramUniform2uiv (@program, @location, @count, p_value);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform2uiv);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ProgramUniform3 (UInt32 @program, Int32 @location, Int32 @v0, Int32 @v1, Int32 @v2)
		{
			// Three-component integer uniform from v0, v1, v2.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform3i);
			if (_ProgramUniform3i == null) {
				this._ProgramUniform3i = (GLNative.ProgramUniform3i)LoadExtensionFunction<GLNative.ProgramUniform3i> ();
			}
			this._ProgramUniform3i (@program, @location, @v0, @v1, @v2);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform3i);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public unsafe void ProgramUniform3 (UInt32 @program, Int32 @location, Int32 @count, System.Int32 [] @value)
		{
			// Each element is a 3-vector, so count 2 reads 6 Int32s from value.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform3iv);
			fixed (int* p_value = @value) {
				if (_ProgramUniform3iv == null) {
					this._ProgramUniform3iv = (GLNative.ProgramUniform3iv)LoadExtensionFunction<GLNative.ProgramUniform3iv> ();
				}
				this._ProgramUniform3iv (@program, @location, @count, p_value);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform3iv);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ProgramUniform3 (UInt32 @program, Int32 @location, Single @v0, Single @v1, Single @v2)
		{
			// Three-component float uniform from v0, v1, v2.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform3f);
			if (_ProgramUniform3f == null) {
				this._ProgramUniform3f = (GLNative.ProgramUniform3f)LoadExtensionFunction<GLNative.ProgramUniform3f> ();
			}
			this._ProgramUniform3f (@program, @location, @v0, @v1, @v2);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform3f);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public unsafe void ProgramUniform3 (UInt32 @program, Int32 @location, Int32 @count, System.Single [] @value)
		{
			// Reads count * 3 Single values; an array of 9 floats supports count up to 3.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform3fv);
			fixed (float* p_value = @value) {
				if (_ProgramUniform3fv == null) {
					this._ProgramUniform3fv = (GLNative.ProgramUniform3fv)LoadExtensionFunction<GLNative.ProgramUniform3fv> ();
				}
				this._ProgramUniform3fv (@program, @location, @count, p_value);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform3fv);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ProgramUniform3 (UInt32 @program, Int32 @location, Double @v0, Double @v1, Double @v2)
		{
			// Three-component double uniform from v0, v1, v2.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform3d);
			if (_ProgramUniform3d == null) {
				this._ProgramUniform3d = (GLNative.ProgramUniform3d)LoadExtensionFunction<GLNative.ProgramUniform3d> ();
			}
			this._ProgramUniform3d (@program, @location, @v0, @v1, @v2);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform3d);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public unsafe void ProgramUniform3 (UInt32 @program, Int32 @location, Int32 @count, System.Double [] @value)
		{
			// Reads count * 3 Double values from the pinned array.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform3dv);
			fixed (double* p_value = @value) {
				if (_ProgramUniform3dv == null) {
					this._ProgramUniform3dv = (GLNative.ProgramUniform3dv)LoadExtensionFunction<GLNative.ProgramUniform3dv> ();
				}
				this._ProgramUniform3dv (@program, @location, @count, p_value);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform3dv);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ProgramUniform3 (UInt32 @program, Int32 @location, UInt32 @v0, UInt32 @v1, UInt32 @v2)
		{
			// Three-component unsigned uniform from v0, v1, v2.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform3ui);
			if (_ProgramUniform3ui == null) {
				this._ProgramUniform3ui = (GLNative.ProgramUniform3ui)LoadExtensionFunction<GLNative.ProgramUniform3ui> ();
			}
			this._ProgramUniform3ui (@program, @location, @v0, @v1, @v2);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform3ui);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public unsafe void ProgramUniform3 (UInt32 @program, Int32 @location, Int32 @count, System.UInt32 [] @value)
		{
			// Reads count * 3 UInt32 values from the pinned array.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform3uiv);
			fixed (uint* p_value = @value) {
				if (_ProgramUniform3uiv == null) {
					this._ProgramUniform3uiv = (GLNative.ProgramUniform3uiv)LoadExtensionFunction<GLNative.ProgramUniform3uiv> ();
				}
				this._ProgramUniform3uiv (@program, @location, @count, p_value);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform3uiv);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ProgramUniform4 (UInt32 @program, Int32 @location, Int32 @v0, Int32 @v1, Int32 @v2, Int32 @v3)
		{
			// Four-component integer uniform from v0 to v3 in order.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform4i);
			if (_ProgramUniform4i == null) {
				this._ProgramUniform4i = (GLNative.ProgramUniform4i)LoadExtensionFunction<GLNative.ProgramUniform4i> ();
			}
			this._ProgramUniform4i (@program, @location, @v0, @v1, @v2, @v3);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform4i);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public unsafe void ProgramUniform4 (UInt32 @program, Int32 @location, Int32 @count, System.Int32 [] @value)
		{
			// Each element is a 4-vector, so count 2 reads 8 Int32s from value.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform4iv);
			fixed (int* p_value = @value) {
				if (_ProgramUniform4iv == null) {
					this._ProgramUniform4iv = (GLNative.ProgramUniform4iv)LoadExtensionFunction<GLNative.ProgramUniform4iv> ();
				}
				this._ProgramUniform4iv (@program, @location, @count, p_value);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform4iv);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public void ProgramUniform4 (UInt32 @program, Int32 @location, Single @v0, Single @v1, Single @v2, Single @v3)
		{
			// Four-component float uniform from v0 to v3.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform4f);
			if (_ProgramUniform4f == null) {
				this._ProgramUniform4f = (GLNative.ProgramUniform4f)LoadExtensionFunction<GLNative.ProgramUniform4f> ();
			}
			this._ProgramUniform4f (@program, @location, @v0, @v1, @v2, @v3);
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform4f);
		}
		/// <summary>
		/// Automatically generated.
		/// </summary>
		public unsafe void ProgramUniform4 (UInt32 @program, Int32 @location, Int32 @count, System.Single [] @value)
		{
			// Reads count * 4 Single values; count 1 with a 4-element array sets one vec4.
			this.BeforeNativeFunctionCall (GLNativeFunctions.ProgramUniform4fv);
			fixed (float* p_value = @value) {
				if (_ProgramUniform4fv == null) {
					this._ProgramUniform4fv = (GLNative.ProgramUniform4fv)LoadExtensionFunction<GLNative.ProgramUniform4fv> ();
				}
				this._ProgramUniform4fv (@program, @location, @count, p_value);
			}
			this.AfterNativeFunctionCall (GLNativeFunctions.ProgramUniform4fv);
		}
	}
}
