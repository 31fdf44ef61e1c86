using System;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using CSOpenGL;
using Xunit;
using PIXELFORMATDESCRIPTOR = CSOpenGLProxy.tagPIXELFORMATDESCRIPTOR;

namespace CSOpenGL.Tests
{
	public class OpenGLContextTests
	{
		private static PIXELFORMATDESCRIPTOR Pfd()
		{
			PIXELFORMATDESCRIPTOR pfd = new PIXELFORMATDESCRIPTOR();
			pfd.nSize = (ushort)Marshal.SizeOf(typeof(PIXELFORMATDESCRIPTOR));
			pfd.nVersion = 1;
			pfd.dwFlags = 0x04 | 0x20; // draw to window, support OpenGL
			pfd.cColorBits = 24;
			return pfd;
		}

		private static Form ShowForm()
		{
			Form form = new Form { Width = 200, Height = 150, StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) };
			form.Show();
			Settle();
			return form;
		}

		/// <summary>
		/// Pumps messages for about 400 ms (20 × 20 ms) so a shown form is painted before the
		/// screen is read.
		/// </summary>
		private static void Settle()
		{
			for (int i = 0; i < 20; i++)
			{
				Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		/// <summary>
		/// Reads from the screen rather than the control, so it sees what OpenGL drew; any window
		/// over this spot changes the result.
		/// </summary>
		private static Color ScreenPixel(Control control, int x, int y)
		{
			using (Bitmap bmp = new Bitmap(1, 1))
			{
				using (Graphics g = Graphics.FromImage(bmp))
				{
					g.CopyFromScreen(control.PointToScreen(new Point(x, y)), Point.Empty, new Size(1, 1));
				}
				return bmp.GetPixel(0, 0);
			}
		}

		private class QuadPainter : GLViewPainter
		{
			public override void Paint(GLView view)
			{
				OGL.glClearColor(0f, 0f, 1f, 1f);
				OGL.glClear(OGL.GL_COLOR_BUFFER_BIT | OGL.GL_DEPTH_BUFFER_BIT);
				OGL.glMatrixMode(OGL.GL_PROJECTION);
				OGL.glLoadIdentity();
				// With a 0..4 view the quad spans 1..3, the middle half: the centre is red, while
				// pixel (2,2) keeps the blue clear colour.
				GLU.gluOrtho2D(0, 4, 0, 4);
				OGL.glMatrixMode(OGL.GL_MODELVIEW);
				OGL.glLoadIdentity();
				OGL.glColor3f(1f, 0f, 0f);
				OGL.glBegin(OGL.GL_TRIANGLE_STRIP);
				OGL.glVertex3f(1, 1, 0);
				OGL.glVertex3f(3, 1, 0);
				OGL.glVertex3f(1, 3, 0);
				OGL.glVertex3f(3, 3, 0);
				OGL.glEnd();
				OGL.glFlush();
			}
		}

		[Fact]
		public void GLView_PainterDrawingReachesTheWindow()
		{
			using (Form form = new Form { Width = 200, Height = 150, StartPosition = FormStartPosition.Manual, Location = new Point(0, 0) })
			{
				GLView view = new GLView { Dock = DockStyle.Fill, _OnPaint = new QuadPainter() };
				form.Controls.Add(view);
				form.Show();
				Settle();
				view.Refresh();
				Settle();

				Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), ScreenPixel(view, view.Width / 2, view.Height / 2).ToArgb());
				Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), ScreenPixel(view, 2, 2).ToArgb());
			}
		}

		[Fact]
		public void PreCreate_FailedInitGL_ThrowsWithItsCode()
		{
			OpenGLContext context = new OpenGLContext();

			// A zero window handle makes PreCreate fail; the message carries the code InitGL
			// returned.
			OpenGLException ex = Assert.Throws<OpenGLException>(() => context.PreCreate(IntPtr.Zero, Pfd()));

			Assert.Equal("InitGL has exited with code 2", ex.Message);
		}

		[Fact]
		public void Destroy_SecondCall_LeavesALaterContextOnTheWindowAlone()
		{
			using (Form form = ShowForm())
			{
				OpenGLContext first = new OpenGLContext();
				first.PreCreate(form.Handle, Pfd());
				first.Destroy();
				// Destroy clears hdc, and the second Destroy below runs with it at zero.
				Assert.Equal((nint)0, first.hdc);

				OpenGLContext second = new OpenGLContext();
				second.PreCreate(form.Handle, Pfd());
				// This repeated Destroy must not affect the second context: the green clear
				// afterwards still has to reach the form.
				first.Destroy();

				OGL.glClearColor(0f, 1f, 0f, 1f);
				OGL.glClear(OGL.GL_COLOR_BUFFER_BIT);
				OGL.glFlush();
				Settle();
				Assert.Equal(Color.FromArgb(0, 255, 0).ToArgb(), ScreenPixel(form, 10, 10).ToArgb());
				second.Destroy();
			}
		}
	}
}
