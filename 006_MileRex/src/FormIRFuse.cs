/*
 * Fuses a chosen thermal analysis window with a chosen visible-light window, in one of two
 * directions. The constructor fills both combo boxes, and selecting index 0 runs their
 * SelectedIndexChanged handlers, which set fAnalysis, fCCDPlay and the channel IDs that saving
 * later uses. On save, the IR radio button selects CCDtoIR, which links the two existing forms and
 * draws a fusion rectangle sized by factor. Otherwise IRtoCCD runs, which works on copies of both
 * forms. The radio handlers keep factor and the merge-type buttons consistent with the chosen
 * direction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.Language;
using System.Collections;
namespace MileRex
{
    public partial class FormIRFuse : Form
    {
        /// <summary>
        /// Passed to IRToCCD as its fusion value; CCDtoIR uses the same 127 literally for the alpha
        /// and track bar value.
        /// </summary>
        private const byte INIT_FUSE = 127;
        public FormMain fm;
        private DataFormMain dfm;
        private uint channelID_IR;
        private uint channelID_CCD;
        private FormAnalysis fAnalysis;
        private FormCCDPLAY fCCDPlay;
        /// <summary>
        /// Maps a CCD combo index to the matching index in fm.formCCDList, because the combo skips
        /// some list entries.
        /// </summary>
        Hashtable CCDPlayTabel = new Hashtable();
        /// <summary>
        /// Set to 1 or 2 by the merge-type radio handlers; setRectangeSize reads it to pick the
        /// rectangle size.
        /// </summary>
        private int factor = 1;//factor = 1 为局部融合，factor = 2 为全景融合
        private string sn;
        public FormIRFuse(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            this.dfm = fm.dfm;
            InitFormIRFuse iFormIRFuse = new InitFormIRFuse(this);
            iFormIRFuse.setForm();

            comboBox_IRNameDataBind();
            comboBox_CCDNameDataBind();

            // Saving needs both an IR and a CCD selection, so an empty list on either side
            // disables the save button.
            if (comboBox_IRName.Items.Count == 0 || comboBox_CCDName.Items.Count == 0)
            {
                button_save.Enabled = false;
            }
           
            fm.aFunction.setSystemICON(this);
        }

        private void comboBox_IRNameDataBind()
        {
            fm.aFunction.dataBindComBox(this.fm, this.comboBox_IRName);
            if (this.comboBox_IRName.Items.Count > 0)
            {
                this.comboBox_IRName.SelectedIndex = 0;
            }
        }

        private void comboBox_CCDNameDataBind()
        {
            int m = 0;
            int j = 0;
                            // Only CCD forms whose imageType is not 2 and that have no linked
                            // analysis form are offered. For example, if entry 1 of three is
                            // skipped, the table holds 0→0 and 1→2.
                            for (int i = 0; i < fm.formCCDList.Count; i++)
                {
                    if (fm.formCCDList[i].imageType != 2 && fm.formCCDList[i]._fAnalysis == null)
                    {

                        comboBox_CCDName.Items.Add(fm.formCCDList[i].dcl.fileName);
                        CCDPlayTabel.Add(j++, m);
                    }
                    m++;
                }
            if (comboBox_CCDName.Items.Count > 0)
            {
                this.comboBox_CCDName.SelectedIndex = 0;
            }
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            // Undo/redo checking is switched off for the fusion and back on afterwards; an
            // exception in IRFusedMode leaves it off.
            fm.proFunction.initUndoRedoValidate(false);            
            IRFusedMode();         
            fm.proFunction.initUndoRedoValidate(true);
        }

        public void IRFusedMode()
        {
            fm.proFunction.setOpenRelationfile(false);
            // fuseFlag is true only while the chosen fusion runs and is cleared afterwards.
            this.dfm.fuseFlag = true;
            if (radioButton_IR.Checked)
            {
                this.CCDtoIR();
            }
            else
            {
                this.IRtoCCD();
            }
            this.dfm.fuseFlag = false;
        }
        public void IRtoCCD()
        {
            //克隆   
            FormAnalysis tfAnalysis = this.fm.aFunction.coypFormToReport(fAnalysis);
            FormCCDPLAY tfCCDPlay = this.fm.proFunction.copyFormCCD(fCCDPlay);
            // If either copy fails, the method returns and the dialog stays open.
            if (tfAnalysis == null || tfCCDPlay == null)
            {
                return;
            }
            this.channelID_IR = tfAnalysis.formIndex;
            fm.proFunction.IRToCCD(tfCCDPlay, tfAnalysis, channelID_IR, INIT_FUSE, new Point(0, 0));
            Close();
        }

        public void resizeFormCCD(FormCCDPLAY targ_fCCD,DataChannel dcl)
        {
            // The sub-window is sized to twice the image, keeping the form's border and other
            // parts around it. For example, form width 500 with sub-window 400 and image width 320
            // gives 500 - 400 + 640 = 740.
            int tWidth = dcl.imageWidth * 2;
            int tHeight = dcl.imageHeight * 2;

            targ_fCCD.Width = targ_fCCD.Width - targ_fCCD.UC_subWin.Width + tWidth;
            targ_fCCD.Height = targ_fCCD.Height - targ_fCCD.UC_subWin.Height + tHeight;   
        }

        public void CCDtoIR()
        {
            //清空选择按钮状态
            fm.aFunction.clearSelectButtonState(fAnalysis);
            // The analysis and CCD forms are linked in both directions, and each drawing object
            // gets references to both, before any chart data is added.
            this.fAnalysis.dcl.overLayFlag = true;
            this.fAnalysis.dcl.overLayType = 4;
            fCCDPlay._fAnalysis = fAnalysis;
            fAnalysis.fCCDPlay = fCCDPlay;
            fCCDPlay.dwg._fAnalysis = fAnalysis;
            fCCDPlay.dwg._fCCDPlay = fCCDPlay;

            int[] size = setRectangeSize();

            // One new GUID keys the rectangle on both forms, so the two chart entries share the
            // same sn.
            sn = Guid.NewGuid().ToString();
            // Existing CCD chart entries are cleared and selectedSn is reset to "-1" before the
            // fusion rectangle is added.
            fCCDPlay.dg.chartInfoDic.Clear();
            fCCDPlay.dg.selectedSn = "-1";            

            addMergeDataToFormCCDPaly(size);
            addMergeDataToFanalysis(size);
            LanlaBex.OverLay_MelviRix_adjust_Rect(this.channelID_IR, this.channelID_CCD, 4, 0, 0, size[0], size[1]);
            LanlaBex.OverLay_Ir_Position(this.channelID_IR, 1, 0);
            // The same 127 is stored in trackBarIRValue so the saved value matches the alpha just
            // set.
            LanlaBex.SetCCDAlpha(this.channelID_IR, 127);
            fAnalysis.dcl.trackBarIRValue = 127;
            LanlaBex.NeedPaint(fAnalysis.formIndex);
            fCCDPlay.ccdDataExist = true;
            fCCDPlay.initTracBar();
            Close();
        }

        public int[] setRectangeSize()
        {
            int[] size = new int[2];
            // Factor 1 gives 159 by 119, and factor 2 gives 319 by 239; any other value leaves
            // both sizes at 0.
            switch (factor)
            {
                case 1:
                    size[0] = 0xa0 - 1;
                    size[1] = 0x80 - 9;
                    break;
                case 2:
                    size[0] = 320 - 1;
                    size[1] = 256 - 17;
                    break;
            }
            // The chosen factor is also stored on the analysis channel data.
            fAnalysis.dcl.factor = factor;
            return size;
        }

        public void addMergeDataToFanalysis(int[] size)
        {
            ChartInfo chartInfo = fAnalysis.dwg.creatChartInfo(sn);
            fAnalysis.dwg.initChartInfoData(sn, 4, 5, true);
            chartInfo.ccdDataFlag = true;
            // Five points trace a closed rectangle from (1,1) to (size[0], size[1]); the last
            // point repeats the first.
            chartInfo.point = new Point[5];
            chartInfo.point[0].X = 1;
            chartInfo.point[0].Y = 1;
            chartInfo.point[1].X = size[0];
            chartInfo.point[1].Y = 1;
            chartInfo.point[2].X = size[0];
            chartInfo.point[2].Y = size[1];
            chartInfo.point[3].X = 1;
            chartInfo.point[3].Y = size[1];
            chartInfo.point[4].X = 1;
            chartInfo.point[4].Y = 1;
            fAnalysis.dwg.fm = fm;
            fAnalysis.dwg.getPoints(fAnalysis.dg, false, false, sn);
        }

        public void addMergeDataToFormCCDPaly(int[] size)
        {
            ChartInfo chartInfoCCD = fCCDPlay.dwg.creatChartInfoCCD(sn);
            fCCDPlay.dwg.initChartInfoDataCCD(sn, 4, 5);
            chartInfoCCD.ccdDataFlag = true;
            // Builds the same closed five-point rectangle as on the analysis form, through the
            // CCD-specific chart methods.
            chartInfoCCD.point = new Point[5];
            chartInfoCCD.point[0].X = 1;
            chartInfoCCD.point[0].Y = 1;
            chartInfoCCD.point[1].X = size[0];
            chartInfoCCD.point[1].Y = 1;
            chartInfoCCD.point[2].X = size[0];
            chartInfoCCD.point[2].Y = size[1];
            chartInfoCCD.point[3].X = 1;
            chartInfoCCD.point[3].Y = size[1];
            chartInfoCCD.point[4].X = 1;
            chartInfoCCD.point[4].Y = 1;
            fCCDPlay.dwg.fm = fm;
            fCCDPlay.dwg.getPointsCCD(fCCDPlay.dg, false, false, sn);
        }
        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void comboBox_IRName_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Each item is expected to be a ListItem; the channel ID is taken from its analysis
            // form.
            this.fAnalysis = ((comboBox_IRName.SelectedItem) as ListItem)._fAnalysis;
            this.channelID_IR = fAnalysis.formIndex;
        }

        private void comboBox_CCDName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                int index = this.comboBox_CCDName.SelectedIndex;
                // The combo index goes through CCDPlayTabel to reach the real list position; any
                // failure is shown in a message box instead of being thrown.
                this.fCCDPlay = this.fm.formCCDList[Convert.ToInt32(CCDPlayTabel[index])];
                this.channelID_CCD = fCCDPlay.formIndex;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void radioButton_areaMerge_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_areaMerge.Checked)
            {
                this.factor = 1;
            }
        }

        private void radioButton_fullMerge_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_fullMerge.Checked)
            {
                this.factor = 2;
                
            }
        }

        private void radioButton_IR_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_IR.Checked)
            {
                // Choosing the IR direction enables area merge and checks it, and its handler sets
                // factor to 1.
                this.radioButton_areaMerge.Enabled = true;
                this.radioButton_areaMerge.Checked = true;
            }
        }

        private void radioButton_CCD_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_CCD.Checked)
            {
                // Choosing the CCD direction disables area merge and checks full merge, so factor
                // becomes 2.
                this.radioButton_areaMerge.Enabled = false;
                this.radioButton_fullMerge.Checked = true;
            }
        }

        private void FormIRFuse_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Drops the index table and forces a garbage collection when the dialog closes.
            this.CCDPlayTabel = null;
            GC.Collect();
        }
    }
}
