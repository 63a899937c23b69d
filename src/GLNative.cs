/*
 * Declares the native OpenGL calls in two forms: static imports that the runtime binds by entry
 * point name on first call, and delegate types whose instances are made from function pointers
 * that GLContext loads. Nothing here reads glGetError; that happens in
 * GLContext.AfterNativeFunctionCall. Raw pointer parameters are passed as they are, so they need
 * memory that does not move during the call, typically a fixed block or stackalloc. The pointer
 * setters whose address GL keeps take an IntPtr, which GLContext gets from PinClientArray. Every
 * call needs a GL context current on the calling thread.
 */
using System;
using System.Runtime.InteropServices;
using System.Text;

namespace GLDotNet
{
	/// <summary>
	/// The native GL entry points. The GL 1.1 functions are exported by opengl32 and imported
	/// directly, as "gl" + name. Every later function has a delegate type named as the GL function
	/// without its "gl", which GLContext loads by that name through its INativeContext. GLboolean
	/// is one byte, so bool parameters and results are marshalled as I1; strings are 8-bit.
	/// </summary>
	public static unsafe class GLNative
	{
		/// <summary>
		/// The runtime's native library lookup resolves this name, to opengl32.dll on Windows,
		/// which exports the GL 1.1 set bound by the imports below.
		/// </summary>
		private const string Library = "opengl32";

		/// <summary>
		/// Reads and clears one pending error flag. GL forbids this call between Begin and End,
		/// which is why AfterNativeFunctionCall skips it there.
		/// </summary>
		[DllImport(Library, EntryPoint = "glGetError")]
		public static extern ErrorCode GetError();
		/// <summary>
		/// residences needs n bytes, one per texture, since a C# bool is a single byte like
		/// GLboolean. GL fills it only when it returns false, so on true its contents are left as
		/// they were.
		/// </summary>
		[DllImport(Library, EntryPoint = "glAreTexturesResident")]
		[return: MarshalAs(UnmanagedType.I1)]
		public static extern bool AreTexturesResident(int n, uint* textures, bool* residences);
		/// <summary>
		/// Reads element i from every enabled client array, which is why those arrays must stay
		/// pinned for as long as GL holds their addresses.
		/// </summary>
		[DllImport(Library, EntryPoint = "glArrayElement")]
		public static extern void ArrayElement(int i);
		/// <summary>
		/// mode is a plain uint. GL allows only vertex-level calls until End, and GLContext stops
		/// reading glGetError over that span.
		/// </summary>
		[DllImport(Library, EntryPoint = "glBegin")]
		public static extern void Begin(uint mode);
		[DllImport(Library, EntryPoint = "glBindTexture")]
		public static extern void BindTexture(uint target, uint texture);
		/// <summary>
		/// equation must point to four doubles, the coefficients of the plane.
		/// </summary>
		[DllImport(Library, EntryPoint = "glClipPlane")]
		public static extern void ClipPlane(uint plane, double* equation);
		[DllImport(Library, EntryPoint = "glColorMaterial")]
		public static extern void ColorMaterial(uint face, uint mode);
		/// <summary>
		/// GL stores ptr and reads from it at draw time rather than now, so the memory must stay
		/// put until the pointer is set again. With a buffer bound to the array target, ptr is
		/// taken as a byte offset into that buffer.
		/// </summary>
		[DllImport(Library, EntryPoint = "glColorPointer")]
		public static extern void ColorPointer(int size, uint type, int stride, IntPtr ptr);
		[DllImport(Library, EntryPoint = "glCopyTexImage1D")]
		public static extern void CopyTexImage1D(uint target, int level, uint internalformat, int x, int y, int width, int border);
		[DllImport(Library, EntryPoint = "glCopyTexImage2D")]
		public static extern void CopyTexImage2D(uint target, int level, uint internalformat, int x, int y, int width, int height, int border);
		[DllImport(Library, EntryPoint = "glCopyTexSubImage1D")]
		public static extern void CopyTexSubImage1D(uint target, int level, int xoffset, int x, int y, int width);
		[DllImport(Library, EntryPoint = "glCopyTexSubImage2D")]
		public static extern void CopyTexSubImage2D(uint target, int level, int xoffset, int yoffset, int x, int y, int width, int height);
		/// <summary>
		/// Reads n names from textures; names of 0 and names that are not textures are ignored.
		/// </summary>
		[DllImport(Library, EntryPoint = "glDeleteTextures")]
		public static extern void DeleteTextures(int n, uint* textures);
		[DllImport(Library, EntryPoint = "glDisableClientState")]
		public static extern void DisableClientState(uint cap);
		/// <summary>
		/// Unlike the pointer setters, indices is read during the call when no element buffer is
		/// bound, so a fixed block is enough; with one bound it is a byte offset.
		/// </summary>
		[DllImport(Library, EntryPoint = "glDrawElements")]
		public static extern void DrawElements(uint mode, int count, uint type, IntPtr indices);
		/// <summary>
		/// Has no type or size, since each flag is one GLboolean; stride 0 means tightly packed,
		/// one byte per vertex.
		/// </summary>
		[DllImport(Library, EntryPoint = "glEdgeFlagPointer")]
		public static extern void EdgeFlagPointer(int stride, IntPtr ptr);
		[DllImport(Library, EntryPoint = "glEnableClientState")]
		public static extern void EnableClientState(uint cap);
		[DllImport(Library, EntryPoint = "glEnd")]
		public static extern void End();
		[DllImport(Library, EntryPoint = "glFogf")]
		public static extern void Fogf(uint pname, float param);
		/// <summary>
		/// FogColor needs four floats here, while single-value names can use Fogf directly.
		/// </summary>
		[DllImport(Library, EntryPoint = "glFogfv")]
		public static extern void Fogfv(uint pname, float* @params);
		[DllImport(Library, EntryPoint = "glFogi")]
		public static extern void Fogi(uint pname, int param);
		[DllImport(Library, EntryPoint = "glFogiv")]
		public static extern void Fogiv(uint pname, int* @params);
		/// <summary>
		/// Writes n new names to textures, so it needs room for n uints; for example, n = 4 fills a
		/// stackalloc uint[4].
		/// </summary>
		[DllImport(Library, EntryPoint = "glGenTextures")]
		public static extern void GenTextures(int n, uint* textures);
		/// <summary>
		/// Declared out int, so only queries that return a single integer fit, such as the client
		/// active texture that PinClientArray reads.
		/// </summary>
		[DllImport(Library, EntryPoint = "glGetIntegerv")]
		public static extern void GetIntegerv(uint pname, out int data);
		/// <summary>
		/// params is the address of a pointer-sized slot that GL fills, e.g. the address of an
		/// IntPtr local; the name comes from GetPointervPName.
		/// </summary>
		[DllImport(Library, EntryPoint = "glGetPointerv")]
		public static extern void GetPointerv(uint pname, IntPtr @params);
		[DllImport(Library, EntryPoint = "glIndexPointer")]
		public static extern void IndexPointer(uint type, int stride, IntPtr ptr);
		[DllImport(Library, EntryPoint = "glIndexub")]
		public static extern void Indexub(byte c);
		[DllImport(Library, EntryPoint = "glIndexubv")]
		public static extern void Indexubv(byte* c);
		/// <summary>
		/// Sets and enables the arrays for one InterleavedArrayFormat from a single block,
		/// including texture coordinates on the client active unit. This is why GLContext pins it
		/// per unit, as it does for TexCoordPointer.
		/// </summary>
		[DllImport(Library, EntryPoint = "glInterleavedArrays")]
		public static extern void InterleavedArrays(uint format, int stride, IntPtr pointer);
		[DllImport(Library, EntryPoint = "glIsTexture")]
		[return: MarshalAs(UnmanagedType.I1)]
		public static extern bool IsTexture(uint texture);
		[DllImport(Library, EntryPoint = "glLightModelf")]
		public static extern void LightModelf(uint pname, float param);
		[DllImport(Library, EntryPoint = "glLightModelfv")]
		public static extern void LightModelfv(uint pname, float* @params);
		[DllImport(Library, EntryPoint = "glLightModeli")]
		public static extern void LightModeli(uint pname, int param);
		[DllImport(Library, EntryPoint = "glLightModeliv")]
		public static extern void LightModeliv(uint pname, int* @params);
		[DllImport(Library, EntryPoint = "glLightf")]
		public static extern void Lightf(uint light, uint pname, float param);
		/// <summary>
		/// Position takes four floats; a w of 0 makes the light directional, any other w makes it
		/// positional.
		/// </summary>
		[DllImport(Library, EntryPoint = "glLightfv")]
		public static extern void Lightfv(uint light, uint pname, float* @params);
		[DllImport(Library, EntryPoint = "glLighti")]
		public static extern void Lighti(uint light, uint pname, int param);
		[DllImport(Library, EntryPoint = "glLightiv")]
		public static extern void Lightiv(uint light, uint pname, int* @params);
		/// <summary>
		/// pattern is a 16-bit mask used from bit 0 upward, each bit repeated factor times, and
		/// factor is clamped to 1..256. For example, 0x00FF with factor 2 draws 16 pixels and then
		/// skips 16.
		/// </summary>
		[DllImport(Library, EntryPoint = "glLineStipple")]
		public static extern void LineStipple(int factor, ushort pattern);
		[DllImport(Library, EntryPoint = "glNormal3d")]
		public static extern void Normal3d(double nx, double ny, double nz);
		[DllImport(Library, EntryPoint = "glNormal3dv")]
		public static extern void Normal3dv(double* v);
		[DllImport(Library, EntryPoint = "glNormal3f")]
		public static extern void Normal3f(float nx, float ny, float nz);
		[DllImport(Library, EntryPoint = "glNormal3fv")]
		public static extern void Normal3fv(float* v);
		/// <summary>
		/// Integer normal components are mapped linearly so that the type's maximum becomes 1.0 and
		/// its minimum -1.0; Normal3s(32767, 0, 0) gives (1, 0, 0).
		/// </summary>
		[DllImport(Library, EntryPoint = "glNormal3i")]
		public static extern void Normal3i(int nx, int ny, int nz);
		[DllImport(Library, EntryPoint = "glNormal3iv")]
		public static extern void Normal3iv(int* v);
		[DllImport(Library, EntryPoint = "glNormal3s")]
		public static extern void Normal3s(short nx, short ny, short nz);
		[DllImport(Library, EntryPoint = "glNormal3sv")]
		public static extern void Normal3sv(short* v);
		[DllImport(Library, EntryPoint = "glNormalPointer")]
		public static extern void NormalPointer(uint type, int stride, IntPtr ptr);
		[DllImport(Library, EntryPoint = "glPolygonOffset")]
		public static extern void PolygonOffset(float factor, float units);
		/// <summary>
		/// Restores the client state saved by the matching PushClientAttrib; a pop with no earlier
		/// push raises StackUnderflow.
		/// </summary>
		[DllImport(Library, EntryPoint = "glPopClientAttrib")]
		public static extern void PopClientAttrib();
		[DllImport(Library, EntryPoint = "glPrioritizeTextures")]
		public static extern void PrioritizeTextures(int n, uint* textures, float* priorities);
		/// <summary>
		/// mask selects the client state groups to save, which include the array pointers and which
		/// arrays are enabled.
		/// </summary>
		[DllImport(Library, EntryPoint = "glPushClientAttrib")]
		public static extern void PushClientAttrib(uint mask);
		/// <summary>
		/// The position is transformed like a vertex; the 2 forms set z to 0 and w to 1, and the 3
		/// forms set w to 1.
		/// </summary>
		[DllImport(Library, EntryPoint = "glRasterPos2d")]
		public static extern void RasterPos2d(double x, double y);
		[DllImport(Library, EntryPoint = "glRasterPos2dv")]
		public static extern void RasterPos2dv(double* v);
		[DllImport(Library, EntryPoint = "glRasterPos2f")]
		public static extern void RasterPos2f(float x, float y);
		[DllImport(Library, EntryPoint = "glRasterPos2fv")]
		public static extern void RasterPos2fv(float* v);
		[DllImport(Library, EntryPoint = "glRasterPos2i")]
		public static extern void RasterPos2i(int x, int y);
		[DllImport(Library, EntryPoint = "glRasterPos2iv")]
		public static extern void RasterPos2iv(int* v);
		[DllImport(Library, EntryPoint = "glRasterPos2s")]
		public static extern void RasterPos2s(short x, short y);
		[DllImport(Library, EntryPoint = "glRasterPos2sv")]
		public static extern void RasterPos2sv(short* v);
		[DllImport(Library, EntryPoint = "glRasterPos3d")]
		public static extern void RasterPos3d(double x, double y, double z);
		[DllImport(Library, EntryPoint = "glRasterPos3dv")]
		public static extern void RasterPos3dv(double* v);
		[DllImport(Library, EntryPoint = "glRasterPos3f")]
		public static extern void RasterPos3f(float x, float y, float z);
		[DllImport(Library, EntryPoint = "glRasterPos3fv")]
		public static extern void RasterPos3fv(float* v);
		[DllImport(Library, EntryPoint = "glRasterPos3i")]
		public static extern void RasterPos3i(int x, int y, int z);
		[DllImport(Library, EntryPoint = "glRasterPos3iv")]
		public static extern void RasterPos3iv(int* v);
		[DllImport(Library, EntryPoint = "glRasterPos3s")]
		public static extern void RasterPos3s(short x, short y, short z);
		[DllImport(Library, EntryPoint = "glRasterPos3sv")]
		public static extern void RasterPos3sv(short* v);
		[DllImport(Library, EntryPoint = "glRasterPos4d")]
		public static extern void RasterPos4d(double x, double y, double z, double w);
		[DllImport(Library, EntryPoint = "glRasterPos4dv")]
		public static extern void RasterPos4dv(double* v);
		[DllImport(Library, EntryPoint = "glRasterPos4f")]
		public static extern void RasterPos4f(float x, float y, float z, float w);
		[DllImport(Library, EntryPoint = "glRasterPos4fv")]
		public static extern void RasterPos4fv(float* v);
		[DllImport(Library, EntryPoint = "glRasterPos4i")]
		public static extern void RasterPos4i(int x, int y, int z, int w);
		[DllImport(Library, EntryPoint = "glRasterPos4iv")]
		public static extern void RasterPos4iv(int* v);
		[DllImport(Library, EntryPoint = "glRasterPos4s")]
		public static extern void RasterPos4s(short x, short y, short z, short w);
		[DllImport(Library, EntryPoint = "glRasterPos4sv")]
		public static extern void RasterPos4sv(short* v);
		[DllImport(Library, EntryPoint = "glRectd")]
		public static extern void Rectd(double x1, double y1, double x2, double y2);
		/// <summary>
		/// v1 and v2 each point to two values, one corner each; v1 = {0, 0} and v2 = {1, 1} draw
		/// the same as Rectd(0, 0, 1, 1).
		/// </summary>
		[DllImport(Library, EntryPoint = "glRectdv")]
		public static extern void Rectdv(double* v1, double* v2);
		[DllImport(Library, EntryPoint = "glRectf")]
		public static extern void Rectf(float x1, float y1, float x2, float y2);
		[DllImport(Library, EntryPoint = "glRectfv")]
		public static extern void Rectfv(float* v1, float* v2);
		[DllImport(Library, EntryPoint = "glRecti")]
		public static extern void Recti(int x1, int y1, int x2, int y2);
		[DllImport(Library, EntryPoint = "glRectiv")]
		public static extern void Rectiv(int* v1, int* v2);
		[DllImport(Library, EntryPoint = "glRects")]
		public static extern void Rects(short x1, short y1, short x2, short y2);
		[DllImport(Library, EntryPoint = "glRectsv")]
		public static extern void Rectsv(short* v1, short* v2);
		/// <summary>
		/// Sets the coordinate for unit Texture0 only, while the MultiTexCoord delegates reach the
		/// other units. The 1 forms set t and r to 0 and q to 1.
		/// </summary>
		[DllImport(Library, EntryPoint = "glTexCoord1d")]
		public static extern void TexCoord1d(double s);
		[DllImport(Library, EntryPoint = "glTexCoord1dv")]
		public static extern void TexCoord1dv(double* v);
		[DllImport(Library, EntryPoint = "glTexCoord1f")]
		public static extern void TexCoord1f(float s);
		[DllImport(Library, EntryPoint = "glTexCoord1fv")]
		public static extern void TexCoord1fv(float* v);
		[DllImport(Library, EntryPoint = "glTexCoord1i")]
		public static extern void TexCoord1i(int s);
		[DllImport(Library, EntryPoint = "glTexCoord1iv")]
		public static extern void TexCoord1iv(int* v);
		[DllImport(Library, EntryPoint = "glTexCoord1s")]
		public static extern void TexCoord1s(short s);
		[DllImport(Library, EntryPoint = "glTexCoord1sv")]
		public static extern void TexCoord1sv(short* v);
		[DllImport(Library, EntryPoint = "glTexCoord2d")]
		public static extern void TexCoord2d(double s, double t);
		[DllImport(Library, EntryPoint = "glTexCoord2dv")]
		public static extern void TexCoord2dv(double* v);
		[DllImport(Library, EntryPoint = "glTexCoord2f")]
		public static extern void TexCoord2f(float s, float t);
		[DllImport(Library, EntryPoint = "glTexCoord2fv")]
		public static extern void TexCoord2fv(float* v);
		[DllImport(Library, EntryPoint = "glTexCoord2i")]
		public static extern void TexCoord2i(int s, int t);
		[DllImport(Library, EntryPoint = "glTexCoord2iv")]
		public static extern void TexCoord2iv(int* v);
		[DllImport(Library, EntryPoint = "glTexCoord2s")]
		public static extern void TexCoord2s(short s, short t);
		[DllImport(Library, EntryPoint = "glTexCoord2sv")]
		public static extern void TexCoord2sv(short* v);
		[DllImport(Library, EntryPoint = "glTexCoord3d")]
		public static extern void TexCoord3d(double s, double t, double r);
		[DllImport(Library, EntryPoint = "glTexCoord3dv")]
		public static extern void TexCoord3dv(double* v);
		[DllImport(Library, EntryPoint = "glTexCoord3f")]
		public static extern void TexCoord3f(float s, float t, float r);
		[DllImport(Library, EntryPoint = "glTexCoord3fv")]
		public static extern void TexCoord3fv(float* v);
		[DllImport(Library, EntryPoint = "glTexCoord3i")]
		public static extern void TexCoord3i(int s, int t, int r);
		[DllImport(Library, EntryPoint = "glTexCoord3iv")]
		public static extern void TexCoord3iv(int* v);
		[DllImport(Library, EntryPoint = "glTexCoord3s")]
		public static extern void TexCoord3s(short s, short t, short r);
		[DllImport(Library, EntryPoint = "glTexCoord3sv")]
		public static extern void TexCoord3sv(short* v);
		[DllImport(Library, EntryPoint = "glTexCoord4d")]
		public static extern void TexCoord4d(double s, double t, double r, double q);
		[DllImport(Library, EntryPoint = "glTexCoord4dv")]
		public static extern void TexCoord4dv(double* v);
		[DllImport(Library, EntryPoint = "glTexCoord4f")]
		public static extern void TexCoord4f(float s, float t, float r, float q);
		[DllImport(Library, EntryPoint = "glTexCoord4fv")]
		public static extern void TexCoord4fv(float* v);
		[DllImport(Library, EntryPoint = "glTexCoord4i")]
		public static extern void TexCoord4i(int s, int t, int r, int q);
		[DllImport(Library, EntryPoint = "glTexCoord4iv")]
		public static extern void TexCoord4iv(int* v);
		[DllImport(Library, EntryPoint = "glTexCoord4s")]
		public static extern void TexCoord4s(short s, short t, short r, short q);
		[DllImport(Library, EntryPoint = "glTexCoord4sv")]
		public static extern void TexCoord4sv(short* v);
		/// <summary>
		/// Applies to the client active texture unit set by ClientActiveTexture, which is why
		/// GLContext keys texture-coordinate pins by unit as well as by function.
		/// </summary>
		[DllImport(Library, EntryPoint = "glTexCoordPointer")]
		public static extern void TexCoordPointer(int size, uint type, int stride, IntPtr ptr);
		/// <summary>
		/// pixels is read during the call and laid out by format and type, which take PixelFormat
		/// and PixelType values; with a pixel unpack buffer bound it is an offset.
		/// </summary>
		[DllImport(Library, EntryPoint = "glTexSubImage1D")]
		public static extern void TexSubImage1D(uint target, int level, int xoffset, int width, uint format, uint type, IntPtr pixels);
		[DllImport(Library, EntryPoint = "glTexSubImage2D")]
		public static extern void TexSubImage2D(uint target, int level, int xoffset, int yoffset, int width, int height, uint format, uint type, IntPtr pixels);
		/// <summary>
		/// Valid between Begin and End; the 2 forms set z to 0 and w to 1, the 3 forms w to 1.
		/// </summary>
		[DllImport(Library, EntryPoint = "glVertex2d")]
		public static extern void Vertex2d(double x, double y);
		[DllImport(Library, EntryPoint = "glVertex2dv")]
		public static extern void Vertex2dv(double* v);
		[DllImport(Library, EntryPoint = "glVertex2f")]
		public static extern void Vertex2f(float x, float y);
		[DllImport(Library, EntryPoint = "glVertex2fv")]
		public static extern void Vertex2fv(float* v);
		[DllImport(Library, EntryPoint = "glVertex2i")]
		public static extern void Vertex2i(int x, int y);
		[DllImport(Library, EntryPoint = "glVertex2iv")]
		public static extern void Vertex2iv(int* v);
		[DllImport(Library, EntryPoint = "glVertex2s")]
		public static extern void Vertex2s(short x, short y);
		[DllImport(Library, EntryPoint = "glVertex2sv")]
		public static extern void Vertex2sv(short* v);
		[DllImport(Library, EntryPoint = "glVertex3d")]
		public static extern void Vertex3d(double x, double y, double z);
		[DllImport(Library, EntryPoint = "glVertex3dv")]
		public static extern void Vertex3dv(double* v);
		[DllImport(Library, EntryPoint = "glVertex3f")]
		public static extern void Vertex3f(float x, float y, float z);
		[DllImport(Library, EntryPoint = "glVertex3fv")]
		public static extern void Vertex3fv(float* v);
		[DllImport(Library, EntryPoint = "glVertex3i")]
		public static extern void Vertex3i(int x, int y, int z);
		[DllImport(Library, EntryPoint = "glVertex3iv")]
		public static extern void Vertex3iv(int* v);
		[DllImport(Library, EntryPoint = "glVertex3s")]
		public static extern void Vertex3s(short x, short y, short z);
		[DllImport(Library, EntryPoint = "glVertex3sv")]
		public static extern void Vertex3sv(short* v);
		[DllImport(Library, EntryPoint = "glVertex4d")]
		public static extern void Vertex4d(double x, double y, double z, double w);
		[DllImport(Library, EntryPoint = "glVertex4dv")]
		public static extern void Vertex4dv(double* v);
		[DllImport(Library, EntryPoint = "glVertex4f")]
		public static extern void Vertex4f(float x, float y, float z, float w);
		[DllImport(Library, EntryPoint = "glVertex4fv")]
		public static extern void Vertex4fv(float* v);
		[DllImport(Library, EntryPoint = "glVertex4i")]
		public static extern void Vertex4i(int x, int y, int z, int w);
		[DllImport(Library, EntryPoint = "glVertex4iv")]
		public static extern void Vertex4iv(int* v);
		[DllImport(Library, EntryPoint = "glVertex4s")]
		public static extern void Vertex4s(short x, short y, short z, short w);
		[DllImport(Library, EntryPoint = "glVertex4sv")]
		public static extern void Vertex4sv(short* v);
		/// <summary>
		/// Like the other pointer setters, ptr is kept by GL. size is the component count per
		/// vertex, 2 to 4, and type takes a VertexPointerType value.
		/// </summary>
		[DllImport(Library, EntryPoint = "glVertexPointer")]
		public static extern void VertexPointer(int size, uint type, int stride, IntPtr ptr);

		/// <summary>
		/// With no UnmanagedFunctionPointer attribute, these delegates marshal with the platform
		/// default convention, stdcall on 32-bit Windows, which is how the GL entry points are
		/// declared there.
		/// </summary>
		public delegate void ActiveShaderProgram(uint pipeline, uint program);
		public delegate void ActiveTexture(uint texture);
		public delegate void BeginQueryIndexed(uint target, uint index, uint id);
		/// <summary>
		/// layered true binds all layers and ignores layer; the bool crosses as one byte through
		/// I1.
		/// </summary>
		public delegate void BindImageTexture(uint unit, uint texture, int level, [MarshalAs(UnmanagedType.I1)] bool layered, int layer, uint access, uint format);
		public delegate void BindProgramPipeline(uint pipeline);
		/// <summary>
		/// offset is a pointer-sized GLintptr, so IntPtr carries it in both 32- and 64-bit
		/// processes; stride is in bytes and is not derived from the format.
		/// </summary>
		public delegate void BindVertexBuffer(uint bindingindex, uint buffer, IntPtr offset, int stride);
		public delegate void BlendColor(float red, float green, float blue, float alpha);
		public delegate void BlendEquation(uint mode);
		public delegate void ClearBufferData(uint target, uint internalformat, uint format, uint type, IntPtr data);
		/// <summary>
		/// offset and size are pointer-sized byte counts, and a null data fills the range with
		/// zeros.
		/// </summary>
		public delegate void ClearBufferSubData(uint target, uint internalformat, IntPtr offset, IntPtr size, uint format, uint type, IntPtr data);
		public delegate void ClearDepthf(float d);
		public delegate void ClientActiveTexture(uint texture);
		public delegate void ColorSubTable(uint target, int start, int count, uint format, uint type, IntPtr data);
		public delegate void ColorTable(uint target, uint internalformat, int width, uint format, uint type, IntPtr table);
		public delegate void ColorTableParameterfv(uint target, uint pname, float* @params);
		public delegate void ColorTableParameteriv(uint target, uint pname, int* @params);
		/// <summary>
		/// imageSize is the byte count of data and must match what the internal format and size
		/// give.
		/// </summary>
		public delegate void CompressedTexImage1D(uint target, int level, uint internalformat, int width, int border, int imageSize, IntPtr data);
		public delegate void CompressedTexImage2D(uint target, int level, uint internalformat, int width, int height, int border, int imageSize, IntPtr data);
		public delegate void CompressedTexImage3D(uint target, int level, uint internalformat, int width, int height, int depth, int border, int imageSize, IntPtr data);
		public delegate void CompressedTexSubImage1D(uint target, int level, int xoffset, int width, uint format, int imageSize, IntPtr data);
		public delegate void CompressedTexSubImage2D(uint target, int level, int xoffset, int yoffset, int width, int height, uint format, int imageSize, IntPtr data);
		public delegate void CompressedTexSubImage3D(uint target, int level, int xoffset, int yoffset, int zoffset, int width, int height, int depth, uint format, int imageSize, IntPtr data);
		public delegate void ConvolutionFilter1D(uint target, uint internalformat, int width, uint format, uint type, IntPtr image);
		public delegate void ConvolutionFilter2D(uint target, uint internalformat, int width, int height, uint format, uint type, IntPtr image);
		public delegate void ConvolutionParameterf(uint target, uint pname, float @params);
		/// <summary>
		/// ConvolutionParameterfv and iv take IntPtr rather than a typed pointer, so the caller
		/// supplies an address, e.g. of a float[4] for ConvolutionBorderColor.
		/// </summary>
		public delegate void ConvolutionParameterfv(uint target, uint pname, IntPtr @params);
		public delegate void ConvolutionParameteri(uint target, uint pname, int @params);
		public delegate void ConvolutionParameteriv(uint target, uint pname, IntPtr @params);
		public delegate void CopyColorSubTable(uint target, int start, int x, int y, int width);
		public delegate void CopyColorTable(uint target, uint internalformat, int x, int y, int width);
		public delegate void CopyConvolutionFilter1D(uint target, uint internalformat, int x, int y, int width);
		public delegate void CopyConvolutionFilter2D(uint target, uint internalformat, int x, int y, int width, int height);
		public delegate void CopyImageSubData(uint srcName, uint srcTarget, int srcLevel, int srcX, int srcY, int srcZ, uint dstName, uint dstTarget, int dstLevel, int dstX, int dstY, int dstZ, int srcWidth, int srcHeight, int srcDepth);
		public delegate void CopyTexSubImage3D(uint target, int level, int xoffset, int yoffset, int zoffset, int x, int y, int width, int height);
		/// <summary>
		/// strings is marshalled as an array of 8-bit, null-terminated strings, and count must not
		/// exceed the array length. The example passes count 1 with one source and gets back a
		/// program name.
		/// </summary>
		public delegate uint CreateShaderProgramv(uint type, int count, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] string[] strings);
		public delegate void DebugMessageControl(uint source, uint type, uint severity, int count, uint* ids, [MarshalAs(UnmanagedType.I1)] bool enabled);
		/// <summary>
		/// A negative length makes GL read buf up to its null, which the LPStr marshalling appends.
		/// </summary>
		public delegate void DebugMessageInsert(uint source, uint type, uint id, uint severity, int length, [MarshalAs(UnmanagedType.LPStr)] string buf);
		public delegate void DeleteProgramPipelines(int n, uint* pipelines);
		/// <summary>
		/// v holds two doubles per viewport, near then far; first 0 with count 3 reads six values.
		/// </summary>
		public delegate void DepthRangeArrayv(uint first, int count, double* v);
		public delegate void DepthRangeIndexed(uint index, double n, double f);
		public delegate void DepthRangef(float n, float f);
		public delegate void DetachShader(uint program, uint shader);
		public delegate void DisableVertexAttribArray(uint index);
		public delegate void DispatchCompute(uint num_groups_x, uint num_groups_y, uint num_groups_z);
		/// <summary>
		/// indirect is a byte offset into the buffer bound as the dispatch indirect buffer, not a
		/// client address, and must be a multiple of four.
		/// </summary>
		public delegate void DispatchComputeIndirect(IntPtr indirect);
		public delegate void DrawArraysInstancedBaseInstance(uint mode, int first, int count, int instancecount, uint baseinstance);
		public delegate void DrawElementsInstancedBaseInstance(uint mode, int count, uint type, IntPtr indices, int instancecount, uint baseinstance);
		public delegate void DrawElementsInstancedBaseVertexBaseInstance(uint mode, int count, uint type, IntPtr indices, int instancecount, int basevertex, uint baseinstance);
		/// <summary>
		/// start and end bound every index that will be read. indices is read during the call, or
		/// taken as an offset when an element buffer is bound.
		/// </summary>
		public delegate void DrawRangeElements(uint mode, uint start, uint end, int count, uint type, IntPtr indices);
		public delegate void DrawTransformFeedback(uint mode, uint id);
		public delegate void DrawTransformFeedbackInstanced(uint mode, uint id, int instancecount);
		public delegate void DrawTransformFeedbackStream(uint mode, uint id, uint stream);
		public delegate void DrawTransformFeedbackStreamInstanced(uint mode, uint id, uint stream, int instancecount);
		public delegate void EnableVertexAttribArray(uint index);
		public delegate void EndQueryIndexed(uint target, uint index);
		public delegate void FramebufferParameteri(uint target, uint pname, int param);
		public delegate void GenProgramPipelines(int n, uint* pipelines);
		public delegate void GenTransformFeedbacks(int n, uint* ids);
		public delegate void GetActiveAtomicCounterBufferiv(uint program, uint bufferIndex, uint pname, int* @params);
		/// <summary>
		/// The marshaller hands GL a buffer sized from the StringBuilder's capacity and copies back
		/// up to the first null, so bufSize should not exceed that capacity, e.g. new
		/// StringBuilder(64) with bufSize 64. GL writes at most bufSize - 1 characters plus a null
		/// and reports the count without the null through length.
		/// </summary>
		public delegate void GetActiveAttrib(uint program, uint index, int bufSize, int* length, int* size, uint* type, [MarshalAs(UnmanagedType.LPStr)] StringBuilder name);
		public delegate void GetActiveUniform(uint program, uint index, int bufSize, int* length, int* size, uint* type, [MarshalAs(UnmanagedType.LPStr)] StringBuilder name);
		public delegate void GetAttachedShaders(uint program, int maxCount, int* count, uint* shaders);
		/// <summary>
		/// Returns -1 when name is not an active attribute of a linked program.
		/// </summary>
		public delegate int GetAttribLocation(uint program, [MarshalAs(UnmanagedType.LPStr)] string name);
		public delegate void GetColorTable(uint target, uint format, uint type, IntPtr table);
		public delegate void GetColorTableParameterfv(uint target, uint pname, float* @params);
		public delegate void GetColorTableParameteriv(uint target, uint pname, int* @params);
		public delegate void GetCompressedTexImage(uint target, int lod, IntPtr img);
		public delegate void GetConvolutionFilter(uint target, uint format, uint type, IntPtr image);
		public delegate void GetConvolutionParameterfv(uint target, uint pname, IntPtr @params);
		public delegate void GetConvolutionParameteriv(uint target, uint pname, IntPtr @params);
		/// <summary>
		/// Returns how many messages were fetched, up to count. The arrays need count entries, and
		/// messageLog receives the texts one after another, each ending in a null.
		/// </summary>
		public delegate uint GetDebugMessageLog(uint count, int bufSize, uint* sources, uint* types, uint* ids, uint* severities, int* lengths, [MarshalAs(UnmanagedType.LPStr)] StringBuilder messageLog);
		public delegate void GetDoublei_v(uint target, uint index, double* data);
		public delegate void GetFloati_v(uint target, uint index, float* data);
		public delegate void GetFramebufferParameteriv(uint target, uint pname, int* @params);
		public delegate void GetHistogram(uint target, [MarshalAs(UnmanagedType.I1)] bool reset, uint format, uint type, IntPtr values);
		public delegate void GetHistogramParameterfv(uint target, uint pname, IntPtr @params);
		public delegate void GetHistogramParameteriv(uint target, uint pname, IntPtr @params);
		public delegate void GetInternalformati64v(uint target, uint internalformat, uint pname, int count, long* @params);
		public delegate void GetInternalformativ(uint target, uint internalformat, uint pname, int count, int* @params);
		public delegate void GetMinmax(uint target, [MarshalAs(UnmanagedType.I1)] bool reset, uint format, uint types, IntPtr values);
		public delegate void GetMinmaxParameterfv(uint target, uint pname, IntPtr @params);
		public delegate void GetMinmaxParameteriv(uint target, uint pname, IntPtr @params);
		/// <summary>
		/// length is declared out int, so a local receives the written count directly, unlike the
		/// int* length of GetProgramInfoLog, which needs an address.
		/// </summary>
		public delegate void GetObjectLabel(uint identifier, uint name, int bufSize, out int length, [MarshalAs(UnmanagedType.LPStr)] StringBuilder label);
		public delegate void GetObjectPtrLabel(IntPtr ptr, int bufSize, out int length, [MarshalAs(UnmanagedType.LPStr)] StringBuilder label);
		/// <summary>
		/// binary receives up to bufSize bytes, and binaryFormat receives a token that
		/// ProgramBinary needs back along with the same bytes and length.
		/// </summary>
		public delegate void GetProgramBinary(uint program, int bufSize, int* length, uint* binaryFormat, IntPtr binary);
		public delegate void GetProgramInfoLog(uint program, int bufSize, int* length, [MarshalAs(UnmanagedType.LPStr)] StringBuilder infoLog);
		public delegate void GetProgramPipelineiv(uint pipeline, uint pname, int* @params);
		/// <summary>
		/// params receives one int for status queries; for the link status 1 means success, as the
		/// example prints.
		/// </summary>
		public delegate void GetProgramiv(uint program, uint pname, int* @params);
		public delegate void GetQueryIndexediv(uint target, uint index, uint pname, int* @params);
		public delegate void GetSeparableFilter(uint target, uint format, uint type, IntPtr row, IntPtr column, IntPtr span);
		public delegate void GetShaderInfoLog(uint shader, int bufSize, int* length, [MarshalAs(UnmanagedType.LPStr)] StringBuilder infoLog);
		public delegate void GetShaderPrecisionFormat(uint shadertype, uint precisiontype, int* range, int* precision);
		public delegate void GetShaderSource(uint shader, int bufSize, int* length, [MarshalAs(UnmanagedType.LPStr)] StringBuilder source);
		public delegate void GetShaderiv(uint shader, uint pname, int* @params);
		/// <summary>
		/// Returns -1 for a name that is not an active uniform; the Uniform calls ignore location
		/// -1 without error.
		/// </summary>
		public delegate int GetUniformLocation(uint program, [MarshalAs(UnmanagedType.LPStr)] string name);
		/// <summary>
		/// GL writes as many floats as the uniform has components, four for a vec4, so the
		/// destination needs that many. The example reads its vec4 into a float[4] and gets back
		/// 0.5, -0.25, 0, 1.
		/// </summary>
		public delegate void GetUniformfv(uint program, int location, float* @params);
		public delegate void GetUniformiv(uint program, int location, int* @params);
		/// <summary>
		/// pointer is the address of a pointer-sized slot that receives the attribute's array
		/// pointer or buffer offset.
		/// </summary>
		public delegate void GetVertexAttribPointerv(uint index, uint pname, IntPtr pointer);
		public delegate void GetVertexAttribdv(uint index, uint pname, double* @params);
		public delegate void GetVertexAttribfv(uint index, uint pname, float* @params);
		public delegate void GetVertexAttribiv(uint index, uint pname, int* @params);
		public delegate void Histogram(uint target, int width, uint internalformat, [MarshalAs(UnmanagedType.I1)] bool sink);
		public delegate void InvalidateBufferSubData(uint buffer, IntPtr offset, IntPtr length);
		public delegate void InvalidateTexImage(uint texture, int level);
		public delegate void InvalidateTexSubImage(uint texture, int level, int xoffset, int yoffset, int zoffset, int width, int height, int depth);
		/// <summary>
		/// The return attribute sits before the delegate declaration so the one-byte GLboolean
		/// result is read as I1; bool otherwise marshals as a four-byte value.
		/// </summary>
		[return: MarshalAs(UnmanagedType.I1)]
		public delegate bool IsProgram(uint program);
		[return: MarshalAs(UnmanagedType.I1)]
		public delegate bool IsProgramPipeline(uint pipeline);
		[return: MarshalAs(UnmanagedType.I1)]
		public delegate bool IsShader(uint shader);
		[return: MarshalAs(UnmanagedType.I1)]
		public delegate bool IsTransformFeedback(uint id);
		public delegate void LinkProgram(uint program);
		public delegate void MemoryBarrier(uint barriers);
		public delegate void Minmax(uint target, uint internalformat, [MarshalAs(UnmanagedType.I1)] bool sink);
		public delegate void MultiTexCoord1d(uint target, double s);
		/// <summary>
		/// Unlike the other vector forms, MultiTexCoord1dv, 1fv and 1iv take an IntPtr, so the
		/// caller passes the address of one value, e.g. (IntPtr)(&amp;value) inside an unsafe
		/// block.
		/// </summary>
		public delegate void MultiTexCoord1dv(uint target, IntPtr v);
		public delegate void MultiTexCoord1f(uint target, float s);
		public delegate void MultiTexCoord1fv(uint target, IntPtr v);
		public delegate void MultiTexCoord1i(uint target, int s);
		public delegate void MultiTexCoord1iv(uint target, IntPtr v);
		/// <summary>
		/// A negative length makes GL read label up to its null, which LPStr marshalling appends; a
		/// null label removes the label.
		/// </summary>
		public delegate void ObjectLabel(uint identifier, uint name, int length, [MarshalAs(UnmanagedType.LPStr)] string label);
		public delegate void ObjectPtrLabel(IntPtr ptr, int length, [MarshalAs(UnmanagedType.LPStr)] string label);
		public delegate void PauseTransformFeedback();
		public delegate void PopDebugGroup();
		public delegate void ProgramBinary(uint program, uint binaryFormat, IntPtr binary, int length);
		public delegate void ProgramParameteri(uint program, uint pname, int value);
		public delegate void ProgramUniform1d(uint program, int location, double v0);
		public delegate void ProgramUniform1dv(uint program, int location, int count, double* value);
		public delegate void ProgramUniform1f(uint program, int location, float v0);
		public delegate void ProgramUniform1fv(uint program, int location, int count, float* value);
		public delegate void ProgramUniform1i(uint program, int location, int v0);
		public delegate void ProgramUniform1iv(uint program, int location, int count, int* value);
		public delegate void ProgramUniform1ui(uint program, int location, uint v0);
		public delegate void ProgramUniform1uiv(uint program, int location, int count, uint* value);
		public delegate void ProgramUniform2d(uint program, int location, double v0, double v1);
		public delegate void ProgramUniform2dv(uint program, int location, int count, double* value);
		public delegate void ProgramUniform2f(uint program, int location, float v0, float v1);
		public delegate void ProgramUniform2fv(uint program, int location, int count, float* value);
		public delegate void ProgramUniform2i(uint program, int location, int v0, int v1);
		public delegate void ProgramUniform2iv(uint program, int location, int count, int* value);
		public delegate void ProgramUniform2ui(uint program, int location, uint v0, uint v1);
		public delegate void ProgramUniform2uiv(uint program, int location, int count, uint* value);
		public delegate void ProgramUniform3d(uint program, int location, double v0, double v1, double v2);
		public delegate void ProgramUniform3dv(uint program, int location, int count, double* value);
		public delegate void ProgramUniform3f(uint program, int location, float v0, float v1, float v2);
		public delegate void ProgramUniform3fv(uint program, int location, int count, float* value);
		public delegate void ProgramUniform3i(uint program, int location, int v0, int v1, int v2);
		public delegate void ProgramUniform3iv(uint program, int location, int count, int* value);
		public delegate void ProgramUniform3ui(uint program, int location, uint v0, uint v1, uint v2);
		public delegate void ProgramUniform3uiv(uint program, int location, int count, uint* value);
		/// <summary>
		/// The example sets its vec4 offset uniform through this with 0.5, -0.25, 0 and 1, then
		/// reads it back with GetUniformfv.
		/// </summary>
		public delegate void ProgramUniform4f(uint program, int location, float v0, float v1, float v2, float v3);
		public delegate void ProgramUniform4fv(uint program, int location, int count, float* value);
		public delegate void ProgramUniform4i(uint program, int location, int v0, int v1, int v2, int v3);
		public delegate void ProgramUniform4iv(uint program, int location, int count, int* value);
		public delegate void PushDebugGroup(uint source, uint id, int length, [MarshalAs(UnmanagedType.LPStr)] string message);
		public delegate void ReleaseShaderCompiler();
		public delegate void ResetHistogram(uint target);
		public delegate void ResetMinmax(uint target);
		public delegate void ResumeTransformFeedback();
		public delegate void SampleCoverage(float value, [MarshalAs(UnmanagedType.I1)] bool invert);
		/// <summary>
		/// v holds four ints per viewport: left, bottom, width and height. first 1 with count 2
		/// reads eight ints, for viewports 1 and 2.
		/// </summary>
		public delegate void ScissorArrayv(uint first, int count, int* v);
		public delegate void ScissorIndexed(uint index, int left, int bottom, int width, int height);
		public delegate void ScissorIndexedv(uint index, int* v);
		public delegate void SeparableFilter2D(uint target, uint internalformat, int width, int height, uint format, uint type, IntPtr row, IntPtr column);
		public delegate void ShaderBinary(int count, uint* shaders, uint binaryFormat, IntPtr binary, int length);
		/// <summary>
		/// length may be null, and GL then reads each string to its terminating null, which LPStr
		/// marshalling supplies; otherwise it points to count lengths.
		/// </summary>
		public delegate void ShaderSource(uint shader, int count, [MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.LPStr)] string[] @string, int* length);
		/// <summary>
		/// internalFormat is int here, unlike the uint internalformat of TexStorage3D, so a
		/// PixelInternalFormat member needs an int cast.
		/// </summary>
		public delegate void TexImage3D(uint target, int level, int internalFormat, int width, int height, int depth, int border, uint format, uint type, IntPtr pixels);
		/// <summary>
		/// Allocates all levels at once and makes the size immutable. levels counts mip levels,
		/// e.g. 9 for a 256-wide texture halving down to 1 texel.
		/// </summary>
		public delegate void TexStorage1D(uint target, int levels, uint internalformat, int width);
		public delegate void TexStorage2D(uint target, int levels, uint internalformat, int width, int height);
		public delegate void TexStorage3D(uint target, int levels, uint internalformat, int width, int height, int depth);
		public delegate void TexSubImage3D(uint target, int level, int xoffset, int yoffset, int zoffset, int width, int height, int depth, uint format, uint type, IntPtr pixels);
		public delegate void TextureView(uint texture, uint target, uint origtexture, uint internalformat, uint minlevel, uint numlevels, uint minlayer, uint numlayers);
		public delegate void Uniform1f(int location, float v0);
		public delegate void Uniform1fv(int location, int count, float* value);
		public delegate void Uniform1i(int location, int v0);
		public delegate void Uniform1iv(int location, int count, int* value);
		public delegate void Uniform2f(int location, float v0, float v1);
		public delegate void Uniform2fv(int location, int count, float* value);
		public delegate void Uniform2i(int location, int v0, int v1);
		public delegate void Uniform2iv(int location, int count, int* value);
		public delegate void Uniform3f(int location, float v0, float v1, float v2);
		public delegate void Uniform3fv(int location, int count, float* value);
		public delegate void Uniform3i(int location, int v0, int v1, int v2);
		public delegate void Uniform3iv(int location, int count, int* value);
		public delegate void Uniform4f(int location, float v0, float v1, float v2, float v3);
		public delegate void Uniform4fv(int location, int count, float* value);
		public delegate void Uniform4i(int location, int v0, int v1, int v2, int v3);
		public delegate void Uniform4iv(int location, int count, int* value);
		/// <summary>
		/// Each call reads count matrices of 4, 9 or 16 floats; count 2 with UniformMatrix4fv reads
		/// 32 floats, and transpose true takes them row by row.
		/// </summary>
		public delegate void UniformMatrix2fv(int location, int count, [MarshalAs(UnmanagedType.I1)] bool transpose, float* value);
		public delegate void UniformMatrix3fv(int location, int count, [MarshalAs(UnmanagedType.I1)] bool transpose, float* value);
		public delegate void UniformMatrix4fv(int location, int count, [MarshalAs(UnmanagedType.I1)] bool transpose, float* value);
		public delegate void UseProgram(uint program);
		public delegate void UseProgramStages(uint pipeline, uint stages, uint program);
		public delegate void ValidateProgram(uint program);
		public delegate void VertexAttrib1d(uint index, double x);
		public delegate void VertexAttrib1dv(uint index, double* v);
		public delegate void VertexAttribBinding(uint attribindex, uint bindingindex);
		/// <summary>
		/// relativeoffset is the byte offset of the attribute inside each element of the binding
		/// chosen by VertexAttribBinding and set by BindVertexBuffer. normalized maps integer data
		/// to [0, 1] or [-1, 1].
		/// </summary>
		public delegate void VertexAttribFormat(uint attribindex, int size, uint type, [MarshalAs(UnmanagedType.I1)] bool normalized, uint relativeoffset);
		public delegate void VertexAttribIFormat(uint attribindex, int size, uint type, uint relativeoffset);
		public delegate void VertexAttribLFormat(uint attribindex, int size, uint type, uint relativeoffset);
		/// <summary>
		/// divisor 0 advances the binding once per vertex, and divisor N advances it once every N
		/// instances; with 2, instances 0 and 1 read the same element.
		/// </summary>
		public delegate void VertexBindingDivisor(uint bindingindex, uint divisor);
		/// <summary>
		/// v points to four floats: x, y, width and height of the viewport at index.
		/// </summary>
		public delegate void ViewportIndexedfv(uint index, float* v);
	}
}
