using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace MileRex.Terrain
{
    /// <summary>
    /// 讀檔物件: turns an image file into a terrain. Every pixel becomes one grid point that keeps
    /// the pixel's colour and rises with its brightness, from -height/2 (black) to +height/2
    /// (white).
    /// </summary>
    public class DrawTerrain
    {
        /// <summary>
        /// Reads the image into a BmpImage of 3 bytes per pixel (R, G, B), rows from the bottom as
        /// a BMP file holds them, so that the view, which runs the rows upwards, shows the image
        /// upright.
        /// </summary>
        public BmpImage loadBMP(string filename)
        {
            using (Bitmap source = new Bitmap(filename))
            {
                int w = source.Width;
                int h = source.Height;
                byte[] pixels = new byte[w * h * 3];
                using (Bitmap bmp = source.Clone(new Rectangle(0, 0, w, h), PixelFormat.Format24bppRgb))
                {
                    BitmapData data = bmp.LockBits(new Rectangle(0, 0, w, h), ImageLockMode.ReadOnly, PixelFormat.Format24bppRgb);
                    try
                    {
                        byte[] row = new byte[data.Stride];
                        for (int y = 0; y < h; y++)
                        {
                            Marshal.Copy(new System.IntPtr(data.Scan0.ToInt64() + (long)(h - 1 - y) * data.Stride), row, 0, data.Stride);
                            for (int x = 0; x < w; x++)
                            {
                                // Format24bppRgb stores B, G, R.
                                pixels[(y * w + x) * 3] = row[x * 3 + 2];
                                pixels[(y * w + x) * 3 + 1] = row[x * 3 + 1];
                                pixels[(y * w + x) * 3 + 2] = row[x * 3];
                            }
                        }
                    }
                    finally
                    {
                        bmp.UnlockBits(data);
                    }
                }
                return new BmpImage(pixels, w, h);
            }
        }

        /// <summary>
        /// Builds the terrain of the image file; height is the difference between the highest and
        /// the lowest point.
        /// </summary>
        public Terrain loadTerrain(string filename, float height)
        {
            BmpImage image = loadBMP(filename);
            Terrain t = new Terrain(image.width, image.height);
            for (int y = 0; y < image.height; y++)
            {
                for (int x = 0; x < image.width; x++)
                {
                    int i = (y * image.width + x) * 3;
                    float r = image.pixels[i] / 255f;
                    float g = image.pixels[i + 1] / 255f;
                    float b = image.pixels[i + 2] / 255f;
                    float brightness = 0.299f * r + 0.587f * g + 0.114f * b;
                    t.setHeight(x, y, height * (brightness - 0.5f));
                    t.setR(x, y, r);
                    t.setG(x, y, g);
                    t.setB(x, y, b);
                }
            }
            t.computeNormals();
            return t;
        }
    }
}
