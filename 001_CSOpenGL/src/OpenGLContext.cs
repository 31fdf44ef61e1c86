/*
 * Wraps a native library that creates and releases the OpenGL device and rendering contexts for a
 * window handle, keeping all three handles in public fields.
 */
using System;
using System.Runtime.InteropServices;
using PIXELFORMATDESCRIPTOR = CSOpenGLProxy.tagPIXELFORMATDESCRIPTOR;

namespace CSOpenGL
{
	public class OpenGLContext
	{
		public nint hwnd = IntPtr.Zero;
		public nint hdc = IntPtr.Zero;
		public nint hglrc = IntPtr.Zero;

		[DllImport("CSOpenGLC.DLL")]
		private static extern int InitGL(ref PIXELFORMATDESCRIPTOR pfd, nint hwnd, ref nint returnDC, ref nint returnGLRC);

		[DllImport("CSOpenGLC.DLL")]
		private static extern int DestroyGL(nint hwnd, ref nint hdc);

		public void PreCreate(nint _hwnd, PIXELFORMATDESCRIPTOR pfd)
		{
			this.hwnd = _hwnd;

			// hdc and hglrc are filled by reference, and any nonzero code means failure.
			int result = InitGL(ref pfd, _hwnd, ref hdc, ref hglrc);
			if (result != 0)
			{
				throw new OpenGLException("InitGL has exited with code " + result);
			}
		}

		public void Destroy()
		{
			// Skips the native call when hdc is unset, so repeated calls or calls before PreCreate
			// do nothing.
			if (this.hdc != IntPtr.Zero)
			{
				DestroyGL(this.hwnd, ref this.hdc);
				this.hdc	= IntPtr.Zero;
				this.hwnd	= IntPtr.Zero;
				this.hglrc	= IntPtr.Zero;
			}
		}
	}
}
