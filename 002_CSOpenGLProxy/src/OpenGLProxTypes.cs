using System;
using System.Runtime.InteropServices;

namespace CSOpenGLProxy
{
	// GLU objects are opaque: OpenGLProx only passes pointers to them back to glu32.
	public struct GLUquadric { }
	public struct GLUtesselator { }
	public struct GLUnurbs { }

	[StructLayout(LayoutKind.Sequential)]
	public struct tagPIXELFORMATDESCRIPTOR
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

	[StructLayout(LayoutKind.Sequential)]
	public struct tagLAYERPLANEDESCRIPTOR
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
		public Byte iLayerPlane;
		public Byte bReserved;
		public UInt32 crTransparent;
	}

	[StructLayout(LayoutKind.Sequential)]
	public struct _GLYPHMETRICSFLOAT
	{
		public float gmfBlackBoxX;
		public float gmfBlackBoxY;
		public float gmfptGlyphOriginX;
		public float gmfptGlyphOriginY;
		public float gmfCellIncX;
		public float gmfCellIncY;
	}

	// hdc is typed UInt32 like every HDC in OpenGLProx.
	[StructLayout(LayoutKind.Sequential)]
	public struct _WGLSWAP
	{
		public UInt32 hdc;
		public UInt32 uiFlags;
	}
}
