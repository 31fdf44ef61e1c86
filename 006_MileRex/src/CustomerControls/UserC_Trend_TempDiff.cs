using System;
using System.Globalization;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;
using MileRex.Language;

namespace MileRex.CustomerControls
{
    /// <summary>
    /// 趋势温差页: makes a point trend show a difference instead of its temperatures. Object A is
    /// the trend's own point; object B is another point chart of the same image or a fixed
    /// temperature; the option says whether A - B or B - A is drawn. Nothing chosen for B leaves
    /// the trend plain. Saving writes compareflag, chartSn, tempDiff and minuendflag of the trend
    /// settings, which the trend reads for every value.
    /// </summary>
    public partial class UserC_Trend_TempDiff : UserControl
    {
        public FormMain fm;
        private FormTempDiff fTempDiff;
        private MileRex.Component.FormTrend fTrend;
        private DataTrendSet dataTrendSet;

        public UserC_Trend_TempDiff(FormTempDiff fTempDiff)
        {
            InitializeComponent();
            this.fTempDiff = fTempDiff;
            this.fTrend = fTempDiff.fTrend;
            this.fm = fTempDiff.fm;
            this.dataTrendSet = fTrend.usreContorl_panel_trend.dataTrendSet;
            this.Parent = fTempDiff;

            initFormData();
            new InitUserC_Trend_TempDiff(this).setForm();
        }

        /// <summary>
        /// Lists the other point charts of the image and shows the stored choice.
        /// </summary>
        private void initFormData()
        {
            label_objA.Text = getChartName(fTrend.chartSn);
            if (fTrend.fAnalysis != null)
            {
                foreach (string key in fTrend.fAnalysis.dg.chartInfoDic.Keys)
                {
                    ChartInfo chartInfo = fTrend.fAnalysis.dg.chartInfoDic[key];
                    if (key != fTrend.chartSn && (int)chartInfo.chart_id == (int)ChartModel.STEMP)
                    {
                        comboBox_chartObject.Items.Add(fm.aFunction.creatItem(chartInfo.chart_name + chartInfo.chart_no, key));
                    }
                }
            }

            textBox_temp.Text = fm.aFunction.convertTempData(fm.dfm.tempFormat, dataTrendSet.tempDiff, false).ToString(CultureInfo.CurrentCulture);
            switch (dataTrendSet.compareflag)
            {
                case 0:
                    radioGroupBox_temp.Checked = true;
                    break;
                case 1:
                    radioGroupBox_chartObject.Checked = true;
                    for (int i = 0; i < comboBox_chartObject.Items.Count; i++)
                    {
                        if (((ListItem)comboBox_chartObject.Items[i])._sn == dataTrendSet.chartSn)
                        {
                            comboBox_chartObject.SelectedIndex = i;
                        }
                    }
                    break;
            }
            if (comboBox_chartObject.SelectedIndex < 0 && comboBox_chartObject.Items.Count > 0)
            {
                comboBox_chartObject.SelectedIndex = 0;
            }
            if (dataTrendSet.minuendflag == 1)
            {
                radioButton_subtrahend.Checked = true;
            }
            else
            {
                radioButton_minuend.Checked = true;
            }
        }

        private string getChartName(string chartSn)
        {
            if (fTrend.fAnalysis != null && chartSn != null && fTrend.fAnalysis.dg.chartInfoDic.ContainsKey(chartSn))
            {
                ChartInfo chartInfo = fTrend.fAnalysis.dg.chartInfoDic[chartSn];
                return chartInfo.chart_name + chartInfo.chart_no;
            }
            return "";
        }

        /// <summary>
        /// Writes the choice into the trend settings; a fixed temperature that is no number keeps
        /// the page open.
        /// </summary>
        private bool save()
        {
            if (radioGroupBox_temp.Checked)
            {
                float temp;
                if (!float.TryParse(textBox_temp.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out temp))
                {
                    textBox_temp.Focus();
                    return false;
                }
                dataTrendSet.compareflag = 0;
                dataTrendSet.tempDiff = fm.aFunction.convertTempData(fm.dfm.tempFormat, temp, true);
            }
            else if (radioGroupBox_chartObject.Checked && comboBox_chartObject.SelectedItem != null)
            {
                dataTrendSet.compareflag = 1;
                dataTrendSet.chartSn = ((ListItem)comboBox_chartObject.SelectedItem)._sn;
            }
            else
            {
                dataTrendSet.compareflag = -1;
                dataTrendSet.minuendflag = -1;
                return true;
            }
            dataTrendSet.minuendflag = radioButton_subtrahend.Checked ? (short)1 : (short)0;
            return true;
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            if (save())
            {
                fTempDiff.DialogResult = DialogResult.OK;
                fTempDiff.Close();
            }
        }

        private void button_cancle_Click(object sender, EventArgs e)
        {
            fTempDiff.DialogResult = DialogResult.Cancel;
            fTempDiff.Close();
        }
    }
}
