using System;
using CSOpenGLProxy;

namespace CSOpenGL
{
	/// <summary>
	/// The glu* calls, imported by OpenGLProx.
	/// </summary>
	public class GLU : OpenGLProx
	{
	}
}
