using System.Windows.Forms;
using MileRex.UserControls.IrImageEdit.ImageAdjust;

namespace MileRex.Business
{
    /// <summary>
    /// 初始化图像调节界面功能类: lays out the panels of the adjustment page from top to bottom.
    /// </summary>
    public class InitImageAdjustFunction
    {
        public UserC_Image_Adjust UC_Image_adjust;

        public InitImageAdjustFunction(UserC_Image_Adjust UC_Image_adjust)
        {
            this.UC_Image_adjust = UC_Image_adjust;
        }

        /// <summary>
        /// Mode choice, method choice, then the panel of the chosen method; the page grows to hold
        /// them.
        /// </summary>
        public void initUserCState(ImageAdjustShowStyle showStyle)
        {
            int top = 2;
            int left = 2;
            top = setControlState(UC_Image_adjust.UC_adjust_type, top, left);
            top = setControlState(UC_Image_adjust.UC_adjust_method, top, left);
            Control adjust = showStyle == ImageAdjustShowStyle.Brightness
                ? UC_Image_adjust.UC_adjust_Brightness
                : UC_Image_adjust.UC_adjust_distribution;
            top = setControlState(adjust, top, left);
            UC_Image_adjust.Height = top;
        }

        /// <summary>
        /// Places the control at (left, top), shows it and returns the top of the next one.
        /// </summary>
        private int setControlState(Control control, int top, int left)
        {
            control.Parent = UC_Image_adjust;
            control.Location = new System.Drawing.Point(left, top);
            control.Visible = true;
            if (UC_Image_adjust.Width < control.Width + left * 2)
            {
                UC_Image_adjust.Width = control.Width + left * 2;
            }
            return top + control.Height + 2;
        }
    }
}
