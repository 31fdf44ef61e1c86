using System;
using CSOpenGLProxy;

namespace CSOpenGL
{
	/// <summary>
	/// The gl* calls (imported by OpenGLProx) and the GL_* constants used with them.
	/// </summary>
	public class OGL : OpenGLProx
	{
		public const int GL_DEPTH_BUFFER_BIT = 0x00000100;
		public const int GL_COLOR_BUFFER_BIT = 0x00004000;
		public const uint GL_TRIANGLE_STRIP = 0x0005;
		public const uint GL_LEQUAL = 0x0203;
		public const uint GL_LIGHTING = 0x0B50;
		public const uint GL_LIGHT_MODEL_AMBIENT = 0x0B53;
		public const uint GL_COLOR_MATERIAL = 0x0B57;
		public const uint GL_DEPTH_TEST = 0x0B71;
		public const uint GL_PERSPECTIVE_CORRECTION_HINT = 0x0C50;
		public const uint GL_NICEST = 0x1102;
		public const uint GL_DIFFUSE = 0x1201;
		public const uint GL_POSITION = 0x1203;
		public const uint GL_SMOOTH = 0x1D01;
		public const uint GL_MODELVIEW = 0x1700;
		public const uint GL_PROJECTION = 0x1701;
		public const uint GL_LIGHT0 = 0x4000;
		public const uint GL_RESCALE_NORMAL = 0x803A;

		public static unsafe void glLightfv(uint light, uint pname, float[] @params)
		{
			fixed (float* p = @params)
			{
				OpenGLProx.glLightfv(light, pname, p);
			}
		}

		public static unsafe void glLightModelfv(uint pname, float[] @params)
		{
			fixed (float* p = @params)
			{
				OpenGLProx.glLightModelfv(pname, p);
			}
		}
	}
}
