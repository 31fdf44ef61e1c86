/*
 * Exception whose Message returns exactly the text passed to its constructor.
 */
using System;
namespace CSOpenGL
{
	public class OpenGLException : Exception
	{
		private string _message;
		public override string Message
		{
			get
			{
				return this._message;
			}
		}
		public OpenGLException(string message)
		{
			this._message = message;
		}
	}
}
