using System;
using System.Runtime.InteropServices;

namespace CSOpenGL
{
	/// <summary>
	/// Pixel format asked of InitGL for a window.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public struct PIXELFORMATDESCRIPTOR
	{
		public UInt16 nSize;
		public UInt16 nVersion;
		public UInt32 dwFlags;
		public Byte iPixelType;
		public Byte cColorBits;
		public Byte cRedBits;
		public Byte cRedShift;
		public Byte cGreenBits;
		public Byte cGreenShift;
		public Byte cBlueBits;
		public Byte cBlueShift;
		public Byte cAlphaBits;
		public Byte cAlphaShift;
		public Byte cAccumBits;
		public Byte cAccumRedBits;
		public Byte cAccumGreenBits;
		public Byte cAccumBlueBits;
		public Byte cAccumAlphaBits;
		public Byte cDepthBits;
		public Byte cStencilBits;
		public Byte cAuxBuffers;
		public Byte iLayerType;
		public Byte bReserved;
		public UInt32 dwLayerMask;
		public UInt32 dwVisibleMask;
		public UInt32 dwDamageMask;
	}
}
