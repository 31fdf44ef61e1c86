using System;

namespace CSOpenGL
{
	/// <summary>
	/// Draws a GLView's content with OpenGL each time the view paints.
	/// </summary>
	public abstract class GLViewPainter
	{
		public abstract void Paint(GLView view);
	}
}
