using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.IO;
using MileRex.UserControls.FileExplorer;

namespace MileRex.Business
{
    /// <summary>
    /// Builds a 20 by 256 palette strip by copying colours from the first loaded palette image,
    /// eight rows per sampled colour.
    /// </summary>
    public class OpreateUserPallete
    {
        private FormMain fm;
        private Bitmap bitmap_palttel = new Bitmap(20, 256);

        public OpreateUserPallete(FormMain fm)
        {
            this.fm = fm;
        }

        private void palttelBackIamge(Color color, int y)
        {
            for (int x = 0; x < bitmap_palttel.Width; x++)
            {
                bitmap_palttel.SetPixel(x, y, color);
            }
        }

        /// <summary>
        /// 制作用户自定义调色板
        /// </summary>
        public void makePallete()
        {
            Bitmap bitmap = new Bitmap((Image)(fm.dfm.list_Palette[0].image));

            // Samples every eighth row at column 10 and fills that row and the next seven, so the
            // source must be at least 11 pixels wide; rows past the 256-row strip are not sampled.
            for (int i = 0; i < bitmap.Height && i < bitmap_palttel.Height; i += 8)
            {
                Color color = bitmap.GetPixel(10,i);
                for (int j = 0; j < 8; ++j)
                {
                    palttelBackIamge(color, i + j);
                }
            }

            Directory.CreateDirectory(fm.dfm.filePathSystem.paletteUserPath);
            bitmap_palttel.Save(Path.Combine(fm.dfm.filePathSystem.paletteUserPath, "11.pal"), ImageFormat.Bmp);
        }

        /// <summary>
        /// 保存调色板
        /// </summary>
        public void savePalette(bool flag)
        {
        }

    }
}
