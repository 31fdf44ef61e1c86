/*
 * Saves what a control currently shows as an image file. The constructor keeps a title and the
 * control, and Show asks for a path, offering the title as the file name.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace MileRex
{
    /// <summary>
    /// 保存窗口图像：把一个面板当前的画面存为图片文件，文件名默认取窗口标题
    /// </summary>
    public class SaveFormImage
    {
        private string title;
        private Control panel;

        public SaveFormImage(string title, Control panel)
        {
            this.title = title;
            this.panel = panel;
        }

        /// <summary>
        /// 让用户选择文件并保存（BMP 或 JPG）
        /// </summary>
        public void Show()
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.FileName = title;
                dialog.Filter = "BMP(*.bmp)|*.bmp|JPG(*.jpg)|*.jpg";
                // On cancel nothing is drawn or written.
                if (dialog.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                // A control of width or height 0 still gets a 1×1 bitmap, because Bitmap rejects a
                // zero size.
                using (Bitmap bmp = new Bitmap(Math.Max(1, panel.Width), Math.Max(1, panel.Height)))
                {
                    panel.DrawToBitmap(bmp, new Rectangle(0, 0, bmp.Width, bmp.Height));
                    // The extension alone picks the format: "a.JPG" gives ".jpg" and Jpeg, while
                    // ".bmp" or ".jpeg" give Bmp.
                    ImageFormat format = Path.GetExtension(dialog.FileName).ToLower() == ".jpg" ? ImageFormat.Jpeg : ImageFormat.Bmp;
                    bmp.Save(dialog.FileName, format);
                }
            }
        }
    }
}
