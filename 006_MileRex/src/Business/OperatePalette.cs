using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// 色带操作 of an image window: shows the channel's colour scale in a panel of another control
    /// and takes it away again, places an isotherm band on the 256-row palette, and reads the
    /// palette colour of a temperature.
    /// </summary>
    public class OperatePalette
    {
        /// <summary>
        /// Rows of the palette the isotherm bands are placed on.
        /// </summary>
        public const int PaletteRows = 256;

        private UserC_IR_SubWin UC_IR_subwin;

        public OperatePalette(UserC_IR_SubWin UC_IR_subwin)
        {
            this.UC_IR_subwin = UC_IR_subwin;
        }

        /// <summary>
        /// The channel draws its colour scale into hWnd, on the given background colour.
        /// </summary>
        public void setChannelPaletteAndScale(IntPtr hWnd, Color backColor)
        {
            FrameWork.FrameWork.AddChannelTempScaleWnd(UC_IR_subwin.dcl.channel_Id, hWnd);
            FrameWork.FrameWork.SetChannelTempScaleBkColor(UC_IR_subwin.dcl.channel_Id, hWnd, backColor);
        }

        /// <summary>
        /// The channel stops drawing into hWnd, which is cleared to the background colour.
        /// </summary>
        public void removeChannelPaletteAndScale(IntPtr hWnd, Color backColor)
        {
            FrameWork.FrameWork.RemoveChannelTempScaleWnd(UC_IR_subwin.dcl.channel_Id, hWnd);
            Control control = Control.FromHandle(hWnd);
            if (control != null)
            {
                control.BackColor = backColor;
                control.Invalidate();
            }
        }

        /// <summary>
        /// Place of the band maxTemp..minTemp on the palette (top = the highest temperature the
        /// image shows): width 25 at x 0, Y and Height in palette rows.
        /// </summary>
        public Rectangle getISObarSize(UserC_IR_SubWin UC_IR_SubWin, float maxTemp, float minTemp)
        {
            Rectangle r = new Rectangle(0, 0, 25, 30);
            float[] maxMinTemp = UC_IR_SubWin.fm.proFunction.GetISOPaletteMaxAndMinTemp(UC_IR_SubWin, UC_IR_SubWin.dcl.IrSet_DataImageAdjust.temp_Lx);
            float maxF = maxMinTemp[0];
            float minF = maxMinTemp[1];
            float range = Math.Abs(maxF - minF);
            if (range <= 0)
            {
                range = 1;
            }
            r.Height = Convert.ToInt32(PaletteRows * (Math.Abs(maxTemp - minTemp) / range));
            r.Y = Convert.ToInt32(PaletteRows * (Math.Abs(maxF - maxTemp) / range));
            r.Y = r.Height > PaletteRows ? 0 : Math.Min(r.Y, PaletteRows);
            return r;
        }

        /// <summary>
        /// The colour of temp on a vertical palette image whose top row is maxTemp and bottom row
        /// minTemp; temperatures outside take the end colours. No palette gives black.
        /// </summary>
        public static Color GetColorByTempFromPalette(Bitmap palette, float maxTemp, float minTemp, float temp)
        {
            if (palette == null || palette.Height == 0 || palette.Width == 0)
            {
                return Color.Black;
            }
            float range = maxTemp - minTemp;
            float ratio = range == 0 ? 0 : (maxTemp - temp) / range;
            ratio = Math.Max(0, Math.Min(1, ratio));
            int y = (int)Math.Round(ratio * (palette.Height - 1));
            return palette.GetPixel(palette.Width / 2, y);
        }
    }
}
