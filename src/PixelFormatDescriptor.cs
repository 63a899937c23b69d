using System.Runtime.InteropServices;

namespace GLDotNet
{
	/// <summary>
	/// The Win32 PIXELFORMATDESCRIPTOR. A class with sequential layout, so WGL gets a pointer to
	/// it and can fill it.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public class PixelFormatDescriptor
	{
		public ushort nSize = 40;
		public ushort nVersion = 1;
		public uint dwFlags;
		public byte iPixelType;
		public byte cColorBits;
		public byte cRedBits;
		public byte cRedShift;
		public byte cGreenBits;
		public byte cGreenShift;
		public byte cBlueBits;
		public byte cBlueShift;
		public byte cAlphaBits;
		public byte cAlphaShift;
		public byte cAccumBits;
		public byte cAccumRedBits;
		public byte cAccumGreenBits;
		public byte cAccumBlueBits;
		public byte cAccumAlphaBits;
		public byte cDepthBits;
		public byte cStencilBits;
		public byte cAuxBuffers;
		public byte iLayerType;
		public byte bReserved;
		public uint dwLayerMask;
		public uint dwVisibleMask;
		public uint dwDamageMask;
	}
}
