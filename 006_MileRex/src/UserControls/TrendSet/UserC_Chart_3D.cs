/*
 * Edits a trend chart's 3D settings. The constructor loads the enable flag and point depth from
 * the parent's temp_dataTrendSet into the group box and spinner. Each change is applied at once to
 * the first chart area of the parent's chart_test preview. SaveData writes both values back into
 * temp_dataTrendSet.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MileRex.Data;


namespace MileRex.UserControls.TrendSet
{
    public partial class UserC_Chart_3D : UserControl
    {
        private UserC_ChartSet UC_ChartSet;
        public UserC_Chart_3D(UserC_ChartSet UC_ChartSet)
        {
            InitializeComponent();
            this.UC_ChartSet = UC_ChartSet;
            this.initDataObject();
            this.initFunctionObject();
            UC_ChartSet.fm.languageFun.setControlLanguage(this);
        }

        public void initDataObject()
        {
            dataAssign();
        }


        public void dataAssign()
        { 

        }

        public void initFunctionObject()
        {
            initEvent();
        }


        public void initEvent()
        {
            // This runs before the CheckedChanged subscription, so loading the stored flag does
            // not set Enable3D on the preview. The spinner's handler is wired by the designer and
            // fires when the stored depth differs from 100. A depth outside 1 to 1000 makes the
            // spinner throw.
            initControlValue(UC_ChartSet.temp_dataTrendSet);
            this.checkBox_show3D.CheckedChanged += new EventHandler(checkBox_show3D_CheckedChanged);
        }

        private void initControlValue(DataTrendSet dataTrendSet)
        {
            this.checkBox_show3D.Checked = dataTrendSet.dimensional_Set.isEnable;
            this.numericUpDown_pointDepth.Value = dataTrendSet.dimensional_Set.pointFapDeth;
        }


        public void SaveData()
        {
            UC_ChartSet.temp_dataTrendSet.dimensional_Set.isEnable = checkBox_show3D.Checked;
            UC_ChartSet.temp_dataTrendSet.dimensional_Set.pointFapDeth = (int)numericUpDown_pointDepth.Value;
        }
        private void checkBox_show3D_CheckedChanged(object sender, EventArgs e)
        {
            UC_ChartSet.chart_test.ChartAreas[0].Area3DStyle.Enable3D = checkBox_show3D.Checked;
            UC_ChartSet.chart_test.ChartAreas[0].Area3DStyle.IsRightAngleAxes = false;
            UC_ChartSet.chart_test.ChartAreas[0].Area3DStyle.LightStyle = LightStyle.Simplistic;
        }

        private void numericUpDown_pointDepth_ValueChanged(object sender, EventArgs e)
        {
            UC_ChartSet.chart_test.ChartAreas[0].Area3DStyle.PointDepth = (int)numericUpDown_pointDepth.Value;
        }
    }
}
