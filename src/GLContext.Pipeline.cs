namespace GLDotNet
{
    using System;
    using System.Runtime.InteropServices;
    using System.Text;

    public sealed partial class GLContext : DisposableObject
    {
        /// <summary>
        /// Detaches the shader from the program.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="shader">The shader.</param>
        public void DetachShader(UInt32 program, UInt32 shader)
        {
            // The call is bracketed by the Before and After hooks so every native function goes
            // through the same per-call handling; the order is hook, lazy load, call, hook.
            this.BeforeNativeFunctionCall(GLNativeFunctions.DetachShader);
            // The delegate is loaded on first use and cached in the field, so later calls skip the
            // lookup; the check and assignment carry no lock.
            if (_DetachShader == null)
            {
                _DetachShader = (GLNative.DetachShader)LoadExtensionFunction<GLNative.DetachShader>();
            }
            _DetachShader(program, shader);
            this.AfterNativeFunctionCall(GLNativeFunctions.DetachShader);
        }
        /// <summary>
        /// Disables the vertex attrib array.
        /// </summary>
        /// <param name="index">The index.</param>
        public void DisableVertexAttribArray(UInt32 index)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.DisableVertexAttribArray);
            if (_DisableVertexAttribArray == null)
            {
                _DisableVertexAttribArray = (GLNative.DisableVertexAttribArray)LoadExtensionFunction<GLNative.DisableVertexAttribArray>();
            }
            _DisableVertexAttribArray(index);
            this.AfterNativeFunctionCall(GLNativeFunctions.DisableVertexAttribArray);
        }
        /// <summary>
        /// Enables the vertex attrib array.
        /// </summary>
        /// <param name="index">The index.</param>
        public void EnableVertexAttribArray(UInt32 index)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.EnableVertexAttribArray);
            if (_EnableVertexAttribArray == null)
            {
                _EnableVertexAttribArray = (GLNative.EnableVertexAttribArray)LoadExtensionFunction<GLNative.EnableVertexAttribArray>();
            }
            _EnableVertexAttribArray(index);
            this.AfterNativeFunctionCall(GLNativeFunctions.EnableVertexAttribArray);
        }
        /// <summary>
        /// Gets the active attrib.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="index">The index.</param>
        /// <param name="bufSize">Size of the buf.</param>
        /// <param name="length">The length.</param>
        /// <param name="size">The size.</param>
        /// <param name="type">The type.</param>
        /// <param name="name">The name.</param>
        public unsafe void GetActiveAttrib(UInt32 program, UInt32 index, Int32 bufSize, out Int32 length, out Int32 size, out UInt32 type, [Out] StringBuilder name)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetActiveAttrib);
            // The out parameters are pinned so the native function can write straight into the
            // caller's variables; the garbage collector cannot move them while the pointers are in
            // use, and the pins are released when the fixed blocks end.
            fixed (Int32* p_length = &length)
            {
                fixed (Int32* p_size = &size)
                {
                    fixed (UInt32* p_type = &type)
                    {
                        if (_GetActiveAttrib == null)
                        {
                            _GetActiveAttrib = (GLNative.GetActiveAttrib)LoadExtensionFunction<GLNative.GetActiveAttrib>();
                        }
                        // The name buffer should have a capacity of at least bufSize characters,
                        // because the native side writes up to bufSize characters, terminator
                        // included, into the marshalled StringBuilder.
                        _GetActiveAttrib(program, index, bufSize, p_length, p_size, p_type, name);
                    }
                }
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetActiveAttrib);
        }
        /// <summary>
        /// Gets the active uniform.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="index">The index.</param>
        /// <param name="bufSize">Size of the buf.</param>
        /// <param name="length">The length.</param>
        /// <param name="size">The size.</param>
        /// <param name="type">The type.</param>
        /// <param name="name">The name.</param>
        public unsafe void GetActiveUniform(UInt32 program, UInt32 index, Int32 bufSize, out Int32 length, out Int32 size, out UInt32 type, [Out] StringBuilder name)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetActiveUniform);
            fixed (Int32* p_length = &length)
            {
                fixed (Int32* p_size = &size)
                {
                    fixed (UInt32* p_type = &type)
                    {
                        if (_GetActiveUniform == null)
                        {
                            _GetActiveUniform = (GLNative.GetActiveUniform)LoadExtensionFunction<GLNative.GetActiveUniform>();
                        }
                        // As with the attribute query, name needs a capacity of at least bufSize
                        // characters; length receives the number of characters written, not
                        // counting the terminator.
                        _GetActiveUniform(program, index, bufSize, p_length, p_size, p_type, name);
                    }
                }
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetActiveUniform);
        }
        /// <summary>
        /// Gets the attached shader.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="maxCount">The max count.</param>
        /// <param name="count">The count.</param>
        /// <param name="obj">The obj.</param>
        public unsafe void GetAttachedShader(UInt32 program, Int32 maxCount, out Int32 count, [Out] UInt32[] obj)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetAttachedShaders);
            fixed (Int32* p_count = &count)
            {
                // Fixing a null or empty array yields a null pointer, so obj must hold at least
                // maxCount entries for the native side to fill.
                fixed (UInt32* p_obj = obj)
                {
                    if (_GetAttachedShaders == null)
                    {
                        _GetAttachedShaders = (GLNative.GetAttachedShaders)LoadExtensionFunction<GLNative.GetAttachedShaders>();
                    }
                    _GetAttachedShaders(program, maxCount, p_count, p_obj);
                }
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetAttachedShaders);
        }
        /// <summary>
        /// Gets the attached shader.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="maxCount">The max count.</param>
        /// <param name="count">The count.</param>
        /// <param name="obj">The obj.</param>
        public unsafe void GetAttachedShader(UInt32 program, Int32 maxCount, out Int32 count, [Out, In] ref UInt32 obj)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetAttachedShaders);
            fixed (Int32* p_count = &count)
            {
                // This overload pins one UInt32, so maxCount should be 1 here; a larger maxCount
                // would let the native side write past that single variable.
                fixed (UInt32* p_obj = &obj)
                {
                    if (_GetAttachedShaders == null)
                    {
                        _GetAttachedShaders = (GLNative.GetAttachedShaders)LoadExtensionFunction<GLNative.GetAttachedShaders>();
                    }
                    _GetAttachedShaders(program, maxCount, p_count, p_obj);
                }
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetAttachedShaders);
        }
        /// <summary>
        /// Gets the attrib location.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public Int32 GetAttribLocation(UInt32 program, String name)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetAttribLocation);
            if (_GetAttribLocation == null)
            {
                _GetAttribLocation = (GLNative.GetAttribLocation)LoadExtensionFunction<GLNative.GetAttribLocation>();
            }
            // The name is marshalled as a string for the call; the result is -1 when no active
            // attribute has that name, and callers should check for it before using the value as
            // an index.
            var result = _GetAttribLocation(program, name);
            this.AfterNativeFunctionCall(GLNativeFunctions.GetAttribLocation);
            return result;
        }
        /// <summary>
        /// Gets the program iv.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="pname">The pname.</param>
        /// <param name="params">The @params.</param>
        public unsafe void GetProgram(UInt32 program, UInt32 pname, out Int32 @params)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetProgramiv);
            fixed (Int32* p_params = &@params)
            {
                if (_GetProgramiv == null)
                {
                    _GetProgramiv = (GLNative.GetProgramiv)LoadExtensionFunction<GLNative.GetProgramiv>();
                }
                _GetProgramiv(program, pname, p_params);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetProgramiv);
        }
        /// <summary>
        /// Gets the program iv.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="pname">The pname.</param>
        /// <param name="params">The @params.</param>
        public unsafe void GetProgram(UInt32 program, UInt32 pname, [Out] Int32[] @params)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetProgramiv);
            // The array must be large enough for every value the queried pname returns; a null
            // array is pinned as a null pointer.
            fixed (Int32* p_params = @params)
            {
                if (_GetProgramiv == null)
                {
                    _GetProgramiv = (GLNative.GetProgramiv)LoadExtensionFunction<GLNative.GetProgramiv>();
                }
                _GetProgramiv(program, pname, p_params);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetProgramiv);
        }
        /// <summary>
        /// Gets the program info log.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="bufSize">Size of the buf.</param>
        /// <param name="length">The length.</param>
        /// <param name="infoLog">The info log.</param>
        public unsafe void GetProgramInfoLog(UInt32 program, Int32 bufSize, out Int32 length, [Out] StringBuilder infoLog)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetProgramInfoLog);
            fixed (Int32* p_length = &length)
            {
                if (_GetProgramInfoLog == null)
                {
                    _GetProgramInfoLog = (GLNative.GetProgramInfoLog)LoadExtensionFunction<GLNative.GetProgramInfoLog>();
                }
                // infoLog needs a capacity of at least bufSize characters; it is common to query
                // the log length through GetProgram first and size the buffer from that.
                _GetProgramInfoLog(program, bufSize, p_length, infoLog);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetProgramInfoLog);
        }
        /// <summary>
        /// Gets the shader.
        /// </summary>
        /// <param name="shader">The shader.</param>
        /// <param name="pname">The pname.</param>
        /// <param name="params">The @params.</param>
        public unsafe void GetShader(UInt32 shader, ShaderParameter pname, out Int32 @params)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetShaderiv);
            fixed (Int32* p_params = &@params)
            {
                if (_GetShaderiv == null)
                {
                    _GetShaderiv = (GLNative.GetShaderiv)LoadExtensionFunction<GLNative.GetShaderiv>();
                }
                // The enum is cast to UInt32 because the native entry point takes the raw enum
                // value; any ShaderParameter member is passed through unchecked.
                _GetShaderiv(shader, (UInt32)pname, p_params);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetShaderiv);
        }
        /// <summary>
        /// Gets the shader.
        /// </summary>
        /// <param name="shader">The shader.</param>
        /// <param name="pname">The pname.</param>
        /// <param name="params">The @params.</param>
        public unsafe void GetShader(UInt32 shader, ShaderParameter pname, [Out] Int32[] @params)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetShaderiv);
            fixed (Int32* p_params = @params)
            {
                if (_GetShaderiv == null)
                {
                    _GetShaderiv = (GLNative.GetShaderiv)LoadExtensionFunction<GLNative.GetShaderiv>();
                }
                _GetShaderiv(shader, (UInt32)pname, p_params);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetShaderiv);
        }
        /// <summary>
        /// Gets the shader info log.
        /// </summary>
        /// <param name="shader">The shader.</param>
        /// <param name="bufSize">Size of the buf.</param>
        /// <param name="length">The length.</param>
        /// <param name="infoLog">The info log.</param>
        public unsafe void GetShaderInfoLog(UInt32 shader, Int32 bufSize, out Int32 length, [Out] StringBuilder infoLog)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetShaderInfoLog);
            fixed (Int32* p_length = &length)
            {
                if (_GetShaderInfoLog == null)
                {
                    _GetShaderInfoLog = (GLNative.GetShaderInfoLog)LoadExtensionFunction<GLNative.GetShaderInfoLog>();
                }
                // infoLog needs a capacity of at least bufSize characters, and length reports how
                // many characters were written.
                _GetShaderInfoLog(shader, bufSize, p_length, infoLog);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetShaderInfoLog);
        }
        /// <summary>
        /// Gets the shader source.
        /// </summary>
        /// <param name="shader">The shader.</param>
        /// <param name="bufSize">Size of the buf.</param>
        /// <param name="length">The length.</param>
        /// <param name="source">The source.</param>
        public unsafe void GetShaderSource(UInt32 shader, Int32 bufSize, out Int32 length, [Out] StringBuilder source)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetShaderSource);
            fixed (Int32* p_length = &length)
            {
                if (_GetShaderSource == null)
                {
                    _GetShaderSource = (GLNative.GetShaderSource)LoadExtensionFunction<GLNative.GetShaderSource>();
                }
                // source needs a capacity of at least bufSize characters; longer sources are cut
                // off at bufSize - 1 characters.
                _GetShaderSource(shader, bufSize, p_length, source);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetShaderSource);
        }
        /// <summary>
        /// Gets the uniform location.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public Int32 GetUniformLocation(UInt32 program, String name)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetUniformLocation);
            if (_GetUniformLocation == null)
            {
                _GetUniformLocation = (GLNative.GetUniformLocation)LoadExtensionFunction<GLNative.GetUniformLocation>();
            }
            // The result is -1 when the name does not match an active uniform, and passing -1 to
            // the Uniform setters is ignored rather than reported as an error.
            var result = _GetUniformLocation(program, name);
            this.AfterNativeFunctionCall(GLNativeFunctions.GetUniformLocation);
            return result;
        }
        /// <summary>
        /// Gets the uniform.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="location">The location.</param>
        /// <param name="params">The @params.</param>
        public unsafe void GetUniform(UInt32 program, Int32 location, [Out] Single[] @params)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetUniformfv);
            // The array must hold every component of the uniform at that location, for example 16
            // entries for a four-by-four matrix.
            fixed (Single* p_params = @params)
            {
                if (_GetUniformfv == null)
                {
                    _GetUniformfv = (GLNative.GetUniformfv)LoadExtensionFunction<GLNative.GetUniformfv>();
                }
                _GetUniformfv(program, location, p_params);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetUniformfv);
        }
        /// <summary>
        /// Gets the uniform.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <param name="location">The location.</param>
        /// <param name="params">The @params.</param>
        public unsafe void GetUniform(UInt32 program, Int32 location, [Out] Int32[] @params)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetUniformiv);
            fixed (Int32* p_params = @params)
            {
                if (_GetUniformiv == null)
                {
                    _GetUniformiv = (GLNative.GetUniformiv)LoadExtensionFunction<GLNative.GetUniformiv>();
                }
                _GetUniformiv(program, location, p_params);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetUniformiv);
        }
        /// <summary>
        /// Gets the vertex attrib.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="pname">The pname.</param>
        /// <param name="params">The @params.</param>
        public unsafe void GetVertexAttrib(UInt32 index, VertexAttribProperty pname, [Out] Double[] @params)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetVertexAttribdv);
            // The array must hold as many values as pname yields; for the current attribute value
            // that is four entries.
            fixed (Double* p_params = @params)
            {
                if (_GetVertexAttribdv == null)
                {
                    _GetVertexAttribdv = (GLNative.GetVertexAttribdv)LoadExtensionFunction<GLNative.GetVertexAttribdv>();
                }
                _GetVertexAttribdv(index, (UInt32)pname, p_params);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetVertexAttribdv);
        }
        /// <summary>
        /// Gets the vertex attrib.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="pname">The pname.</param>
        /// <param name="params">The @params.</param>
        public unsafe void GetVertexAttrib(UInt32 index, VertexAttribProperty pname, [Out] Single[] @params)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetVertexAttribfv);
            fixed (Single* p_params = @params)
            {
                if (_GetVertexAttribfv == null)
                {
                    _GetVertexAttribfv = (GLNative.GetVertexAttribfv)LoadExtensionFunction<GLNative.GetVertexAttribfv>();
                }
                _GetVertexAttribfv(index, (UInt32)pname, p_params);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetVertexAttribfv);
        }
        /// <summary>
        /// Gets the vertex attrib.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="pname">The pname.</param>
        /// <param name="params">The @params.</param>
        public unsafe void GetVertexAttrib(UInt32 index, VertexAttribProperty pname, [Out] Int32[] @params)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetVertexAttribiv);
            fixed (Int32* p_params = @params)
            {
                if (_GetVertexAttribiv == null)
                {
                    _GetVertexAttribiv = (GLNative.GetVertexAttribiv)LoadExtensionFunction<GLNative.GetVertexAttribiv>();
                }
                _GetVertexAttribiv(index, (UInt32)pname, p_params);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.GetVertexAttribiv);
        }
        /// <summary>
        /// Gets the vertex attrib pointer.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="pname">The pname.</param>
        /// <param name="pointer">The pointer.</param>
        public void GetVertexAttribPointer(UInt32 index, VertexAttribPointerProperty pname, [Out] IntPtr pointer)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.GetVertexAttribPointerv);
            if (_GetVertexAttribPointerv == null)
            {
                _GetVertexAttribPointerv = (GLNative.GetVertexAttribPointerv)LoadExtensionFunction<GLNative.GetVertexAttribPointerv>();
            }
            // pointer is passed by value, so the native side writes to the memory it points at and
            // the IntPtr itself is not changed; the caller must supply a valid pointer-sized
            // location.
            _GetVertexAttribPointerv(index, (UInt32)pname, pointer);
            this.AfterNativeFunctionCall(GLNativeFunctions.GetVertexAttribPointerv);
        }
        /// <summary>
        /// Determines whether program is program.
        /// </summary>
        /// <param name="program">The program.</param>
        /// <returns>
        ///   <c>true</c> if [is program] [the specified program]; otherwise, <c>false</c>.
        /// </returns>
        public Boolean IsProgram(UInt32 program)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.IsProgram);
            if (_IsProgram == null)
            {
                _IsProgram = (GLNative.IsProgram)LoadExtensionFunction<GLNative.IsProgram>();
            }
            // The native Boolean result is marshalled to a managed Boolean before the After hook
            // runs, so the hook always runs ahead of the return.
            var result = _IsProgram(program);
            this.AfterNativeFunctionCall(GLNativeFunctions.IsProgram);
            return result;
        }
        /// <summary>
        /// Determines whether shader is shader.
        /// </summary>
        /// <param name="shader">The shader.</param>
        /// <returns>
        ///   <c>true</c> if [is shader] [the specified shader]; otherwise, <c>false</c>.
        /// </returns>
        public Boolean IsShader(UInt32 shader)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.IsShader);
            if (_IsShader == null)
            {
                _IsShader = (GLNative.IsShader)LoadExtensionFunction<GLNative.IsShader>();
            }
            var result = _IsShader(shader);
            this.AfterNativeFunctionCall(GLNativeFunctions.IsShader);
            return result;
        }
        /// <summary>
        /// Links the program.
        /// </summary>
        /// <param name="program">The program.</param>
        public void LinkProgram(UInt32 program)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.LinkProgram);
            if (_LinkProgram == null)
            {
                _LinkProgram = (GLNative.LinkProgram)LoadExtensionFunction<GLNative.LinkProgram>();
            }
            // Linking reads the shaders attached at this moment; detaching a shader afterwards
            // does not affect a program that is already linked.
            _LinkProgram(program);
            this.AfterNativeFunctionCall(GLNativeFunctions.LinkProgram);
        }
        /// <summary>
        /// Shaders the source.
        /// </summary>
        /// <param name="shader">The shader.</param>
        /// <param name="count">The count.</param>
        /// <param name="string">The string.</param>
        /// <param name="length">The length.</param>
        public unsafe void ShaderSource(UInt32 shader, Int32 count, String[] @string, ref Int32 length)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.ShaderSource);
            // length is pinned as one Int32, which covers the count = 1 case; when count is larger
            // the native side reads count lengths from that address and needs contiguous storage
            // for them.
            fixed (Int32* p_length = &length)
            {
                if (_ShaderSource == null)
                {
                    _ShaderSource = (GLNative.ShaderSource)LoadExtensionFunction<GLNative.ShaderSource>();
                }
                // The string array is marshalled for the call, and the native side copies the
                // text, so the strings do not need to outlive the call.
                _ShaderSource(shader, count, @string, p_length);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.ShaderSource);
        }
        /// <summary>
        /// Uses the program.
        /// </summary>
        /// <param name="program">The program.</param>
        public void UseProgram(UInt32 program)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.UseProgram);
            if (_UseProgram == null)
            {
                _UseProgram = (GLNative.UseProgram)LoadExtensionFunction<GLNative.UseProgram>();
            }
            // Passing 0 leaves no program in use.
            _UseProgram(program);
            this.AfterNativeFunctionCall(GLNativeFunctions.UseProgram);
        }
        /// <summary>
        /// Uniform1S the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="v0">The v0.</param>
        public void Uniform1(Int32 location, Single v0)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform1f);
            if (_Uniform1f == null)
            {
                _Uniform1f = (GLNative.Uniform1f)LoadExtensionFunction<GLNative.Uniform1f>();
            }
            // The setters act on the program currently in use, so UseProgram must be called first.
            _Uniform1f(location, v0);
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform1f);
        }
        /// <summary>
        /// Uniform2S the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="v0">The v0.</param>
        /// <param name="v1">The v1.</param>
        public void Uniform2(Int32 location, Single v0, Single v1)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform2f);
            if (_Uniform2f == null)
            {
                _Uniform2f = (GLNative.Uniform2f)LoadExtensionFunction<GLNative.Uniform2f>();
            }
            _Uniform2f(location, v0, v1);
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform2f);
        }
        /// <summary>
        /// Uniform3S the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="v0">The v0.</param>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        public void Uniform3(Int32 location, Single v0, Single v1, Single v2)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform3f);
            if (_Uniform3f == null)
            {
                _Uniform3f = (GLNative.Uniform3f)LoadExtensionFunction<GLNative.Uniform3f>();
            }
            _Uniform3f(location, v0, v1, v2);
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform3f);
        }
        /// <summary>
        /// Uniform4S the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="v0">The v0.</param>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <param name="v3">The v3.</param>
        public void Uniform4(Int32 location, Single v0, Single v1, Single v2, Single v3)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform4f);
            if (_Uniform4f == null)
            {
                _Uniform4f = (GLNative.Uniform4f)LoadExtensionFunction<GLNative.Uniform4f>();
            }
            _Uniform4f(location, v0, v1, v2, v3);
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform4f);
        }
        /// <summary>
        /// Uniform1I the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="v0">The v0.</param>
        public void Uniform1(Int32 location, Int32 v0)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform1i);
            if (_Uniform1i == null)
            {
                _Uniform1i = (GLNative.Uniform1i)LoadExtensionFunction<GLNative.Uniform1i>();
            }
            _Uniform1i(location, v0);
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform1i);
        }
        /// <summary>
        /// Uniform2I the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="v0">The v0.</param>
        /// <param name="v1">The v1.</param>
        public void Uniform2(Int32 location, Int32 v0, Int32 v1)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform2i);
            if (_Uniform2i == null)
            {
                _Uniform2i = (GLNative.Uniform2i)LoadExtensionFunction<GLNative.Uniform2i>();
            }
            _Uniform2i(location, v0, v1);
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform2i);
        }
        /// <summary>
        /// Uniform3I the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="v0">The v0.</param>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        public void Uniform3(Int32 location, Int32 v0, Int32 v1, Int32 v2)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform3i);
            if (_Uniform3i == null)
            {
                _Uniform3i = (GLNative.Uniform3i)LoadExtensionFunction<GLNative.Uniform3i>();
            }
            _Uniform3i(location, v0, v1, v2);
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform3i);
        }
        /// <summary>
        /// Uniform4I the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="v0">The v0.</param>
        /// <param name="v1">The v1.</param>
        /// <param name="v2">The v2.</param>
        /// <param name="v3">The v3.</param>
        public void Uniform4(Int32 location, Int32 v0, Int32 v1, Int32 v2, Int32 v3)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform4i);
            if (_Uniform4i == null)
            {
                _Uniform4i = (GLNative.Uniform4i)LoadExtensionFunction<GLNative.Uniform4i>();
            }
            _Uniform4i(location, v0, v1, v2, v3);
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform4i);
        }
        /// <summary>
        /// Uniform1Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform1(Int32 location, Int32 count, Single[] value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform1fv);
            // The value array is pinned for the duration of the call and must hold at least count
            // floats; an empty or null array becomes a null pointer.
            fixed (Single* p_value = value)
            {
                if (_Uniform1fv == null)
                {
                    _Uniform1fv = (GLNative.Uniform1fv)LoadExtensionFunction<GLNative.Uniform1fv>();
                }
                _Uniform1fv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform1fv);
        }
        /// <summary>
        /// Uniform1Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform1(Int32 location, Int32 count, ref Single value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform1fv);
            // The ref overload pins a single Single, so count should be 1 unless value is the
            // first element of a contiguous block of count floats.
            fixed (Single* p_value = &value)
            {
                if (_Uniform1fv == null)
                {
                    _Uniform1fv = (GLNative.Uniform1fv)LoadExtensionFunction<GLNative.Uniform1fv>();
                }
                _Uniform1fv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform1fv);
        }
        /// <summary>
        /// Uniform2Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform2(Int32 location, Int32 count, Single[] value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform2fv);
            // Each vec2 takes two floats, so the array must hold count * 2 values; for count = 3
            // that is 6 floats.
            fixed (Single* p_value = value)
            {
                if (_Uniform2fv == null)
                {
                    _Uniform2fv = (GLNative.Uniform2fv)LoadExtensionFunction<GLNative.Uniform2fv>();
                }
                _Uniform2fv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform2fv);
        }
        /// <summary>
        /// Uniform2Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform2(Int32 location, Int32 count, ref Single value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform2fv);
            fixed (Single* p_value = &value)
            {
                if (_Uniform2fv == null)
                {
                    _Uniform2fv = (GLNative.Uniform2fv)LoadExtensionFunction<GLNative.Uniform2fv>();
                }
                _Uniform2fv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform2fv);
        }
        /// <summary>
        /// Uniform3Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform3(Int32 location, Int32 count, Single[] value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform3fv);
            // Each vec3 takes three floats, so count = 2 needs 6 entries.
            fixed (Single* p_value = value)
            {
                if (_Uniform3fv == null)
                {
                    _Uniform3fv = (GLNative.Uniform3fv)LoadExtensionFunction<GLNative.Uniform3fv>();
                }
                _Uniform3fv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform3fv);
        }
        /// <summary>
        /// Uniform3Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform3(Int32 location, Int32 count, ref Single value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform3fv);
            fixed (Single* p_value = &value)
            {
                if (_Uniform3fv == null)
                {
                    _Uniform3fv = (GLNative.Uniform3fv)LoadExtensionFunction<GLNative.Uniform3fv>();
                }
                _Uniform3fv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform3fv);
        }
        /// <summary>
        /// Uniform4Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform4(Int32 location, Int32 count, Single[] value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform4fv);
            // Each vec4 takes four floats, so count = 2 needs 8 entries.
            fixed (Single* p_value = value)
            {
                if (_Uniform4fv == null)
                {
                    _Uniform4fv = (GLNative.Uniform4fv)LoadExtensionFunction<GLNative.Uniform4fv>();
                }
                _Uniform4fv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform4fv);
        }
        /// <summary>
        /// Uniform4Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform4(Int32 location, Int32 count, ref Single value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform4fv);
            fixed (Single* p_value = &value)
            {
                if (_Uniform4fv == null)
                {
                    _Uniform4fv = (GLNative.Uniform4fv)LoadExtensionFunction<GLNative.Uniform4fv>();
                }
                _Uniform4fv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform4fv);
        }
        /// <summary>
        /// Uniform1Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform1(Int32 location, Int32 count, Int32[] value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform1iv);
            fixed (Int32* p_value = value)
            {
                if (_Uniform1iv == null)
                {
                    _Uniform1iv = (GLNative.Uniform1iv)LoadExtensionFunction<GLNative.Uniform1iv>();
                }
                _Uniform1iv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform1iv);
        }
        /// <summary>
        /// Uniform1Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform1(Int32 location, Int32 count, ref Int32 value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform1iv);
            fixed (Int32* p_value = &value)
            {
                if (_Uniform1iv == null)
                {
                    _Uniform1iv = (GLNative.Uniform1iv)LoadExtensionFunction<GLNative.Uniform1iv>();
                }
                _Uniform1iv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform1iv);
        }
        /// <summary>
        /// Uniform2Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform2(Int32 location, Int32 count, Int32[] value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform2iv);
            fixed (Int32* p_value = value)
            {
                if (_Uniform2iv == null)
                {
                    _Uniform2iv = (GLNative.Uniform2iv)LoadExtensionFunction<GLNative.Uniform2iv>();
                }
                _Uniform2iv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform2iv);
        }
        /// <summary>
        /// Uniform2Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform2(Int32 location, Int32 count, ref Int32 value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform2iv);
            fixed (Int32* p_value = &value)
            {
                if (_Uniform2iv == null)
                {
                    _Uniform2iv = (GLNative.Uniform2iv)LoadExtensionFunction<GLNative.Uniform2iv>();
                }
                _Uniform2iv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform2iv);
        }
        /// <summary>
        /// Uniform3Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform3(Int32 location, Int32 count, Int32[] value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform3iv);
            fixed (Int32* p_value = value)
            {
                if (_Uniform3iv == null)
                {
                    _Uniform3iv = (GLNative.Uniform3iv)LoadExtensionFunction<GLNative.Uniform3iv>();
                }
                _Uniform3iv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform3iv);
        }
        /// <summary>
        /// Uniform3Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform3(Int32 location, Int32 count, ref Int32 value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform3iv);
            fixed (Int32* p_value = &value)
            {
                if (_Uniform3iv == null)
                {
                    _Uniform3iv = (GLNative.Uniform3iv)LoadExtensionFunction<GLNative.Uniform3iv>();
                }
                _Uniform3iv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform3iv);
        }
        /// <summary>
        /// Uniform4Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform4(Int32 location, Int32 count, Int32[] value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform4iv);
            fixed (Int32* p_value = value)
            {
                if (_Uniform4iv == null)
                {
                    _Uniform4iv = (GLNative.Uniform4iv)LoadExtensionFunction<GLNative.Uniform4iv>();
                }
                _Uniform4iv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform4iv);
        }
        /// <summary>
        /// Uniform4Vs the specified location.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="value">The value.</param>
        public unsafe void Uniform4(Int32 location, Int32 count, ref Int32 value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Uniform4iv);
            fixed (Int32* p_value = &value)
            {
                if (_Uniform4iv == null)
                {
                    _Uniform4iv = (GLNative.Uniform4iv)LoadExtensionFunction<GLNative.Uniform4iv>();
                }
                _Uniform4iv(location, count, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Uniform4iv);
        }
        /// <summary>
        /// Uniforms the matrix2 V.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="transpose">if set to <c>true</c> [transpose].</param>
        /// <param name="value">The value.</param>
        public unsafe void UniformMatrix2(Int32 location, Int32 count, Boolean transpose, Single[] value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.UniformMatrix2fv);
            // Each matrix takes four floats, and transpose = false means the data is column-major;
            // count = 2 needs 8 entries.
            fixed (Single* p_value = value)
            {
                if (_UniformMatrix2fv == null)
                {
                    _UniformMatrix2fv = (GLNative.UniformMatrix2fv)LoadExtensionFunction<GLNative.UniformMatrix2fv>();
                }
                _UniformMatrix2fv(location, count, transpose, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.UniformMatrix2fv);
        }
        /// <summary>
        /// The ref overload passes the address of a single Single, and the native side reads count
        /// * 4 floats starting there, so the caller must supply the first element of a contiguous
        /// block that large.
        /// </summary>
        public unsafe void UniformMatrix2(Int32 location, Int32 count, Boolean transpose, ref Single value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.UniformMatrix2fv);
            fixed (Single* p_value = &value)
            {
                if (_UniformMatrix2fv == null)
                {
                    _UniformMatrix2fv = (GLNative.UniformMatrix2fv)LoadExtensionFunction<GLNative.UniformMatrix2fv>();
                }
                _UniformMatrix2fv(location, count, transpose, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.UniformMatrix2fv);
        }
        /// <summary>
        /// Uniforms the matrix3 V.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="transpose">if set to <c>true</c> [transpose].</param>
        /// <param name="value">The value.</param>
        public unsafe void UniformMatrix3(Int32 location, Int32 count, Boolean transpose, Single[] value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.UniformMatrix3fv);
            // Each matrix takes nine floats, so count = 2 needs 18 entries in column-major order
            // unless transpose is true.
            fixed (Single* p_value = value)
            {
                if (_UniformMatrix3fv == null)
                {
                    _UniformMatrix3fv = (GLNative.UniformMatrix3fv)LoadExtensionFunction<GLNative.UniformMatrix3fv>();
                }
                _UniformMatrix3fv(location, count, transpose, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.UniformMatrix3fv);
        }

        /// <summary>
        /// The ref overload passes the address of one Single, so the native side reads past it when
        /// count or the matrix size needs more than one value; the caller must pass the first
        /// element of a contiguous block holding count * 9 floats, for example the first element of
        /// a struct or array laid out as three-by-three matrices back to back.
        /// </summary>
        public unsafe void UniformMatrix3(Int32 location, Int32 count, Boolean transpose, ref Single value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.UniformMatrix3fv);
            fixed (Single* p_value = &value)
            {
                if (_UniformMatrix3fv == null)
                {
                    _UniformMatrix3fv = (GLNative.UniformMatrix3fv)LoadExtensionFunction<GLNative.UniformMatrix3fv>();
                }
                _UniformMatrix3fv(location, count, transpose, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.UniformMatrix3fv);
        }
        /// <summary>
        /// Uniforms the matrix4 V.
        /// </summary>
        /// <param name="location">The location.</param>
        /// <param name="count">The count.</param>
        /// <param name="transpose">if set to <c>true</c> [transpose].</param>
        /// <param name="value">The value.</param>
        public unsafe void UniformMatrix4(Int32 location, Int32 count, Boolean transpose, Single[] value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.UniformMatrix4fv);
            // Each matrix takes sixteen floats, so count = 1 needs 16 entries; pass true for
            // transpose when the data is row-major.
            fixed (Single* p_value = value)
            {
                if (_UniformMatrix4fv == null)
                {
                    _UniformMatrix4fv = (GLNative.UniformMatrix4fv)LoadExtensionFunction<GLNative.UniformMatrix4fv>();
                }
                _UniformMatrix4fv(location, count, transpose, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.UniformMatrix4fv);
        }

        /// <summary>
        /// The ref overload passes the address of a single Single, and the native side reads count
        /// * 16 floats from it, so for count = 2 the caller must supply the first element of 32
        /// contiguous floats.
        /// </summary>
        public unsafe void UniformMatrix4(Int32 location, Int32 count, Boolean transpose, ref Single value)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.UniformMatrix4fv);
            fixed (Single* p_value = &value)
            {
                if (_UniformMatrix4fv == null)
                {
                    _UniformMatrix4fv = (GLNative.UniformMatrix4fv)LoadExtensionFunction<GLNative.UniformMatrix4fv>();
                }
                _UniformMatrix4fv(location, count, transpose, p_value);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.UniformMatrix4fv);
        }
        /// <summary>
        /// Validates the program.
        /// </summary>
        /// <param name="program">The program.</param>
        public void ValidateProgram(UInt32 program)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.ValidateProgram);
            if (_ValidateProgram == null)
            {
                _ValidateProgram = (GLNative.ValidateProgram)LoadExtensionFunction<GLNative.ValidateProgram>();
            }
            // Validation results are read afterwards through GetProgram and GetProgramInfoLog.
            _ValidateProgram(program);
            this.AfterNativeFunctionCall(GLNativeFunctions.ValidateProgram);
        }
        /// <summary>
        /// Vertexes the attrib1.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="x">The x.</param>
        public void VertexAttrib1(UInt32 index, Double x)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.VertexAttrib1d);
            if (_VertexAttrib1d == null)
            {
                _VertexAttrib1d = (GLNative.VertexAttrib1d)LoadExtensionFunction<GLNative.VertexAttrib1d>();
            }
            _VertexAttrib1d(index, x);
            this.AfterNativeFunctionCall(GLNativeFunctions.VertexAttrib1d);
        }

        /// <summary>
        /// Only the address of the one Double is passed, so this overload suits values already
        /// stored in a field or array element, and the pin keeps that storage in place while the
        /// native side reads it.
        /// </summary>
        public unsafe void VertexAttrib1(UInt32 index, ref Double v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.VertexAttrib1dv);
            fixed (Double* p_v = &v)
            {
                if (_VertexAttrib1dv == null)
                {
                    _VertexAttrib1dv = (GLNative.VertexAttrib1dv)LoadExtensionFunction<GLNative.VertexAttrib1dv>();
                }
                _VertexAttrib1dv(index, p_v);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.VertexAttrib1dv);
        }
    }
}
