/*
 * A toolbar control for an analysis window that starts and stops recording, opens the options
 * dialog and applies a play speed. Starting goes through several checks on the owning FormAnalysis
 * and its dcl settings. It then sets dcl.isRecording, prepares the progress bar and fills the main
 * form's status boxes. Callers poll getRate, or advancedRecord in scheduled mode, which compares
 * LanlaBex.GetIrRecordCount with the progress bar maximum and the endTime deadline to report
 * progress and finish the recording. Stopping, or reaching the maximum, resets the same flag,
 * button and status boxes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;

using MileRex.Business;
using MileRex.DataAccess;
using MileRex.FrameWork;

namespace MileRex.CustomerControls
{
    /// <summary>
    /// Record toolbar for an analysis window. It drives recording through LanlaBex with
    /// fAnalysis.formIndex and writes the status text boxes on the main form.
    /// </summary>
    public class UserC_RecordToolStrip_fAnalysis : UserControl
    {
        private System.ComponentModel.IContainer components;
        public ToolStrip toolStrip_shortCut_record;
        public ToolStripButton tSBtn_shortCut_record_recording;
        public ToolStripButton tSBtn_shortCut_record_stop;
        private ToolStripSeparator toolSS1_shortCut_record;
        public ToolStripComboBox tSBtn_shortCut_record_rate;
        private ToolStripSeparator toolSS2_shortCut_record;
        public ToolStripButton tSBtn_shortCut_record_snap;
        public ToolStripButton tSBtn_shortCut_op;
        public ToolStripTextBox tSBtn_shortCut_record_setSpeed;
        public ToolStripButton tSBtn_shortCut_record_speedOk;
        private ToolStripSeparator toolStripSeparator1;
        public ToolStripComboBox tSBtn_shortCut_record_IP;
        public ToolStripButton tSBtn_shortCut_record_connect;
        public ToolStripButton tSBtn_shortCut_record_setAutoFocus;
        public ToolStripButton tSBtn_shortCut_record_setFocusNear;
        public ToolStripButton tSBtn_shortCut_record_setFocusFar;
        public ToolStripButton tSBtn_shortCut_record_setAuto;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripSeparator toolStripSeparator4;

        /// <summary>
        /// Both forms are taken from the constructor argument. fm supplies the status boxes, the
        /// language setting and the helper objects.
        /// </summary>
        private FormMain fm;
        private FormAnalysis fAnalysis;
        private AnalysisFunction aFunction;
        public DataSql ds;
        private string path;
#pragma warning disable CS0414 // The field 'UserC_RecordToolStrip_fAnalysis.currentTime' is assigned but its value is never used
        public DateTime currentTime = new DateTime();
#pragma warning restore CS0414 // The field 'UserC_RecordToolStrip_fAnalysis.currentTime' is assigned but its value is never used

        #region 不在UI显示surplusstr里,但要用的语言
        /// <summary>
        /// These are message keys, not display text. They are turned into localized strings through
        /// ds.MessageLanguage or ds.sysytemsurpluslang.
        /// </summary>
        string satincorrectpath = "satincorrectpath;";//"未设置录像路径。录像路径设置在设置里。";
        string info = "info";
        string recording = "recording";
        string warning = "warning";
        string surestop = "surestop";
        /// <summary>
        /// The start and end times written into the main form's status boxes when recording begins.
        /// getEndTime parses recTimeStart, so it must hold a time string first.
        /// </summary>
        public string recTimeStart;
        public string recTimeEnd;
        public string recTimeStop;
        string waitrec = "waitrec";
        string framesecond = "framesecond";
        #endregion

        #region 录像参数
        /// <summary>
        /// Filled by getEndTime from record_max_time, split into whole days, hours, minutes and
        /// seconds.
        /// </summary>
        public int recDay;
        public int recHour;
        public int recMinte;
        public int recSecond;
        #endregion

        /// <summary>
        /// The frame budget, equal to recording seconds times speedNums. For 600 s at 25 this is
        /// 15000. getCountRate measures against it.
        /// </summary>
        private float availabilityFrams;

        public int recordCount;
        /// <summary>
        /// Set by getRate when the deadline passes first: the progress maximum minus the frames
        /// counted.
        /// </summary>
        public int lostCount;

        /// <summary>
        /// Deadline checked by getRate. Only getEndTime assigns it.
        /// </summary>
        private DateTime endTime;

        /// <summary>
        /// fAnalysis.fm must already be set, because fm.aFunction and fm.ds are read right away.
        /// </summary>
        public UserC_RecordToolStrip_fAnalysis(FormAnalysis fAnalysis)
        {
            InitializeComponent();
            this.fAnalysis= fAnalysis;
            this.fm = fAnalysis.fm;
            this.aFunction = fm.aFunction;
            this.ds = fm.ds;


        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Of the strip's items, rate, IP, connect, the focus buttons, setAuto and the last two
        /// separators start hidden. Only the record, stop, options and speedOk buttons get Click
        /// handlers here.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserC_RecordToolStrip_fAnalysis));
            this.toolStrip_shortCut_record = new System.Windows.Forms.ToolStrip();
            this.tSBtn_shortCut_record_recording = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_record_stop = new System.Windows.Forms.ToolStripButton();
            this.toolSS1_shortCut_record = new System.Windows.Forms.ToolStripSeparator();
            this.tSBtn_shortCut_record_rate = new System.Windows.Forms.ToolStripComboBox();
            this.toolSS2_shortCut_record = new System.Windows.Forms.ToolStripSeparator();
            this.tSBtn_shortCut_record_snap = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_op = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_record_setSpeed = new System.Windows.Forms.ToolStripTextBox();
            this.tSBtn_shortCut_record_speedOk = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tSBtn_shortCut_record_IP = new System.Windows.Forms.ToolStripComboBox();
            this.tSBtn_shortCut_record_connect = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_record_setAutoFocus = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_record_setFocusNear = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_record_setFocusFar = new System.Windows.Forms.ToolStripButton();
            this.tSBtn_shortCut_record_setAuto = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStrip_shortCut_record.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip_shortCut_record
            // 
            this.toolStrip_shortCut_record.CanOverflow = false;
            this.toolStrip_shortCut_record.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_shortCut_record.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_shortCut_record.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSBtn_shortCut_record_recording,
            this.tSBtn_shortCut_record_stop,
            this.toolSS1_shortCut_record,
            this.tSBtn_shortCut_record_rate,
            this.toolSS2_shortCut_record,
            this.tSBtn_shortCut_record_snap,
            this.tSBtn_shortCut_op,
            this.tSBtn_shortCut_record_setSpeed,
            this.tSBtn_shortCut_record_speedOk,
            this.toolStripSeparator1,
            this.tSBtn_shortCut_record_IP,
            this.tSBtn_shortCut_record_connect,
            this.tSBtn_shortCut_record_setAutoFocus,
            this.tSBtn_shortCut_record_setFocusNear,
            this.tSBtn_shortCut_record_setFocusFar,
            this.tSBtn_shortCut_record_setAuto,
            this.toolStripSeparator3,
            this.toolStripSeparator4});
            this.toolStrip_shortCut_record.Location = new System.Drawing.Point(0, 9);
            this.toolStrip_shortCut_record.Name = "toolStrip_shortCut_record";
            this.toolStrip_shortCut_record.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolStrip_shortCut_record.Size = new System.Drawing.Size(186, 27);
            this.toolStrip_shortCut_record.TabIndex = 6;
            this.toolStrip_shortCut_record.Text = "播放";
            // 
            // tSBtn_shortCut_record_recording
            // 
            this.tSBtn_shortCut_record_recording.AutoSize = false;
            this.tSBtn_shortCut_record_recording.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_recording.Image = ((System.Drawing.Image)(resources.GetObject("tSBtn_shortCut_record_recording.Image")));
            this.tSBtn_shortCut_record_recording.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_recording.Name = "tSBtn_shortCut_record_recording";
            this.tSBtn_shortCut_record_recording.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_record_recording.Text = "开始录象";
            this.tSBtn_shortCut_record_recording.Click += new System.EventHandler(this.tSBtn_shortCut_record_recording_Click);
            // 
            // tSBtn_shortCut_record_stop
            // 
            this.tSBtn_shortCut_record_stop.AutoSize = false;
            this.tSBtn_shortCut_record_stop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tSBtn_shortCut_record_stop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_stop.Image = ((System.Drawing.Image)(resources.GetObject("tSBtn_shortCut_record_stop.Image")));
            this.tSBtn_shortCut_record_stop.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_stop.Name = "tSBtn_shortCut_record_stop";
            this.tSBtn_shortCut_record_stop.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_record_stop.Text = "终止";
            this.tSBtn_shortCut_record_stop.Click += new System.EventHandler(this.tSBtn_shortCut_record_stop_Click);
            // 
            // toolSS1_shortCut_record
            // 
            this.toolSS1_shortCut_record.Name = "toolSS1_shortCut_record";
            this.toolSS1_shortCut_record.Size = new System.Drawing.Size(6, 27);
            // 
            // tSBtn_shortCut_record_rate
            // 
            this.tSBtn_shortCut_record_rate.AutoSize = false;
            this.tSBtn_shortCut_record_rate.Items.AddRange(new object[] {
            "100%",
            "125%",
            "150%",
            "175%",
            "200%",
            "250%",
            "300%"});
            this.tSBtn_shortCut_record_rate.Name = "tSBtn_shortCut_record_rate";
            this.tSBtn_shortCut_record_rate.Size = new System.Drawing.Size(50, 25);
            this.tSBtn_shortCut_record_rate.Visible = false;
            // 
            // toolSS2_shortCut_record
            // 
            this.toolSS2_shortCut_record.Name = "toolSS2_shortCut_record";
            this.toolSS2_shortCut_record.Size = new System.Drawing.Size(6, 27);
            this.toolSS2_shortCut_record.Visible = false;
            // 
            // tSBtn_shortCut_record_snap
            // 
            this.tSBtn_shortCut_record_snap.AutoSize = false;
            this.tSBtn_shortCut_record_snap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.tSBtn_shortCut_record_snap.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_snap.Image = ((System.Drawing.Image)(resources.GetObject("tSBtn_shortCut_record_snap.Image")));
            this.tSBtn_shortCut_record_snap.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_snap.Name = "tSBtn_shortCut_record_snap";
            this.tSBtn_shortCut_record_snap.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_record_snap.Text = "截屏";
            // 
            // tSBtn_shortCut_op
            // 
            this.tSBtn_shortCut_op.AutoSize = false;
            this.tSBtn_shortCut_op.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_op.Image = ((System.Drawing.Image)(resources.GetObject("tSBtn_shortCut_op.Image")));
            this.tSBtn_shortCut_op.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_op.Name = "tSBtn_shortCut_op";
            this.tSBtn_shortCut_op.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_op.Text = "设置";
            this.tSBtn_shortCut_op.Click += new System.EventHandler(this.tSBtn_shortCut_op_Click);
            // 
            // tSBtn_shortCut_record_setSpeed
            // 
            this.tSBtn_shortCut_record_setSpeed.Name = "tSBtn_shortCut_record_setSpeed";
            this.tSBtn_shortCut_record_setSpeed.Size = new System.Drawing.Size(50, 27);
            this.tSBtn_shortCut_record_setSpeed.ToolTipText = "播放速率";
            // 
            // tSBtn_shortCut_record_speedOk
            // 
            this.tSBtn_shortCut_record_speedOk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_speedOk.Image = ((System.Drawing.Image)(resources.GetObject("tSBtn_shortCut_record_speedOk.Image")));
            this.tSBtn_shortCut_record_speedOk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_speedOk.Name = "tSBtn_shortCut_record_speedOk";
            this.tSBtn_shortCut_record_speedOk.Size = new System.Drawing.Size(23, 24);
            this.tSBtn_shortCut_record_speedOk.Text = "确定";
            this.tSBtn_shortCut_record_speedOk.Click += new System.EventHandler(this.tSBtn_shortCut_record_speedOk_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 27);
            // 
            // tSBtn_shortCut_record_IP
            // 
            this.tSBtn_shortCut_record_IP.Name = "tSBtn_shortCut_record_IP";
            this.tSBtn_shortCut_record_IP.Size = new System.Drawing.Size(100, 27);
            this.tSBtn_shortCut_record_IP.ToolTipText = "IP设置";
            this.tSBtn_shortCut_record_IP.Visible = false;
            // 
            // tSBtn_shortCut_record_connect
            // 
            this.tSBtn_shortCut_record_connect.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_connect.Image = ((System.Drawing.Image)(resources.GetObject("tSBtn_shortCut_record_connect.Image")));
            this.tSBtn_shortCut_record_connect.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_connect.Name = "tSBtn_shortCut_record_connect";
            this.tSBtn_shortCut_record_connect.Size = new System.Drawing.Size(23, 24);
            this.tSBtn_shortCut_record_connect.Text = "连接";
            this.tSBtn_shortCut_record_connect.ToolTipText = "连接";
            this.tSBtn_shortCut_record_connect.Visible = false;
            // 
            // tSBtn_shortCut_record_setAutoFocus
            // 
            this.tSBtn_shortCut_record_setAutoFocus.AutoSize = false;
            this.tSBtn_shortCut_record_setAutoFocus.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_setAutoFocus.Image = ((System.Drawing.Image)(resources.GetObject("tSBtn_shortCut_record_setAutoFocus.Image")));
            this.tSBtn_shortCut_record_setAutoFocus.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_setAutoFocus.Name = "tSBtn_shortCut_record_setAutoFocus";
            this.tSBtn_shortCut_record_setAutoFocus.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_record_setAutoFocus.Text = "自动调焦";
            this.tSBtn_shortCut_record_setAutoFocus.Visible = false;
            // 
            // tSBtn_shortCut_record_setFocusNear
            // 
            this.tSBtn_shortCut_record_setFocusNear.AutoSize = false;
            this.tSBtn_shortCut_record_setFocusNear.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_setFocusNear.Image = ((System.Drawing.Image)(resources.GetObject("tSBtn_shortCut_record_setFocusNear.Image")));
            this.tSBtn_shortCut_record_setFocusNear.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_setFocusNear.Name = "tSBtn_shortCut_record_setFocusNear";
            this.tSBtn_shortCut_record_setFocusNear.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_record_setFocusNear.Text = "焦距调近";
            this.tSBtn_shortCut_record_setFocusNear.Visible = false;
            // 
            // tSBtn_shortCut_record_setFocusFar
            // 
            this.tSBtn_shortCut_record_setFocusFar.AutoSize = false;
            this.tSBtn_shortCut_record_setFocusFar.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_setFocusFar.Image = ((System.Drawing.Image)(resources.GetObject("tSBtn_shortCut_record_setFocusFar.Image")));
            this.tSBtn_shortCut_record_setFocusFar.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_setFocusFar.Name = "tSBtn_shortCut_record_setFocusFar";
            this.tSBtn_shortCut_record_setFocusFar.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_record_setFocusFar.Text = "焦距调远";
            this.tSBtn_shortCut_record_setFocusFar.Visible = false;
            // 
            // tSBtn_shortCut_record_setAuto
            // 
            this.tSBtn_shortCut_record_setAuto.AutoSize = false;
            this.tSBtn_shortCut_record_setAuto.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.tSBtn_shortCut_record_setAuto.Image = ((System.Drawing.Image)(resources.GetObject("tSBtn_shortCut_record_setAuto.Image")));
            this.tSBtn_shortCut_record_setAuto.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tSBtn_shortCut_record_setAuto.Name = "tSBtn_shortCut_record_setAuto";
            this.tSBtn_shortCut_record_setAuto.Size = new System.Drawing.Size(24, 24);
            this.tSBtn_shortCut_record_setAuto.Text = "打挡板";
            this.tSBtn_shortCut_record_setAuto.Visible = false;
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(6, 27);
            this.toolStripSeparator3.Visible = false;
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 27);
            this.toolStripSeparator4.Visible = false;
            // 
            // UserC_RecordToolStrip_fAnalysis
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toolStrip_shortCut_record);
            this.Name = "UserC_RecordToolStrip_fAnalysis";
            this.Size = new System.Drawing.Size(262, 45);
            this.toolStrip_shortCut_record.ResumeLayout(false);
            this.toolStrip_shortCut_record.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private void tSBtn_shortCut_record_recording_Click(object sender, EventArgs e)
        {
            // In play mode 3, recording needs fAnalysis.connectFlag. Without it a warning is shown
            // and nothing else runs.
            if(fAnalysis.dcl.playMode == 3)
            {
                if(!fAnalysis.connectFlag)
                {
                    string serverErrorMessage = "waitfornetwork";
                    string warning = "warning";
                    MessageBox.Show(ds.MessageLanguage(serverErrorMessage, fm.dfm.systemLanguage), ds.MessageLanguage(warning, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                
            }
            if(!fAnalysis.checkRecordState())
            {
                return;
            }

            // In scheduled (alternation) mode the recording length is recomputed before the frame
            // budget is derived from it.
            if (fAnalysis.dcl.record_alternation)
            {
                fAnalysis.dcl.record_max_time = fAnalysis.getAlternationRecordTime(fAnalysis);
            }
            // The budget is written both here and on fAnalysis before checkIDE. It keeps its new
            // value even when that check aborts the start.
            availabilityFrams = fAnalysis.availabilityFrams = (fAnalysis.dcl.record_max_time * fAnalysis.dcl.speedNums);
            
            if (!fAnalysis.checkIDE())
            {
                return;
            }

            // A second click while recording only shows the "recording" message.
            if (!fAnalysis.dcl.isRecording)
            {

                string recordpath = fAnalysis.dcl.ad_path;
                
                currentTime = DateTime.Now;

                // Clears this window's record count before the new recording starts.
                LanlaBex.IrClearRecordNum(fAnalysis.formIndex);

                if (!fAnalysis.dcl.record_alternation)
                {
                    // recTimeStart is set before getEndTime is called, because getEndTime parses
                    // it. With record_max_time 3900 and a start of 10:00:00, the end is 11:05:00.
                    this.recTimeStart = System.DateTime.Now.ToLongTimeString();
                    recTimeEnd = getEndTime().ToLongTimeString().ToString();
                }
                else
                {
                    try
                    {
                        // An empty schedule table gives a localized placeholder start and
                        // "00:00:00" end. Otherwise the first row's Time and the last row's
                        // EndTime are used. Exceptions here are shown, and the start continues.
                        if(fAnalysis.dcl.recordTimeDT.Rows.Count<1)
                        {
                            string noadvanceset = "noadvanceset";
                            recTimeStart = fm.ds.sysytemsurpluslang(noadvanceset, fm.dfm.systemLanguage);
                            recTimeEnd = "00:00:00";
                        }
                        else
                        {
                            recTimeStart = fAnalysis.dcl.recordTimeDT.Rows[0]["Time"].ToString();
                            recTimeEnd = fAnalysis.dcl.recordTimeDT.Rows[fAnalysis.dcl.recordTimeDT.Rows.Count - 1]["EndTime"].ToString();
                        }
                        
                    }
                    catch(Exception ex)
                    {
                        MessageBox.Show(ex.ToString());
                        
                    }
                    
                }

                string fileExtension = fAnalysis.getFileExtension();
                // The timestamp with its separators removed leaves the digits in yyyyMMddHHmmss
                // order, then the extension is added.
                string fileName = (DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss").Replace(":", "").Replace("-", "").Replace(" ", "") + fileExtension);

                
                path = fAnalysis.dcl.ad_path + "\\" + fileName;
                path = fm.aFunction.FormatPath(path, true);
                // The check is on the configured ad_path directory, not the formatted file path.
                // If it is missing, isRecording and the status boxes stay unchanged.
                if (Directory.Exists(recordpath))
                {
                    fAnalysis.dcl.isRecording = true;

                    // The capture speed is raised only when the last speed is lower. The status
                    // bar then shows the frame rate.
                    if (fAnalysis.dcl.lastSpeed < fAnalysis.dcl.speedNums)
                    {
                        LanlaBex.SetGetAdSpeed(fAnalysis.formIndex, fAnalysis.dcl.speedNums);
                        fm.statusBar_clew.Panels[0].Text = fAnalysis.dcl.speedNums.ToString() + ds.sysytemsurpluslang(framesecond, fm.dfm.systemLanguage);
                    }

                    fAnalysis.initPrograssbar();

                    // In scheduled mode InitRecord is not called here. advancedRecord calls it
                    // with dcl.nextRecordCycle when the next slot is near.
                    if (!fAnalysis.dcl.record_alternation)
                    {
                        fAnalysis.InitRecord(fAnalysis.dcl.record_max_time);
                    }
                    

                    fm.textBox_record_state.Text = ds.MessageLanguage(recording, fm.dfm.systemLanguage);
                    
                    fm.textBox_startTime.Text = recTimeStart;
                    fm.textBox_endTime.Text = recTimeEnd;
                    fm.textBox_complete.Text = "0%";
                    // This disables the analysis form's own record button; the stop handler and
                    // getRate re-enable it.
                    fAnalysis.tSBtn_shortCut_record_recording.Enabled = false;
                }
                else
                {
                    MessageBox.Show(ds .MessageLanguage(satincorrectpath, fm.dfm.systemLanguage), ds.MessageLanguage( info , fm.dfm.systemLanguage ), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
            }
            else
            {
                MessageBox.Show(ds .MessageLanguage(recording, fm.dfm.systemLanguage), ds .MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

        }

        private void tSBtn_shortCut_record_stop_Click(object sender, EventArgs e)
        {
            
            if (fAnalysis.dcl.isRecording)
            {
                // Answering No leaves the recording running and everything unchanged.
                if (MessageBox.Show(ds .MessageLanguage(surestop , fm.dfm.systemLanguage), ds.MessageLanguage(warning, fm.dfm.systemLanguage ), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No)
                {
                    return;
                }

                // Stops the recording, then resets the same state and status text as waiteState,
                // and hides the progress bar.
                LanlaBex.IrStopRecord(fAnalysis.formIndex);
                fAnalysis.progressBar_record.Visible = false;
                fAnalysis.dcl.isRecording = false;
                fAnalysis.tSBtn_shortCut_record_recording.Enabled = true;
                fm.textBox_record_state.Text = ds.sysytemsurpluslang(waitrec, fm.dfm.systemLanguage);
                fm.textBox_startTime.Text = "00:00:00";
                fm.textBox_endTime.Text = "00:00:00";
                fm.textBox_complete.Text = "0%";
            }
        }

        private void tSBtn_shortCut_op_Click(object sender, EventArgs e)
        {
            // Shows the options dialog modally for this analysis window.
            FormOptions op = new FormOptions(fAnalysis);

            op.ShowDialog();
        }

        private void tSBtn_shortCut_record_speedOk_Click(object sender, EventArgs e)
        {
            // Passes the analysis form's speed text box, not this control's.
            fAnalysis .setPlaySpeed(fAnalysis.tSBtn_shortCut_record_setSpeed);
        }

        public string advancedRecord()
        {
            string State = "";
            DateTime currentTime = DateTime.Now;
            int result = -1;
            // getNextRecordTime fills dcl.nextRecordTime. InitRecord runs only when the span to it
            // is from 0 to 509. After that, progress is returned the same way as in normal mode.
            fm.aFunction.getNextRecordTime(fAnalysis, currentTime);
            result = fm.aFunction.getTimeSpan(currentTime, fAnalysis.dcl.nextRecordTime);
            if (result >= 0 && result < 510)
            {
                fAnalysis.InitRecord(fAnalysis.dcl.nextRecordCycle);
            }

            State = getRate();
            return State;
        }

        public string getRate()
        {
            // This completion branch runs once the bar is full. The clamping branches below only
            // fill the bar, so finishing takes a second call. A count equal to the maximum also
            // takes a second call, returning "100%" first.
            if (fAnalysis.progressBar_record.Value >= fAnalysis.progressBar_record.Maximum)
            {
                fAnalysis.dcl.isRecording = false;
                waiteState();
                fAnalysis.progressBar_record.Value = fAnalysis.progressBar_record.Maximum;
                
                string info = "recordcomplete";
                string message = "info";
                MessageBox.Show(ds.MessageLanguage(info, fm.dfm.systemLanguage), ds.MessageLanguage(message, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);
                fAnalysis.progressBar_record.Visible = false;
                fAnalysis.tSBtn_shortCut_record_recording.Enabled = true;
                fAnalysis.fMonReFlag = false;
                return "0%";
            }

            //提供底层接口，显示进度条。
            double rate = 0;
            int count = LanlaBex.GetIrRecordCount(fAnalysis.formIndex);

            // A count above the maximum is clamped. Without this, setting Value above Maximum
            // would throw.
            if (count > fAnalysis.progressBar_record.Maximum)
            {
                fAnalysis.progressBar_record.Value = fAnalysis.progressBar_record.Maximum;
                return "100%";
            }
            // Past the deadline, the bar is filled and the missing frames are recorded. For
            // example, a maximum of 15000 with a count of 14200 gives lostCount 800.
            if (System.DateTime.Now > endTime)
            {
                fAnalysis.progressBar_record.Value = fAnalysis.progressBar_record.Maximum;
                lostCount = fAnalysis.progressBar_record.Maximum - count;
                return "100%";
            }

            fAnalysis.progressBar_record.Value = count;
            if (fAnalysis.progressBar_record.Maximum != 0)
            {
                // For example, a count of 7500 with a maximum of 15000 gives 0.5, reported as
                // "50%". A maximum of 0 leaves the rate at 0, giving "0%".
                rate = (Convert.ToDouble(count) / Convert.ToDouble(fAnalysis.progressBar_record.Maximum));
            }

            return (Math.Round(rate, 2) * 100).ToString() + "%";
        }

        public string getCountRate(int count)
        {
            // This is the fraction of the frame budget not yet used. For example, a budget of
            // 15000 with a count of 3000 gives 0.8, shown as "80%".
            double rate = (availabilityFrams - count) / Convert.ToDouble(availabilityFrams);

            string ss = (Math.Round(rate, 2) * 100).ToString() + "%";

            return ss;
        }

        public void waiteState()
        {
            // Puts the main form's status boxes back to the idle text and zero times.
            fm.textBox_record_state.Text = ds.sysytemsurpluslang(waitrec, fm.dfm.systemLanguage);
            fm.textBox_startTime.Text = "00:00:00";
            fm.textBox_endTime.Text = "00:00:00";
            fm.textBox_complete.Text = "0%";
        }

        /// <summary>
        /// 获取录像结束时间
        /// </summary>
        /// <returns></returns>
        public DateTime getEndTime()
        {
            // For example, 90061 seconds gives 1 day, 1 hour, 1 minute and 1 second.
            recDay = fAnalysis.dcl.record_max_time / 60 / 60 / 24;
            recHour = fAnalysis.dcl.record_max_time % (24 * 60 * 60) / 60 / 60;
            recMinte = fAnalysis.dcl.record_max_time % (24 * 60 * 60) % (60 * 60) / 60;
            recSecond = fAnalysis.dcl.record_max_time % (24 * 60 * 60) % (60 * 60) % 60;
            // recTimeStart holds only a time of day, so the parsed value falls on the current
            // date. Adding days lets the end move past midnight.
            DateTime dt =  DateTime.Parse(recTimeStart); 
            DateTime d = dt.AddDays(recDay);
            DateTime c = d.AddHours(recHour);
            DateTime b = c.AddMinutes((double)recMinte); 
            DateTime a = b.AddSeconds((double)recSecond);
            endTime = a;
            return a;
        }
    }
}
