/*
 * Exposes the OpenGL 1.1 and 1.2 entry points as instance methods of the context. Each method
 * calls BeforeNativeFunctionCall, then the native function, then AfterNativeFunctionCall, passing
 * the same GLNativeFunctions identifier to both hooks. The 1.1 functions go straight to static
 * GLNative methods. The 1.2 functions are fetched on first use through LoadExtensionFunction and
 * cached in delegate fields that later calls reuse. Generic array overloads pin the managed array,
 * either just for the call or through PinClientArray for vertex-array pointers that GL reads at
 * later draws; IntPtr overloads forward the caller's pointer unchanged.
 */
using System;
using System.Runtime.InteropServices;

namespace GLDotNet
{
    public sealed partial class GLContext : DisposableObject
    {
        #region Native Calls

        #region 1.1

        /// <summary>
        /// Draws count indices read through indices, each sized by type (unsigned byte, short or
        /// int). When an element array buffer is bound, GL treats indices as a byte offset into it,
        /// so new IntPtr(12) with unsigned shorts starts at the seventh index. Otherwise it must
        /// point at client memory that holds count indices.
        /// </summary>
        public void DrawElement(BeginMode mode, int count,
            DrawElementsType type, IntPtr indices)
        {
            // Both hooks take the same identifier, and the After hook is reached only once the
            // native call has returned.
            BeforeNativeFunctionCall(GLNativeFunctions.DrawElements);
            GLNative.DrawElements((uint)mode, count, (uint)type,
                indices);
            AfterNativeFunctionCall(GLNativeFunctions.DrawElements);
        }

        /// <summary>
        /// Asks GL for a stored client-array pointer, such as the one set by VertexPointer. params
        /// is passed by value as the address of a pointer-sized slot that GL writes into, so the
        /// caller must supply writable storage.
        /// </summary>
        public void GetPointer(GetPointervPName pname, [Out] IntPtr @params)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GetPointerv);
            GLNative.GetPointerv((uint)pname, @params);
            AfterNativeFunctionCall(GLNativeFunctions.GetPointerv);
        }

        /// <summary>
        /// Sets the depth offset GL adds to polygon fragments: factor times the polygon's depth
        /// slope plus units times the smallest resolvable depth step. For example, factor 1 and
        /// units 1 push filled faces slightly back so coincident outlines stay visible.
        /// </summary>
        public void PolygonOffset(float factor, float units)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.PolygonOffset);
            GLNative.PolygonOffset(factor, units);
            AfterNativeFunctionCall(GLNativeFunctions.PolygonOffset);
        }

        /// <summary>
        /// Copies width pixels from the read framebuffer row starting at (x, y) into level of a 1D
        /// texture, defining that level's storage and contents in one step.
        /// </summary>
        public void CopyTexImage1D(TextureTarget target,
            Int32 level,
            PixelInternalFormat internalformat,
            Int32 x, Int32 y,
            Int32 width,
            Int32 border)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.CopyTexImage1D);
            GLNative.CopyTexImage1D((uint)target, level, (uint)internalformat, x, y, width, border);
            AfterNativeFunctionCall(GLNativeFunctions.CopyTexImage1D);
        }

        /// <summary>
        /// The 2D counterpart reads a width by height rectangle with its lower-left corner at (x,
        /// y). For example, (0, 0, 256, 256) copies the bottom-left 256×256 block of the
        /// framebuffer into level.
        /// </summary>
        public void CopyTexImage2D(TextureTarget target,
            Int32 level,
            PixelInternalFormat internalformat,
            Int32 x, Int32 y,
            Int32 width, Int32 height,
            Int32 border)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.CopyTexImage2D);
            GLNative.CopyTexImage2D((uint)target, level, (uint)internalformat,
                x, y, width, height, border);
            AfterNativeFunctionCall(GLNativeFunctions.CopyTexImage2D);
        }

        /// <summary>
        /// Overwrites width texels of an existing 1D level starting at xoffset with pixels read
        /// from the framebuffer row at (x, y). Unlike CopyTexImage1D it does not reallocate, so
        /// xoffset + width must fit inside the current level width.
        /// </summary>
        public void CopyTexSubImage1D(TextureTarget target,
            Int32 level,
            Int32 xoffset,
            Int32 x, Int32 y,
            Int32 width)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.CopyTexSubImage1D);
            GLNative.CopyTexSubImage1D((uint)target, level, xoffset, x, y, width);
            AfterNativeFunctionCall(GLNativeFunctions.CopyTexSubImage1D);
        }

        /// <summary>
        /// Replaces a block of an existing 2D level without reallocating it. For example, xoffset
        /// 16, yoffset 8, width 32, height 32 overwrites texels 16..47 across and 8..39 up with the
        /// framebuffer rectangle at (x, y).
        /// </summary>
        public void CopyTexSubImage2D(TextureTarget target,
            Int32 level,
            Int32 xoffset, Int32 yoffset,
            Int32 x, Int32 y,
            Int32 width, Int32 height)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.CopyTexSubImage2D);
            GLNative.CopyTexSubImage2D((uint)target, level, xoffset, yoffset,
                x, y, width, height);
            AfterNativeFunctionCall(GLNativeFunctions.CopyTexSubImage2D);
        }

        /// <summary>
        /// Uploads width texels from a managed array into an existing 1D level. The array must hold
        /// at least width × components × component size bytes: 64 RGBA unsigned-byte texels need
        /// 256 bytes, so a byte[256] or an int[64] will do.
        /// </summary>
        public void TexSubImage1D<T>(TextureTarget target,
            Int32 level,
            Int32 xoffset,
            Int32 width,
            PixelFormat format,
            PixelType type,
            T[] pixels) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.TexSubImage1D);
            // Pinning stops the garbage collector from moving the array while GL reads it. T must
            // be blittable or Alloc throws ArgumentException. GL consumes the pixel data before
            // returning, so the pin only needs to last for the call.
            GCHandle pin = GCHandle.Alloc(pixels, GCHandleType.Pinned);
            try
            {
                GLNative.TexSubImage1D((uint)target, level, xoffset, width, (uint)format,
                    (uint)type, pin.AddrOfPinnedObject());
            }
            finally
            {
                // Freed in finally so the handle is released even when the native call throws;
                // otherwise the array would stay fixed in memory for as long as the handle lives.
                pin.Free();
            }
            AfterNativeFunctionCall(GLNativeFunctions.TexSubImage1D);
        }

        /// <summary>
        /// Raw-pointer overload. When a pixel unpack buffer is bound, GL reads pixels as a byte
        /// offset into it; otherwise the memory must hold the whole texel run.
        /// </summary>
        public void TexSubImage1D(TextureTarget target,
            Int32 level,
            Int32 xoffset,
            Int32 width,
            PixelFormat format,
            PixelType type,
            IntPtr pixels)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.TexSubImage1D);
            GLNative.TexSubImage1D((uint)target, level, xoffset,
                width, (uint)format, (uint)type, pixels);
            AfterNativeFunctionCall(GLNativeFunctions.TexSubImage1D);
        }

        /// <summary>
        /// Uses the same pinning pattern as the 1D version over a width × height block. A 64×32
        /// RGBA unsigned-byte region is 8192 bytes, which a byte[8192] or an int[2048] supplies.
        /// Row alignment from the unpack state can pad narrower rows beyond that product.
        /// </summary>
        public void TexSubImage2D<T>(TextureTarget target,
            Int32 level,
            Int32 xoffset, Int32 yoffset,
            Int32 width, Int32 height,
            PixelFormat format,
            PixelType type,
            T[] pixels) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.TexSubImage2D);
            GCHandle pin = GCHandle.Alloc(pixels, GCHandleType.Pinned);
            try
            {
                GLNative.TexSubImage2D((uint)target, level, xoffset, yoffset,
                    width, height, (uint)format, (uint)type, pin.AddrOfPinnedObject());
            }
            finally
            {
                pin.Free();
            }
            AfterNativeFunctionCall(GLNativeFunctions.TexSubImage2D);
        }

        /// <summary>
        /// Pointer form of TexSubImage2D. The pointer is forwarded unchanged, with the same
        /// buffer-offset meaning as the 1D pointer overload.
        /// </summary>
        public void TexSubImage2D(TextureTarget target,
            Int32 level,
            Int32 xoffset, Int32 yoffset,
            Int32 width, Int32 height,
            PixelFormat format,
            PixelType type,
            IntPtr pixels)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.TexSubImage2D);
            GLNative.TexSubImage2D((uint)target, level, xoffset, yoffset,
                width, height, (uint)format, (uint)type, pixels);
            AfterNativeFunctionCall(GLNativeFunctions.TexSubImage2D);
        }

        /// <summary>
        /// Binds texture name to target, so later texture uploads, copies and parameter calls on
        /// that target affect it. Name 0 restores the default texture.
        /// </summary>
        public void BindTexture(TextureTarget target, UInt32 texture)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.BindTexture);
            GLNative.BindTexture((uint)target, texture);
            AfterNativeFunctionCall(GLNativeFunctions.BindTexture);
        }

        /// <summary>
        /// GL deletes the first n names in textures, silently ignoring 0 and names that are not
        /// textures; a deleted texture that is bound reverts its binding to 0. fixed gives a null
        /// pointer for a null or empty array, and GL reads n entries, so the array must hold at
        /// least n.
        /// </summary>
        public unsafe void DeleteTextures(Int32 n, UInt32[] textures)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DeleteTextures);
            fixed (UInt32* textures_ptr = textures)
            {
                GLNative.DeleteTextures(n, textures_ptr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.DeleteTextures);
        }

        /// <summary>
        /// Passes the address of a single UInt32, so n 1 deletes that one name. With ref arr[k], GL
        /// reads n consecutive elements starting at k, and they must all lie inside the array.
        /// </summary>
        [CLSCompliantAttribute(false)]
        public unsafe void DeleteTextures(Int32 n, ref UInt32 textures)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DeleteTextures);
            fixed (UInt32* textures_ptr = &textures)
            {
                GLNative.DeleteTextures(n, textures_ptr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.DeleteTextures);
        }

        /// <summary>
        /// Fills the first n slots of textures with unused names reserved by GL; n 4 needs an array
        /// of at least four elements. The names have no storage until they are first bound with
        /// BindTexture.
        /// </summary>
        public unsafe void GenTextures(Int32 n, [Out] UInt32[] textures)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GenTextures);
            fixed (UInt32* textures_ptr = textures)
            {
                GLNative.GenTextures(n, textures_ptr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.GenTextures);
        }

        /// <summary>
        /// With a plain local variable, only n 1 is valid, because GL writes n consecutive names
        /// starting at that address. For larger n, pass ref arr[0] of an array with at least n
        /// elements.
        /// </summary>
        [CLSCompliantAttribute(false)]
        public unsafe void GenTextures(Int32 n, [In][Out] ref UInt32 textures)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GenTextures);
            fixed (UInt32* textures_ptr = &textures)
            {
                GLNative.GenTextures(n, textures_ptr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.GenTextures);
        }

        /// <summary>
        /// Reports whether texture has been bound at least once and not deleted, so a name from
        /// GenTextures that was never bound returns false. The result is held in retValue so the
        /// After hook runs before the method returns.
        /// </summary>
        public bool IsTexture(UInt32 texture)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.IsTexture);
            bool retValue = GLNative.IsTexture(texture);
            AfterNativeFunctionCall(GLNativeFunctions.IsTexture);
            return retValue;
        }

        /// <summary>
        /// Emits vertex i from every enabled client array, reading the i-th element of each array.
        /// It only has an effect between glBegin and glEnd.
        /// </summary>
        public void ArrayElement(int i)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ArrayElement);
            GLNative.ArrayElement(i);
            AfterNativeFunctionCall(GLNativeFunctions.ArrayElement);
        }

        /// <summary>
        /// GL stores this pointer and reads colours from it at later draw calls, not now. That is
        /// why the array goes through PinClientArray with the ColorPointer identifier rather than a
        /// handle freed before returning. size is the number of components per colour (3 or 4), and
        /// stride 0 means tightly packed.
        /// </summary>
        public void ColorPointer<T>(Int32 size,
            ColorPointerType type,
            Int32 stride,
            T[] pointer) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ColorPointer);
            GLNative.ColorPointer(size, (uint)type, stride,
                PinClientArray(GLNativeFunctions.ColorPointer, pointer));
            AfterNativeFunctionCall(GLNativeFunctions.ColorPointer);
        }

        /// <summary>
        /// With an array buffer bound, pointer is a byte offset into it. Otherwise the caller must
        /// keep the memory valid and unmoved until the last draw that uses it.
        /// </summary>
        public void ColorPointer(Int32 size,
            ColorPointerType type,
            Int32 stride,
            IntPtr pointer)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ColorPointer);
            GLNative.ColorPointer(size, (uint)type, stride, pointer);
            AfterNativeFunctionCall(GLNativeFunctions.ColorPointer);
        }

        /// <summary>
        /// Stops later draws from reading the given client array. The pointer set earlier stays
        /// stored and takes effect again if the array is re-enabled.
        /// </summary>
        public void DisableClientState(EnableCap array)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DisableClientState);
            GLNative.DisableClientState((uint)array);
            AfterNativeFunctionCall(GLNativeFunctions.DisableClientState);
        }

        /// <summary>
        /// Each element flags whether its vertex starts a boundary edge. The array is pinned
        /// through PinClientArray because GL reads it at draw time.
        /// </summary>
        public void EdgeFlagPointer<T>(Int32 stride, T[] pointer) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.EdgeFlagPointer);
            GLNative.EdgeFlagPointer(stride, PinClientArray(GLNativeFunctions.EdgeFlagPointer, pointer));
            AfterNativeFunctionCall(GLNativeFunctions.EdgeFlagPointer);
        }

        /// <summary>
        /// Raw-pointer form: the address is stored and read at later draws, so the memory must
        /// outlive them.
        /// </summary>
        public void EdgeFlagPointer(Int32 stride, IntPtr pointer)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.EdgeFlagPointer);
            GLNative.EdgeFlagPointer(stride, pointer);
            AfterNativeFunctionCall(GLNativeFunctions.EdgeFlagPointer);
        }

        /// <summary>
        /// Draw calls read a client array only after it is enabled here and a pointer has been set
        /// through the matching pointer method; the two calls can come in either order.
        /// </summary>
        public void EnableClientState(EnableCap array)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.EnableClientState);
            GLNative.EnableClientState((uint)array);
            AfterNativeFunctionCall(GLNativeFunctions.EnableClientState);
        }

        /// <summary>
        /// Sets the colour-index array that GL reads at draw time, pinned through PinClientArray
        /// like the other client arrays.
        /// </summary>
        public void IndexPointer<T>(IndexPointerType type,
            Int32 stride,
            T[] pointer) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.IndexPointer);
            GLNative.IndexPointer((uint)type, stride, PinClientArray(GLNativeFunctions.IndexPointer, pointer));
            AfterNativeFunctionCall(GLNativeFunctions.IndexPointer);
        }

        /// <summary>
        /// Pointer form of the colour-index array; the address must stay valid until the draws that
        /// use it.
        /// </summary>
        public void IndexPointer(IndexPointerType type, Int32 stride,
            IntPtr pointer)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.IndexPointer);
            GLNative.IndexPointer((uint)type, stride, pointer);
            AfterNativeFunctionCall(GLNativeFunctions.IndexPointer);
        }

        /// <summary>
        /// Sets the vertex, colour, normal and texture-coordinate pointers from one interleaved
        /// layout chosen by format, and enables only the arrays that format contains. Stride 0 lets
        /// GL compute the packed stride, for example 20 bytes for two texture-coordinate floats
        /// plus three position floats.
        /// </summary>
        public void InterleavedArrays<T>(InterleavedArrayFormat format,
            Int32 stride, T[] pointer) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.InterleavedArrays);
            GLNative.InterleavedArrays((uint)format, stride, PinClientArray(GLNativeFunctions.InterleavedArrays, pointer));
            AfterNativeFunctionCall(GLNativeFunctions.InterleavedArrays);
        }

        /// <summary>
        /// Pointer form of InterleavedArrays; the address is kept for later draws like the other
        /// client-array pointers.
        /// </summary>
        public void InterleavedArrays(InterleavedArrayFormat format, Int32 stride,
            IntPtr pointer)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.InterleavedArrays);
            GLNative.InterleavedArrays((uint)format, stride, pointer);
            AfterNativeFunctionCall(GLNativeFunctions.InterleavedArrays);
        }

        /// <summary>
        /// Normals always have three components, so there is no size argument; type selects their
        /// element type.
        /// </summary>
        public void NormalPointer<T>(NormalPointerType type,
            Int32 stride,
            T[] pointer) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.NormalPointer);
            GLNative.NormalPointer((uint)type, stride, PinClientArray(GLNativeFunctions.NormalPointer, pointer));
            AfterNativeFunctionCall(GLNativeFunctions.NormalPointer);
        }

        /// <summary>
        /// Pointer form of NormalPointer, stored by GL for later draws.
        /// </summary>
        public void NormalPointer(NormalPointerType type,
            Int32 stride,
            IntPtr pointer)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.NormalPointer);
            GLNative.NormalPointer((uint)type, stride, pointer);
            AfterNativeFunctionCall(GLNativeFunctions.NormalPointer);
        }

        /// <summary>
        /// size is the number of texture coordinates per vertex, from 1 to 4, read at each later
        /// draw from the pinned array.
        /// </summary>
        public void TexCoordPointer<T>(Int32 size,
            TexCoordPointerType type,
            Int32 stride,
            T[] pointer) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.TexCoordPointer);
            GLNative.TexCoordPointer(size, (uint)type, stride,
                PinClientArray(GLNativeFunctions.TexCoordPointer, pointer));
            AfterNativeFunctionCall(GLNativeFunctions.TexCoordPointer);
        }

        /// <summary>
        /// Pointer form of TexCoordPointer, with the same lifetime requirement as the other stored
        /// pointers.
        /// </summary>
        public void TexCoordPointer(Int32 size,
            TexCoordPointerType type,
            Int32 stride,
            IntPtr pointer)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.TexCoordPointer);
            GLNative.TexCoordPointer(size, (uint)type, stride, pointer);
            AfterNativeFunctionCall(GLNativeFunctions.TexCoordPointer);
        }

        /// <summary>
        /// Positions use size 2, 3 or 4. Three floats with stride 0 places vertices 12 bytes apart.
        /// GL keeps reading the pinned array at every draw until another pointer replaces it.
        /// </summary>
        public void VertexPointer<T>(Int32 size,
            VertexPointerType type,
            Int32 stride,
            T[] pointer) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.VertexPointer);
            GLNative.VertexPointer(size, (uint)type, stride, PinClientArray(GLNativeFunctions.VertexPointer, pointer));
            AfterNativeFunctionCall(GLNativeFunctions.VertexPointer);
        }

        /// <summary>
        /// Pointer form of VertexPointer; with an array buffer bound it is a byte offset into that
        /// buffer.
        /// </summary>
        public void VertexPointer(Int32 size,
            VertexPointerType type,
            Int32 stride,
            IntPtr pointer)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.VertexPointer);
            GLNative.VertexPointer(size, (uint)type, stride, pointer);
            AfterNativeFunctionCall(GLNativeFunctions.VertexPointer);
        }

        /// <summary>
        /// Returns true when all of the first n textures are resident in texture memory. GL writes
        /// residences, one entry per texture, only when the result is false, so the array contents
        /// mean nothing after a true result.
        /// </summary>
        public unsafe bool AreTexturesResident(Int32 n,
            UInt32[] textures,
            [Out]bool[] residences)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.AreTexturesResident);
            bool retValue;
            fixed (UInt32* textures_ptr = textures)
            {
                // Both arrays stay pinned together for the native call. A C# bool occupies one
                // byte, matching GL's byte-sized boolean entries.
                fixed (bool* residences_ptr = residences)
                {
                    retValue = GLNative.AreTexturesResident(n, textures_ptr, residences_ptr);
                }
            }
            AfterNativeFunctionCall(GLNativeFunctions.AreTexturesResident);
            return retValue;
        }

        /// <summary>
        /// Ref form, for a single texture or a run starting at ref arr[k]. The residence flags are
        /// written back through residences only on a false result.
        /// </summary>
        [CLSCompliantAttribute(false)]
        public unsafe bool AreTexturesResident(Int32 n,
            ref UInt32 textures,
            [In] [Out] ref bool residences)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.AreTexturesResident);
            bool retValue;
            fixed (UInt32* textures_ptr = &textures)
            {
                fixed (bool* residences_ptr = &residences)
                {
                    retValue = GLNative.AreTexturesResident(n, textures_ptr, residences_ptr);
                }
            }
            AfterNativeFunctionCall(GLNativeFunctions.AreTexturesResident);
            return retValue;
        }

        /// <summary>
        /// Assigns priorities pairwise, so textures[i] gets priorities[i], for the first n entries;
        /// both arrays need at least n entries. GL clamps each priority to 0..1 and uses them to
        /// decide which textures stay resident.
        /// </summary>
        public unsafe void PrioritizeTextures(Int32 n,
            UInt32[] textures,
            Single[] priorities)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.PrioritizeTextures);
            fixed (UInt32* textures_ptr = textures)
            {
                fixed (Single* priorities_ptr = priorities)
                {
                    GLNative.PrioritizeTextures(n, textures_ptr, priorities_ptr);
                }
            }
            AfterNativeFunctionCall(GLNativeFunctions.PrioritizeTextures);
        }

        /// <summary>
        /// Ref form: n 1 prioritizes one texture, while larger n needs both refs to point at the
        /// start of runs of at least n elements.
        /// </summary>
        [CLSCompliantAttribute(false)]
        public unsafe void PrioritizeTextures(Int32 n,
            ref UInt32 textures,
            ref Single priorities)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.PrioritizeTextures);
            fixed (UInt32* textures_ptr = &textures)
            {
                fixed (Single* priorities_ptr = &priorities)
                {
                    GLNative.PrioritizeTextures(n, textures_ptr, priorities_ptr);
                }
            }
            AfterNativeFunctionCall(GLNativeFunctions.PrioritizeTextures);
        }

        /// <summary>
        /// Sets the current colour index from an unsigned byte value.
        /// </summary>
        [CLSCompliantAttribute(false)]
        public void Indexu(Byte c)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.Indexub);
            GLNative.Indexub(c);
            AfterNativeFunctionCall(GLNativeFunctions.Indexub);
        }

        /// <summary>
        /// Passes the byte's address, and GL reads just that one value.
        /// </summary>
        [CLSCompliantAttribute(false)]
        public unsafe void Index(ref Byte c)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.Indexubv);
            fixed (Byte* c_ptr = &c)
            {
                GLNative.Indexubv(c_ptr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.Indexubv);
        }

        /// <summary>
        /// Restores the client state saved by the most recent PushClientAttrib. Popping an empty
        /// stack raises a GL stack-underflow error instead of changing state.
        /// </summary>
        public void PopClientAttrib()
        {
            BeforeNativeFunctionCall(GLNativeFunctions.PopClientAttrib);
            GLNative.PopClientAttrib();
            AfterNativeFunctionCall(GLNativeFunctions.PopClientAttrib);
        }

        /// <summary>
        /// Saves the client state groups selected by mask, such as pixel-store modes or
        /// vertex-array settings, onto the client attribute stack. Each push needs a matching
        /// PopClientAttrib.
        /// </summary>
        public void PushClientAttrib(ClientAttribMask mask)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.PushClientAttrib);
            GLNative.PushClientAttrib((uint)mask);
            AfterNativeFunctionCall(GLNativeFunctions.PushClientAttrib);
        }

        #endregion

        #region 1.2

        #region GL_EXT_blend_color

        /// <summary>
        /// Sets the constant colour used by the constant-colour blend factors. Unlike the 1.1
        /// methods, the entry point is fetched through LoadExtensionFunction on the first call and
        /// kept in _BlendColor, so later calls skip the lookup.
        /// </summary>
        public void BlendColor(Single red, Single green, Single blue, Single alpha)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.BlendColor);
            // A null field means the function has not been loaded yet. The load happens after the
            // Before hook, so it falls inside the hooked region.
            if (_BlendColor == null)
            {
                _BlendColor =
                    ((GLNative.BlendColor)(LoadExtensionFunction<GLNative.BlendColor>()));
            }
            _BlendColor(red, green, blue, alpha);
            AfterNativeFunctionCall(GLNativeFunctions.BlendColor);
        }

        #endregion

        #region GL_EXT_blend_equation

        /// <summary>
        /// Chooses how the blended source and destination terms are combined, for example add,
        /// subtract or min/max. It is loaded lazily into _BlendEquation in the same way as
        /// BlendColor.
        /// </summary>
        public void BlendEquation(BlendEquationMode mode)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.BlendEquation);
            if (_BlendEquation == null)
            {
                _BlendEquation =
                    ((GLNative.BlendEquation)(LoadExtensionFunction<GLNative.BlendEquation>()));
            }
            _BlendEquation((uint)mode);
            AfterNativeFunctionCall(GLNativeFunctions.BlendEquation);
        }

        #endregion

        #region GL_EXT_draw_range_elements

        /// <summary>
        /// Works like DrawElement but promises that every index lies within start..end; indices 0
        /// to 99 pair with start 0 and end 99. The index array is pinned only for the call, because
        /// GL reads the indices while the call runs.
        /// </summary>
        public void DrawRangeElement<T>(BeginMode mode,
            UInt32 start,
            UInt32 end,
            Int32 count,
            DrawElementsType type,
            T[] indices) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DrawRangeElements);
            // The pin is allocated before the delegate is loaded and freed in finally, so a
            // failing load still releases it.
            GCHandle pin = GCHandle.Alloc(indices, GCHandleType.Pinned);
            try
            {
                if (_DrawRangeElements == null)
                {
                    _DrawRangeElements =
                    ((GLNative.DrawRangeElements)(LoadExtensionFunction<GLNative.DrawRangeElements>()));
                }
                _DrawRangeElements((uint)mode, start, end, count, (uint)type,
                        pin.AddrOfPinnedObject());
            }
            finally
            {
                pin.Free();
            }
            AfterNativeFunctionCall(GLNativeFunctions.DrawRangeElements);
        }

        /// <summary>
        /// Pointer form of DrawRangeElement. With an element array buffer bound, indices is a byte
        /// offset into that buffer.
        /// </summary>
        public void DrawRangeElement(BeginMode mode,
            UInt32 start,
            UInt32 end,
            Int32 count,
            DrawElementsType type,
            IntPtr indices)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.DrawRangeElements);
            if (_DrawRangeElements == null)
            {
                _DrawRangeElements =
                ((GLNative.DrawRangeElements)(LoadExtensionFunction<GLNative.DrawRangeElements>()));
            }
            _DrawRangeElements((uint)mode, start, end, count, (uint)type, indices);
            AfterNativeFunctionCall(GLNativeFunctions.DrawRangeElements);
        }

        #endregion

        #region GL_EXT_texture3D

        /// <summary>
        /// Defines the storage and contents of level of a 3D texture. pixels must hold width ×
        /// height × depth texels; 16×16×4 RGB unsigned bytes is 3072 bytes. internalformat is a
        /// plain Int32 and is passed through unchanged.
        /// </summary>
        public void TexImage3D<T>(TextureTarget target,
            Int32 level,
            Int32 internalformat,
            Int32 width,
            Int32 height,
            Int32 depth,
            Int32 border,
            PixelFormat format,
            PixelType type,
            T[] pixels) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.TexImage3D);
            GCHandle pin = GCHandle.Alloc(pixels, GCHandleType.Pinned);
            try
            {
                if (_TexImage3D == null)
                {
                    _TexImage3D =
                        ((GLNative.TexImage3D)(LoadExtensionFunction<GLNative.TexImage3D>()));
                }
                _TexImage3D((uint)target, level, internalformat, width, height,
                        depth, border, (uint)format, (uint)type, pin.AddrOfPinnedObject());
            }
            finally
            {
                pin.Free();
            }
            AfterNativeFunctionCall(GLNativeFunctions.TexImage3D);
        }

        /// <summary>
        /// Pointer form. Passing IntPtr.Zero with no unpack buffer bound allocates the level
        /// without initializing its contents.
        /// </summary>
        public void TexImage3D(TextureTarget target,
            Int32 level,
            Int32 internalformat,
            Int32 width,
            Int32 height,
            Int32 depth,
            Int32 border,
            PixelFormat format,
            PixelType type,
            IntPtr pixels)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.TexImage3D);
            if (_TexImage3D == null)
            {
                _TexImage3D =
                    ((GLNative.TexImage3D)(LoadExtensionFunction<GLNative.TexImage3D>()));
            }
            _TexImage3D((uint)target, level, internalformat, width, height,
                depth, border, (uint)format, (uint)type, pixels);
            AfterNativeFunctionCall(GLNativeFunctions.TexImage3D);
        }

        /// <summary>
        /// Replaces a width × height × depth box at (xoffset, yoffset, zoffset) in an existing
        /// level. The pinned array must cover the whole box.
        /// </summary>
        public void TexSubImage3D<T>(TextureTarget target,
            Int32 level,
            Int32 xoffset,
            Int32 yoffset,
            Int32 zoffset,
            Int32 width,
            Int32 height,
            Int32 depth,
            PixelFormat format,
            PixelType type,
            T[] pixels) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.TexSubImage3D);
            GCHandle pin = GCHandle.Alloc(pixels, GCHandleType.Pinned);
            try
            {
                if (_TexSubImage3D == null)
                {
                    _TexSubImage3D =
                    ((GLNative.TexSubImage3D)(LoadExtensionFunction<GLNative.TexSubImage3D>()));
                }
                _TexSubImage3D((uint)target, level, xoffset, yoffset, zoffset,
                    width, height, depth, (uint)format, (uint)type, pin.AddrOfPinnedObject());
            }
            finally
            {
                pin.Free();
            }
            AfterNativeFunctionCall(GLNativeFunctions.TexSubImage3D);
        }

        /// <summary>
        /// Pointer form of TexSubImage3D, loaded into the same cached delegate as the array
        /// overload.
        /// </summary>
        public void TexSubImage3D(TextureTarget target,
            Int32 level,
            Int32 xoffset,
            Int32 yoffset,
            Int32 zoffset,
            Int32 width,
            Int32 height,
            Int32 depth,
            PixelFormat format,
            PixelType type,
            IntPtr pixels)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.TexSubImage3D);
            if (_TexSubImage3D == null)
            {
                _TexSubImage3D =
                ((GLNative.TexSubImage3D)(LoadExtensionFunction<GLNative.TexSubImage3D>()));
            }
            _TexSubImage3D((uint)target, level, xoffset, yoffset, zoffset,
                width, height, depth, (uint)format, (uint)type, pixels);
            AfterNativeFunctionCall(GLNativeFunctions.TexSubImage3D);
        }

        /// <summary>
        /// Copies a width × height framebuffer rectangle at (x, y) into one slice, zoffset, of a 3D
        /// texture. There is no depth argument because one 2D rectangle fills exactly one slice.
        /// </summary>
        public void CopyTexSubImage3D(TextureTarget target,
            Int32 level,
            Int32 xoffset,
            Int32 yoffset,
            Int32 zoffset,
            Int32 x,
            Int32 y,
            Int32 width,
            Int32 height)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.CopyTexSubImage3D);
            if (_CopyTexSubImage3D == null)
            {
                _CopyTexSubImage3D =
                    ((GLNative.CopyTexSubImage3D)(LoadExtensionFunction<GLNative.CopyTexSubImage3D>()));
            }
            _CopyTexSubImage3D((uint)target, level, xoffset, yoffset, zoffset,
                x, y, width, height);
            AfterNativeFunctionCall(GLNativeFunctions.CopyTexSubImage3D);
        }

        #endregion

        #region GL_EXT_color_table

        /// <summary>
        /// Loads a colour lookup table of width entries; 256 RGBA unsigned-byte entries need 1024
        /// bytes. The array is pinned only for the call.
        /// </summary>
        public void ColorTable<T>(ColorTableTarget target,
            PixelInternalFormat internalformat,
            Int32 width,
            PixelFormat format,
            PixelType type,
            T[] table) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ColorTable);
            GCHandle pin = GCHandle.Alloc(table, GCHandleType.Pinned);
            try
            {
                if (_ColorTable == null)
                {
                    _ColorTable =
                        ((GLNative.ColorTable)(LoadExtensionFunction<GLNative.ColorTable>()));
                }
                _ColorTable((uint)target, (uint)internalformat, width, (uint)format,
                    (uint)type, pin.AddrOfPinnedObject());
            }
            finally
            {
                pin.Free();
            }
            AfterNativeFunctionCall(GLNativeFunctions.ColorTable);
        }

        /// <summary>
        /// Pointer form of ColorTable, sharing the _ColorTable delegate with the array overload.
        /// </summary>
        public void ColorTable(ColorTableTarget target,
            PixelInternalFormat internalformat,
            Int32 width,
            PixelFormat format,
            PixelType type,
            IntPtr table)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ColorTable);
            if (_ColorTable == null)
            {
                _ColorTable =
                    ((GLNative.ColorTable)(LoadExtensionFunction<GLNative.ColorTable>()));
            }
            _ColorTable((uint)target, (uint)internalformat, width, (uint)format,
                (uint)type, table);
            AfterNativeFunctionCall(GLNativeFunctions.ColorTable);
        }

        public unsafe void ColorTableParameter(ColorTableTarget target,
            ColorTableParameterPName pname,
            Single[] @params)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ColorTableParameterfv);
            // The fixed block also covers the lazy load. fixed gives a null pointer for a null or
            // empty array.
            fixed (Single* params_ptr = @params)
            {
                if (_ColorTableParameterfv == null)
                {
                    _ColorTableParameterfv =
                        ((GLNative.ColorTableParameterfv)(LoadExtensionFunction<GLNative.ColorTableParameterfv>()));
                }
                _ColorTableParameterfv((uint)target, (uint)pname, params_ptr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.ColorTableParameterfv);
        }

        /// <summary>
        /// Integer counterpart of the float overload. It is a separate entry point, so it has its
        /// own cached delegate.
        /// </summary>
        public unsafe void ColorTableParameter(ColorTableTarget target,
            ColorTableParameterPName pname,
            Int32[] @params)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ColorTableParameteriv);
            fixed (Int32* params_ptr = @params)
            {
                if (_ColorTableParameteriv == null)
                {
                    _ColorTableParameteriv =
                        ((GLNative.ColorTableParameteriv)(LoadExtensionFunction<GLNative.ColorTableParameteriv>()));
                }
                _ColorTableParameteriv((uint)target, (uint)pname, params_ptr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.ColorTableParameteriv);
        }

        /// <summary>
        /// Defines a colour table from width pixels of the framebuffer row starting at (x, y).
        /// </summary>
        public void CopyColorTable(ColorTableTarget target,
            PixelInternalFormat internalformat,
            Int32 x, Int32 y,
            Int32 width)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.CopyColorTable);
            if (_CopyColorTable == null)
            {
                _CopyColorTable =
                    ((GLNative.CopyColorTable)(LoadExtensionFunction<GLNative.CopyColorTable>()));
            }
            _CopyColorTable((uint)target, (uint)internalformat, x, y, width);
            AfterNativeFunctionCall(GLNativeFunctions.CopyColorTable);
        }

        /// <summary>
        /// Reads the whole table back into the array in the requested format and type, so the array
        /// must be large enough: a 256-entry table read as RGBA floats needs 4096 bytes, i.e. a
        /// float[1024]. Pinning lets GL write straight into the managed array.
        /// </summary>
        public void GetColorTable<T>(ColorTableTarget target,
            PixelFormat format,
            PixelType type,
            [Out]T[] table) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GetColorTable);
            GCHandle pin = GCHandle.Alloc(table, GCHandleType.Pinned);
            try
            {
                if (_GetColorTable == null)
                {
                    _GetColorTable =
                        ((GLNative.GetColorTable)(LoadExtensionFunction<GLNative.GetColorTable>()));
                }
                _GetColorTable((uint)target, (uint)format, (uint)type, pin.AddrOfPinnedObject());
            }
            finally
            {
                pin.Free();
            }
            AfterNativeFunctionCall(GLNativeFunctions.GetColorTable);
        }

        /// <summary>
        /// Pointer form. With a pixel pack buffer bound, table is a byte offset into that buffer.
        /// </summary>
        public void GetColorTable(ColorTableTarget target,
            PixelFormat format,
            PixelType type,
            [Out]IntPtr table)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GetColorTable);
            if (_GetColorTable == null)
            {
                _GetColorTable =
                    ((GLNative.GetColorTable)(LoadExtensionFunction<GLNative.GetColorTable>()));
            }
            _GetColorTable((uint)target, (uint)format, (uint)type, table);
            AfterNativeFunctionCall(GLNativeFunctions.GetColorTable);
        }

        public unsafe void GetColorTableParameter(ColorTableTarget target,
            GetColorTableParameterPName pname,
            [Out] Single[] @params)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GetColorTableParameterfv);
            fixed (Single* params_ptr = @params)
            {
                if (_GetColorTableParameterfv == null)
                {
                    _GetColorTableParameterfv =
                    ((GLNative.GetColorTableParameterfv)(LoadExtensionFunction<GLNative.GetColorTableParameterfv>()));
                }
                _GetColorTableParameterfv((uint)target, (uint)pname, params_ptr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.GetColorTableParameterfv);
        }

        /// <summary>
        /// Integer counterpart of the float query, using its own lazily loaded delegate.
        /// </summary>
        public unsafe void GetColorTableParameter(ColorTableTarget target,
            GetColorTableParameterPName pname,
            [Out] Int32[] @params)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.GetColorTableParameteriv);
            fixed (Int32* params_ptr = @params)
            {
                if (_GetColorTableParameteriv == null)
                {
                    _GetColorTableParameteriv =
                        ((GLNative.GetColorTableParameteriv)(LoadExtensionFunction<GLNative.GetColorTableParameteriv>()));
                }
                _GetColorTableParameteriv((uint)target, (uint)pname, params_ptr);
            }
            AfterNativeFunctionCall(GLNativeFunctions.GetColorTableParameteriv);
        }

        #endregion

        #region GL_EXT_color_subtable

        /// <summary>
        /// Replaces count entries starting at entry start in an existing colour table; start 16 and
        /// count 8 update entries 16..23.
        /// </summary>
        public void ColorSubTable<T>(ColorTableTarget target,
            Int32 start,
            Int32 count,
            PixelFormat format,
            PixelType type,
            T[] data) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ColorSubTable);
            GCHandle pin = GCHandle.Alloc(data, GCHandleType.Pinned);
            try
            {
                if (_ColorSubTable == null)
                {
                    _ColorSubTable =
                        ((GLNative.ColorSubTable)(LoadExtensionFunction<GLNative.ColorSubTable>()));
                }
                _ColorSubTable((uint)target, start, count, (uint)format, (uint)type,
                    pin.AddrOfPinnedObject());
            }
            finally
            {
                pin.Free();
            }
            AfterNativeFunctionCall(GLNativeFunctions.ColorSubTable);
        }

        /// <summary>
        /// Pointer form of ColorSubTable, forwarding data unchanged.
        /// </summary>
        public void ColorSubTable(ColorTableTarget target,
            Int32 start,
            Int32 count,
            PixelFormat format,
            PixelType type,
            IntPtr data)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ColorSubTable);
            if (_ColorSubTable == null)
            {
                _ColorSubTable =
                    ((GLNative.ColorSubTable)(LoadExtensionFunction<GLNative.ColorSubTable>()));
            }
            _ColorSubTable((uint)target, start, count, (uint)format, (uint)type, data);
            AfterNativeFunctionCall(GLNativeFunctions.ColorSubTable);
        }

        /// <summary>
        /// Replaces width table entries starting at start with pixels copied from the framebuffer
        /// row at (x, y).
        /// </summary>
        public void CopyColorSubTable(ColorTableTarget target,
            Int32 start,
            Int32 x,
            Int32 y,
            Int32 width)
        {
            BeforeNativeFunctionCall(GLNativeFunctions.CopyColorSubTable);
            if (_CopyColorSubTable == null)
            {
                _CopyColorSubTable =
                    ((GLNative.CopyColorSubTable)(LoadExtensionFunction<GLNative.CopyColorSubTable>()));
            }
            _CopyColorSubTable((uint)target, start, x, y, width);
            AfterNativeFunctionCall(GLNativeFunctions.CopyColorSubTable);
        }

        #endregion

        #region GL_EXT_convolution

        /// <summary>
        /// Defines a 1D convolution kernel of width entries from the pinned array; a 5-tap
        /// luminance float kernel is a float[5]. The largest accepted width is an implementation
        /// limit.
        /// </summary>
        public void ConvolutionFilter1D<T>(ConvolutionTarget target,
            PixelInternalFormat internalformat,
            Int32 width,
            PixelFormat format,
            PixelType type,
            T[] image) where T : struct
        {
            BeforeNativeFunctionCall(GLNativeFunctions.ConvolutionFilter1D);
            GCHandle pin = GCHandle.Alloc(image, GCHandleType.Pinned);
            try
            {
                if (_ConvolutionFilter1D == null)
                {
                    _ConvolutionFilter1D =
                        ((GLNative.ConvolutionFilter1D)(LoadExtensionFunction<GLNative.ConvolutionFilter1D>()));
                }
                _ConvolutionFilter1D((uint)target, (uint)internalformat, width,
                    (uint)format, (uint)type, pin.AddrOfPinnedObject());
            }
            finally
            {
                pin.Free();
            }
            AfterNativeFunctionCall(GLNativeFunctions.ConvolutionFilter1D);
        }

        #endregion

        #endregion

        #endregion
    }
}
