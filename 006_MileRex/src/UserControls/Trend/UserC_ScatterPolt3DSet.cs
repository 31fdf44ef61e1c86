/*
 * Lets the user set the Z axis data of a 3D scatter plot to ZAxesDataType.temp or
 * ZAxesDataType.time_incident, writing the choice into the container's shared trend data when
 * either radio button becomes checked; temperature starts checked.
 */
using System;
using System.Windows.Forms;

namespace MileRex.UserControls.Trend
{
    public partial class UserC_ScatterPolt3DSet : UserControl
    {
        private FormMain fm;
        private UserC_Container_Connect UC_C_connect;


        public UserC_ScatterPolt3DSet(UserC_Container_Connect UC_C_connect)
        {
            InitializeComponent();
            this.Parent = UC_C_connect;
             this.UC_C_connect  = UC_C_connect;
            fm = UC_C_connect.fm;

            this.fm.languageFun.setControlLanguage(this);
        }

        private void radioButton_temp_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged fires on both buttons when the choice moves, so only the newly
            // checked one writes.
            if (radioButton_temp_L0296.Checked)
            {
                UC_C_connect.datafTrend.zAxesDataType = ZAxesDataType .temp   ;
            }
        }

        private void radioButton_interver_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_interver_L1028.Checked)
            {
                UC_C_connect.datafTrend.zAxesDataType = ZAxesDataType.time_incident;
            }
        }
    }
}
