using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using PIXELFORMATDESCRIPTOR = CSOpenGLProxy.tagPIXELFORMATDESCRIPTOR;

namespace CSOpenGL
{
	/// <summary>
	/// A control drawn with OpenGL: it holds a GL context on its window for as long as the window
	/// exists and lets its painter draw on every paint.
	/// </summary>
	public class GLView : UserControl
	{
		private const uint PFD_DRAW_TO_WINDOW = 0x04;
		private const uint PFD_SUPPORT_OPENGL = 0x20;
		private const byte PFD_TYPE_RGBA = 0;
		private const byte PFD_MAIN_PLANE = 0;

		public GLViewPainter _OnPaint;
		// True until the first paint after the window was created or resized.
		public bool bNeedsResizing = true;
		private OpenGLContext context = new OpenGLContext();

		public GLView()
		{
			// GL draws the whole window; the control paints no background over it.
			SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.Opaque, true);
			SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.DoubleBuffer, false);
		}

		protected override void OnHandleCreated(EventArgs e)
		{
			base.OnHandleCreated(e);
			PIXELFORMATDESCRIPTOR pfd = new PIXELFORMATDESCRIPTOR();
			pfd.nSize = (ushort)Marshal.SizeOf(typeof(PIXELFORMATDESCRIPTOR));
			pfd.nVersion = 1;
			pfd.dwFlags = PFD_DRAW_TO_WINDOW | PFD_SUPPORT_OPENGL;
			pfd.iPixelType = PFD_TYPE_RGBA;
			pfd.cColorBits = 24;
			pfd.cDepthBits = 16;
			pfd.iLayerType = PFD_MAIN_PLANE;
			context.PreCreate(Handle, pfd);
			bNeedsResizing = true;
		}

		protected override void OnHandleDestroyed(EventArgs e)
		{
			context.Destroy();
			base.OnHandleDestroyed(e);
		}

		protected override void OnResize(EventArgs e)
		{
			bNeedsResizing = true;
			base.OnResize(e);
		}

		protected override void OnPaintBackground(PaintEventArgs e)
		{
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (_OnPaint != null)
			{
				if (bNeedsResizing)
				{
					OGL.glViewport(0, 0, Width, Height);
				}
				_OnPaint.Paint(this);
				bNeedsResizing = false;
			}
			base.OnPaint(e);
		}
	}
}
