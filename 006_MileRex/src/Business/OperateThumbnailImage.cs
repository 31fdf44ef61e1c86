/*
 * Makes thumbnails by scaling an image down to fit a fixed canvas, keeping its aspect ratio and
 * centring it on a WhiteSmoke background. One overload loads a file and saves the result as JPEG
 * at quality 100 when a JPEG encoder is found, and in the source format otherwise. The other
 * overload works on a copy of a bitmap in memory and returns the new canvas. Both take height
 * before width. Images already within the canvas are drawn at their own size and are never
 * enlarged.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace MileRex.Business
{
    public class OperateThumbnailImage
    {
        private FormMain fm;

        public OperateThumbnailImage(FormMain fm)
        {
            this.fm = fm;
        }

        //
        // 摘要:
        //     生成缩略图（等比例填充缩放）并保存到目标文件
        public static bool GetThumbnail(string sourceFile, string destFile, int destHeight, int destWidth)
        {
            // Loading and drawing happen before the try, so their exceptions reach the caller.
            // Only a failure in the encoder lookup or the save returns false.
            Image sorceImage = Image.FromFile(sourceFile);
            ImageFormat format = sorceImage.RawFormat;
            int iWidth = 0;
            int iHeight = 0;
            int x = sorceImage.Width;
            int y = sorceImage.Height;
            if (y > destHeight || x > destWidth)
            {
                // Cross-multiplication compares aspect ratios without division, and a source
                // relatively wider than the canvas is limited by width. E.g. 640x480 into 160x160:
                // 102400 > 76800, so the width is 160 and the height is 160*480/640 = 120.
                if (x * destHeight > y * destWidth)
                {
                    iWidth = destWidth;
                    iHeight = (destWidth * y) / x;
                }
                else
                {
                    iHeight = destHeight;  //高度少的结果为准   
                    iWidth = (x * destHeight) / y;
                }
            }
            else
            {
                iWidth = x;
                iHeight = y;
            }

            Bitmap newImage = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage(newImage);
            g.Clear(Color.WhiteSmoke);
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // The offset centres the scaled image. In the 640x480 example the image sits at (0,
            // 20), leaving 20-pixel bands above and below.
            g.DrawImage(sorceImage, new Rectangle((destWidth - iWidth) / 2, (destHeight - iHeight) / 2, iWidth, iHeight), 0, 0, sorceImage.Width, sorceImage.Height, GraphicsUnit.Pixel);
            g.Dispose();
            //以下代码为高质量保存缩略图   
            EncoderParameters ep = new EncoderParameters();
            long[] qy = new long[1];
            qy[0] = 100;
            EncoderParameter eParam = new EncoderParameter(Encoder.Quality, qy);
            ep.Param[0] = eParam;
            try
            {
                ImageCodecInfo[] arrayZALSAFEN = ImageCodecInfo.GetImageEncoders();
                ImageCodecInfo jpegICIinfo = null;
                for (int n = 0; n < arrayZALSAFEN.Length; n++)
                {
                    // Codecs are matched by their FormatDescription text "JPEG", and the first
                    // match is used.
                    if (arrayZALSAFEN[n].FormatDescription.Equals("JPEG"))
                    {
                        jpegICIinfo = arrayZALSAFEN[n];
                        break;
                    }
                }
                if (jpegICIinfo != null)
                {
                    // The output is JPEG whenever that encoder exists, whatever extension destFile
                    // has.
                    newImage.Save(destFile, jpegICIinfo, ep);   //destFile是压缩后的新路径   
                }
                else
                {
                    newImage.Save(destFile, format);
                }
                return true;
            }
            catch
            {
                return false;
            }
            finally
            {
                // Both the loaded source and the canvas are disposed on every path, including
                // failure.
                sorceImage.Dispose();
                newImage.Dispose();
            }
        }

        //
        // 摘要:
        //     生成缩略图（等比例填充缩放）
        public static Bitmap GetThumbnail(Bitmap bmp_source, int destHeight, int destWidth)
        {
            // Works on a clone, so the caller's bitmap is not drawn from directly. The clone is
            // disposed in the finally block.
            Image sorceImage = (Bitmap)bmp_source.Clone();
            ImageFormat format = sorceImage.RawFormat;
            int iWidth = 0;
            int iHeight = 0;
            int x = sorceImage.Width;
            int y = sorceImage.Height;
            // Uses the same fit rule as the file overload: shrink only, keep the aspect ratio,
            // centre on the canvas.
            if (y > destHeight || x > destWidth)
            {
                if (x * destHeight > y * destWidth)
                {
                    iWidth = destWidth;
                    iHeight = (destWidth * y) / x;
                }
                else
                {
                    iHeight = destHeight;  //高度少的结果为准   
                    iWidth = (x * destHeight) / y;
                }
            }
            else
            {
                iWidth = x;
                iHeight = y;
            }

            Bitmap newImage = new Bitmap(destWidth, destHeight);
            Graphics g = Graphics.FromImage(newImage);
            g.Clear(Color.WhiteSmoke);
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.SmoothingMode = SmoothingMode.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            g.DrawImage(sorceImage, new Rectangle((destWidth - iWidth) / 2, (destHeight - iHeight) / 2, iWidth, iHeight), 0, 0, sorceImage.Width, sorceImage.Height, GraphicsUnit.Pixel);
            g.Dispose();
            EncoderParameters ep = new EncoderParameters();
            long[] qy = new long[1];
            qy[0] = 100;
            EncoderParameter eParam = new EncoderParameter(Encoder.Quality, qy);
            ep.Param[0] = eParam;
            try
            {
                ImageCodecInfo[] arrayZALSAFEN = ImageCodecInfo.GetImageEncoders();
                ImageCodecInfo jpegICIinfo = null;
                for (int n = 0; n < arrayZALSAFEN.Length; n++)
                {
                    if (arrayZALSAFEN[n].FormatDescription.Equals("JPEG"))
                    {
                        jpegICIinfo = arrayZALSAFEN[n];
                        break;
                    }
                }
                // The caller owns the returned bitmap and must dispose it.
                return newImage;
            }
            catch
            {
                // If the try block throws, the original bitmap itself is returned, not a copy.
                return bmp_source;
            }
            finally
            {
                sorceImage.Dispose();
            }
        }

    }
}
