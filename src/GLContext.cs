/*
 * Wraps the fixed-function OpenGL calls for normals, raster positions, rectangles, texture
 * coordinates, Begin/End vertex submission, clip planes, color material, fog, lights, the light
 * model and line stippling. Every wrapper runs the same three steps: BeforeNativeFunctionCall with
 * a GLNativeFunctions id, then the matching GLNative entry point, then AfterNativeFunctionCall
 * with that same id. Scalar overloads pass their arguments straight through. Array and ref
 * overloads pin managed memory with fixed, so the native side gets a pointer that stays valid only
 * inside that block. Enum parameters are cast to uint before they reach the native layer.
 */
using System;

namespace GLDotNet
{
    public sealed partial class GLContext : DisposableObject
    {
        /// <summary>
        /// Passes the three doubles to glNormal3d as the current normal, which later vertices pick
        /// up for lighting. The wrapper does not rescale them, so a non-unit normal stays non-unit
        /// unless GL normalization is enabled.
        /// </summary>
        public void Normal3(double nx, double ny, double nz)
        {
            // The before hook, the native call and the after hook all name the same
            // GLNativeFunctions member. This keeps each bracket paired with exactly one native
            // entry point. There is no try/finally, so the after hook runs only if the native call
            // returns normally.
            this.BeforeNativeFunctionCall(GLNativeFunctions.Normal3d);
            GLNative.Normal3d(nx, ny, nz);
            this.AfterNativeFunctionCall(GLNativeFunctions.Normal3d);
        }

        /// <summary>
        /// The array must hold at least three doubles, because glNormal3dv reads x, y and z from
        /// consecutive elements starting at element 0.
        /// </summary>
        public unsafe void Normal3(double[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Normal3dv);
            // fixed pins the array so the garbage collector cannot move it while native code reads
            // through v_ptr. The pin ends with the block. Under C# rules, a null or zero-length
            // array gives a null pointer here, and no length check comes before the native call.
            fixed (double* v_ptr = v)
            {
                GLNative.Normal3dv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Normal3dv);
        }

        /// <summary>
        /// Single-precision form of the normal. It follows the same bracketed sequence as the
        /// double overload.
        /// </summary>
        public void Normal3(float nx, float ny, float nz)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Normal3f);
            GLNative.Normal3f(nx, ny, nz);
            this.AfterNativeFunctionCall(GLNativeFunctions.Normal3f);
        }

        /// <summary>
        /// Needs at least three floats, read in x, y, z order from the pinned array.
        /// </summary>
        public unsafe void Normal3(float[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Normal3fv);
            fixed (float* v_ptr = v)
            {
                GLNative.Normal3fv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Normal3fv);
        }

        /// <summary>
        /// GL converts integer normal components with a linear mapping: the most positive int
        /// becomes 1.0 and the most negative becomes -1.0. So Normal3(int.MaxValue, 0, 0) sets the
        /// normal (1, 0, 0), not a huge vector.
        /// </summary>
        public void Normal3(int nx, int ny, int nz)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Normal3i);
            GLNative.Normal3i(nx, ny, nz);
            this.AfterNativeFunctionCall(GLNativeFunctions.Normal3i);
        }

        /// <summary>
        /// The three ints are mapped to [-1, 1] the same way as in the scalar integer overload,
        /// once GL reads them through the pointer.
        /// </summary>
        public unsafe void Normal3(int[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Normal3iv);
            fixed (int* v_ptr = v)
            {
                GLNative.Normal3iv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Normal3iv);
        }

        /// <summary>
        /// Short components use the same mapping over the 16-bit range: 32767 becomes 1.0, so
        /// Normal3(16384, 0, 0) gives roughly 0.5 along x.
        /// </summary>
        public void Normal3(short nx, short ny, short nz)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Normal3s);
            GLNative.Normal3s(nx, ny, nz);
            this.AfterNativeFunctionCall(GLNativeFunctions.Normal3s);
        }

        /// <summary>
        /// Needs at least three shorts. Like every vector overload in this file, it hands over only
        /// a pointer to element 0.
        /// </summary>
        public unsafe void Normal3(short[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Normal3sv);
            fixed (short* v_ptr = v)
            {
                GLNative.Normal3sv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Normal3sv);
        }

        /// <summary>
        /// Sets the raster position that later pixel operations start from. For the two-component
        /// form GL supplies z = 0 and w = 1, then transforms the point like a vertex through the
        /// modelview and projection matrices.
        /// </summary>
        public void RasterPos2(double x, double y)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos2d);
            GLNative.RasterPos2d(x, y);
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos2d);
        }

        /// <summary>
        /// Needs at least two doubles, read as x then y.
        /// </summary>
        public unsafe void RasterPos2(double[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos2dv);
            fixed (double* v_ptr = v)
            {
                GLNative.RasterPos2dv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos2dv);
        }

        /// <summary>
        /// Float form of the 2D raster position. GL fills in z and w the same way as for the double
        /// form.
        /// </summary>
        public void RasterPos2(float x, float y)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos2f);
            GLNative.RasterPos2f(x, y);
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos2f);
        }

        /// <summary>
        /// Needs at least two floats in x, y order.
        /// </summary>
        public unsafe void RasterPos2(float[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos2fv);
            fixed (float* v_ptr = v)
            {
                GLNative.RasterPos2fv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos2fv);
        }

        /// <summary>
        /// Integer raster coordinates are not normalized. RasterPos2(10, 20) is the point (10, 20,
        /// 0, 1) before the current transforms apply.
        /// </summary>
        public void RasterPos2(int x, int y)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos2i);
            GLNative.RasterPos2i(x, y);
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos2i);
        }

        /// <summary>
        /// Needs at least two ints. The pointer is valid only during the native call.
        /// </summary>
        public unsafe void RasterPos2(int[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos2iv);
            fixed (int* v_ptr = v)
            {
                GLNative.RasterPos2iv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos2iv);
        }

        /// <summary>
        /// Short coordinates are also taken at face value, with z = 0 and w = 1 supplied by GL.
        /// </summary>
        public void RasterPos2(short x, short y)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos2s);
            GLNative.RasterPos2s(x, y);
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos2s);
        }

        /// <summary>
        /// Needs at least two shorts, pinned only for the duration of the native call.
        /// </summary>
        public unsafe void RasterPos2(short[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos2sv);
            fixed (short* v_ptr = v)
            {
                GLNative.RasterPos2sv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos2sv);
        }

        /// <summary>
        /// Three-component raster position. GL sets w to 1, so only x, y and z come from the
        /// caller.
        /// </summary>
        public void RasterPos3(double x, double y, double z)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos3d);
            GLNative.RasterPos3d(x, y, z);
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos3d);
        }

        /// <summary>
        /// Needs at least three doubles in x, y, z order.
        /// </summary>
        public unsafe void RasterPos3(double[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos3dv);
            fixed (double* v_ptr = v)
            {
                GLNative.RasterPos3dv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos3dv);
        }

        /// <summary>
        /// Float form of the 3D raster position.
        /// </summary>
        public void RasterPos3(float x, float y, float z)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos3f);
            GLNative.RasterPos3f(x, y, z);
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos3f);
        }

        /// <summary>
        /// Needs at least three floats.
        /// </summary>
        public unsafe void RasterPos3(float[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos3fv);
            fixed (float* v_ptr = v)
            {
                GLNative.RasterPos3fv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos3fv);
        }

        /// <summary>
        /// Integer form. RasterPos3(1, 2, 3) is the homogeneous point (1, 2, 3, 1).
        /// </summary>
        public void RasterPos3(int x, int y, int z)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos3i);
            GLNative.RasterPos3i(x, y, z);
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos3i);
        }

        /// <summary>
        /// Needs at least three ints.
        /// </summary>
        public unsafe void RasterPos3(int[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos3iv);
            fixed (int* v_ptr = v)
            {
                GLNative.RasterPos3iv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos3iv);
        }

        /// <summary>
        /// Short form of the 3D raster position, with w = 1 from GL.
        /// </summary>
        public void RasterPos3(short x, short y, short z)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos3s);
            GLNative.RasterPos3s(x, y, z);
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos3s);
        }

        /// <summary>
        /// Needs at least three shorts.
        /// </summary>
        public unsafe void RasterPos3(short[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos3sv);
            fixed (short* v_ptr = v)
            {
                GLNative.RasterPos3sv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos3sv);
        }

        /// <summary>
        /// The four-component form sets w explicitly. RasterPos4(2, 4, 0, 2) therefore names the
        /// same point as RasterPos3(1, 2, 0) after division by w.
        /// </summary>
        public void RasterPos4(double x, double y, double z, double w)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos4d);
            GLNative.RasterPos4d(x, y, z, w);
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos4d);
        }

        /// <summary>
        /// Needs at least four doubles, read as x, y, z, w.
        /// </summary>
        public unsafe void RasterPos4(double[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos4dv);
            fixed (double* v_ptr = v)
            {
                GLNative.RasterPos4dv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos4dv);
        }

        /// <summary>
        /// Float form of the homogeneous raster position.
        /// </summary>
        public void RasterPos4(float x, float y, float z, float w)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos4f);
            GLNative.RasterPos4f(x, y, z, w);
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos4f);
        }

        /// <summary>
        /// Needs at least four floats.
        /// </summary>
        public unsafe void RasterPos4(float[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos4fv);
            fixed (float* v_ptr = v)
            {
                GLNative.RasterPos4fv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos4fv);
        }

        /// <summary>
        /// Integer form. The values are not normalized, only divided by w after transformation.
        /// </summary>
        public void RasterPos4(int x, int y, int z, int w)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos4i);
            GLNative.RasterPos4i(x, y, z, w);
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos4i);
        }

        /// <summary>
        /// Needs at least four ints.
        /// </summary>
        public unsafe void RasterPos4(int[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos4iv);
            fixed (int* v_ptr = v)
            {
                GLNative.RasterPos4iv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos4iv);
        }

        /// <summary>
        /// Short form of the four-component raster position.
        /// </summary>
        public void RasterPos4(short x, short y, short z, short w)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos4s);
            GLNative.RasterPos4s(x, y, z, w);
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos4s);
        }

        /// <summary>
        /// Needs at least four shorts in x, y, z, w order.
        /// </summary>
        public unsafe void RasterPos4(short[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.RasterPos4sv);
            fixed (short* v_ptr = v)
            {
                GLNative.RasterPos4sv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.RasterPos4sv);
        }

        /// <summary>
        /// Draws an axis-aligned rectangle at z = 0 with corners (x1, y1) and (x2, y2). GL defines
        /// it as a polygon through the four corners, so Rect(0, 0, 2, 1) covers a 2 by 1 area. It
        /// belongs outside any Begin/End pair.
        /// </summary>
        public void Rect(double x1, double y1, double x2, double y2)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Rectd);
            GLNative.Rectd(x1, y1, x2, y2);
            this.AfterNativeFunctionCall(GLNativeFunctions.Rectd);
        }

        /// <summary>
        /// v1 supplies the first corner and v2 the opposite corner, and each must hold at least two
        /// doubles.
        /// </summary>
        public unsafe void Rect(double[] v1, double[] v2)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Rectdv);
            // The nested fixed blocks keep both arrays pinned at the same time, so both pointers
            // are valid together for the single native call. The inner pin is released first.
            fixed (double* v1_ptr = v1)
            {
                fixed (double* v2_ptr = v2)
                {
                    GLNative.Rectdv(v1_ptr, v2_ptr);
                }
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Rectdv);
        }

        /// <summary>
        /// Float form of the rectangle. The corners are given directly as four scalars.
        /// </summary>
        public void Rect(float x1, float y1, float x2, float y2)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Rectf);
            GLNative.Rectf(x1, y1, x2, y2);
            this.AfterNativeFunctionCall(GLNativeFunctions.Rectf);
        }

        /// <summary>
        /// Needs two float arrays of at least two elements each, pinned together like the double
        /// version.
        /// </summary>
        public unsafe void Rect(float[] v1, float[] v2)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Rectfv);
            fixed (float* v1_ptr = v1)
            {
                fixed (float* v2_ptr = v2)
                {
                    GLNative.Rectfv(v1_ptr, v2_ptr);
                }
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Rectfv);
        }

        /// <summary>
        /// Integer corners are passed unconverted. Rect(1, 1, 4, 3) spans 3 units in x and 2 in y.
        /// </summary>
        public void Rect(int x1, int y1, int x2, int y2)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Recti);
            GLNative.Recti(x1, y1, x2, y2);
            this.AfterNativeFunctionCall(GLNativeFunctions.Recti);
        }

        /// <summary>
        /// Needs two int arrays of at least two elements each. Both stay pinned across the call.
        /// </summary>
        public unsafe void Rect(int[] v1, int[] v2)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Rectiv);
            fixed (int* v1_ptr = v1)
            {
                fixed (int* v2_ptr = v2)
                {
                    GLNative.Rectiv(v1_ptr, v2_ptr);
                }
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Rectiv);
        }

        /// <summary>
        /// Short form of the rectangle, with corners taken at face value.
        /// </summary>
        public void Rect(short x1, short y1, short x2, short y2)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Rects);
            GLNative.Rects(x1, y1, x2, y2);
            this.AfterNativeFunctionCall(GLNativeFunctions.Rects);
        }

        /// <summary>
        /// Needs two short arrays of at least two elements each.
        /// </summary>
        public unsafe void Rect(short[] v1, short[] v2)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Rectsv);
            fixed (short* v1_ptr = v1)
            {
                fixed (short* v2_ptr = v2)
                {
                    GLNative.Rectsv(v1_ptr, v2_ptr);
                }
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Rectsv);
        }

        /// <summary>
        /// Sets only the s texture coordinate. For the one-component form GL fills in t = 0, r = 0
        /// and q = 1.
        /// </summary>
        public void TexCoord1(double s)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord1d);
            GLNative.TexCoord1d(s);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord1d);
        }

        /// <summary>
        /// The one-component vector form takes a ref rather than an array. fixed on &amp;v pins
        /// whatever variable the caller passed, such as a local, a field or an array element. The
        /// native side then reads that single value.
        /// </summary>
        public unsafe void TexCoord1(ref double v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord1dv);
            // Pinning through the address of a ref keeps the referenced storage in place only
            // while the native call reads it.
            fixed (double* v_ptr = &v)
            {
                GLNative.TexCoord1dv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord1dv);
        }

        /// <summary>
        /// Float form of the single s coordinate.
        /// </summary>
        public void TexCoord1(float s)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord1f);
            GLNative.TexCoord1f(s);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord1f);
        }

        /// <summary>
        /// Pins one float through the ref, then passes its address to glTexCoord1fv.
        /// </summary>
        public unsafe void TexCoord1(ref float v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord1fv);
            fixed (float* v_ptr = &v)
            {
                GLNative.TexCoord1fv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord1fv);
        }

        /// <summary>
        /// Integer texture coordinates are not scaled. TexCoord1(3) is s = 3.0, and under repeat
        /// wrapping that samples the same place as s = 0.
        /// </summary>
        public void TexCoord1(int s)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord1i);
            GLNative.TexCoord1i(s);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord1i);
        }

        /// <summary>
        /// Pins one int through the ref, then passes its address on.
        /// </summary>
        public unsafe void TexCoord1(ref int v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord1iv);
            fixed (int* v_ptr = &v)
            {
                GLNative.TexCoord1iv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord1iv);
        }

        /// <summary>
        /// Short form of the single s coordinate. The value is used unscaled.
        /// </summary>
        public void TexCoord1(short s)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord1s);
            GLNative.TexCoord1s(s);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord1s);
        }

        /// <summary>
        /// Pins one short through the ref for the duration of the native call.
        /// </summary>
        public unsafe void TexCoord1(ref short v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord1sv);
            fixed (short* v_ptr = &v)
            {
                GLNative.TexCoord1sv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord1sv);
        }

        /// <summary>
        /// Sets s and t. GL supplies r = 0 and q = 1.
        /// </summary>
        public void TexCoord2(double s, double t)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord2d);
            GLNative.TexCoord2d(s, t);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord2d);
        }

        /// <summary>
        /// Needs at least two doubles, read as s then t.
        /// </summary>
        public unsafe void TexCoord2(double[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord2dv);
            fixed (double* v_ptr = v)
            {
                GLNative.TexCoord2dv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord2dv);
        }

        /// <summary>
        /// Float form of the two-component texture coordinate.
        /// </summary>
        public void TexCoord2(float s, float t)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord2f);
            GLNative.TexCoord2f(s, t);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord2f);
        }

        /// <summary>
        /// Needs at least two floats.
        /// </summary>
        public unsafe void TexCoord2(float[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord2fv);
            fixed (float* v_ptr = v)
            {
                GLNative.TexCoord2fv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord2fv);
        }

        /// <summary>
        /// Integer s and t are used as they are. TexCoord2(1, 1) is the far corner of texture space
        /// from (0, 0).
        /// </summary>
        public void TexCoord2(int s, int t)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord2i);
            GLNative.TexCoord2i(s, t);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord2i);
        }

        /// <summary>
        /// Needs at least two ints.
        /// </summary>
        public unsafe void TexCoord2(int[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord2iv);
            fixed (int* v_ptr = v)
            {
                GLNative.TexCoord2iv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord2iv);
        }

        /// <summary>
        /// Short form of the two-component texture coordinate.
        /// </summary>
        public void TexCoord2(short s, short t)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord2s);
            GLNative.TexCoord2s(s, t);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord2s);
        }

        /// <summary>
        /// Needs at least two shorts in s, t order.
        /// </summary>
        public unsafe void TexCoord2(short[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord2sv);
            fixed (short* v_ptr = v)
            {
                GLNative.TexCoord2sv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord2sv);
        }

        /// <summary>
        /// Sets s, t and r. GL supplies q = 1.
        /// </summary>
        public void TexCoord3(double s, double t, double r)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord3d);
            GLNative.TexCoord3d(s, t, r);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord3d);
        }

        /// <summary>
        /// Needs at least three doubles.
        /// </summary>
        public unsafe void TexCoord3(double[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord3dv);
            fixed (double* v_ptr = v)
            {
                GLNative.TexCoord3dv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord3dv);
        }

        /// <summary>
        /// Float form of the three-component texture coordinate.
        /// </summary>
        public void TexCoord3(float s, float t, float r)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord3f);
            GLNative.TexCoord3f(s, t, r);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord3f);
        }

        /// <summary>
        /// Needs at least three floats.
        /// </summary>
        public unsafe void TexCoord3(float[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord3fv);
            fixed (float* v_ptr = v)
            {
                GLNative.TexCoord3fv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord3fv);
        }

        /// <summary>
        /// Integer form of s, t, r. The values are not scaled.
        /// </summary>
        public void TexCoord3(int s, int t, int r)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord3i);
            GLNative.TexCoord3i(s, t, r);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord3i);
        }

        /// <summary>
        /// Needs at least three ints.
        /// </summary>
        public unsafe void TexCoord3(int[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord3iv);
            fixed (int* v_ptr = v)
            {
                GLNative.TexCoord3iv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord3iv);
        }

        /// <summary>
        /// Short form of the three-component texture coordinate.
        /// </summary>
        public void TexCoord3(short s, short t, short r)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord3s);
            GLNative.TexCoord3s(s, t, r);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord3s);
        }

        /// <summary>
        /// Needs at least three shorts.
        /// </summary>
        public unsafe void TexCoord3(short[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord3sv);
            fixed (short* v_ptr = v)
            {
                GLNative.TexCoord3sv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord3sv);
        }

        /// <summary>
        /// Sets all four components, including q, which divides the others at lookup. TexCoord4(2,
        /// 2, 0, 2) samples the same place as TexCoord2(1, 1).
        /// </summary>
        public void TexCoord4(double s, double t, double r, double q)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord4d);
            GLNative.TexCoord4d(s, t, r, q);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord4d);
        }

        /// <summary>
        /// Needs at least four doubles, read as s, t, r, q.
        /// </summary>
        public unsafe void TexCoord4(double[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord4dv);
            fixed (double* v_ptr = v)
            {
                GLNative.TexCoord4dv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord4dv);
        }

        /// <summary>
        /// Float form of the four-component texture coordinate.
        /// </summary>
        public void TexCoord4(float s, float t, float r, float q)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord4f);
            GLNative.TexCoord4f(s, t, r, q);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord4f);
        }

        /// <summary>
        /// Needs at least four floats.
        /// </summary>
        public unsafe void TexCoord4(float[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord4fv);
            fixed (float* v_ptr = v)
            {
                GLNative.TexCoord4fv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord4fv);
        }

        /// <summary>
        /// Integer form. q still divides s, t and r after they are converted to float.
        /// </summary>
        public void TexCoord4(int s, int t, int r, int q)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord4i);
            GLNative.TexCoord4i(s, t, r, q);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord4i);
        }

        /// <summary>
        /// Needs at least four ints.
        /// </summary>
        public unsafe void TexCoord4(int[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord4iv);
            fixed (int* v_ptr = v)
            {
                GLNative.TexCoord4iv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord4iv);
        }

        /// <summary>
        /// Short form of the four-component texture coordinate.
        /// </summary>
        public void TexCoord4(short s, short t, short r, short q)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord4s);
            GLNative.TexCoord4s(s, t, r, q);
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord4s);
        }

        /// <summary>
        /// Needs at least four shorts in s, t, r, q order.
        /// </summary>
        public unsafe void TexCoord4(short[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.TexCoord4sv);
            fixed (short* v_ptr = v)
            {
                GLNative.TexCoord4sv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.TexCoord4sv);
        }

        /// <summary>
        /// Starts the vertices of primitives of the given mode. Until End, GL forbids glGetError,
        /// so the after-check is left out from here on and runs again with End.
        /// </summary>
        public void Begin(BeginMode mode)
        {
            // The body keeps the same before, call, after sequence as every other wrapper, passing
            // the Begin id to both hooks.
            this.BeforeNativeFunctionCall(GLNativeFunctions.Begin);
            // The enum is cast to uint and passed as the GLenum that selects the primitive type.
            // Between Begin and End, GL accepts only a limited set of commands, such as Vertex,
            // Normal, TexCoord and Material. RasterPos, Rect, ClipPlane, Fog, Light, LightModel,
            // ColorMaterial and LineStipple are not among them.
            GLNative.Begin((uint)mode);
            this.AfterNativeFunctionCall(GLNativeFunctions.Begin);
        }

        /// <summary>
        /// Closes the primitive opened by Begin. In GL, calling End without a matching Begin is an
        /// invalid operation.
        /// </summary>
        public void End()
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.End);
            // Once End returns, the vertices gathered since Begin are assembled into the chosen
            // primitive. Commands barred inside the pair are accepted again.
            GLNative.End();
            this.AfterNativeFunctionCall(GLNativeFunctions.End);
        }

        /// <summary>
        /// Emits one vertex with z = 0 and w = 1. The vertex uses the current normal and texture
        /// coordinate, so any Normal3 or TexCoord call must come before the Vertex call it should
        /// apply to.
        /// </summary>
        public void Vertex2(double x, double y)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex2d);
            GLNative.Vertex2d(x, y);
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex2d);
        }

        /// <summary>
        /// Needs at least two doubles, read as x then y.
        /// </summary>
        public unsafe void Vertex2(double[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex2dv);
            fixed (double* v_ptr = v)
            {
                GLNative.Vertex2dv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex2dv);
        }

        /// <summary>
        /// Float form of the 2D vertex.
        /// </summary>
        public void Vertex2(float x, float y)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex2f);
            GLNative.Vertex2f(x, y);
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex2f);
        }

        /// <summary>
        /// Needs at least two floats.
        /// </summary>
        public unsafe void Vertex2(float[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex2fv);
            fixed (float* v_ptr = v)
            {
                GLNative.Vertex2fv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex2fv);
        }

        /// <summary>
        /// Integer vertex coordinates are not normalized. Vertex2(3, 4) is the point (3, 4, 0, 1).
        /// </summary>
        public void Vertex2(int x, int y)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex2i);
            GLNative.Vertex2i(x, y);
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex2i);
        }

        /// <summary>
        /// Needs at least two ints.
        /// </summary>
        public unsafe void Vertex2(int[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex2iv);
            fixed (int* v_ptr = v)
            {
                GLNative.Vertex2iv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex2iv);
        }

        /// <summary>
        /// Short form of the 2D vertex.
        /// </summary>
        public void Vertex2(short x, short y)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex2s);
            GLNative.Vertex2s(x, y);
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex2s);
        }

        /// <summary>
        /// Needs at least two shorts.
        /// </summary>
        public unsafe void Vertex2(short[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex2sv);
            fixed (short* v_ptr = v)
            {
                GLNative.Vertex2sv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex2sv);
        }

        /// <summary>
        /// Emits one vertex with w = 1 supplied by GL.
        /// </summary>
        public void Vertex3(double x, double y, double z)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex3d);
            GLNative.Vertex3d(x, y, z);
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex3d);
        }

        /// <summary>
        /// Needs at least three doubles in x, y, z order.
        /// </summary>
        public unsafe void Vertex3(double[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex3dv);
            fixed (double* v_ptr = v)
            {
                GLNative.Vertex3dv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex3dv);
        }

        /// <summary>
        /// Float form of the 3D vertex.
        /// </summary>
        public void Vertex3(float x, float y, float z)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex3f);
            GLNative.Vertex3f(x, y, z);
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex3f);
        }

        /// <summary>
        /// Needs at least three floats.
        /// </summary>
        public unsafe void Vertex3(float[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex3fv);
            fixed (float* v_ptr = v)
            {
                GLNative.Vertex3fv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex3fv);
        }

        /// <summary>
        /// Integer form of the 3D vertex, taken at face value.
        /// </summary>
        public void Vertex3(int x, int y, int z)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex3i);
            GLNative.Vertex3i(x, y, z);
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex3i);
        }

        /// <summary>
        /// Needs at least three ints.
        /// </summary>
        public unsafe void Vertex3(int[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex3iv);
            fixed (int* v_ptr = v)
            {
                GLNative.Vertex3iv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex3iv);
        }

        /// <summary>
        /// Short form of the 3D vertex.
        /// </summary>
        public void Vertex3(short x, short y, short z)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex3s);
            GLNative.Vertex3s(x, y, z);
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex3s);
        }

        /// <summary>
        /// Needs at least three shorts.
        /// </summary>
        public unsafe void Vertex3(short[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex3sv);
            fixed (short* v_ptr = v)
            {
                GLNative.Vertex3sv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex3sv);
        }

        /// <summary>
        /// Homogeneous vertex. Vertex4(2, 4, 6, 2) lands at the same position as Vertex3(1, 2, 3)
        /// after perspective division.
        /// </summary>
        public void Vertex4(double x, double y, double z, double w)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex4d);
            GLNative.Vertex4d(x, y, z, w);
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex4d);
        }

        /// <summary>
        /// Needs at least four doubles, read as x, y, z, w.
        /// </summary>
        public unsafe void Vertex4(double[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex4dv);
            fixed (double* v_ptr = v)
            {
                GLNative.Vertex4dv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex4dv);
        }

        /// <summary>
        /// Float form of the homogeneous vertex.
        /// </summary>
        public void Vertex4(float x, float y, float z, float w)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex4f);
            GLNative.Vertex4f(x, y, z, w);
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex4f);
        }

        /// <summary>
        /// Needs at least four floats.
        /// </summary>
        public unsafe void Vertex4(float[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex4fv);
            fixed (float* v_ptr = v)
            {
                GLNative.Vertex4fv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex4fv);
        }

        /// <summary>
        /// Integer form of the homogeneous vertex.
        /// </summary>
        public void Vertex4(int x, int y, int z, int w)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex4i);
            GLNative.Vertex4i(x, y, z, w);
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex4i);
        }

        /// <summary>
        /// Needs at least four ints.
        /// </summary>
        public unsafe void Vertex4(int[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex4iv);
            fixed (int* v_ptr = v)
            {
                GLNative.Vertex4iv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex4iv);
        }

        /// <summary>
        /// Short form of the homogeneous vertex.
        /// </summary>
        public void Vertex4(short x, short y, short z, short w)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex4s);
            GLNative.Vertex4s(x, y, z, w);
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex4s);
        }

        /// <summary>
        /// Needs at least four shorts in x, y, z, w order.
        /// </summary>
        public unsafe void Vertex4(short[] v)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Vertex4sv);
            fixed (short* v_ptr = v)
            {
                GLNative.Vertex4sv(v_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Vertex4sv);
        }

        /// <summary>
        /// The equation array holds the four doubles A, B, C and D. GL keeps points where A x + B y
        /// + C z + D &gt;= 0, so {0, 0, 1, 0} keeps z &gt;= 0. GL transforms the plane by the
        /// inverse of the modelview matrix current at this call, so the order relative to matrix
        /// setup matters.
        /// </summary>
        public unsafe void ClipPlane(ClipPlaneName plane, double[] equation)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.ClipPlane);
            // Under C# rules a null or empty equation array gives a null pointer. Four elements
            // are needed for the native read.
            fixed (double* equation_ptr = equation)
            {
                GLNative.ClipPlane((uint)plane, equation_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.ClipPlane);
        }

        /// <summary>
        /// Makes the current color track the chosen material property of the chosen face. This
        /// takes effect only while color material is enabled in GL.
        /// </summary>
        public void ColorMaterial(MaterialFace face, ColorMaterialParameter mode)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.ColorMaterial);
            GLNative.ColorMaterial((uint)face, (uint)mode);
            this.AfterNativeFunctionCall(GLNativeFunctions.ColorMaterial);
        }

        /// <summary>
        /// The float scalar form suits single-valued fog parameters such as density, start or end.
        /// </summary>
        public void Fog(FogParameter pname, float param)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Fogf);
            GLNative.Fogf((uint)pname, param);
            this.AfterNativeFunctionCall(GLNativeFunctions.Fogf);
        }

        /// <summary>
        /// The vector form serves fog parameters with several values, such as the four-component
        /// fog color. The array must be at least as long as pname requires.
        /// </summary>
        public unsafe void Fog(FogParameter pname, float[] @params)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Fogfv);
            fixed (float* params_ptr = @params)
            {
                GLNative.Fogfv((uint)pname, params_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Fogfv);
        }

        /// <summary>
        /// Integer scalar form. GL converts the int for parameters that take float values.
        /// </summary>
        public void Fog(FogParameter pname, int param)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Fogi);
            GLNative.Fogi((uint)pname, param);
            this.AfterNativeFunctionCall(GLNativeFunctions.Fogi);
        }

        /// <summary>
        /// Integer vector form. Its length requirement depends on pname, as in the float version.
        /// </summary>
        public unsafe void Fog(FogParameter pname, int[] @params)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Fogiv);
            fixed (int* params_ptr = @params)
            {
                GLNative.Fogiv((uint)pname, params_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Fogiv);
        }

        /// <summary>
        /// Scalar form for single-valued light parameters, such as spot exponent, spot cutoff or
        /// the attenuation factors.
        /// </summary>
        public void Light(LightName light, LightParameter pname, float param)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Lightf);
            GLNative.Lightf((uint)light, (uint)pname, param);
            this.AfterNativeFunctionCall(GLNativeFunctions.Lightf);
        }

        /// <summary>
        /// Vector form for parameters such as position, which takes four floats, and spot
        /// direction, which takes three. GL transforms both by the modelview matrix current at this
        /// call, so a light set before the view transform stays fixed relative to the eye.
        /// </summary>
        public unsafe void Light(LightName light, LightParameter pname, float[] @params)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Lightfv);
            fixed (float* params_ptr = @params)
            {
                GLNative.Lightfv((uint)light, (uint)pname, params_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Lightfv);
        }

        /// <summary>
        /// Integer scalar form of a light parameter.
        /// </summary>
        public void Light(LightName light, LightParameter pname, int param)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Lighti);
            GLNative.Lighti((uint)light, (uint)pname, param);
            this.AfterNativeFunctionCall(GLNativeFunctions.Lighti);
        }

        /// <summary>
        /// Integer vector form. The array must cover as many elements as pname requires.
        /// </summary>
        public unsafe void Light(LightName light, LightParameter pname, int[] @params)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.Lightiv);
            fixed (int* params_ptr = @params)
            {
                GLNative.Lightiv((uint)light, (uint)pname, params_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.Lightiv);
        }

        /// <summary>
        /// Specifies a single-valued lighting model parameter. The parameters that can be
        /// assigned are LightModelParameter.LightModelLocalViewer, LightModelParameter.LightModelColorControl, and
        /// LightModelParameter.LightModelTwoSide.
        /// </summary>
        /// <param name="pname">[in] Specifies a single-value light model parameter.</param>
        /// <param name="param">[in] Specifies the value that param will be set to.</param>
        public void LightModel(LightModelParameter pname, float param)
        {
            // Boolean parameters read any nonzero float as true and 0 as false.
            this.BeforeNativeFunctionCall(GLNativeFunctions.LightModelf);
            GLNative.LightModelf((uint)pname, param);
            this.AfterNativeFunctionCall(GLNativeFunctions.LightModelf);
        }

        /// <summary>
        /// Vector form for light model parameters with several values, such as the four-component
        /// ambient scene color.
        /// </summary>
        public unsafe void LightModel(LightModelParameter pname, float[] @params)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.LightModelfv);
            fixed (float* params_ptr = @params)
            {
                GLNative.LightModelfv((uint)pname, params_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.LightModelfv);
        }

        /// <summary>
        /// Sets single-valued lighting model parameters. name identifies the lighting model
        /// parameter to be set, and param provides the new value.
        /// The lighting model parameters are:
        /// 
        /// LightModelParameter.LightModelLocalViewer	Boolean
        /// LightModelParameter.LightModelTwoSide	Boolean
        /// LightModelParameter.LightModelColorControl	special
        /// </summary>
        /// <param name="pname">[in] Specifies a single-value light model parameter.</param>
        /// <param name="param">[in] Specifies the value that param will be set to.</param>
        public void LightModel(LightModelParameter pname, int param)
        {
            // The int is passed unchanged alongside the enum cast to uint.
            this.BeforeNativeFunctionCall(GLNativeFunctions.LightModeli);
            GLNative.LightModeli((uint)pname, param);
            this.AfterNativeFunctionCall(GLNativeFunctions.LightModeli);
        }

        /// <summary>
        /// Integer vector form. It needs as many elements as pname requires.
        /// </summary>
        public unsafe void LightModel(LightModelParameter pname, int[] @params)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.LightModeliv);
            fixed (int* params_ptr = @params)
            {
                GLNative.LightModeliv((uint)pname, params_ptr);
            }
            this.AfterNativeFunctionCall(GLNativeFunctions.LightModeliv);
        }

        /// <summary>
        /// Each bit of the 16-bit pattern, starting at the lowest bit, decides whether a run of
        /// factor pixels is drawn. GL clamps factor to the range 1 to 256. With pattern 0x00FF and
        /// factor 2, lines draw 16 pixels, then skip 16. This applies only while line stippling is
        /// enabled.
        /// </summary>
        public void LineStipple(int factor, ushort pattern)
        {
            this.BeforeNativeFunctionCall(GLNativeFunctions.LineStipple);
            GLNative.LineStipple(factor, pattern);
            this.AfterNativeFunctionCall(GLNativeFunctions.LineStipple);
        }
    }
}
