/*
 * Hosts one live camera view inside the main form and links it to a companion FormAnalysis. The
 * constructor registers the form for real-time monitoring, takes the next channel index, and opens
 * a CCD channel. Recording, stop, options and speed buttons delegate to the FormAnalysis. Focus
 * and baffle buttons send commands to the camera through LanlaBex. Activation and closing update
 * state shared on FormMain.
 */
using System;
using System.Windows.Forms;
using ChannelSub;
using MileRex.FrameWork;

namespace MileRex
{
    public partial class FormMonitor : Form
    {
        /// <summary>
        /// InitializeComponent must run first because the sizes read at the end come from the
        /// designer controls. fm.dctl is created here and set back to null when the form closes.
        /// </summary>
        public FormMonitor(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            fm.dctl = new Data.DataControl(fm);
            // With TopLevel false the form can be placed inside another form's controls.
            this.TopLevel = false;
            fm.aFunction.realTimeMonitor(fm, 4, this);

            //改这里时应同步更改FormMain.cs文件中CreatePmtcChname()函数
            fm.dfm.curChannelID++;
            // The counter is incremented before it is read, so each monitor gets a new index, e.g.
            // 3 becomes 4. The focus buttons below send to this index.
            this.formIndexCCD = fm.dfm.curChannelID;

            this.channCCD = new MileRex.Business.ChannelInit_CCD();
            this.channCCD.fMon = this;
            // Passes whatever fAnalysis holds at this point. fAnalysis must be non-null by the
            // time its Width is read.
            this.channCCD.fAnalysis = fAnalysis;
            this.channCCD.creatChannel();

            Language.InitFormMonitor ifm = new Language.InitFormMonitor(this);
            ifm.setForm();

            // Example: a 320-pixel panel, plus 1, plus fAnalysis.Width, plus the border width. The
            // height adds 240, 1 and the 27-pixel toolstrip the same way.
            this.Width = panel_subwinCCD.Width + 1 + fAnalysis.Width + fm.dfm.form_border_width;
            this.Height = panel_subwinCCD.Height + 1 + toolStrip_shortCut_record.Height + fm.dfm.form_border_hegiht;
        }

        #region 为“网络监看应用”构建的第一套界面函数
        private void tSBtn_shortCut_record_recording_Click(object sender, EventArgs e)
        {
            // The flag is already true when FormAnalysis's recording handler runs.
            fAnalysis.fMonReFlag = true;
            fAnalysis.tSBtn_shortCut_record_recording_Click(sender, e);
        }
        private void tSBtn_shortCut_record_stop_Click(object sender, EventArgs e)
        {
            fAnalysis.tSBtn_shortCut_record_stop_Click(sender, e);
        }
        private void tSBtn_shortCut_record_snap_Click(object sender, EventArgs e)
        {
            fm.aFunction.playFileSnap(fAnalysis,null);
        }
        private void tSBtn_shortCut_op_Click(object sender, EventArgs e)
        {
            fAnalysis.tSBtn_shortCut_op_Click(sender, e);
        }
        private void tSBtn_shortCut_record_speedOk_Click(object sender, EventArgs e)
        {
            // Passes the text box itself, so reading and checking its text is left to
            // setPlaySpeed.
            fAnalysis.setPlaySpeed(this.tSBtn_shortCut_record_setSpeed);
        }
        #endregion

        private void FormMonitor_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.channCCD.closeChannel();
            this.fAnalysis.Close();
            // The network focus and baffle buttons send to this same netChannelID.
            fm.dcn.netChannelID = 0xffff;
            fm.menuItem_measure_range.Enabled = false;

            fm.dctl = null;
        }
        private void FormMonitor_Activated(object sender, EventArgs e)
        {
            string keyStr1 = "netMonitor";
            string keyStr2 = "framesecond";

            // Forwards activation first, then refreshes the shared status bar and menu for this
            // view.
            fAnalysis.FormAnalysis_Activated(null, null);

            fm.statusBar_clew.Panels[3].Text = fm.ds.sysytemsurpluslang(keyStr1, fm.dfm.systemLanguage);//添加系统自由语言支持
            // Joins the speed box text with a localized suffix, e.g. "25" plus the suffix.
            fm.statusBar_clew.Panels[0].Text = this.tSBtn_shortCut_record_setSpeed.Text + fm.ds.sysytemsurpluslang(keyStr2, fm.dfm.systemLanguage);
            fm.statusBar_clew.Panels[2].Text = "1 - 1";
            fm.dfm.curFAnalysis = fAnalysis;
            // Turned on again here after FormClosed turns it off.
            fm.menuItem_measure_range.Enabled = true;
        }

        private void FormMonitor_Deactivate(object sender, EventArgs e)
        {
            fAnalysis.FormAnalysis_Deactivate(null, null);
        }

        private void tSBtn_shortCut_record_setAutoFocus_Click(object sender, EventArgs e)
        {
            // Each click builds a new DataControl rather than using fm.dctl. The auto-focus and
            // baffle commands pass 3, and the near and far commands pass 2.
            Data.DataControl dctl = new Data.DataControl(fm);
            LanlaBex.SendComCmdByNet_delay(fm.dcn.netChannelID, dctl.keyAutoFocus, (uint)3, dctl.receiver, 60);
        }

        private void tSBtn_shortCut_record_setFocusNear_Click(object sender, EventArgs e)
        {
            Data.DataControl dctl = new Data.DataControl(fm);
            LanlaBex.SendComCmdByNet_delay(fm.dcn.netChannelID, dctl.keyFocusNear, (uint)2, dctl.receiver, 60);
        }

        private void tSBtn_shortCut_record_setFocusFar_Click(object sender, EventArgs e)
        {
            Data.DataControl dctl = new Data.DataControl(fm);
            LanlaBex.SendComCmdByNet_delay(fm.dcn.netChannelID, dctl.keyFocusFar, (uint)2, dctl.receiver, 60);
        }

        private void tSBtn_shortCut_record_setAuto_Click(object sender, EventArgs e)
        {
            Data.DataControl dctl = new Data.DataControl(fm);
            LanlaBex.SendComCmdByNet_delay(fm.dcn.netChannelID, dctl.keyAuto, (uint)3, dctl.receiver, 60);
        }

        private void toolStripButton_setFocus_Click(object sender, EventArgs e)
        {
            //由于需要先停其它动作，所以用一个预置位移动命令且停止命令集以增加成功率
            LanlaBex.SendCOM2CCD(this.formIndexCCD, fm.dcl.preset_exec, (int)11);
        }

        private void toolStripButton_setFocusFar_Click(object sender, EventArgs e)
        {
            // Sends zoom_wide, then af_stop three times with 100 ms pauses. Sleep blocks the UI
            // thread for about 200 ms.
            LanlaBex.SendCOM2CCD(this.formIndexCCD, fm.dcl.zoom_wide, (int)11);
            LanlaBex.SendCOM2CCD(this.formIndexCCD, fm.dcl.af_stop, (int)11);
            System.Threading.Thread.Sleep(100);
            LanlaBex.SendCOM2CCD(this.formIndexCCD, fm.dcl.af_stop, (int)11);
            System.Threading.Thread.Sleep(100);
            LanlaBex.SendCOM2CCD(this.formIndexCCD, fm.dcl.af_stop, (int)11);
        }

        private void toolStripButton_setFocusNear_Click(object sender, EventArgs e)
        {
            // Same sequence as the far button, but starting with zoom_tele.
            LanlaBex.SendCOM2CCD(this.formIndexCCD, fm.dcl.zoom_tele, (int)11);
            LanlaBex.SendCOM2CCD(this.formIndexCCD, fm.dcl.af_stop, (int)11);
            System.Threading.Thread.Sleep(100);
            LanlaBex.SendCOM2CCD(this.formIndexCCD, fm.dcl.af_stop, (int)11);
            System.Threading.Thread.Sleep(100);
            LanlaBex.SendCOM2CCD(this.formIndexCCD, fm.dcl.af_stop, (int)11);
        }

        private void tSBtn_shortCut_record_changeDataLoadBin_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog_1 = new OpenFileDialog();

            openFileDialog_1.Filter = "(温度标定表)*.bin|*.bin";

            // On Cancel the stored path and the loaded table are left unchanged.
            if (openFileDialog_1.ShowDialog() == DialogResult.OK)
            {
                this.fAnalysis.dcl.dataLoadBinPath = openFileDialog_1.FileName;

                // The table is applied to the analysis form's own index, not to formIndexCCD.
                LanlaBex.SetDataLoadBinFile(this.fAnalysis.formIndex,this.fAnalysis.dcl.dataLoadBinPath);
            }
        }
    }
}
