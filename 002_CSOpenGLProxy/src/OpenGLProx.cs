/*
 * Exposes OpenGL 1.1, GLU and the Windows WGL and GDI pixel-format entry points to C# as static
 * extern methods bound through P/Invoke to opengl32.dll, glu32.dll and gdi32.dll, plus the
 * delegate types GLU needs for its callbacks. Only some functions are public; the rest are private
 * and can only be called from inside this class. The class holds no state, so every call goes
 * straight to the native library and native rules apply unchanged. A window's pixel format must be
 * set with SetPixelFormat, and a context created and made current on the calling thread with
 * wglMakeCurrent, before gl and glu calls have any effect. Pointer parameters need unsafe code
 * with the memory fixed, and delegates handed to GLU must stay referenced as long as GLU may call
 * them.
 */
using System;
using System.Runtime.InteropServices;

namespace CSOpenGLProxy
{
	/// <summary>
	/// Has no fields; every member is a static extern method or a nested delegate type, so callers
	/// use the static methods directly and an instance would carry nothing.
	/// </summary>
	public class OpenGLProx
	{
		#region GL Based Prototypes/Delegates
		/// <summary>
		/// Parameterless delegate that is the callback parameter type of gluTessCallback below;
		/// because it is private, an instance can only be built inside this class.
		/// </summary>
		private delegate void CALLBACK();
		/// <summary>
		/// Tessellator begin callback: GLU passes the primitive type it is about to emit, such as
		/// GL_TRIANGLES, GL_TRIANGLE_FAN or GL_TRIANGLE_STRIP. When an edge-flag callback is also
		/// registered, GLU emits only GL_TRIANGLES so that each edge can carry its own flag.
		/// </summary>
		public delegate void GLUtessBeginProc(uint e);


		/// <summary>
		/// Edge-flag callback: the byte is GL_TRUE (1) when the following vertices start edges on
		/// the polygon boundary and GL_FALSE (0) when they start interior edges. A renderer can use
		/// it to draw only outline edges.
		/// </summary>
		public delegate void GLUtessEdgeFlagProc(byte e);
		/// <summary>
		/// Vertex callback: GLU hands back the data pointer given as the last argument of
		/// gluTessVertex, not the coordinates, so the memory it points to must stay valid until the
		/// polygon is finished.
		/// </summary>
		public unsafe delegate void GLUtessVertexProc(void* e);
		public delegate void GLUtessEndProc();
		/// <summary>
		/// Tessellation error callback: receives a GLU error code, for example when a combine
		/// callback is needed because edges intersect but none is registered.
		/// </summary>
		public delegate void GLUtessErrorProc(uint e);
		/// <summary>
		/// Quadric error callback registered through gluQuadricCallback; the uint is the GLU error
		/// code raised while drawing with that quadric.
		/// </summary>
		public delegate void GLUquadricErrorProc(uint e);
		/// <summary>
		/// NURBS error callback registered through gluNurbsCallback; receives a GLU NURBS error
		/// code when a curve or surface definition is rejected.
		/// </summary>
		public delegate void GLUnurbsErrorProc(uint e);

		/// <summary>
		/// Combine callback, called when edges cross or vertices nearly coincide and GLU needs a
		/// new vertex. t points to its 3 coordinates, v to up to 4 original vertex data pointers
		/// (null where fewer exist), and w to their 4 weights, which sum to 1. The callee stores a
		/// pointer to the new vertex data in *x. Example: a crossing halfway along one edge gives
		/// weights 0.5, 0.5, 0, 0, so a colour is averaged from the first two vertices. The stored
		/// memory must outlive the polygon.
		/// </summary>
		public unsafe delegate void GLUtessCombineProc(double* t, void** v, float* w, void** x);
		/// <summary>
		/// The Data variants from here on match the callbacks above but take one extra trailing
		/// pointer, the polygon_data value given to gluTessBeginPolygon. This lets one delegate
		/// serve several polygons by carrying per-polygon state.
		/// </summary>
		public unsafe delegate void GLUtessEdgeFlagDataProc(Byte b, void* p);
		public unsafe delegate void GLUtessVertexDataProc(void* p, void* q);
		public unsafe delegate void GLUtessEndDataProc(void* p);
		public unsafe delegate void GLUtessErrorDataProc(uint e, void* p);
		public unsafe delegate void GLUtessBeginDataProc(uint e, void* p);
		/// <summary>
		/// Combine with polygon data: same contract as GLUtessCombineProc, with p carrying the
		/// polygon_data pointer so that the new vertex can be allocated from per-polygon storage.
		/// </summary>
		public unsafe delegate void GLUtessCombineDataProc(double* t, void** v, float* w, void** x, void* p);
		#endregion GL Based Prototypes/Delegates


		#region GL Prototypes
		//OpenGL Methods
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glAccum", CharSet = CharSet.Ansi)]
		private static extern void glAccum(UInt32 op,float value);
		/// <summary>
		/// Alpha test: the reference value is clamped to [0,1], and a fragment passes when its
		/// alpha compares to it by func. With GL_GREATER and 0.5, alpha 0.6 is drawn and alpha 0.4
		/// is discarded. The test acts only while GL_ALPHA_TEST is enabled.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glAlphaFunc", CharSet = CharSet.Ansi)]
		private static extern void glAlphaFunc(UInt32 func,float _ref);
		/// <summary>
		/// Returns GL_TRUE (1) when all n named textures are resident and writes one status byte
		/// per texture only when it returns GL_FALSE. residences must therefore be the first
		/// element of an array of at least n bytes, passed by ref so the marshaler pins it during
		/// the call.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glAreTexturesResident", CharSet = CharSet.Ansi)]
		private static extern unsafe Byte glAreTexturesResident(Int32 n, UInt32* textures, ref Byte residences);
		/// <summary>
		/// Sends element i of every enabled client array as if each attribute call were made by
		/// hand, so it belongs between glBegin and glEnd. The arrays must first be set with a
		/// pointer call and enabled with glEnableClientState.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glArrayElement", CharSet = CharSet.Ansi)]
		private static extern void glArrayElement(Int32 i);
		/// <summary>
		/// Opens a primitive. Between this call and glEnd only vertex-attribute calls such as
		/// glVertex3f, glColor3f and glNormal3f are allowed, and glEnd must come before any state
		/// change or glGetError. mode groups the vertices: with GL_TRIANGLES, 7 vertices make 2
		/// triangles and the seventh is dropped.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glBegin", CharSet = CharSet.Ansi)]
		public static extern void glBegin(UInt32 mode);
		/// <summary>
		/// Binding a name that has not been used yet creates a texture object of that target; name
		/// 0 returns to the default texture.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glBindTexture", CharSet = CharSet.Ansi)]
		private static extern void glBindTexture(UInt32 target,UInt32 texture);
		/// <summary>
		/// Draws a 1-bit image at the current raster position, then moves that position by xmove
		/// and ymove. bitmap is the first byte of the image, and each row is padded to
		/// GL_UNPACK_ALIGNMENT (default 4): a 10-pixel-wide row takes 2 bytes and is padded to 4.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glBitmap", CharSet = CharSet.Ansi)]
		private static extern void glBitmap(Int32 width,Int32 height,float xorig,float yorig,float xmove,float ymove,ref Byte bitmap);
		/// <summary>
		/// Sets how source and framebuffer colours combine while GL_BLEND is enabled. With
		/// GL_SRC_ALPHA and GL_ONE_MINUS_SRC_ALPHA, source 1.0 at alpha 0.25 over destination 0.0
		/// gives 1.0*0.25 + 0.0*0.75 = 0.25.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glBlendFunc", CharSet = CharSet.Ansi)]
		private static extern void glBlendFunc(UInt32 sfactor,UInt32 dfactor);
		/// <summary>
		/// Replays a display list; a name that holds no list is ignored without error.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glCallList", CharSet = CharSet.Ansi)]
		private static extern void glCallList(UInt32 list);
		/// <summary>
		/// Calls n lists whose names are read from the lists buffer in the given element type, each
		/// one added to the offset set by glListBase. Example: with base 1000 and GL_UNSIGNED_BYTE
		/// text bytes 72 and 105, lists 1072 and 1105 run. This is how text is drawn from
		/// wglUseFontBitmaps lists.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glCallLists", CharSet = CharSet.Ansi)]
		private static extern unsafe void glCallLists(Int32 n,UInt32 type,void*  lists );
		/// <summary>
		/// The mask is an OR of buffer bits: GL_COLOR_BUFFER_BIT 0x4000 with GL_DEPTH_BUFFER_BIT
		/// 0x0100 gives 0x4100, which clears both in one call using the values from glClearColor
		/// and glClearDepth. The scissor box and the write masks still limit what is cleared.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glClear", CharSet = CharSet.Ansi)]
		public static extern void glClear(Int32 mask);
		/// <summary>
		/// Accumulation clear values are clamped to [-1,1].
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glClearAccum", CharSet = CharSet.Ansi)]
		private static extern void glClearAccum(float red,float green,float blue,float alpha);
		/// <summary>
		/// The values are clamped to [0,1] and only stored as state; nothing is cleared until
		/// glClear runs.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glClearColor", CharSet = CharSet.Ansi)]
		public static extern void glClearColor(float red,float green,float blue,float alpha);
		/// <summary>
		/// Clamped to [0,1]. 1.0 is the usual value, so that under GL_LESS any new fragment is
		/// nearer than the cleared depth.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glClearDepth", CharSet = CharSet.Ansi)]
		public static extern void glClearDepth(double depth);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glClearIndex", CharSet = CharSet.Ansi)]
		private static extern void glClearIndex(float c);
		/// <summary>
		/// Value that glClear writes to the stencil buffer when given GL_STENCIL_BUFFER_BIT; only
		/// as many low bits as the buffer holds are kept.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glClearStencil", CharSet = CharSet.Ansi)]
		private static extern void glClearStencil(Int32 s);
		/// <summary>
		/// equation points to 4 doubles a, b, c and d. They are transformed by the inverse of the
		/// modelview matrix current at this call, and points with a*x + b*y + c*z + d &gt;= 0 are
		/// kept. Example: (0, 0, -1, 5) keeps points with z &lt;= 5. The plane applies only while
		/// its GL_CLIP_PLANEi is enabled.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glClipPlane", CharSet = CharSet.Ansi)]
		private static extern unsafe void glClipPlane(UInt32 plane,double* equation);
		/// <summary>
		/// Signed integer colour components map linearly onto [-1,1], so 127 gives 1.0 and 0 gives
		/// 0.0. The other integer forms below scale the same way by the maximum of their own type.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3b", CharSet = CharSet.Ansi)]
		private static extern void glColor3b(SByte red,SByte green,SByte blue);
		/// <summary>
		/// The v forms read consecutive components starting at the given element, so v must be the
		/// first element of an array of at least 3 values, or 4 for the glColor4 forms.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3bv", CharSet = CharSet.Ansi)]
		private static extern void glColor3bv(ref SByte v);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3d", CharSet = CharSet.Ansi)]
		private static extern void glColor3d(double red,double green,double blue);
		/// <summary>
		/// Pointer forms need an unsafe caller with the array fixed for the call. GL copies the
		/// values at once, so the pin may end when the call returns.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3dv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glColor3dv(double*  v );
		/// <summary>
		/// Sets the current colour taken by following vertices. While GL_COLOR_MATERIAL is enabled
		/// it also feeds the tracked material property; with lighting on and colour material off,
		/// it has no visible effect.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3f", CharSet = CharSet.Ansi)]
		public static extern void glColor3f(float red,float green,float blue);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3fv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glColor3fv(float*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3i", CharSet = CharSet.Ansi)]
		private static extern void glColor3i(Int32 red,Int32 green,Int32 blue);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3iv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glColor3iv(Int32*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3s", CharSet = CharSet.Ansi)]
		private static extern void glColor3s(Int16 red,Int16 green,Int16 blue);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3sv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glColor3sv(Int16*  v );
		/// <summary>
		/// Unsigned byte components are divided by 255: 255 maps to 1.0 and 128 to about 0.502.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3ub", CharSet = CharSet.Ansi)]
		private static extern void glColor3ub(Byte red,Byte green,Byte blue);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3ubv", CharSet = CharSet.Ansi)]
		private static extern void glColor3ubv(ref Byte v);
		/// <summary>
		/// Unsigned int components are divided by 4294967295, so only the full range reaches 1.0; a
		/// value of 255 maps to almost 0.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3ui", CharSet = CharSet.Ansi)]
		private static extern void glColor3ui(UInt32 red,UInt32 green,UInt32 blue);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3uiv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glColor3uiv(UInt32*  v );
		/// <summary>
		/// Unsigned short components are divided by 65535, so 65535 gives 1.0.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3us", CharSet = CharSet.Ansi)]
		private static extern void glColor3us(UInt16 red,UInt16 green,UInt16 blue);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor3usv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glColor3usv(UInt16*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4b", CharSet = CharSet.Ansi)]
		private static extern void glColor4b(SByte red,SByte green,SByte blue,SByte alpha);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4bv", CharSet = CharSet.Ansi)]
		private static extern void glColor4bv(ref SByte v);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4d", CharSet = CharSet.Ansi)]
		private static extern void glColor4d(double red,double green,double blue,double alpha);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4dv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glColor4dv(double*  v );
		/// <summary>
		/// The fourth component is the alpha used by blending and by the alpha test.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4f", CharSet = CharSet.Ansi)]
		private static extern void glColor4f(float red,float green,float blue,float alpha);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4fv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glColor4fv(float*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4i", CharSet = CharSet.Ansi)]
		private static extern void glColor4i(Int32 red,Int32 green,Int32 blue,Int32 alpha);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4iv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glColor4iv(Int32*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4s", CharSet = CharSet.Ansi)]
		private static extern void glColor4s(Int16 red,Int16 green,Int16 blue,Int16 alpha);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4sv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glColor4sv(Int16*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4ub", CharSet = CharSet.Ansi)]
		private static extern void glColor4ub(Byte red,Byte green,Byte blue,Byte alpha);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4ubv", CharSet = CharSet.Ansi)]
		private static extern void glColor4ubv(ref Byte v);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4ui", CharSet = CharSet.Ansi)]
		private static extern void glColor4ui(UInt32 red,UInt32 green,UInt32 blue,UInt32 alpha);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4uiv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glColor4uiv(UInt32*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4us", CharSet = CharSet.Ansi)]
		private static extern void glColor4us(UInt16 red,UInt16 green,UInt16 blue,UInt16 alpha);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColor4usv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glColor4usv(UInt16*  v );
		/// <summary>
		/// Each byte is GL_TRUE (1) to allow writes to that channel or GL_FALSE (0) to block them;
		/// glClear obeys the mask too.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColorMask", CharSet = CharSet.Ansi)]
		private static extern void glColorMask(Byte red,Byte green,Byte blue,Byte alpha);
		/// <summary>
		/// Chooses which material property, such as GL_AMBIENT_AND_DIFFUSE, follows the current
		/// colour once GL_COLOR_MATERIAL is enabled.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColorMaterial", CharSet = CharSet.Ansi)]
		private static extern void glColorMaterial(UInt32 face,UInt32 mode);
		/// <summary>
		/// Unlike the v calls, GL keeps this pointer and reads from it at draw time. The memory
		/// must stay pinned, through a GCHandle or unmanaged memory, until the last glDrawArrays or
		/// glDrawElements that uses it; a fixed block that ends sooner leaves GL reading memory the
		/// collector may move. Stride 0 means tightly packed: size 4 with GL_UNSIGNED_BYTE is 4
		/// bytes per colour.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glColorPointer", CharSet = CharSet.Ansi)]
		private static extern unsafe void glColorPointer(Int32 size,UInt32 type,Int32 stride,void*  pointer );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glCopyPixels", CharSet = CharSet.Ansi)]
		private static extern void glCopyPixels(Int32 x,Int32 y,Int32 width,Int32 height,UInt32 type);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glCopyTexImage1D", CharSet = CharSet.Ansi)]
		private static extern void glCopyTexImage1D(UInt32 target,Int32 level,UInt32 internalFormat,Int32 x,Int32 y,Int32 width,Int32 border);
		/// <summary>
		/// Defines a texture level from a rectangle of the current read buffer. In OpenGL 1.1,
		/// width and height must be 2^n + 2*border, for example 256 with border 0.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glCopyTexImage2D", CharSet = CharSet.Ansi)]
		private static extern void glCopyTexImage2D(UInt32 target,Int32 level,UInt32 internalFormat,Int32 x,Int32 y,Int32 width,Int32 height,Int32 border);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glCopyTexSubImage1D", CharSet = CharSet.Ansi)]
		private static extern void glCopyTexSubImage1D(UInt32 target,Int32 level,Int32 xoffset,Int32 x,Int32 y,Int32 width);
		/// <summary>
		/// Overwrites part of an existing texture level without reallocating it; the rectangle
		/// placed at xoffset and yoffset must fit inside that level.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glCopyTexSubImage2D", CharSet = CharSet.Ansi)]
		private static extern void glCopyTexSubImage2D(UInt32 target,Int32 level,Int32 xoffset,Int32 yoffset,Int32 x,Int32 y,Int32 width,Int32 height);
		/// <summary>
		/// Takes effect only while GL_CULL_FACE is enabled; which side counts as front follows
		/// glFrontFace.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glCullFace", CharSet = CharSet.Ansi)]
		private static extern void glCullFace(UInt32 mode);
		/// <summary>
		/// Deletes range consecutive names starting at list. Names that hold no list are ignored,
		/// range 0 does nothing, and a negative range raises GL_INVALID_VALUE.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glDeleteLists", CharSet = CharSet.Ansi)]
		private static extern void glDeleteLists(UInt32 list,Int32 range);
		/// <summary>
		/// Reads n names from textures. Zero and unknown names are skipped, and deleting a bound
		/// texture sets that binding back to 0.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glDeleteTextures", CharSet = CharSet.Ansi)]
		private static extern unsafe void glDeleteTextures(Int32 n, UInt32* textures);
		/// <summary>
		/// The default is GL_LESS. GL_LEQUAL lets a second pass at the same depth draw over the
		/// first. The test runs only with GL_DEPTH_TEST enabled.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glDepthFunc", CharSet = CharSet.Ansi)]
		public static extern void glDepthFunc(UInt32 func);
		/// <summary>
		/// A byte of 0 stops depth writes while the depth test still runs; this is often used to
		/// draw transparent objects after opaque ones.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glDepthMask", CharSet = CharSet.Ansi)]
		private static extern void glDepthMask(Byte flag);
		/// <summary>
		/// Maps normalized depth -1..1 to window depth zNear..zFar, each clamped to [0,1]; the
		/// default range is 0..1.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glDepthRange", CharSet = CharSet.Ansi)]
		private static extern void glDepthRange(double zNear,double zFar);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glDisable", CharSet = CharSet.Ansi)]
		private static extern void glDisable(UInt32 cap);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glDisableClientState", CharSet = CharSet.Ansi)]
		private static extern void glDisableClientState(UInt32 array);
		/// <summary>
		/// Draws count consecutive elements of every enabled array, starting at first: first 2 and
		/// count 3 with GL_TRIANGLES use vertices 2, 3 and 4. It must be called outside
		/// glBegin/glEnd.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glDrawArrays", CharSet = CharSet.Ansi)]
		private static extern void glDrawArrays(UInt32 mode,Int32 first,Int32 count);
		/// <summary>
		/// With a double-buffered pixel format the default is GL_BACK, whose content appears only
		/// after SwapBuffers.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glDrawBuffer", CharSet = CharSet.Ansi)]
		private static extern void glDrawBuffer(UInt32 mode);
		/// <summary>
		/// indices points to count values of type GL_UNSIGNED_BYTE, GL_UNSIGNED_SHORT or
		/// GL_UNSIGNED_INT, each selecting an element of the enabled arrays; indices above 255 need
		/// at least the short type. The index buffer is read during the call.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glDrawElements", CharSet = CharSet.Ansi)]
		private static extern unsafe void glDrawElements(UInt32 mode,Int32 count,UInt32 type,void*  indices );
		/// <summary>
		/// Reads width*height pixels from client memory, with each row padded to
		/// GL_UNPACK_ALIGNMENT. A 3-pixel-wide GL_RGB GL_UNSIGNED_BYTE row is 9 bytes, padded to 12
		/// at the default alignment of 4, so the rows must start 12 bytes apart.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glDrawPixels", CharSet = CharSet.Ansi)]
		private static extern unsafe void glDrawPixels(Int32 width,Int32 height,UInt32 format,UInt32 type,void*  pixels );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEdgeFlag", CharSet = CharSet.Ansi)]
		private static extern void glEdgeFlag(Byte flag);
		/// <summary>
		/// GL keeps this pointer for later draw calls, like the other array pointers, so the memory
		/// must stay pinned as long as it is in use.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEdgeFlagPointer", CharSet = CharSet.Ansi)]
		private static extern unsafe void glEdgeFlagPointer(Int32 stride,void*  pointer );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEdgeFlagv", CharSet = CharSet.Ansi)]
		private static extern void glEdgeFlagv(ref Byte flag);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEnable", CharSet = CharSet.Ansi)]
		public static extern void glEnable(UInt32 cap);
		/// <summary>
		/// glDrawArrays, glDrawElements and glArrayElement use an array only if it is enabled here;
		/// a pointer that is set but not enabled is ignored.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEnableClientState", CharSet = CharSet.Ansi)]
		private static extern void glEnableClientState(UInt32 array);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEnd", CharSet = CharSet.Ansi)]
		public static extern void glEnd();
		/// <summary>
		/// Closes the list opened by glNewList. Lists cannot nest, so calling glNewList again
		/// before this call raises an error.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEndList", CharSet = CharSet.Ansi)]
		private static extern void glEndList();
		/// <summary>
		/// Evaluates the enabled 1D maps set by glMap1* at u and issues the resulting vertex,
		/// colour or normal as if it were called directly.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEvalCoord1d", CharSet = CharSet.Ansi)]
		private static extern void glEvalCoord1d(double u);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEvalCoord1dv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glEvalCoord1dv(double*  u );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEvalCoord1f", CharSet = CharSet.Ansi)]
		private static extern void glEvalCoord1f(float u);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEvalCoord1fv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glEvalCoord1fv(float*  u );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEvalCoord2d", CharSet = CharSet.Ansi)]
		private static extern void glEvalCoord2d(double u,double v);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEvalCoord2dv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glEvalCoord2dv(double*  u );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEvalCoord2f", CharSet = CharSet.Ansi)]
		private static extern void glEvalCoord2f(float u,float v);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEvalCoord2fv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glEvalCoord2fv(float*  u );
		/// <summary>
		/// Evaluates the grid from glMapGrid1* for steps i1..i2. With un 20 over [0,1], i1 0 and i2
		/// 20, it generates 21 points at u = i/20.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEvalMesh1", CharSet = CharSet.Ansi)]
		private static extern void glEvalMesh1(UInt32 mode,Int32 i1,Int32 i2);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEvalMesh2", CharSet = CharSet.Ansi)]
		private static extern void glEvalMesh2(UInt32 mode,Int32 i1,Int32 i2,Int32 j1,Int32 j2);
		/// <summary>
		/// Same as glEvalCoord1 at u1 + i*(u2-u1)/un on the current grid: i 5 on a 20-step grid
		/// over [0,1] evaluates at u 0.25.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEvalPoint1", CharSet = CharSet.Ansi)]
		private static extern void glEvalPoint1(Int32 i);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glEvalPoint2", CharSet = CharSet.Ansi)]
		private static extern void glEvalPoint2(Int32 i,Int32 j);
		/// <summary>
		/// GL keeps the buffer pointer and writes to it only after glRenderMode(GL_FEEDBACK), until
		/// glRenderMode switches back. The memory must stay pinned across that whole span, not just
		/// this call, and this call must come before entering feedback mode.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glFeedbackBuffer", CharSet = CharSet.Ansi)]
		private static extern unsafe void glFeedbackBuffer(Int32 size,UInt32 type,float*  buffer );
		/// <summary>
		/// Blocks until all earlier commands have completed, whereas glFlush only starts their
		/// execution and returns without waiting.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glFinish", CharSet = CharSet.Ansi)]
		private static extern void glFinish();
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glFlush", CharSet = CharSet.Ansi)]
		public static extern void glFlush();
		/// <summary>
		/// With GL_FOG_MODE set to GL_EXP, the fog factor is e^(-density*z): density 0.1 at eye
		/// distance 10 gives e^-1, so about 0.37 of the fragment colour is kept.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glFogf", CharSet = CharSet.Ansi)]
		private static extern void glFogf(UInt32 pname,float param);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glFogfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glFogfv(UInt32 pname,float*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glFogi", CharSet = CharSet.Ansi)]
		private static extern void glFogi(UInt32 pname,Int32 param);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glFogiv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glFogiv(UInt32 pname,Int32*  @params );
		/// <summary>
		/// The default is GL_CCW: counter-clockwise window order marks a front face.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glFrontFace", CharSet = CharSet.Ansi)]
		private static extern void glFrontFace(UInt32 mode);
		/// <summary>
		/// Multiplies the current matrix by a perspective projection. zNear and zFar must both be
		/// positive, and depth precision drops as zFar/zNear grows, so 0.1 to 1000 (ratio 10000) is
		/// coarser than 1 to 1000.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glFrustum", CharSet = CharSet.Ansi)]
		private static extern void glFrustum(double left,double right,double bottom,double top,double zNear,double zFar);
		/// <summary>
		/// Reserves range consecutive unused list names and returns the first, or 0 when no such
		/// block exists: range 3 returning 40 reserves 40, 41 and 42.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGenLists", CharSet = CharSet.Ansi)]
		private static extern uint glGenLists(Int32 range);
		/// <summary>
		/// Writes n new names into textures, which must hold at least n entries.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGenTextures", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGenTextures(Int32 n, UInt32* textures);
		/// <summary>
		/// Writes as many bytes as the queried state holds, for example 4 for GL_COLOR_WRITEMASK,
		/// starting at the given element.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetBooleanv", CharSet = CharSet.Ansi)]
		private static extern void glGetBooleanv(UInt32 pname,ref Byte @params);
		/// <summary>
		/// Writes 4 doubles, with the plane given in eye coordinates.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetClipPlane", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetClipPlane(UInt32 plane,double*  equation );
		/// <summary>
		/// Writes as many values as the query defines. GL_MODELVIEW_MATRIX fills 16 doubles in
		/// column-major order, so the translation sits at indices 12, 13 and 14.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetDoublev", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetDoublev(UInt32 pname,double*  @params );
		/// <summary>
		/// Returns one recorded error flag and clears it, or GL_NO_ERROR (0) when none is pending.
		/// Several flags can be pending, so calling it in a loop until it returns 0 drains them. It
		/// is not allowed between glBegin and glEnd.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetError", CharSet = CharSet.Ansi)]
		private static extern uint glGetError();
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetFloatv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetFloatv(UInt32 pname,float*  @params );
		/// <summary>
		/// GL_VIEWPORT fills 4 ints in the order x, y, width, height; this is the array
		/// gluPickMatrix and gluProject expect.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetIntegerv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetIntegerv(UInt32 pname,Int32*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetLightfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetLightfv(UInt32 light,UInt32 pname,float*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetLightiv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetLightiv(UInt32 light,UInt32 pname,Int32*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetMapdv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetMapdv(UInt32 target,UInt32 query,double*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetMapfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetMapfv(UInt32 target,UInt32 query,float*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetMapiv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetMapiv(UInt32 target,UInt32 query,Int32*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetMaterialfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetMaterialfv(UInt32 face,UInt32 pname,float*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetMaterialiv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetMaterialiv(UInt32 face,UInt32 pname,Int32*  @params );
		/// <summary>
		/// values must hold as many entries as the map's current size, which glGetIntegerv returns
		/// for the matching _SIZE name.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetPixelMapfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetPixelMapfv(UInt32 map,float*  values );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetPixelMapuiv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetPixelMapuiv(UInt32 map,UInt32*  values );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetPixelMapusv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetPixelMapusv(UInt32 map,UInt16*  values );
		/// <summary>
		/// Writes back the address stored by an array pointer call; it is only usable while that
		/// memory is still pinned.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetPointerv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetPointerv(UInt32 pname,void**  @params );
		/// <summary>
		/// Writes a 32x32 bit pattern, 128 bytes, starting at the given element.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetPolygonStipple", CharSet = CharSet.Ansi)]
		private static extern void glGetPolygonStipple(ref Byte mask);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetString", CharSet = CharSet.Ansi)]
		private static extern ref Byte glGetString(UInt32 name);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetTexEnvfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetTexEnvfv(UInt32 target,UInt32 pname,float*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetTexEnviv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetTexEnviv(UInt32 target,UInt32 pname,Int32*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetTexGendv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetTexGendv(UInt32 coord,UInt32 pname,double*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetTexGenfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetTexGenfv(UInt32 coord,UInt32 pname,float*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetTexGeniv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetTexGeniv(UInt32 coord,UInt32 pname,Int32*  @params );
		/// <summary>
		/// The buffer must hold the whole level at the current pack alignment; its width and height
		/// come from glGetTexLevelParameteriv.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetTexImage", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetTexImage(UInt32 target,Int32 level,UInt32 format,UInt32 type,void*  pixels );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetTexLevelParameterfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetTexLevelParameterfv(UInt32 target,Int32 level,UInt32 pname,float*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetTexLevelParameteriv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetTexLevelParameteriv(UInt32 target,Int32 level,UInt32 pname,Int32*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetTexParameterfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetTexParameterfv(UInt32 target,UInt32 pname,float*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glGetTexParameteriv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glGetTexParameteriv(UInt32 target,UInt32 pname,Int32*  @params );
		/// <summary>
		/// The hint is only a preference, and an implementation may ignore it.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glHint", CharSet = CharSet.Ansi)]
		public static extern void glHint(UInt32 target,UInt32 mode);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glIndexMask", CharSet = CharSet.Ansi)]
		private static extern void glIndexMask(UInt32 mask);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glIndexPointer", CharSet = CharSet.Ansi)]
		private static extern unsafe void glIndexPointer(UInt32 type,Int32 stride,void*  pointer );
		/// <summary>
		/// Colour-index calls matter only for a pixel format in colour-index mode and have no
		/// effect on RGBA rendering.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glIndexd", CharSet = CharSet.Ansi)]
		private static extern void glIndexd(double c);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glIndexdv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glIndexdv(double*  c );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glIndexf", CharSet = CharSet.Ansi)]
		private static extern void glIndexf(float c);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glIndexfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glIndexfv(float*  c );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glIndexi", CharSet = CharSet.Ansi)]
		private static extern void glIndexi(Int32 c);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glIndexiv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glIndexiv(Int32*  c );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glIndexs", CharSet = CharSet.Ansi)]
		private static extern void glIndexs(Int16 c);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glIndexsv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glIndexsv(Int16*  c );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glIndexub", CharSet = CharSet.Ansi)]
		private static extern void glIndexub(Byte c);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glIndexubv", CharSet = CharSet.Ansi)]
		private static extern void glIndexubv(ref Byte c);
		/// <summary>
		/// Empties the name stack used in selection mode; glPushName needs it after entering
		/// GL_SELECT.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glInitNames", CharSet = CharSet.Ansi)]
		private static extern void glInitNames();
		/// <summary>
		/// Sets up and enables several arrays from one buffer in a single call: GL_C3F_V3F with
		/// stride 0 reads 6 floats (24 bytes) per vertex, colour first. The pointer is kept like
		/// the other array pointers.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glInterleavedArrays", CharSet = CharSet.Ansi)]
		private static extern unsafe void glInterleavedArrays(UInt32 format,Int32 stride,void*  pointer );
		/// <summary>
		/// Returns 1 when the capability is enabled and 0 otherwise.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glIsEnabled", CharSet = CharSet.Ansi)]
		private static extern Byte glIsEnabled(UInt32 cap);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glIsList", CharSet = CharSet.Ansi)]
		private static extern Byte glIsList(UInt32 list);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glIsTexture", CharSet = CharSet.Ansi)]
		private static extern Byte glIsTexture(UInt32 texture);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glLightModelf", CharSet = CharSet.Ansi)]
		private static extern void glLightModelf(UInt32 pname,float param);
		/// <summary>
		/// For GL_LIGHT_MODEL_AMBIENT, params points to 4 floats giving the global ambient colour
		/// added to every lit vertex.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glLightModelfv", CharSet = CharSet.Ansi)]
		public static extern unsafe void glLightModelfv(UInt32 pname,float*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glLightModeli", CharSet = CharSet.Ansi)]
		private static extern void glLightModeli(UInt32 pname,Int32 param);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glLightModeliv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glLightModeliv(UInt32 pname,Int32*  @params );
		/// <summary>
		/// Attenuation divides a light by kc + kl*d + kq*d^2: with GL_CONSTANT_ATTENUATION 1 and
		/// GL_LINEAR_ATTENUATION 0.1, a vertex 10 units away gets 1/(1 + 0.1*10) = 0.5 of the
		/// light.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glLightf", CharSet = CharSet.Ansi)]
		private static extern void glLightf(UInt32 light,UInt32 pname,float param);
		/// <summary>
		/// GL_POSITION takes 4 floats transformed by the modelview matrix current at this call, so
		/// it is set after the camera transform. w 0 makes a directional light, where {0, 0, 1, 0}
		/// shines along -z, while w 1 makes a point light at that spot.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glLightfv", CharSet = CharSet.Ansi)]
		public static extern unsafe void glLightfv(UInt32 light,UInt32 pname,float*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glLighti", CharSet = CharSet.Ansi)]
		private static extern void glLighti(UInt32 light,UInt32 pname,Int32 param);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glLightiv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glLightiv(UInt32 light,UInt32 pname,Int32*  @params );
		/// <summary>
		/// Each bit of the 16-bit pattern covers factor pixels, with factor clamped to 1..256:
		/// pattern 0x00FF with factor 2 draws 16 pixels, then skips 16. Needs GL_LINE_STIPPLE
		/// enabled.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glLineStipple", CharSet = CharSet.Ansi)]
		private static extern void glLineStipple(Int32 factor,UInt16 pattern);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glLineWidth", CharSet = CharSet.Ansi)]
		private static extern void glLineWidth(float width);
		/// <summary>
		/// Offset that glCallLists adds to each name it reads.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glListBase", CharSet = CharSet.Ansi)]
		private static extern void glListBase(UInt32 _base);
		/// <summary>
		/// Replaces the matrix on top of the stack chosen by glMatrixMode, so after
		/// glMatrixMode(GL_PROJECTION) it resets the projection, not the model view.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glLoadIdentity", CharSet = CharSet.Ansi)]
		public static extern void glLoadIdentity();
		/// <summary>
		/// m points to 16 values in column-major order.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glLoadMatrixd", CharSet = CharSet.Ansi)]
		private static extern unsafe void glLoadMatrixd(double*  m );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glLoadMatrixf", CharSet = CharSet.Ansi)]
		private static extern unsafe void glLoadMatrixf(float*  m );
		/// <summary>
		/// Replaces the top of the name stack; an error is raised if the stack is empty.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glLoadName", CharSet = CharSet.Ansi)]
		private static extern void glLoadName(UInt32 name);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glLogicOp", CharSet = CharSet.Ansi)]
		private static extern void glLogicOp(UInt32 opcode);
		/// <summary>
		/// order control points are read stride values apart. A cubic Bezier curve in 3D is order 4
		/// with stride 3, 12 doubles in all. The points are copied during the call.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glMap1d", CharSet = CharSet.Ansi)]
		private static extern unsafe void glMap1d(UInt32 target,double u1,double u2,Int32 stride,Int32 order,double*  points );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glMap1f", CharSet = CharSet.Ansi)]
		private static extern unsafe void glMap1f(UInt32 target,float u1,float u2,Int32 stride,Int32 order,float*  points );
		/// <summary>
		/// A bicubic 4x4 patch of xyz points stored with u varying fastest uses uorder 4 with
		/// ustride 3 and vorder 4 with vstride 12, 48 values in all.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glMap2d", CharSet = CharSet.Ansi)]
		private static extern unsafe void glMap2d(UInt32 target,double u1,double u2,Int32 ustride,Int32 uorder,double v1,double v2,Int32 vstride,Int32 vorder,double*  points );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glMap2f", CharSet = CharSet.Ansi)]
		private static extern unsafe void glMap2f(UInt32 target,float u1,float u2,Int32 ustride,Int32 uorder,float v1,float v2,Int32 vstride,Int32 vorder,float*  points );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glMapGrid1d", CharSet = CharSet.Ansi)]
		private static extern void glMapGrid1d(Int32 un,double u1,double u2);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glMapGrid1f", CharSet = CharSet.Ansi)]
		private static extern void glMapGrid1f(Int32 un,float u1,float u2);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glMapGrid2d", CharSet = CharSet.Ansi)]
		private static extern void glMapGrid2d(Int32 un,double u1,double u2,Int32 vn,double v1,double v2);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glMapGrid2f", CharSet = CharSet.Ansi)]
		private static extern void glMapGrid2f(Int32 un,float u1,float u2,Int32 vn,float v1,float v2);
		/// <summary>
		/// GL_SHININESS must lie in 0..128; higher values give a smaller, sharper highlight.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glMaterialf", CharSet = CharSet.Ansi)]
		private static extern void glMaterialf(UInt32 face,UInt32 pname,float param);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glMaterialfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glMaterialfv(UInt32 face,UInt32 pname,float*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glMateriali", CharSet = CharSet.Ansi)]
		private static extern void glMateriali(UInt32 face,UInt32 pname,Int32 param);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glMaterialiv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glMaterialiv(UInt32 face,UInt32 pname,Int32*  @params );
		/// <summary>
		/// Selects the stack that later load, multiply, push and pop calls act on.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glMatrixMode", CharSet = CharSet.Ansi)]
		public static extern void glMatrixMode(UInt32 mode);
		/// <summary>
		/// Post-multiplies: the new matrix applies to vertices before the existing one, so
		/// transforms issued later act on the object first.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glMultMatrixd", CharSet = CharSet.Ansi)]
		private static extern unsafe void glMultMatrixd(double*  m );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glMultMatrixf", CharSet = CharSet.Ansi)]
		private static extern unsafe void glMultMatrixf(float*  m );
		/// <summary>
		/// GL_COMPILE only records commands, while GL_COMPILE_AND_EXECUTE also runs each one. Some
		/// commands, such as glGenLists, glFeedbackBuffer and glReadPixels, run at once and are not
		/// stored in the list.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glNewList", CharSet = CharSet.Ansi)]
		private static extern void glNewList(UInt32 list,UInt32 mode);
		/// <summary>
		/// Signed byte components map onto [-1,1] the same way as glColor3b.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glNormal3b", CharSet = CharSet.Ansi)]
		private static extern void glNormal3b(SByte nx,SByte ny,SByte nz);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glNormal3bv", CharSet = CharSet.Ansi)]
		private static extern void glNormal3bv(ref SByte v);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glNormal3d", CharSet = CharSet.Ansi)]
		private static extern void glNormal3d(double nx,double ny,double nz);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glNormal3dv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glNormal3dv(double*  v );
		/// <summary>
		/// Normals are not renormalized by default. After glScalef(2, 2, 2) a unit normal is used
		/// with length 0.5, which darkens lighting unless GL_NORMALIZE is enabled.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glNormal3f", CharSet = CharSet.Ansi)]
		public static extern void glNormal3f(float nx,float ny,float nz);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glNormal3fv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glNormal3fv(float*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glNormal3i", CharSet = CharSet.Ansi)]
		private static extern void glNormal3i(Int32 nx,Int32 ny,Int32 nz);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glNormal3iv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glNormal3iv(Int32*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glNormal3s", CharSet = CharSet.Ansi)]
		private static extern void glNormal3s(Int16 nx,Int16 ny,Int16 nz);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glNormal3sv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glNormal3sv(Int16*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glNormalPointer", CharSet = CharSet.Ansi)]
		private static extern unsafe void glNormalPointer(UInt32 type,Int32 stride,void*  pointer );
		/// <summary>
		/// Parallel projection that maps left..right to -1..1: glOrtho(0, 800, 0, 600, -1, 1) makes
		/// one unit one pixel in an 800x600 viewport, with the origin at the bottom left.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glOrtho", CharSet = CharSet.Ansi)]
		private static extern void glOrtho(double left,double right,double bottom,double top,double zNear,double zFar);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPassThrough", CharSet = CharSet.Ansi)]
		private static extern void glPassThrough(float token);
		/// <summary>
		/// For the GL_PIXEL_MAP_I_TO_* maps, mapsize must be a power of two.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPixelMapfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glPixelMapfv(UInt32 map,Int32 mapsize,float*  values );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPixelMapuiv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glPixelMapuiv(UInt32 map,Int32 mapsize,UInt32*  values );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPixelMapusv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glPixelMapusv(UInt32 map,Int32 mapsize,UInt16*  values );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPixelStoref", CharSet = CharSet.Ansi)]
		private static extern void glPixelStoref(UInt32 pname,float param);
		/// <summary>
		/// Setting GL_UNPACK_ALIGNMENT to 1 removes row padding for tightly packed images. It
		/// applies to later glTexImage, glDrawPixels and glBitmap reads.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPixelStorei", CharSet = CharSet.Ansi)]
		private static extern void glPixelStorei(UInt32 pname,Int32 param);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPixelTransferf", CharSet = CharSet.Ansi)]
		private static extern void glPixelTransferf(UInt32 pname,float param);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPixelTransferi", CharSet = CharSet.Ansi)]
		private static extern void glPixelTransferi(UInt32 pname,Int32 param);
		/// <summary>
		/// A negative factor mirrors the image on that axis.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPixelZoom", CharSet = CharSet.Ansi)]
		private static extern void glPixelZoom(float xfactor,float yfactor);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPointSize", CharSet = CharSet.Ansi)]
		private static extern void glPointSize(float size);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPolygonMode", CharSet = CharSet.Ansi)]
		private static extern void glPolygonMode(UInt32 face,UInt32 mode);
		/// <summary>
		/// Adds factor*DZ + r*units to fragment depth, where DZ is the polygon's depth slope and r
		/// the smallest resolvable depth step. Values of 1 and 1 are a common choice for drawing
		/// outlines over filled faces.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPolygonOffset", CharSet = CharSet.Ansi)]
		private static extern void glPolygonOffset(float factor,float units);
		/// <summary>
		/// Reads a 32x32 bit pattern, 128 bytes, starting at the given element.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPolygonStipple", CharSet = CharSet.Ansi)]
		private static extern void glPolygonStipple(ref Byte mask);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPopAttrib", CharSet = CharSet.Ansi)]
		private static extern void glPopAttrib();
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPopClientAttrib", CharSet = CharSet.Ansi)]
		private static extern void glPopClientAttrib();
		/// <summary>
		/// Popping more entries than were pushed raises GL_STACK_UNDERFLOW and leaves the stack
		/// unchanged.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPopMatrix", CharSet = CharSet.Ansi)]
		private static extern void glPopMatrix();
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPopName", CharSet = CharSet.Ansi)]
		private static extern void glPopName();
		/// <summary>
		/// Priorities are clamped to [0,1]; both arrays hold n entries.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPrioritizeTextures", CharSet = CharSet.Ansi)]
		private static extern unsafe void glPrioritizeTextures(Int32 n, UInt32* textures, float*  priorities );
		/// <summary>
		/// The mask is an Int32, so a mask with the high bit set has to be passed as a negative
		/// number through an unchecked cast.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPushAttrib", CharSet = CharSet.Ansi)]
		private static extern void glPushAttrib(Int32 mask);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPushClientAttrib", CharSet = CharSet.Ansi)]
		private static extern void glPushClientAttrib(Int32 mask);
		/// <summary>
		/// Copies the top of the current stack. The modelview stack holds at least 32 entries and
		/// the projection stack at least 2; pushing past the limit raises GL_STACK_OVERFLOW.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPushMatrix", CharSet = CharSet.Ansi)]
		private static extern void glPushMatrix();
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glPushName", CharSet = CharSet.Ansi)]
		private static extern void glPushName(UInt32 name);
		/// <summary>
		/// Transformed like a vertex. If the point falls outside the view volume the raster
		/// position becomes invalid, and glBitmap and glDrawPixels then draw nothing.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos2d", CharSet = CharSet.Ansi)]
		private static extern void glRasterPos2d(double x,double y);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos2dv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRasterPos2dv(double*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos2f", CharSet = CharSet.Ansi)]
		private static extern void glRasterPos2f(float x,float y);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos2fv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRasterPos2fv(float*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos2i", CharSet = CharSet.Ansi)]
		private static extern void glRasterPos2i(Int32 x,Int32 y);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos2iv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRasterPos2iv(Int32*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos2s", CharSet = CharSet.Ansi)]
		private static extern void glRasterPos2s(Int16 x,Int16 y);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos2sv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRasterPos2sv(Int16*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos3d", CharSet = CharSet.Ansi)]
		private static extern void glRasterPos3d(double x,double y,double z);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos3dv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRasterPos3dv(double*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos3f", CharSet = CharSet.Ansi)]
		private static extern void glRasterPos3f(float x,float y,float z);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos3fv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRasterPos3fv(float*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos3i", CharSet = CharSet.Ansi)]
		private static extern void glRasterPos3i(Int32 x,Int32 y,Int32 z);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos3iv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRasterPos3iv(Int32*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos3s", CharSet = CharSet.Ansi)]
		private static extern void glRasterPos3s(Int16 x,Int16 y,Int16 z);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos3sv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRasterPos3sv(Int16*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos4d", CharSet = CharSet.Ansi)]
		private static extern void glRasterPos4d(double x,double y,double z,double w);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos4dv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRasterPos4dv(double*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos4f", CharSet = CharSet.Ansi)]
		private static extern void glRasterPos4f(float x,float y,float z,float w);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos4fv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRasterPos4fv(float*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos4i", CharSet = CharSet.Ansi)]
		private static extern void glRasterPos4i(Int32 x,Int32 y,Int32 z,Int32 w);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos4iv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRasterPos4iv(Int32*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos4s", CharSet = CharSet.Ansi)]
		private static extern void glRasterPos4s(Int16 x,Int16 y,Int16 z,Int16 w);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRasterPos4sv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRasterPos4sv(Int16*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glReadBuffer", CharSet = CharSet.Ansi)]
		private static extern void glReadBuffer(UInt32 mode);
		/// <summary>
		/// Writes width*height pixels with rows padded to GL_PACK_ALIGNMENT. For 10x10 GL_RGB
		/// GL_UNSIGNED_BYTE, rows are 30 bytes padded to 32, so the buffer needs 9*32 + 30 = 318
		/// bytes. Row 0 is the bottom of the window.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glReadPixels", CharSet = CharSet.Ansi)]
		private static extern unsafe void glReadPixels(Int32 x,Int32 y,Int32 width,Int32 height,UInt32 format,UInt32 type,void*  pixels );
		/// <summary>
		/// Equivalent to a polygon with corners (x1,y1), (x2,y1), (x2,y2), (x1,y2) at z 0, so the
		/// order of the corners decides the winding and therefore which face is front.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRectd", CharSet = CharSet.Ansi)]
		private static extern void glRectd(double x1,double y1,double x2,double y2);
		/// <summary>
		/// Each pointer reads 2 values, one corner each.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRectdv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRectdv(double*  v1 ,double*  v2);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRectf", CharSet = CharSet.Ansi)]
		private static extern void glRectf(float x1,float y1,float x2,float y2);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRectfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRectfv(float*  v1 ,float*  v2);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRecti", CharSet = CharSet.Ansi)]
		private static extern void glRecti(Int32 x1,Int32 y1,Int32 x2,Int32 y2);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRectiv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRectiv(Int32*  v1 ,Int32*  v2);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRects", CharSet = CharSet.Ansi)]
		private static extern void glRects(Int16 x1,Int16 y1,Int16 x2,Int16 y2);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRectsv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glRectsv(Int16*  v1 ,Int16*  v2);
		/// <summary>
		/// Returns a count for the mode being left: hit records for GL_SELECT, values written for
		/// GL_FEEDBACK, and 0 for GL_RENDER. A negative result means the buffer overflowed.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRenderMode", CharSet = CharSet.Ansi)]
		private static extern Int32 glRenderMode(UInt32 mode);
		/// <summary>
		/// The angle is in degrees, counter-clockwise about the axis (x, y, z) as seen from the
		/// axis tip looking back at the origin: 90 about (0, 0, 1) turns +x onto +y.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRotated", CharSet = CharSet.Ansi)]
		private static extern void glRotated(double angle,double x,double y,double z);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glRotatef", CharSet = CharSet.Ansi)]
		public static extern void glRotatef(float angle,float x,float y,float z);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glScaled", CharSet = CharSet.Ansi)]
		private static extern void glScaled(double x,double y,double z);
		/// <summary>
		/// Scales later vertices. A zero factor collapses that axis and makes the matrix singular,
		/// and gluUnProject then fails for it.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glScalef", CharSet = CharSet.Ansi)]
		public static extern void glScalef(float x,float y,float z);
		/// <summary>
		/// Limits drawing to the box only while GL_SCISSOR_TEST is enabled; coordinates are window
		/// pixels from the bottom left.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glScissor", CharSet = CharSet.Ansi)]
		private static extern void glScissor(Int32 x,Int32 y,Int32 width,Int32 height);
		/// <summary>
		/// Each hit record takes 3 + n entries: the name count n, the minimum depth, the maximum
		/// depth, then the names, so a hit with 2 names uses 5 entries. GL writes to the buffer
		/// until glRenderMode leaves GL_SELECT, so it must stay pinned that long.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glSelectBuffer", CharSet = CharSet.Ansi)]
		private static extern unsafe void glSelectBuffer(Int32 size,UInt32*  buffer );
		/// <summary>
		/// GL_FLAT gives a whole primitive one vertex's colour, while GL_SMOOTH interpolates colour
		/// across it.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glShadeModel", CharSet = CharSet.Ansi)]
		public static extern void glShadeModel(UInt32 mode);
		/// <summary>
		/// A fragment passes when (ref &amp; mask) compares to (stencil &amp; mask) by func:
		/// GL_EQUAL with ref 1 and mask 0xFF draws only where the stencil holds 1.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glStencilFunc", CharSet = CharSet.Ansi)]
		private static extern void glStencilFunc(UInt32 func,Int32 _ref,UInt32 mask);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glStencilMask", CharSet = CharSet.Ansi)]
		private static extern void glStencilMask(UInt32 mask);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glStencilOp", CharSet = CharSet.Ansi)]
		private static extern void glStencilOp(UInt32 fail,UInt32 zfail,UInt32 zpass);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord1d", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord1d(double s);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord1dv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord1dv(double*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord1f", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord1f(float s);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord1fv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord1fv(float*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord1i", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord1i(Int32 s);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord1iv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord1iv(Int32*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord1s", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord1s(Int16 s);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord1sv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord1sv(Int16*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord2d", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord2d(double s,double t);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord2dv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord2dv(double*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord2f", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord2f(float s,float t);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord2fv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord2fv(float*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord2i", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord2i(Int32 s,Int32 t);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord2iv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord2iv(Int32*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord2s", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord2s(Int16 s,Int16 t);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord2sv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord2sv(Int16*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord3d", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord3d(double s,double t,double r);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord3dv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord3dv(double*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord3f", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord3f(float s,float t,float r);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord3fv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord3fv(float*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord3i", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord3i(Int32 s,Int32 t,Int32 r);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord3iv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord3iv(Int32*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord3s", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord3s(Int16 s,Int16 t,Int16 r);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord3sv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord3sv(Int16*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord4d", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord4d(double s,double t,double r,double q);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord4dv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord4dv(double*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord4f", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord4f(float s,float t,float r,float q);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord4fv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord4fv(float*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord4i", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord4i(Int32 s,Int32 t,Int32 r,Int32 q);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord4iv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord4iv(Int32*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord4s", CharSet = CharSet.Ansi)]
		private static extern void glTexCoord4s(Int16 s,Int16 t,Int16 r,Int16 q);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoord4sv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoord4sv(Int16*  v );
		/// <summary>
		/// The pointer is kept for later draw calls, so the memory must stay pinned while the array
		/// is in use.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexCoordPointer", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexCoordPointer(Int32 size,UInt32 type,Int32 stride,void*  pointer );
		/// <summary>
		/// Under GL_TEXTURE_ENV_MODE, GL_MODULATE multiplies the texel by the lit fragment colour,
		/// while GL_REPLACE discards that colour.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexEnvf", CharSet = CharSet.Ansi)]
		private static extern void glTexEnvf(UInt32 target,UInt32 pname,float param);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexEnvfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexEnvfv(UInt32 target,UInt32 pname,float*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexEnvi", CharSet = CharSet.Ansi)]
		private static extern void glTexEnvi(UInt32 target,UInt32 pname,Int32 param);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexEnviv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexEnviv(UInt32 target,UInt32 pname,Int32*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexGend", CharSet = CharSet.Ansi)]
		private static extern void glTexGend(UInt32 coord,UInt32 pname,double param);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexGendv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexGendv(UInt32 coord,UInt32 pname,double*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexGenf", CharSet = CharSet.Ansi)]
		private static extern void glTexGenf(UInt32 coord,UInt32 pname,float param);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexGenfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexGenfv(UInt32 coord,UInt32 pname,float*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexGeni", CharSet = CharSet.Ansi)]
		private static extern void glTexGeni(UInt32 coord,UInt32 pname,Int32 param);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexGeniv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexGeniv(UInt32 coord,UInt32 pname,Int32*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexImage1D", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexImage1D(UInt32 target,Int32 level,Int32 internalformat,Int32 width,Int32 border,UInt32 format,UInt32 type,void*  pixels );
		/// <summary>
		/// The level is copied during the call, so the pixel buffer can be unpinned afterwards, and
		/// a null pointer reserves storage without data. In OpenGL 1.1, width and height must be a
		/// power of two plus 2*border: 300 raises GL_INVALID_VALUE, 256 is accepted.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexImage2D", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexImage2D(UInt32 target,Int32 level,Int32 internalformat,Int32 width,Int32 height,Int32 border,UInt32 format,UInt32 type,void*  pixels );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexParameterf", CharSet = CharSet.Ansi)]
		private static extern void glTexParameterf(UInt32 target,UInt32 pname,float param);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexParameterfv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexParameterfv(UInt32 target,UInt32 pname,float*  @params );
		/// <summary>
		/// The default GL_TEXTURE_MIN_FILTER uses mipmaps. A texture with only level 0 therefore
		/// renders as if texturing were off, until the filter is set to GL_LINEAR or GL_NEAREST or
		/// every level is supplied.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexParameteri", CharSet = CharSet.Ansi)]
		private static extern void glTexParameteri(UInt32 target,UInt32 pname,Int32 param);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexParameteriv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexParameteriv(UInt32 target,UInt32 pname,Int32*  @params );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexSubImage1D", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexSubImage1D(UInt32 target,Int32 level,Int32 xoffset,Int32 width,UInt32 format,UInt32 type,void*  pixels );
		/// <summary>
		/// Replaces a region of an existing level; unlike glTexImage2D it accepts any width and
		/// height that fit inside the level.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTexSubImage2D", CharSet = CharSet.Ansi)]
		private static extern unsafe void glTexSubImage2D(UInt32 target,Int32 level,Int32 xoffset,Int32 yoffset,Int32 width,Int32 height,UInt32 format,UInt32 type,void*  pixels );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTranslated", CharSet = CharSet.Ansi)]
		private static extern void glTranslated(double x,double y,double z);
		/// <summary>
		/// Multiplies the current matrix like the other transforms: glTranslatef followed by
		/// glRotatef rotates the object about its own origin and then moves it.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glTranslatef", CharSet = CharSet.Ansi)]
		public static extern void glTranslatef(float x,float y,float z);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex2d", CharSet = CharSet.Ansi)]
		private static extern void glVertex2d(double x,double y);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex2dv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glVertex2dv(double*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex2f", CharSet = CharSet.Ansi)]
		private static extern void glVertex2f(float x,float y);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex2fv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glVertex2fv(float*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex2i", CharSet = CharSet.Ansi)]
		private static extern void glVertex2i(Int32 x,Int32 y);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex2iv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glVertex2iv(Int32*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex2s", CharSet = CharSet.Ansi)]
		private static extern void glVertex2s(Int16 x,Int16 y);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex2sv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glVertex2sv(Int16*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex3d", CharSet = CharSet.Ansi)]
		private static extern void glVertex3d(double x,double y,double z);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex3dv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glVertex3dv(double*  v );
		/// <summary>
		/// Closes a vertex with the current colour, normal and texture coordinate; it belongs
		/// between glBegin and glEnd.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex3f", CharSet = CharSet.Ansi)]
		public static extern void glVertex3f(float x,float y,float z);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex3fv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glVertex3fv(float*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex3i", CharSet = CharSet.Ansi)]
		private static extern void glVertex3i(Int32 x,Int32 y,Int32 z);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex3iv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glVertex3iv(Int32*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex3s", CharSet = CharSet.Ansi)]
		private static extern void glVertex3s(Int16 x,Int16 y,Int16 z);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex3sv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glVertex3sv(Int16*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex4d", CharSet = CharSet.Ansi)]
		private static extern void glVertex4d(double x,double y,double z,double w);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex4dv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glVertex4dv(double*  v );
		/// <summary>
		/// w divides x, y and z: (2, 4, 6, 2) is the point (1, 2, 3), and w 0 is a point at
		/// infinity.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex4f", CharSet = CharSet.Ansi)]
		private static extern void glVertex4f(float x,float y,float z,float w);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex4fv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glVertex4fv(float*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex4i", CharSet = CharSet.Ansi)]
		private static extern void glVertex4i(Int32 x,Int32 y,Int32 z,Int32 w);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex4iv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glVertex4iv(Int32*  v );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex4s", CharSet = CharSet.Ansi)]
		private static extern void glVertex4s(Int16 x,Int16 y,Int16 z,Int16 w);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertex4sv", CharSet = CharSet.Ansi)]
		private static extern unsafe void glVertex4sv(Int16*  v );
		/// <summary>
		/// size is 2, 3 or 4 components. Stride 0 packs them tightly, 12 bytes for 3 floats, while
		/// a stride of 24 skips 12 bytes of other data after each vertex. GL keeps the pointer for
		/// later draw calls.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glVertexPointer", CharSet = CharSet.Ansi)]
		private static extern unsafe void glVertexPointer(Int32 size,UInt32 type,Int32 stride,void*  pointer );
		/// <summary>
		/// Maps normalized device coordinates to window pixels as x_w = x + (ndc + 1) * width / 2,
		/// so with x 0 and width 800, ndc 0 lands at pixel 400. It is normally called again with
		/// the new client size on each resize.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "glViewport", CharSet = CharSet.Ansi)]
		public static extern void glViewport(Int32 x,Int32 y,Int32 width,Int32 height);

		// GLU Methods
		[DllImport ("glu32.DLL", EntryPoint = "gluErrorString")]
		private static extern ref Byte gluErrorString(uint errCode);
		[DllImport ("glu32.DLL", EntryPoint = "gluGetString")]
		private static extern ref Byte gluGetString(uint name);
		/// <summary>
		/// Same as glOrtho with zNear -1 and zFar 1, for drawing in 2D at z 0.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluOrtho2D")]
		public static extern void gluOrtho2D(double left, double right, double bottom, double top);
		/// <summary>
		/// fovy is the vertical field of view in degrees and aspect is width divided by height, so
		/// an 800x600 window gives 1.333. zNear must be positive. The call multiplies the current
		/// matrix, so the projection stack is normally loaded with the identity first.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluPerspective")]
		public static extern void gluPerspective(double fovy, double aspect, double zNear, double zFar);
		/// <summary>
		/// Narrows the projection to a width-by-height pixel box around (x, y) for selection.
		/// viewport is the 4 ints from glGetIntegerv(GL_VIEWPORT), and y counts from the bottom, so
		/// a mouse y measured from the top becomes viewport height minus y.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluPickMatrix")]
		private static extern unsafe void gluPickMatrix(double x, double y, double width, double height, int *viewport);
		/// <summary>
		/// Multiplies the current matrix by a view transform from the eye toward center. The up
		/// vector must not be parallel to the line of sight, or the result is undefined.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluLookAt")]
		private static extern void gluLookAt(double eyex, double eyey, double eyez, double centerx, double centery, double centerz, double upx, double upy, double upz);
		/// <summary>
		/// Maps an object point to window coordinates using column-major model and projection
		/// matrices of 16 doubles each and the 4-int viewport. Returns GL_TRUE (1) on success and
		/// GL_FALSE (0) when the point's w is 0.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluProject")]
		private static extern unsafe int gluProject(double objx, double objy, double objz, double *modelMatrix, double *projMatrix, int *viewport, double *winx, double *winy, double *winz);
		/// <summary>
		/// Inverse of gluProject. winz 0 and winz 1 give the points on the near and far planes
		/// under a pixel, and their difference is a picking ray. Returns 0 when the combined matrix
		/// cannot be inverted.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluUnProject")]
		private static extern unsafe int gluUnProject(double winx, double winy, double winz, double *modelMatrix, double *projMatrix, int *viewport, double* objx, double *objy, double *objz);
		/// <summary>
		/// Resamples an image between sizes and types; returns 0 on success or a GLU error code.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluScaleImage")]
		private static extern unsafe int gluScaleImage(uint format, int widthin, int heightin, uint typein, void *datain, int widthout, int heightout, uint typeout, void *dataout);
		[DllImport ("glu32.DLL", EntryPoint = "gluBuild1DMipmaps")]
		private static extern unsafe int gluBuild1DMipmaps(uint target, int components, int width, uint format, uint type, void *data);
		/// <summary>
		/// Scales the image to a power-of-two size if needed and loads every level down to 1x1, so
		/// a 256x256 image gives 9 levels, 256 through 1. Returns 0 on success or a GLU error code.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluBuild2DMipmaps")]
		private static extern unsafe int gluBuild2DMipmaps(uint target, int components, int width, int height, uint format, uint type, void *data);

		/// <summary>
		/// Returns a new quadric object, or null when memory runs out. The caller owns it until
		/// gluDeleteQuadric.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluNewQuadric")]
		private static extern unsafe GLUquadric *gluNewQuadric();
		[DllImport ("glu32.DLL", EntryPoint = "gluDeleteQuadric")]
		private static extern unsafe void gluDeleteQuadric(GLUquadric *state);
		/// <summary>
		/// Chooses GLU_NONE, GLU_FLAT or GLU_SMOOTH normals for later shapes drawn with this
		/// quadric.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluQuadricNormals")]
		private static extern unsafe void gluQuadricNormals(GLUquadric *quadObject, uint normals);
		/// <summary>
		/// A byte of 1 makes later shapes carry texture coordinates.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluQuadricTexture")]
		private static extern unsafe void gluQuadricTexture(GLUquadric *quadObject, byte textureCoords);
		[DllImport ("glu32.DLL", EntryPoint = "gluQuadricOrientation")]
		private static extern unsafe void gluQuadricOrientation(GLUquadric *quadObject, uint orientation);
		[DllImport ("glu32.DLL", EntryPoint = "gluQuadricDrawStyle")]
		private static extern unsafe void gluQuadricDrawStyle(GLUquadric *quadObject, uint drawStyle);
		/// <summary>
		/// Drawn along +z, with the base at z 0 and the top at z height; a top radius of 0 gives a
		/// cone. slices divide the circumference and stacks the height.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluCylinder")]
		private static extern unsafe void gluCylinder(GLUquadric *qobj, double baseRadius, double topRadius, double height, int slices, int stacks);
		/// <summary>
		/// Lies in the z 0 plane. innerRadius 0 draws a filled disk, while a larger value leaves a
		/// ring.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluDisk")]
		private static extern unsafe void gluDisk(GLUquadric *qobj, double innerRadius, double outerRadius, int slices, int loops);
		/// <summary>
		/// Angles are in degrees, with 0 on +y and 90 on +x: start 0 and sweep 90 draws the quarter
		/// between +y and +x.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluPartialDisk")]
		private static extern unsafe void gluPartialDisk(GLUquadric *qobj, double innerRadius, double outerRadius, int slices, int loops, double startAngle, double sweepAngle);
		/// <summary>
		/// Centred on the origin, with slices around z like longitude and stacks along z like
		/// latitude, so 16 and 8 give 128 patches.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluSphere")]
		private static extern unsafe void gluSphere(GLUquadric *qobj, double radius, int slices, int stacks);
		/// <summary>
		/// The delegate is marshaled to a native function pointer that GLU keeps. The caller must
		/// hold a reference to the delegate for as long as the quadric can report errors, or the
		/// collector may reclaim it.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluQuadricCallback")]
		public static extern unsafe void gluQuadricCallback(GLUquadric *qobj, uint which, OpenGLProx.GLUquadricErrorProc fn);

		/// <summary>
		/// Returns a new tessellator, or null when memory runs out; the caller owns it until
		/// gluDeleteTess.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluNewTess")]
		public static extern unsafe GLUtesselator *gluNewTess();
		[DllImport ("glu32.DLL", EntryPoint = "gluDeleteTess")]
		public static extern unsafe void gluDeleteTess(GLUtesselator *tess);
		/// <summary>
		/// Starts the sequence BeginPolygon, then for each contour BeginContour, vertices and
		/// EndContour, then EndPolygon. polygon_data is passed unchanged to every Data callback.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluTessBeginPolygon")]
		public static extern unsafe void gluTessBeginPolygon(GLUtesselator *tess, void *polygon_data);
		[DllImport ("glu32.DLL", EntryPoint = "gluTessBeginContour")]
		public static extern unsafe void gluTessBeginContour(GLUtesselator *tess);
		/// <summary>
		/// coords points to 3 doubles. GLU may not read either pointer until gluTessEndPolygon, so
		/// each vertex needs its own memory, pinned until then; refilling one array in a loop would
		/// leave every vertex but the last overwritten.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluTessVertex")]
		public static extern unsafe void gluTessVertex(GLUtesselator *tess, double *coords, void *data);
		[DllImport ("glu32.DLL", EntryPoint = "gluTessEndContour")]
		public static extern unsafe void gluTessEndContour(GLUtesselator *tess);
		/// <summary>
		/// Runs the tessellation; the registered callbacks fire during this call.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluTessEndPolygon")]
		public static extern unsafe void gluTessEndPolygon(GLUtesselator *tess);
		/// <summary>
		/// With GLU_TESS_WINDING_RULE set to GLU_TESS_WINDING_ODD, regions circled an odd number of
		/// times are filled, so a square inside a square leaves a hole. GLU_TESS_BOUNDARY_ONLY set
		/// to 1 returns outlines instead of triangles.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluTessProperty")]
		public static extern unsafe void gluTessProperty(GLUtesselator *tess, uint which, double value);
		/// <summary>
		/// All zeros let GLU compute the normal itself; a known normal such as (0, 0, 1) for
		/// polygons in the xy plane fixes the winding sign.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluTessNormal")]
		public static extern unsafe void gluTessNormal(GLUtesselator *tess, double x, double y, double z);
		/// <summary>
		/// which selects the callback kind, such as GLU_TESS_BEGIN or GLU_TESS_VERTEX. The delegate
		/// must stay referenced as long as the tessellator may call it.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluTessCallback")]
		private static extern unsafe void gluTessCallback(GLUtesselator *tess, uint which, CALLBACK fn);
		[DllImport ("glu32.DLL", EntryPoint = "gluGetTessProperty")]
		public static extern unsafe void gluGetTessProperty(GLUtesselator *tess, uint which, double *value);

		[DllImport ("glu32.DLL", EntryPoint = "gluNewNurbsRenderer")]
		public static extern unsafe GLUnurbs *gluNewNurbsRenderer();
		[DllImport ("glu32.DLL", EntryPoint = "gluDeleteNurbsRenderer")]
		public static extern unsafe void gluDeleteNurbsRenderer(GLUnurbs *nobj);
		/// <summary>
		/// Opens a surface. gluNurbsSurface and any gluBeginTrim/gluEndTrim blocks go inside, and
		/// gluEndSurface renders the result.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluBeginSurface")]
		public static extern unsafe void gluBeginSurface(GLUnurbs *nobj);
		[DllImport ("glu32.DLL", EntryPoint = "gluBeginCurve")]
		public static extern unsafe void gluBeginCurve(GLUnurbs *nobj);
		[DllImport ("glu32.DLL", EntryPoint = "gluEndCurve")]
		public static extern unsafe void gluEndCurve(GLUnurbs *nobj);
		[DllImport ("glu32.DLL", EntryPoint = "gluEndSurface")]
		public static extern unsafe void gluEndSurface(GLUnurbs *nobj);
		/// <summary>
		/// Trim loops are built from gluPwlCurve and gluNurbsCurve pieces in parameter space; the
		/// region to the left of the curve is kept, so counter-clockwise loops keep their inside
		/// and clockwise loops cut it out.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluBeginTrim")]
		public static extern unsafe void gluBeginTrim(GLUnurbs *nobj);
		[DllImport ("glu32.DLL", EntryPoint = "gluEndTrim")]
		public static extern unsafe void gluEndTrim(GLUnurbs *nobj);
		/// <summary>
		/// count points are read stride floats apart. With GLU_MAP1_TRIM_2 each point is 2 floats
		/// (u, v), so stride 2 and count 5 read 10 floats.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluPwlCurve")]
		public static extern unsafe void gluPwlCurve(GLUnurbs *nobj, int count, float *array, int stride, uint type);
		/// <summary>
		/// nknots must equal the number of control points plus order. A cubic (order 4) with 4
		/// control points needs 8 knots, such as 0,0,0,0,1,1,1,1, which gives a Bezier curve.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluNurbsCurve")]
		public static extern unsafe void gluNurbsCurve(GLUnurbs *nobj, int nknots, float *knot, int stride, float *ctlarray, int order, uint type);
		/// <summary>
		/// Each direction follows the same knot rule: sknot_count equals the s control-point count
		/// plus sorder. s_stride and t_stride are float offsets between neighbours, for example 3
		/// and 12 for a 4x4 grid of xyz points stored row by row.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluNurbsSurface")]
		public static extern unsafe void gluNurbsSurface(GLUnurbs *nobj, int sknot_count, float *sknot, int tknot_count, float *tknot, int s_stride, int t_stride, float *ctlarray, int sorder, int torder, uint type);
		/// <summary>
		/// Used when GLU_AUTO_LOAD_MATRIX is GL_FALSE; otherwise GLU reads the current matrices
		/// itself when it renders.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluLoadSamplingMatrices")]
		public static extern unsafe void gluLoadSamplingMatrices(GLUnurbs *nobj, float *modelMatrix, float *projMatrix, int *viewport);
		/// <summary>
		/// GLU_SAMPLING_TOLERANCE is the longest polygon edge in pixels that GLU will generate. The
		/// default is 50; smaller values give smoother but heavier output.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluNurbsProperty")]
		public static extern unsafe void gluNurbsProperty(GLUnurbs *nobj, uint property, float value);
		[DllImport ("glu32.DLL", EntryPoint = "gluGetNurbsProperty")]
		public static extern unsafe void gluGetNurbsProperty(GLUnurbs *nobj, uint property, float *value);
		/// <summary>
		/// Like gluQuadricCallback, GLU keeps the marshaled function pointer, so the delegate must
		/// stay referenced while the renderer lives.
		/// </summary>
		[DllImport ("glu32.DLL", EntryPoint = "gluNurbsCallback")]
		public static extern unsafe void gluNurbsCallback(GLUnurbs *nobj, uint which, GLUnurbsErrorProc fn);

		//Composite functions
		[DllImport("glu32.DLL", EntryPoint="gluBeginPolygon")]
		public static extern unsafe void gluBeginPolygon(GLUtesselator* tess);
		/// <summary>
		/// Ends the current contour and starts the next one in a polygon begun with
		/// gluBeginPolygon.
		/// </summary>
		[DllImport("glu32.DLL", EntryPoint="gluNextContour")]
		public static extern unsafe void gluNextContour(GLUtesselator* tess, uint type);
		[DllImport("glu32.DLL", EntryPoint="gluEndPolygon")]
		public static extern unsafe void gluEndPolygon(GLUtesselator* tess);
		#endregion GL Prototypes

		//WGL Methods
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglCopyContext", CharSet = CharSet.Ansi)]
		public static extern Int32 wglCopyContext(UInt32 param0,UInt32 param1,UInt32 param2);
		/// <summary>
		/// The device context must already have a pixel format set with SetPixelFormat. Returns 0
		/// on failure.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglCreateContext", CharSet = CharSet.Ansi)]
		public static extern UInt32 wglCreateContext(UInt32 param0);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglCreateLayerContext", CharSet = CharSet.Ansi)]
		public static extern UInt32 wglCreateLayerContext(UInt32 param0,Int32 param1);
		/// <summary>
		/// A context that is current on another thread cannot be deleted; it must first be released
		/// on that thread.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglDeleteContext", CharSet = CharSet.Ansi)]
		public static extern Int32 wglDeleteContext(UInt32 param0);
		/// <summary>
		/// Returns 0 when the calling thread has no current context.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglGetCurrentContext", CharSet = CharSet.Ansi)]
		public static extern UInt32 wglGetCurrentContext();
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglGetCurrentDC", CharSet = CharSet.Ansi)]
		public static extern UInt32 wglGetCurrentDC();
		/// <summary>
		/// Binds the context to the calling thread and device context. GL calls go to the context
		/// current on their own thread, so a render thread must make this call itself. Passing 0 as
		/// the context releases it. Returns nonzero on success.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglMakeCurrent", CharSet = CharSet.Ansi)]
		public static extern Int32 wglMakeCurrent(UInt32 param0,UInt32 param1);
		/// <summary>
		/// Works when called before the second context creates lists or textures, and both contexts
		/// need compatible pixel formats.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglShareLists", CharSet = CharSet.Ansi)]
		public static extern Int32 wglShareLists(UInt32 param0,UInt32 param1);
		/// <summary>
		/// Builds display lists for count glyphs of the font selected into the device context,
		/// starting at character first, with the first glyph getting list base. Example: first 32,
		/// count 96 and base 1000 map characters 32..127 to lists 1000..1095, so glListBase(1000 -
		/// 32) lets glCallLists take raw character codes.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglUseFontBitmapsA", CharSet = CharSet.Ansi)]
		public static extern Int32 wglUseFontBitmapsA(UInt32 param0,Int32 param1,Int32 param2,Int32 param3);
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglUseFontBitmapsW", CharSet = CharSet.Ansi)]
		public static extern Int32 wglUseFontBitmapsW(UInt32 param0,Int32 param1,Int32 param2,Int32 param3);
		/// <summary>
		/// Exchanges the front and back buffers of a double-buffered pixel format and returns
		/// nonzero on success; drawing to GL_BACK stays invisible until this call.
		/// </summary>
		[ DllImport ("GDI32.DLL", EntryPoint = "SwapBuffers", CharSet = CharSet.Ansi)]
		public static extern Int32 SwapBuffers(UInt32 param0);
		/// <summary>
		/// After the device context, first, count and list base, param4 is the allowed chord
		/// deviation, param5 the extrusion depth along -z, param6 WGL_FONT_LINES or
		/// WGL_FONT_POLYGONS, and param7 an optional array of count glyph metrics, or null.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglUseFontOutlinesA", CharSet = CharSet.Ansi)]
		public static extern unsafe Int32 wglUseFontOutlinesA(UInt32 param0,Int32 param1,Int32 param2,Int32 param3,float param4,float param5,Int32 param6,_GLYPHMETRICSFLOAT*  param7 );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglUseFontOutlinesW", CharSet = CharSet.Ansi)]
		public static extern unsafe Int32 wglUseFontOutlinesW(UInt32 param0,Int32 param1,Int32 param2,Int32 param3,float param4,float param5,Int32 param6,_GLYPHMETRICSFLOAT*  param7 );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglDescribeLayerPlane", CharSet = CharSet.Ansi)]
		public static extern unsafe Int32 wglDescribeLayerPlane(UInt32 param0,Int32 param1,Int32 param2,UInt32 param3,tagLAYERPLANEDESCRIPTOR*  param4 );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglSetLayerPaletteEntries", CharSet = CharSet.Ansi)]
		public static extern unsafe Int32 wglSetLayerPaletteEntries(UInt32 param0,Int32 param1,Int32 param2,Int32 param3,UInt32*  param4 );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglGetLayerPaletteEntries", CharSet = CharSet.Ansi)]
		public static extern unsafe Int32 wglGetLayerPaletteEntries(UInt32 param0,Int32 param1,Int32 param2,Int32 param3,UInt32*  param4 );
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglRealizeLayerPalette", CharSet = CharSet.Ansi)]
		public static extern Int32 wglRealizeLayerPalette(UInt32 param0,Int32 param1,Int32 param2);
		/// <summary>
		/// param1 is a set of plane flags such as WGL_SWAP_MAIN_PLANE.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglSwapLayerBuffers", CharSet = CharSet.Ansi)]
		public static extern Int32 wglSwapLayerBuffers(UInt32 param0,UInt32 param1);
		/// <summary>
		/// param0 is the number of entries in the array that param1 points to.
		/// </summary>
		[ DllImport ("OpenGL32.DLL", EntryPoint = "wglSwapMultipleBuffers", CharSet = CharSet.Ansi)]
		public static extern unsafe Int32 wglSwapMultipleBuffers(UInt32 param0,_WGLSWAP*  param1 );
		/// <summary>
		/// Returns the 1-based index of the closest format the device supports, or 0 on failure.
		/// The match may differ from the request, so DescribePixelFormat shows what was actually
		/// chosen.
		/// </summary>
		[ DllImport ("GDI32.DLL", EntryPoint = "ChoosePixelFormat", CharSet = CharSet.Ansi)]
		public static extern unsafe Int32 ChoosePixelFormat(UInt32 hdc,tagPIXELFORMATDESCRIPTOR*  ppfd );
		/// <summary>
		/// Returns the highest valid format index. nBytes is the descriptor size of 40 bytes, and
		/// ppfd may be null to get only that count.
		/// </summary>
		[ DllImport ("GDI32.DLL", EntryPoint = "DescribePixelFormat", CharSet = CharSet.Ansi)]
		public static extern unsafe Int32 DescribePixelFormat(UInt32 hdc,Int32 iPixelFormat,UInt32 nBytes,tagPIXELFORMATDESCRIPTOR*  ppfd );
		/// <summary>
		/// Returns 0 when no pixel format has been set on the device context.
		/// </summary>
		[ DllImport ("GDI32.DLL", EntryPoint = "GetPixelFormat", CharSet = CharSet.Ansi)]
		public static extern Int32 GetPixelFormat(UInt32 hdc);
		/// <summary>
		/// A window's pixel format can be set only once, so a different format needs a new window.
		/// This call must come before wglCreateContext.
		/// </summary>
		[ DllImport ("GDI32.DLL", EntryPoint = "SetPixelFormat", CharSet = CharSet.Ansi)]
		public static extern unsafe Int32 SetPixelFormat(UInt32 hdc,Int32 iPixelFormat,tagPIXELFORMATDESCRIPTOR*  ppfd );
	}
}
