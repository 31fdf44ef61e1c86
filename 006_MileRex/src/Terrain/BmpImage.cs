/*
 * Pairs a pixel byte array with its width and height; the array reference is stored, not copied.
 */
using System.Windows.Forms;
using System.Drawing.Imaging; 

namespace MileRex.Terrain
{
    public class BmpImage
	{
		public byte[] pixels;
		public int width;
		public int height;
		public BmpImage(byte[] ps, int w, int h)
		{
			pixels = ps;
			width = w;
			height = h;
		}
	}
}
