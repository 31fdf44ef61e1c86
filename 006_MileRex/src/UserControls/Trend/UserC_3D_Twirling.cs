using System;
using System.Windows.Forms;
using MileRex.UserControls.Trend;

namespace MileRex
{
    /// <summary>
    /// 三维旋转栏: the bar under a 3D trend that turns the view (fit, front, side) and rebuilds it,
    /// for a 3D trend shown in a report page as well as in its own window.
    /// </summary>
    public partial class UserC_3D_Twirling : UserControl
    {
        /// <summary>
        /// Height of the bar; the container reserves one row of it under the 3D view.
        /// </summary>
        public const int H_Control = 30;

        public UserC_Container_Trend UC_C_trend;

        public UserC_3D_Twirling()
        {
            InitializeComponent();
        }

        private void setPosition(SetPosition_Enum position)
        {
            if (UC_C_trend == null || UC_C_trend.com_3DIrImage == null)
            {
                return;
            }
            UC_C_trend.com_3DIrImage.UC_3DInterface.OnBntClickSetPos(position);
        }

        /// <summary>
        /// A view that asks for a review is rebuilt before it is fitted.
        /// </summary>
        private void button_position_Click(object sender, EventArgs e)
        {
            if (UC_C_trend != null && UC_C_trend.com_3DIrImage != null
                && UC_C_trend.com_3DIrImage.UC_3DInterface.Get3DImageNeedReview())
            {
                review();
            }
            setPosition(SetPosition_Enum.setSatrtPos_SuiteFor);
        }

        private void button_turn_Click(object sender, EventArgs e)
        {
            setPosition(SetPosition_Enum.setSatrtPos_SheetAndVertical);
        }

        private void button_turnHorizontal_Click(object sender, EventArgs e)
        {
            setPosition(SetPosition_Enum.setSatrtPos_Horizontal);
        }

        private void button_review_Click(object sender, EventArgs e)
        {
            review();
        }

        private void review()
        {
            if (UC_C_trend != null && UC_C_trend.fTrend != null && UC_C_trend.com_3DIrImage != null)
            {
                UC_C_trend.fTrend.trend3DImageReview();
            }
        }
    }
}
