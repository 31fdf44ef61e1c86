/*
 * Clips a WinForms control to the visible shape of a bitmap. The control takes the bitmap's size
 * and background image, and its Region comes from a GraphicsPath that covers every pixel whose
 * color differs from the bitmap's top-left pixel. CalculateControlGraphicsPath builds that path
 * row by row from one-pixel-high rectangles.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MileRex.Component
{
    public class BitmapRegion
    {
        public BitmapRegion()
        {

        }

        /// <summary>
        /// Returns at once if either argument is null. The resize runs before any type check, so
        /// control types other than PictureBox, Form and Button are only resized.
        /// </summary>
        public static void CreateControlRegion(Control control, Bitmap bitmap)
        {

            if (control == null || bitmap == null)
            {

                return;

            }

            control.Width = bitmap.Width;

            control.Height = bitmap.Height;

            // 根据类型来确定区域

            string controlType = control.GetType().ToString();

            // Compares the exact type name, so a PictureBox subclass gets no region, unlike the
            // Button branch, which uses an is test.
            switch (controlType)
            {

                case ("System.Windows.Forms.PictureBox"):

                    {
                        PictureBox pb = (PictureBox)control;

                        pb.Text = "";
                        pb.Cursor = System.Windows.Forms.Cursors.Hand;

                        pb.BackgroundImage = bitmap;

                        // 根据图片象素产生 GraphicsPath
                        GraphicsPath graphicsPath = CalculateControlGraphicsPath(bitmap);
                        pb.Region = new Region(graphicsPath);

                        break;

                    }

            }

            if (control is Form)
            {

                Form form = (Form)control;

                form.Width += 15;

                form.Height += 35;

                form.FormBorderStyle = FormBorderStyle.None;

                form.BackgroundImage = bitmap;

                GraphicsPath graphicsPath = CalculateControlGraphicsPath(bitmap);

                form.Region = new Region(graphicsPath);

                return;

            }

            if (control is Button)
            {
                Button btn = (Button)control;

                btn.Text = "";
                btn.Cursor = System.Windows.Forms.Cursors.Hand; 
                btn.BackgroundImage = bitmap;

                GraphicsPath graphicsPath = CalculateControlGraphicsPath(bitmap);

                btn.Region = new Region(graphicsPath);

            }

        }

        private static GraphicsPath CalculateControlGraphicsPath(Bitmap bitmap)
        {

            GraphicsPath graphicsPath = new GraphicsPath();

            // 假设透明(不需要Rigion)颜色为 bitmap 左上角象素点颜色 - 迭代图片横竖象素
            Color colorTransparent = bitmap.GetPixel(0, 0);

            int x = 0;

            for (int y = 0; y < bitmap.Height; y++)
            {

                x = 0;

                for (int j = 0; j < bitmap.Width; j++)
                {

                    // A run starts at a pixel unlike the corner color, and the inner loop moves i
                    // to the next corner-colored pixel or to the width. For the row T T A A A T A
                    // this adds (2,y,3,1), then resumes at 6 and adds (6,y,1,1).
                    if (bitmap.GetPixel(j, y) != colorTransparent)
                    {

                        //需要 Rigion 的第一个象素

                        x = j;

                        // 寻找下一个透明点

                        int i = j;

                        i = x;

                        for (; i < bitmap.Width; i++)
                        {

                            if (bitmap.GetPixel(i, y) == colorTransparent)
                            {

                                break;

                            }

                        }

                        // 创建一个宽度为 i-x，高度为 1 的线段

                        graphicsPath.AddRectangle(new Rectangle(x, y, i - x, 1));

                        // Skips the run just added; the loop increment also passes pixel i, which
                        // is either corner-colored or past the row end.
                        j = i;

                    }

                }

            }

            return graphicsPath;

        }

    }
}
