using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Text;

namespace GLDotNet
{
    public sealed partial class GLContext
    {

        /// <summary>
        ///   <para>[GLEW] Specify the co-ordinates of rectangles for a viewport.</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glViewportIndexedfv'.</para>
        ///   <para>GL.Arb.ViewportArray is an alias for GL.ViewportArray.</para>
        /// </remarks>
        public unsafe void ViewportIndexed(UInt32 index, Single[] v)
        {
            // The before-hook runs ahead of lazy loading, so it observes the call even if
            // resolving the entry point then fails; the after-hook runs only when the native call
            // returns normally.
            BeforeNativeFunctionCall(GLNativeFunctions.ViewportIndexedfv);
            // v is read as four floats (x, y, width, height) for a single viewport; a null or
            // empty array becomes a null pointer.
            fixed (Single* vPtr = v)
            {
                // The loaded delegate is cached in the field, so the loader runs only on the first
                // call through this context; later calls reuse it.
                if (_ViewportIndexedfv == null)
                {
                    _ViewportIndexedfv = (GLNative.ViewportIndexedfv)LoadExtensionFunction<GLNative.ViewportIndexedfv>();
                }
                _ViewportIndexedfv(index, vPtr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.ViewportIndexedfv);
        }

        /// <summary>
        ///   <para>[GLEW] Specify multiple scissor boxes for a corresponding number of viewports.</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glScissorArrayv'.</para>
        ///   <para>GL.Arb.ViewportArray is an alias for GL.ViewportArray.</para>
        /// </remarks>
        public unsafe void ScissorArray(UInt32 first, Int32 count, Int32[] v)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ScissorArrayv);
            // v holds four ints per box in the order left, bottom, width, height, so count 3 needs
            // at least 12 elements.
            fixed (Int32* vPtr = v)
            {
                if (_ScissorArrayv == null)
                {
                    _ScissorArrayv = (GLNative.ScissorArrayv)LoadExtensionFunction<GLNative.ScissorArrayv>();
                }
                _ScissorArrayv(first, count, vPtr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.ScissorArrayv);
        }

        /// <summary>
        ///   <para>[GLEW] Specify multiple scissor boxes for a corresponding number of viewports.</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glScissorIndexed'.</para>
        ///   <para>GL.Arb.ViewportArray is an alias for GL.ViewportArray.</para>
        /// </remarks>
        public void ScissorIndexed(UInt32 index, Int32 left, Int32 bottom, Int32 width, Int32 height)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ScissorIndexed);
            if (_ScissorIndexed == null)
            {
                _ScissorIndexed = (GLNative.ScissorIndexed)LoadExtensionFunction<GLNative.ScissorIndexed>();
            }
            _ScissorIndexed(index, left, bottom, width, height);
            AfterNativeFunctionCall(GLNativeFunctions.ScissorIndexed);
        }

        /// <summary>
        ///   <para>[GLEW] Specify multiple scissor boxes for a corresponding number of viewports.</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glScissorIndexedv'.</para>
        ///   <para>GL.Arb.ViewportArray is an alias for GL.ViewportArray.</para>
        /// </remarks>
        public unsafe void ScissorIndexe(UInt32 index, Int32[] v)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ScissorIndexedv);
            // v is read as four ints for one box: left, bottom, width, height.
            fixed (Int32* vPtr = v)
            {
                if (_ScissorIndexedv == null)
                {
                    _ScissorIndexedv = (GLNative.ScissorIndexedv)LoadExtensionFunction<GLNative.ScissorIndexedv>();
                }
                _ScissorIndexedv(index, vPtr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.ScissorIndexedv);
        }

        /// <summary>
        ///   <para>[GLEW] Specifies viewport transformation parameters for specified viewport indices.</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glDepthRangeArrayv'.</para>
        ///   <para>GL.Arb.ViewportArray is an alias for GL.ViewportArray.</para>
        /// </remarks>
        public unsafe void DepthRangeArray(UInt32 first, Int32 count, Double[] v)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DepthRangeArrayv);
            // v holds a near and far pair per viewport, so count 3 needs at least 6 doubles.
            fixed (Double* vPtr = v)
            {
                if (_DepthRangeArrayv == null)
                {
                    _DepthRangeArrayv = (GLNative.DepthRangeArrayv)LoadExtensionFunction<GLNative.DepthRangeArrayv>();
                }
                _DepthRangeArrayv(first, count, vPtr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.DepthRangeArrayv);
        }

        /// <summary>
        ///   <para>[GLEW] Specifies viewport transformation parameters for specified viewport index.</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glDepthRangeIndexed'.</para>
        ///   <para>GL.Arb.ViewportArray is an alias for GL.ViewportArray.</para>
        /// </remarks>
        public void DepthRangeIndexed(UInt32 index, Double n, Double f)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DepthRangeIndexed);
            if (_DepthRangeIndexed == null)
            {
                _DepthRangeIndexed = (GLNative.DepthRangeIndexed)LoadExtensionFunction<GLNative.DepthRangeIndexed>();
            }
            _DepthRangeIndexed(index, n, f);
            AfterNativeFunctionCall(GLNativeFunctions.DepthRangeIndexed);
        }

        /// <summary>
        ///   <para>[GLEW] Get higher precision values for indexed values of certain properties.</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glGetFloati_v'.</para>
        ///   <para>GL.Arb.ViewportArray is an alias for GL.ViewportArray.</para>
        /// </remarks>
        public unsafe void GetFloat(UInt32 target, UInt32 index, [Out] Single[] data)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GetFloati_v);
            // data must be large enough for every value the queried target returns at that index;
            // the native side writes through the pinned pointer.
            fixed (Single* dataPtr = data)
            {
                if (_GetFloati_v == null)
                {
                    _GetFloati_v = (GLNative.GetFloati_v)LoadExtensionFunction<GLNative.GetFloati_v>();
                }
                _GetFloati_v(target, index, dataPtr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.GetFloati_v);
        }

        /// <summary>
        ///   <para>[GLEW] Get higher precision values for indexed values of certain properties.</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glGetDoublei_v'.</para>
        ///   <para>GL.Arb.ViewportArray is an alias for GL.ViewportArray.</para>
        /// </remarks>
        public unsafe void GetDouble(UInt32 target, UInt32 index, [Out] Double[] data)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GetDoublei_v);
            fixed (Double* dataPtr = data)
            {
                if (_GetDoublei_v == null)
                {
                    _GetDoublei_v = (GLNative.GetDoublei_v)LoadExtensionFunction<GLNative.GetDoublei_v>();
                }
                _GetDoublei_v(target, index, dataPtr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.GetDoublei_v);
        }

        /// <summary>
        ///   <para>[GLEW] Draw multiple instances of a range of elements with a base instance</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glDrawArraysInstancedBaseInstance'.</para>
        ///   <para>GL.Arb.BaseInstance is an alias for GL.BaseInstance.</para>
        /// </remarks>
        public void DrawArraysInstancedBaseInstance(UInt32 mode, Int32 first, Int32 count, Int32 instancecount, UInt32 baseinstance)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DrawArraysInstancedBaseInstance);
            if (_DrawArraysInstancedBaseInstance == null)
            {
                _DrawArraysInstancedBaseInstance = (GLNative.DrawArraysInstancedBaseInstance)LoadExtensionFunction<GLNative.DrawArraysInstancedBaseInstance>();
            }
            _DrawArraysInstancedBaseInstance(mode, first, count, instancecount, baseinstance);
            AfterNativeFunctionCall(GLNativeFunctions.DrawArraysInstancedBaseInstance);
        }

        /// <summary>
        ///   <para>[GLEW] Draw multiple instances of a set of elements with a base instance</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glDrawElementsInstancedBaseInstance'.</para>
        ///   <para>GL.Arb.BaseInstance is an alias for GL.BaseInstance.</para>
        /// </remarks>
        public void DrawElementsInstancedBaseInstance<T>(UInt32 mode, Int32 count, UInt32 type, T[] indices, Int32 instancecount, UInt32 baseinstance) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DrawElementsInstancedBaseInstance);
            // Pinning requires T to be blittable; GCHandle.Alloc throws ArgumentException
            // otherwise, before any native work happens.
            GCHandle pinned_indices = GCHandle.Alloc(indices, GCHandleType.Pinned);
            // The pin is released in finally, so it is freed even when loading the entry point or
            // the native draw throws; the after-hook then does not run.
            try
            {
                if (_DrawElementsInstancedBaseInstance == null)
                {
                    _DrawElementsInstancedBaseInstance = (GLNative.DrawElementsInstancedBaseInstance)LoadExtensionFunction<GLNative.DrawElementsInstancedBaseInstance>();
                }
                _DrawElementsInstancedBaseInstance(mode, count, type, pinned_indices.AddrOfPinnedObject(), instancecount, baseinstance);
            }
            finally { pinned_indices.Free(); }
            AfterNativeFunctionCall(GLNativeFunctions.DrawElementsInstancedBaseInstance);
        }

        /// <summary>
        ///   <para>[GLEW] Draw multiple instances of a set of elements with a base instance</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glDrawElementsInstancedBaseInstance'.</para>
        ///   <para>GL.Arb.BaseInstance is an alias for GL.BaseInstance.</para>
        /// </remarks>
        public unsafe void DrawElementsInstancedBaseInstance<T>(UInt32 mode, Int32 count, UInt32 type, ref T indices, Int32 instancecount, UInt32 baseinstance) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DrawElementsInstancedBaseInstance);
            // The ref overload pins the caller's own variable, the first of its contiguous indices.
            fixed (byte* indices_ptr = &Unsafe.As<T, byte>(ref indices))
            {
                if (_DrawElementsInstancedBaseInstance == null)
                {
                    _DrawElementsInstancedBaseInstance = (GLNative.DrawElementsInstancedBaseInstance)LoadExtensionFunction<GLNative.DrawElementsInstancedBaseInstance>();
                }
                _DrawElementsInstancedBaseInstance(mode, count, type, (IntPtr)indices_ptr, instancecount, baseinstance);
            }
            AfterNativeFunctionCall(GLNativeFunctions.DrawElementsInstancedBaseInstance);
        }

        /// <summary>
        ///   <para>[GLEW] Draw multiple instances of a set of elements with a base instance, base vertex</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glDrawElementsInstancedBaseVertexBaseInstance'.</para>
        ///   <para>GL.Arb.BaseInstance is an alias for GL.BaseInstance.</para>
        /// </remarks>
        public void DrawElementsInstancedBaseVertexBaseInstance<T>(UInt32 mode, Int32 count, UInt32 type, T[] indices, Int32 instancecount, Int32 basevertex, UInt32 baseinstance) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DrawElementsInstancedBaseVertexBaseInstance);
            // Pinning requires T to be blittable; the pin is held only for the duration of the
            // native draw.
            GCHandle pinned_indices = GCHandle.Alloc(indices, GCHandleType.Pinned);
            try
            {
                if (_DrawElementsInstancedBaseVertexBaseInstance == null)
                {
                    _DrawElementsInstancedBaseVertexBaseInstance = (GLNative.DrawElementsInstancedBaseVertexBaseInstance)LoadExtensionFunction<GLNative.DrawElementsInstancedBaseVertexBaseInstance>();
                }
                _DrawElementsInstancedBaseVertexBaseInstance(mode, count, type, pinned_indices.AddrOfPinnedObject(), instancecount, basevertex, baseinstance);
            }
            finally { pinned_indices.Free(); }
            AfterNativeFunctionCall(GLNativeFunctions.DrawElementsInstancedBaseVertexBaseInstance);
        }

        /// <summary>
        ///   <para>[GLEW] Draw multiple instances of a set of elements with a base instance, base vertex</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glDrawElementsInstancedBaseVertexBaseInstance'.</para>
        ///   <para>GL.Arb.BaseInstance is an alias for GL.BaseInstance.</para>
        /// </remarks>
        public unsafe void DrawElementsInstancedBaseVertexBaseInstance<T>(UInt32 mode, Int32 count, UInt32 type, ref T indices, Int32 instancecount, Int32 basevertex, UInt32 baseinstance) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DrawElementsInstancedBaseVertexBaseInstance);
            fixed (byte* indices_ptr = &Unsafe.As<T, byte>(ref indices))
            {
                if (_DrawElementsInstancedBaseVertexBaseInstance == null)
                {
                    _DrawElementsInstancedBaseVertexBaseInstance = (GLNative.DrawElementsInstancedBaseVertexBaseInstance)LoadExtensionFunction<GLNative.DrawElementsInstancedBaseVertexBaseInstance>();
                }
                _DrawElementsInstancedBaseVertexBaseInstance(mode, count, type, (IntPtr)indices_ptr, instancecount, basevertex, baseinstance);
            }
            AfterNativeFunctionCall(GLNativeFunctions.DrawElementsInstancedBaseVertexBaseInstance);
        }

        /// <summary>
        ///   <para>[GLEW] Render multiple instances of geometry using transform feedback results</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glDrawTransformFeedbackInstanced'.</para>
        ///   <para>GL.Arb.TransformFeedbackInstanced is an alias for GL.TransformFeedbackInstanced.</para>
        /// </remarks>
        public void DrawTransformFeedbackInstanced(UInt32 mode, UInt32 id, Int32 instancecount)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DrawTransformFeedbackInstanced);
            if (_DrawTransformFeedbackInstanced == null)
            {
                _DrawTransformFeedbackInstanced = (GLNative.DrawTransformFeedbackInstanced)LoadExtensionFunction<GLNative.DrawTransformFeedbackInstanced>();
            }
            _DrawTransformFeedbackInstanced(mode, id, instancecount);
            AfterNativeFunctionCall(GLNativeFunctions.DrawTransformFeedbackInstanced);
        }

        /// <summary>
        ///   <para>[GLEW] Render multiple instances of geometry using transform feedback results</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glDrawTransformFeedbackStreamInstanced'.</para>
        ///   <para>GL.Arb.TransformFeedbackInstanced is an alias for GL.TransformFeedbackInstanced.</para>
        /// </remarks>
        public void DrawTransformFeedbackStreamInstanced(UInt32 mode, UInt32 id, UInt32 stream, Int32 instancecount)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DrawTransformFeedbackStreamInstanced);
            if (_DrawTransformFeedbackStreamInstanced == null)
            {
                _DrawTransformFeedbackStreamInstanced = (GLNative.DrawTransformFeedbackStreamInstanced)LoadExtensionFunction<GLNative.DrawTransformFeedbackStreamInstanced>();
            }
            _DrawTransformFeedbackStreamInstanced(mode, id, stream, instancecount);
            AfterNativeFunctionCall(GLNativeFunctions.DrawTransformFeedbackStreamInstanced);
        }

        /// <summary>
        ///   <para>[GLEW] Retrieve information about implementation-dependent support for internal  formats</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glGetInternalformativ'.</para>
        ///   <para>GL.Arb.InternalformatQuery2 is an alias for GL.InternalformatQuery2.</para>
        /// </remarks>
        public unsafe void GetInternalformat(UInt32 target, UInt32 internalformat, UInt32 pname, Int32 bufSize, [Out] Int32[] @params)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GetInternalformativ);
            // bufSize gives the number of Int32 slots the native side may write, so it should not
            // exceed the length of @params.
            fixed (Int32* paramsPtr = @params)
            {
                if (_GetInternalformativ == null)
                {
                    _GetInternalformativ = (GLNative.GetInternalformativ)LoadExtensionFunction<GLNative.GetInternalformativ>();
                }
                _GetInternalformativ(target, internalformat, pname, bufSize, paramsPtr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.GetInternalformativ);
        }

        /// <summary>
        ///   <para>[GLEW] Retrieve information about an active atomic counter buffer</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glGetActiveAtomicCounterBufferiv'.</para>
        ///   <para>GL.Arb.ShaderAtomicCounters is an alias for GL.ShaderAtomicCounters.</para>
        /// </remarks>
        public unsafe void GetActiveAtomicCounterBuffer(UInt32 program, UInt32 bufferIndex, UInt32 pname, [Out] Int32[] @params)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GetActiveAtomicCounterBufferiv);
            fixed (Int32* paramsPtr = @params)
            {
                if (_GetActiveAtomicCounterBufferiv == null)
                {
                    _GetActiveAtomicCounterBufferiv = (GLNative.GetActiveAtomicCounterBufferiv)LoadExtensionFunction<GLNative.GetActiveAtomicCounterBufferiv>();
                }
                _GetActiveAtomicCounterBufferiv(program, bufferIndex, pname, paramsPtr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.GetActiveAtomicCounterBufferiv);
        }

        /// <summary>
        ///   <para>[GLEW] Bind a level of a texture to an image unit</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glBindImageTexture'.</para>
        ///   <para>GL.Arb.ShaderImageLoadStore is an alias for GL.ShaderImageLoadStore.</para>
        /// </remarks>
        public void BindImageTexture(UInt32 unit, UInt32 texture, Int32 level, Boolean layered, Int32 layer, UInt32 access, UInt32 format)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.BindImageTexture);
            if (_BindImageTexture == null)
            {
                _BindImageTexture = (GLNative.BindImageTexture)LoadExtensionFunction<GLNative.BindImageTexture>();
            }
            _BindImageTexture(unit, texture, level, layered, layer, access, format);
            AfterNativeFunctionCall(GLNativeFunctions.BindImageTexture);
        }

        /// <summary>
        ///   <para>[GLEW] Define a barrier ordering memory transactions</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glMemoryBarrier'.</para>
        ///   <para>GL.Arb.ShaderImageLoadStore is an alias for GL.ShaderImageLoadStore.</para>
        /// </remarks>
        public void MemoryBarrier(UInt32 barriers)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.MemoryBarrier);
            if (_MemoryBarrier == null)
            {
                _MemoryBarrier = (GLNative.MemoryBarrier)LoadExtensionFunction<GLNative.MemoryBarrier>();
            }
            _MemoryBarrier(barriers);
            AfterNativeFunctionCall(GLNativeFunctions.MemoryBarrier);
        }

        /// <summary>
        ///   <para>[GLEW] Simultaneously specify storage for all levels of a one-dimensional texture</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glTexStorage1D'.</para>
        ///   <para>GL.Arb.TextureStorage is an alias for GL.TextureStorage.</para>
        /// </remarks>
        public void TexStorage1D(UInt32 target, Int32 levels, UInt32 internalformat, Int32 width)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.TexStorage1D);
            if (_TexStorage1D == null)
            {
                _TexStorage1D = (GLNative.TexStorage1D)LoadExtensionFunction<GLNative.TexStorage1D>();
            }
            _TexStorage1D(target, levels, internalformat, width);
            AfterNativeFunctionCall(GLNativeFunctions.TexStorage1D);
        }

        /// <summary>
        ///   <para>[GLEW] Simultaneously specify storage for all levels of a two-dimensional or one-dimensional array texture</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glTexStorage2D'.</para>
        ///   <para>GL.Arb.TextureStorage is an alias for GL.TextureStorage.</para>
        /// </remarks>
        public void TexStorage2D(UInt32 target, Int32 levels, UInt32 internalformat, Int32 width, Int32 height)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.TexStorage2D);
            if (_TexStorage2D == null)
            {
                _TexStorage2D = (GLNative.TexStorage2D)LoadExtensionFunction<GLNative.TexStorage2D>();
            }
            _TexStorage2D(target, levels, internalformat, width, height);
            AfterNativeFunctionCall(GLNativeFunctions.TexStorage2D);
        }

        /// <summary>
        ///   <para>[GLEW] Simultaneously specify storage for all levels of a three-dimensional, two-dimensional array or cube-map array texture</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glTexStorage3D'.</para>
        ///   <para>GL.Arb.TextureStorage is an alias for GL.TextureStorage.</para>
        /// </remarks>
        public void TexStorage3D(UInt32 target, Int32 levels, UInt32 internalformat, Int32 width, Int32 height, Int32 depth)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.TexStorage3D);
            if (_TexStorage3D == null)
            {
                _TexStorage3D = (GLNative.TexStorage3D)LoadExtensionFunction<GLNative.TexStorage3D>();
            }
            _TexStorage3D(target, levels, internalformat, width, height, depth);
            AfterNativeFunctionCall(GLNativeFunctions.TexStorage3D);
        }

        /// <summary>
        ///   <para>[GLEW] Control the reporting of debug messages in a debug context</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glDebugMessageControl'.</para>
        ///   <para>GL.Arb.DebugOutput is an alias for GL.DebugOutput.</para>
        /// </remarks>
        public unsafe void DebugMessageControl(UInt32 source, UInt32 type, UInt32 severity, Int32 count, UInt32[] ids, Boolean enabled)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DebugMessageControl);
            // A null or empty ids array is passed as a null pointer, which pairs with a count of
            // 0.
            fixed (UInt32* idsPtr = ids)
            {
                if (_DebugMessageControl == null)
                {
                    _DebugMessageControl = (GLNative.DebugMessageControl)LoadExtensionFunction<GLNative.DebugMessageControl>();
                }
                _DebugMessageControl(source, type, severity, count, idsPtr, enabled);
            }
            AfterNativeFunctionCall(GLNativeFunctions.DebugMessageControl);
        }

        /// <summary>
        ///   <para>[GLEW] Control the reporting of debug messages in a debug context</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glDebugMessageControl'.</para>
        ///   <para>GL.Arb.DebugOutput is an alias for GL.DebugOutput.</para>
        /// </remarks>
        public unsafe void DebugMessageControl(UInt32 source, UInt32 type, UInt32 severity, Int32 count, ref UInt32 ids, Boolean enabled)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DebugMessageControl);
            // The address of ids is treated as the first of count contiguous values, so with count
            // greater than 1 the caller must pass the first element of a larger block.
            fixed (UInt32* idsPtr = &ids)
            {
                if (_DebugMessageControl == null)
                {
                    _DebugMessageControl = (GLNative.DebugMessageControl)LoadExtensionFunction<GLNative.DebugMessageControl>();
                }
                _DebugMessageControl(source, type, severity, count, idsPtr, enabled);
            }
            AfterNativeFunctionCall(GLNativeFunctions.DebugMessageControl);
        }

        /// <summary>
        ///   <para>[GLEW] Inject an application-supplied message into the debug message queue</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glDebugMessageInsert'.</para>
        ///   <para>GL.Arb.DebugOutput is an alias for GL.DebugOutput.</para>
        /// </remarks>
        public void DebugMessageInsert(UInt32 source, UInt32 type, UInt32 id, UInt32 severity, Int32 length, String buf)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DebugMessageInsert);
            if (_DebugMessageInsert == null)
            {
                _DebugMessageInsert = (GLNative.DebugMessageInsert)LoadExtensionFunction<GLNative.DebugMessageInsert>();
            }
            _DebugMessageInsert(source, type, id, severity, length, buf);
            AfterNativeFunctionCall(GLNativeFunctions.DebugMessageInsert);
        }

        /// <summary>
        ///   <para>[GLEW] Retrieve the contents of the debug message log</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glGetDebugMessageLog'.</para>
        ///   <para>GL.Arb.DebugOutput is an alias for GL.DebugOutput.</para>
        /// </remarks>
        public unsafe UInt32 GetDebugMessageLog(UInt32 count, Int32 bufsize, [Out] UInt32[] sources, [Out] UInt32[] types, [Out] UInt32[] ids, [Out] UInt32[] severities, [Out] Int32[] lengths, [Out] StringBuilder messageLog)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GetDebugMessageLog);
            UInt32 retValue;
            // All five output arrays stay pinned together for the one native call; a null or empty
            // array is passed as a null pointer, and each non-null array must hold at least count
            // entries.
            fixed (UInt32* sourcesPtr = sources)
            {
                fixed (UInt32* typesPtr = types)
                {
                    fixed (UInt32* idsPtr = ids)
                    {
                        fixed (UInt32* severitiesPtr = severities)
                        {
                            fixed (Int32* lengthsPtr = lengths)
                            {
                                if (_GetDebugMessageLog == null)
                                {
                                    _GetDebugMessageLog = (GLNative.GetDebugMessageLog)LoadExtensionFunction<GLNative.GetDebugMessageLog>();
                                }
                                // The result is captured inside the pinned scope so the arrays
                                // stay fixed for the whole native write, and it is returned only
                                // after the after-hook has run.
                                retValue = _GetDebugMessageLog(count, bufsize, sourcesPtr, typesPtr, idsPtr, severitiesPtr, lengthsPtr, messageLog);
                            }
                        }
                    }
                }
            }
            AfterNativeFunctionCall(GLNativeFunctions.GetDebugMessageLog);
            return retValue;
        }

        /// <summary>
        ///   <para>[GLEW] Push a named debug group into the command stream</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glPushDebugGroup'.</para>
        ///   <para>GL.Arb.DebugOutput is an alias for GL.DebugOutput.</para>
        /// </remarks>
        public void PushDebugGroup(UInt32 source, UInt32 id, Int32 length, String message)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.PushDebugGroup);
            if (_PushDebugGroup == null)
            {
                _PushDebugGroup = (GLNative.PushDebugGroup)LoadExtensionFunction<GLNative.PushDebugGroup>();
            }
            _PushDebugGroup(source, id, length, message);
            AfterNativeFunctionCall(GLNativeFunctions.PushDebugGroup);
        }

        /// <summary>
        ///   <para>[GLEW] Pop a named debug group from the command stream</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glPopDebugGroup'.</para>
        ///   <para>GL.Arb.DebugOutput is an alias for GL.DebugOutput.</para>
        /// </remarks>
        public void PopDebugGroup()
        {
            BeforeNativeFunctionCall(GLNativeFunctions.PopDebugGroup);
            if (_PopDebugGroup == null)
            {
                _PopDebugGroup = (GLNative.PopDebugGroup)LoadExtensionFunction<GLNative.PopDebugGroup>();
            }
            _PopDebugGroup();
            AfterNativeFunctionCall(GLNativeFunctions.PopDebugGroup);
        }

        /// <summary>
        ///   <para>[GLEW] Label a named object identified within a namespace</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glObjectLabel'.</para>
        ///   <para>GL.Arb.DebugOutput is an alias for GL.DebugOutput.</para>
        /// </remarks>
        public void ObjectLabel(UInt32 identifier, UInt32 name, Int32 length, String label)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ObjectLabel);
            if (_ObjectLabel == null)
            {
                _ObjectLabel = (GLNative.ObjectLabel)LoadExtensionFunction<GLNative.ObjectLabel>();
            }
            _ObjectLabel(identifier, name, length, label);
            AfterNativeFunctionCall(GLNativeFunctions.ObjectLabel);
        }

        /// <summary>
        ///   <para>[GLEW] Retrieve the label of a named object identified within a namespace</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glGetObjectLabel'.</para>
        ///   <para>GL.Arb.DebugOutput is an alias for GL.DebugOutput.</para>
        /// </remarks>
        public void GetObjectLabel(UInt32 identifier, UInt32 name, Int32 bufSize, out Int32 length, [Out] StringBuilder label)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GetObjectLabel);
            if (_GetObjectLabel == null)
            {
                _GetObjectLabel = (GLNative.GetObjectLabel)LoadExtensionFunction<GLNative.GetObjectLabel>();
            }
            _GetObjectLabel(identifier, name, bufSize, out length, label);
            AfterNativeFunctionCall(GLNativeFunctions.GetObjectLabel);
        }

        /// <summary>
        ///   <para>[GLEW] Label a sync object identified by a pointer</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glObjectPtrLabel'.</para>
        ///   <para>GL.Arb.DebugOutput is an alias for GL.DebugOutput.</para>
        /// </remarks>
        public void ObjectPtrLabel(IntPtr ptr, Int32 length, String label)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ObjectPtrLabel);
            // ptr is the sync object's handle, passed as it is.
            if (_ObjectPtrLabel == null)
            {
                _ObjectPtrLabel = (GLNative.ObjectPtrLabel)LoadExtensionFunction<GLNative.ObjectPtrLabel>();
            }
            _ObjectPtrLabel(ptr, length, label);
            AfterNativeFunctionCall(GLNativeFunctions.ObjectPtrLabel);
        }

        /// <summary>
        ///   <para>[GLEW] Retrieve the label of a sync object identified by a pointer</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glGetObjectPtrLabel'.</para>
        ///   <para>GL.Arb.DebugOutput is an alias for GL.DebugOutput.</para>
        /// </remarks>
        public void GetObjectPtrLabel(IntPtr ptr, Int32 bufSize, out Int32 length, [Out] StringBuilder label)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GetObjectPtrLabel);
            // ptr is the sync object's handle, passed as it is.
            if (_GetObjectPtrLabel == null)
            {
                _GetObjectPtrLabel = (GLNative.GetObjectPtrLabel)LoadExtensionFunction<GLNative.GetObjectPtrLabel>();
            }
            _GetObjectPtrLabel(ptr, bufSize, out length, label);
            AfterNativeFunctionCall(GLNativeFunctions.GetObjectPtrLabel);
        }

        /// <summary>
        ///   <para>[GLEW] Fill a buffer object's data store  with a specified value</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glClearBufferData'.</para>
        ///   <para>GL.Arb.ClearBufferObject is an alias for GL.ClearBufferObject.</para>
        /// </remarks>
        public void ClearBufferData<T>(UInt32 target, UInt32 internalformat, UInt32 format, UInt32 type, T[] data) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ClearBufferData);
            // data supplies the single clear value in the given format and type; it is pinned only
            // for the call.
            GCHandle pinned_data = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                if (_ClearBufferData == null)
                {
                    _ClearBufferData = (GLNative.ClearBufferData)LoadExtensionFunction<GLNative.ClearBufferData>();
                }
                _ClearBufferData(target, internalformat, format, type, pinned_data.AddrOfPinnedObject());
            }
            finally { pinned_data.Free(); }
            AfterNativeFunctionCall(GLNativeFunctions.ClearBufferData);
        }

        /// <summary>
        ///   <para>[GLEW] Replace a subset of a buffer object's data store  with a specified value</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glClearBufferSubData'.</para>
        ///   <para>GL.Arb.ClearBufferObject is an alias for GL.ClearBufferObject.</para>
        /// </remarks>
        public void ClearBufferSubData<T>(UInt32 target, UInt32 internalformat, IntPtr offset, IntPtr size, UInt32 format, UInt32 type, T[] data) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ClearBufferSubData);
            // offset and size are byte values in the bound buffer; data supplies the clear value
            // and is pinned only for the call.
            GCHandle pinned_data = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                if (_ClearBufferSubData == null)
                {
                    _ClearBufferSubData = (GLNative.ClearBufferSubData)LoadExtensionFunction<GLNative.ClearBufferSubData>();
                }
                _ClearBufferSubData(target, internalformat, offset, size, format, type, pinned_data.AddrOfPinnedObject());
            }
            finally { pinned_data.Free(); }
            AfterNativeFunctionCall(GLNativeFunctions.ClearBufferSubData);
        }

        /// <summary>
        ///   <para>[GLEW] Launch one or more compute shader work groups</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glDispatchCompute'.</para>
        ///   <para>GL.Arb.ComputeShader is an alias for GL.ComputeShader.</para>
        /// </remarks>
        public void DispatchCompute(UInt32 num_groups_x, UInt32 num_groups_y, UInt32 num_groups_z)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DispatchCompute);
            if (_DispatchCompute == null)
            {
                _DispatchCompute = (GLNative.DispatchCompute)LoadExtensionFunction<GLNative.DispatchCompute>();
            }
            _DispatchCompute(num_groups_x, num_groups_y, num_groups_z);
            AfterNativeFunctionCall(GLNativeFunctions.DispatchCompute);
        }

        /// <summary>
        ///   <para>[GLEW] Launch one or more compute shader work groups using parameters stored in a buffer</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glDispatchComputeIndirect'.</para>
        ///   <para>GL.Arb.ComputeShader is an alias for GL.ComputeShader.</para>
        /// </remarks>
        public void DispatchComputeIndirect(IntPtr indirect)
        {
            // indirect is a byte offset into the buffer bound for dispatch indirect, not a client
            // memory address.
            BeforeNativeFunctionCall(GLNativeFunctions.DispatchComputeIndirect);
            if (_DispatchComputeIndirect == null)
            {
                _DispatchComputeIndirect = (GLNative.DispatchComputeIndirect)LoadExtensionFunction<GLNative.DispatchComputeIndirect>();
            }
            _DispatchComputeIndirect(indirect);
            AfterNativeFunctionCall(GLNativeFunctions.DispatchComputeIndirect);
        }

        /// <summary>
        ///   <para>[GLEW] Perform a raw data copy between two images</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glCopyImageSubData'.</para>
        ///   <para>GL.Arb.CopyImage is an alias for GL.CopyImage.</para>
        /// </remarks>
        public void CopyImageSubData(UInt32 srcName, UInt32 srcTarget, Int32 srcLevel, Int32 srcX, Int32 srcY, Int32 srcZ, UInt32 dstName, UInt32 dstTarget, Int32 dstLevel, Int32 dstX, Int32 dstY, Int32 dstZ, Int32 srcWidth, Int32 srcHeight, Int32 srcDepth)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.CopyImageSubData);
            if (_CopyImageSubData == null)
            {
                _CopyImageSubData = (GLNative.CopyImageSubData)LoadExtensionFunction<GLNative.CopyImageSubData>();
            }
            _CopyImageSubData(srcName, srcTarget, srcLevel, srcX, srcY, srcZ, dstName, dstTarget, dstLevel, dstX, dstY, dstZ, srcWidth, srcHeight, srcDepth);
            AfterNativeFunctionCall(GLNativeFunctions.CopyImageSubData);
        }

        /// <summary>
        ///   <para>[GLEW] Initialize a texture as a data alias of another texture's data store</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glTextureView'.</para>
        ///   <para>GL.Arb.TextureView is an alias for GL.TextureView.</para>
        /// </remarks>
        public void TextureView(UInt32 texture, UInt32 target, UInt32 origtexture, UInt32 internalformat, UInt32 minlevel, UInt32 numlevels, UInt32 minlayer, UInt32 numlayers)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.TextureView);
            if (_TextureView == null)
            {
                _TextureView = (GLNative.TextureView)LoadExtensionFunction<GLNative.TextureView>();
            }
            _TextureView(texture, target, origtexture, internalformat, minlevel, numlevels, minlayer, numlayers);
            AfterNativeFunctionCall(GLNativeFunctions.TextureView);
        }

        /// <summary>
        ///   <para>[GLEW] Bind a buffer to a vertex buffer bind point</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glBindVertexBuffer'.</para>
        ///   <para>GL.Arb.VertexAttribBinding is an alias for GL.VertexAttribBinding.</para>
        /// </remarks>
        public void BindVertexBuffer(UInt32 bindingindex, UInt32 buffer, IntPtr offset, Int32 stride)
        {
            // offset is a byte offset into buffer and stride is the byte distance between
            // consecutive elements.
            BeforeNativeFunctionCall(GLNativeFunctions.BindVertexBuffer);
            if (_BindVertexBuffer == null)
            {
                _BindVertexBuffer = (GLNative.BindVertexBuffer)LoadExtensionFunction<GLNative.BindVertexBuffer>();
            }
            _BindVertexBuffer(bindingindex, buffer, offset, stride);
            AfterNativeFunctionCall(GLNativeFunctions.BindVertexBuffer);
        }

        /// <summary>
        ///   <para>[GLEW] Specify the organization of vertex arrays</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glVertexAttribFormat'.</para>
        ///   <para>GL.Arb.VertexAttribBinding is an alias for GL.VertexAttribBinding.</para>
        /// </remarks>
        public void VertexAttribFormat(UInt32 attribindex, Int32 size, UInt32 type, Boolean normalized, UInt32 relativeoffset)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.VertexAttribFormat);
            if (_VertexAttribFormat == null)
            {
                _VertexAttribFormat = (GLNative.VertexAttribFormat)LoadExtensionFunction<GLNative.VertexAttribFormat>();
            }
            _VertexAttribFormat(attribindex, size, type, normalized, relativeoffset);
            AfterNativeFunctionCall(GLNativeFunctions.VertexAttribFormat);
        }

        /// <summary>
        ///   <para>[GLEW] Specify the organization of vertex arrays</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glVertexAttribIFormat'.</para>
        ///   <para>GL.Arb.VertexAttribBinding is an alias for GL.VertexAttribBinding.</para>
        /// </remarks>
        public void VertexAttribIFormat(UInt32 attribindex, Int32 size, UInt32 type, UInt32 relativeoffset)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.VertexAttribIFormat);
            if (_VertexAttribIFormat == null)
            {
                _VertexAttribIFormat = (GLNative.VertexAttribIFormat)LoadExtensionFunction<GLNative.VertexAttribIFormat>();
            }
            _VertexAttribIFormat(attribindex, size, type, relativeoffset);
            AfterNativeFunctionCall(GLNativeFunctions.VertexAttribIFormat);
        }

        /// <summary>
        ///   <para>[GLEW] Specify the organization of vertex arrays</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glVertexAttribLFormat'.</para>
        ///   <para>GL.Arb.VertexAttribBinding is an alias for GL.VertexAttribBinding.</para>
        /// </remarks>
        public void VertexAttribLFormat(UInt32 attribindex, Int32 size, UInt32 type, UInt32 relativeoffset)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.VertexAttribLFormat);
            if (_VertexAttribLFormat == null)
            {
                _VertexAttribLFormat = (GLNative.VertexAttribLFormat)LoadExtensionFunction<GLNative.VertexAttribLFormat>();
            }
            _VertexAttribLFormat(attribindex, size, type, relativeoffset);
            AfterNativeFunctionCall(GLNativeFunctions.VertexAttribLFormat);
        }

        /// <summary>
        ///   <para>[GLEW] Associate a vertex attribute and a vertex buffer binding</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glVertexAttribBinding'.</para>
        ///   <para>GL.Arb.VertexAttribBinding is an alias for GL.VertexAttribBinding.</para>
        /// </remarks>
        public void VertexAttribBinding(UInt32 attribindex, UInt32 bindingindex)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.VertexAttribBinding);
            if (_VertexAttribBinding == null)
            {
                _VertexAttribBinding = (GLNative.VertexAttribBinding)LoadExtensionFunction<GLNative.VertexAttribBinding>();
            }
            _VertexAttribBinding(attribindex, bindingindex);
            AfterNativeFunctionCall(GLNativeFunctions.VertexAttribBinding);
        }

        /// <summary>
        ///   <para>[GLEW] Modify the rate at which generic vertex attributes advance during instanced rendering</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glVertexBindingDivisor'.</para>
        ///   <para>GL.Arb.VertexAttribBinding is an alias for GL.VertexAttribBinding.</para>
        /// </remarks>
        public void VertexBindingDivisor(UInt32 bindingindex, UInt32 divisor)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.VertexBindingDivisor);
            if (_VertexBindingDivisor == null)
            {
                _VertexBindingDivisor = (GLNative.VertexBindingDivisor)LoadExtensionFunction<GLNative.VertexBindingDivisor>();
            }
            _VertexBindingDivisor(bindingindex, divisor);
            AfterNativeFunctionCall(GLNativeFunctions.VertexBindingDivisor);
        }

        /// <summary>
        ///   <para>[GLEW] Set the value of a named parameter of a framebuffer </para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glFramebufferParameteri'.</para>
        ///   <para>GL.Arb.FramebufferNoAttachments is an alias for GL.FramebufferNoAttachments.</para>
        /// </remarks>
        public void FramebufferParameter(UInt32 target, UInt32 pname, Int32 param)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.FramebufferParameteri);
            if (_FramebufferParameteri == null)
            {
                _FramebufferParameteri = (GLNative.FramebufferParameteri)LoadExtensionFunction<GLNative.FramebufferParameteri>();
            }
            _FramebufferParameteri(target, pname, param);
            AfterNativeFunctionCall(GLNativeFunctions.FramebufferParameteri);
        }

        /// <summary>
        ///   <para>[GLEW] Retrieve the value of a named parameter of a framebuffer </para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glGetFramebufferParameteriv'.</para>
        ///   <para>GL.Arb.FramebufferNoAttachments is an alias for GL.FramebufferNoAttachments.</para>
        /// </remarks>
        public unsafe void GetFramebufferParameter(UInt32 target, UInt32 pname, [Out] Int32[] @params)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GetFramebufferParameteriv);
            fixed (Int32* paramsPtr = @params)
            {
                if (_GetFramebufferParameteriv == null)
                {
                    _GetFramebufferParameteriv = (GLNative.GetFramebufferParameteriv)LoadExtensionFunction<GLNative.GetFramebufferParameteriv>();
                }
                _GetFramebufferParameteriv(target, pname, paramsPtr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.GetFramebufferParameteriv);
        }

        /// <summary>
        ///   <para>[GLEW] Get higher precision values for indexed values of certain properties.</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glGetInternalformati64v'.</para>
        ///   <para>GL.Arb.InternalformatQuery2 is an alias for GL.InternalformatQuery2.</para>
        /// </remarks>
        public unsafe void GetInternalformati64(UInt32 target, UInt32 internalformat, UInt32 pname, Int32 bufSize, [Out] Int64[] @params)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GetInternalformati64v);
            // bufSize gives the number of Int64 slots the native side may write, so it should not
            // exceed the length of @params.
            fixed (Int64* paramsPtr = @params)
            {
                if (_GetInternalformati64v == null)
                {
                    _GetInternalformati64v = (GLNative.GetInternalformati64v)LoadExtensionFunction<GLNative.GetInternalformati64v>();
                }
                _GetInternalformati64v(target, internalformat, pname, bufSize, paramsPtr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.GetInternalformati64v);
        }

        /// <summary>
        ///   <para>[GLEW] Invalidate a region of a texture image</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glInvalidateTexSubImage'.</para>
        ///   <para>GL.Arb.InvalidateSubdata is an alias for GL.InvalidateSubdata.</para>
        /// </remarks>
        public void InvalidateTexSubImage(UInt32 texture, Int32 level, Int32 xoffset, Int32 yoffset, Int32 zoffset, Int32 width, Int32 height, Int32 depth)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.InvalidateTexSubImage);
            if (_InvalidateTexSubImage == null)
            {
                _InvalidateTexSubImage = (GLNative.InvalidateTexSubImage)LoadExtensionFunction<GLNative.InvalidateTexSubImage>();
            }
            _InvalidateTexSubImage(texture, level, xoffset, yoffset, zoffset, width, height, depth);
            AfterNativeFunctionCall(GLNativeFunctions.InvalidateTexSubImage);
        }

        /// <summary>
        ///   <para>[GLEW] Invalidate the entirety a texture image</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glInvalidateTexImage'.</para>
        ///   <para>GL.Arb.InvalidateSubdata is an alias for GL.InvalidateSubdata.</para>
        /// </remarks>
        public void InvalidateTexImage(UInt32 texture, Int32 level)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.InvalidateTexImage);
            if (_InvalidateTexImage == null)
            {
                _InvalidateTexImage = (GLNative.InvalidateTexImage)LoadExtensionFunction<GLNative.InvalidateTexImage>();
            }
            _InvalidateTexImage(texture, level);
            AfterNativeFunctionCall(GLNativeFunctions.InvalidateTexImage);
        }

        /// <summary>
        ///   <para>[GLEW] Invalidate a region of a buffer object's data store</para>
        /// </summary>
        /// <remarks>
        ///   <para>Main entry point to the native GL function 'glInvalidateBufferSubData'.</para>
        ///   <para>GL.Arb.InvalidateSubdata is an alias for GL.InvalidateSubdata.</para>
        /// </remarks>
        public void InvalidateBufferSubData(UInt32 buffer, IntPtr offset, IntPtr length)
        {
            // offset and length are byte values within the buffer's data store.
            BeforeNativeFunctionCall(GLNativeFunctions.InvalidateBufferSubData);
            if (_InvalidateBufferSubData == null)
            {
                _InvalidateBufferSubData = (GLNative.InvalidateBufferSubData)LoadExtensionFunction<GLNative.InvalidateBufferSubData>();
            }
            _InvalidateBufferSubData(buffer, offset, length);
            AfterNativeFunctionCall(GLNativeFunctions.InvalidateBufferSubData);
        }

    } // public sealed partial class GLContext
} // namespace GLDotNet
