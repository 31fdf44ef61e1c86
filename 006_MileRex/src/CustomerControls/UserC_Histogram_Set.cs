/*
 * Edits the histogram settings of a trend chart: a horizontal-axis count and a pixel-display check
 * box. The constructor reads the current values from the trend form that it reaches through the
 * host FormSimpleVideo. Save validates the count, clamps it to 1–256, writes both values into the
 * trend form and its chartInfo, sends message 1125 to the trend window and closes the host form;
 * Cancel only closes the host. getPalletIndex turns a palette name into a ColorMap index and adds
 * 7 when the palette is reversed.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.FrameWork;

namespace MileRex.CustomerControls
{
    public partial class UserC_Histogram_Set : UserControl
    {
        private MileRex.Component.FormTrend fTrend;
        private FormSimpleVideo fSimpleVideo;
        private FormMain fm;
        private FormAnalysis fAnalysis;

        /// <summary>
        /// "-1" stands for no chart; with that value the constructor leaves chartInfo null.
        /// </summary>
        private string chartSn = "-1";

        private int returnNO;  //表示是否已经VALIDATE
        //检查的错误个数
        private int errCount,axisCount;

        MileRex.Data.ChartInfo chartInfo;

        /// <summary>
        /// The host form must already hold fm and fTrend, and fTrend must hold fAnalysis. A chartSn
        /// that is missing from chartInfoDic makes the dictionary lookup throw.
        /// </summary>
        public UserC_Histogram_Set(FormSimpleVideo fSimpleVideo)
        {
            InitializeComponent();
            this.fSimpleVideo = fSimpleVideo;
            this.fm = fSimpleVideo.fm;
            this.fTrend = fSimpleVideo.fTrend;
            this.fAnalysis = fTrend.fAnalysis;
            this.chartSn = fTrend.chartSn;
            
            if (chartSn != "-1") 
            {
                chartInfo = fAnalysis.dg.chartInfoDic[chartSn];
            }

            this.checkBox_showModel.Checked = fTrend.m_pixelFlag;
            this.axisCount = fTrend.axisCount;
            // This assignment runs after the m_pixelFlag one, so the box finally shows historShow.
            checkBox_showModel.Checked = fTrend.historShow;
            textBox_axisCount.Text = axisCount.ToString();
        }

        private void button_axisCountSave_Click(object sender, EventArgs e)
        {
            if (textBox_axisCount.ValidatingResult != Com_TextBox.Result.isTrue)
            {
                return;
            }

            // Text of exactly "256" skips the shared error count from fm.epv. Any other text
            // passes returnNO, the result of the last Validating event; a nonzero count shows the
            // errors and stops the save.
            if (textBox_axisCount.Text != "256")
            {
                errCount = fm.epv.DataSaveViliating(returnNO);
                //正确不为零,有错误
                if (errCount != 0)
                {
                    fm.epv.getDataErroShow(e);
                    return;
                }
            }

            Convert.ToInt32(textBox_axisCount.Text);
            if (checkBox_showModel.Checked)
            {
                fTrend.m_pixelFlag = true;
            }
            else 
            {
                fTrend.m_pixelFlag = false;
            }

            // Clamp to 1..256: "300" becomes 256, "0" or "-5" becomes 1, and "64" stays 64.
            int count = Convert.ToInt32(textBox_axisCount.Text);
            if (count > 256) 
            {
                count = 256;
            }
            if (count <= 0) 
            {
                count = 1;
            }
            
            fTrend.axisCount = count;
            fTrend.historShow = checkBox_showModel.Checked;

            // chartInfo gets the same values plus histogramSetFlag, so the chart record carries
            // them as well as the trend form.
            fTrend.chartInfo.histogramSetFlag = true;
            fTrend.chartInfo.axisCount = fTrend.axisCount;
            fTrend.chartInfo.historShow = fTrend.historShow;

            LanlaBex.SendMessage(fTrend.Handle.ToInt32(), 1125, 0, 0);
            fSimpleVideo.Close();
        }

        private void button_axisCountCancel_Click(object sender, EventArgs e)
        {
            fSimpleVideo.Close();
        }

        private void textBox_axisCount_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            string notnull = "enterData";
            string notcorrect = "incorrectformat";
            string notnullText = fm.ds.sysytemsurpluslang(notnull, fm.dfm.systemLanguage);
            string notcorrectText = fm.ds.sysytemsurpluslang(notcorrect, fm.dfm.systemLanguage);
            // The returned number is kept for the Save button, which passes it to
            // DataSaveViliating.
            returnNO = fm.epv.validatingInt(textBox_axisCount, notnullText, notcorrectText, notcorrectText);

        }

        private void textBox_axisCount_TextChanged(object sender, EventArgs e)
        {
            fm.epv.clearIco(textBox_axisCount, textBox_axisCount);
        }

        /// <summary>
        /// Unchecking the box resets the text to the count read at open time; checking it leaves
        /// the text unchanged.
        /// </summary>
        private void checkBox_showModel_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_showModel.Checked) 
            {
                return ;
            }
            textBox_axisCount.Text = axisCount.ToString();
        }

        public void setHistogramColor()
        {
            // Needs chartInfo, which is null when the control opened with chartSn "-1"; in that
            // case nothing is changed.
            if (chartInfo != null)
            {
                getPalletIndex(chartInfo.PalleteID, false);

                for (int i = 0; i < 256; i++)
                {
                    fAnalysis.ca.indexColor[i] = 255;
                }
            }
        }

        /// <summary>
        /// 根据调色板名称获得调色板的序号
        /// </summary>
        /// <param name="palleteID">调色板名称</param>
        /// <param name="secondFlag">如果为真,不调用该函数最后两个if,这样防止死循环</param>
        /// <returns>调色板序号</returns>
        public int getPalletIndex(string palleteID, bool secondFlag)
        {
            int palleteIndex = 0;
            switch (palleteID)
            {
                case "Iron":
                    palleteIndex = (int)ColorMap.colorFlag.enumIron;
                    break;
                case "Rainbow":
                    palleteIndex = (int)ColorMap.colorFlag.enumRainbow;
                    break;
                case "Feather":
                    palleteIndex = (int)ColorMap.colorFlag.enumFeather;
                    break;
                case "Gray":
                    palleteIndex = (int)ColorMap.colorFlag.enumGray;
                    break;
                case "RedBrown":
                    palleteIndex = (int)ColorMap.colorFlag.enumRedbrown;
                    break;
                case "NewRainbow":
                    palleteIndex = (int)ColorMap.colorFlag.enumNewRainbow;
                    break;
                case "Isothermal":
                    palleteIndex = (int)ColorMap.colorFlag.enumIsothermal;
                    break;
                case "-1":
                    // "-1" falls back to the default palette in fAnalysis.dcl.dp. A default that
                    // is itself "-1" gives Iron. Otherwise one recursive call with secondFlag true
                    // maps that name and returns before the reverse offset, so the offset is added
                    // only once, at this level.
                    if (fAnalysis.dcl.dp.initPalleteID == "-1")
                    {
                        palleteIndex = (int)ColorMap.colorFlag.enumIron;
                    }
                    else
                    {
                        palleteIndex = this.getPalletIndex(fAnalysis.dcl.dp.initPalleteID, true);
                    }
                    break;
                default:
                    palleteIndex = (int)ColorMap.colorFlag.enumIron;
                    break;
            }
            if (secondFlag)
            {
                return palleteIndex;
            }
            // Reverse offset: a chart using the default palette follows the global initRevs flag,
            // and a chart with its own palette follows its initAreaRevs. Either flag adds 7; for
            // example, Rainbow reversed gives enumRainbow + 7. chartInfo must be non-null at this
            // point.
            if (chartInfo.PalleteID == "-1")
            {
                if (fAnalysis.dcl.dp.initRevs)
                {
                    palleteIndex += 7;
                }
            }
            else
            {
                if (chartInfo.initAreaRevs)
                {
                    palleteIndex += 7;
                }
            }
            return palleteIndex;
        }
    }
}
