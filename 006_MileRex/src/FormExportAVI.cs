/*
 * Runs a dialog that writes a range of frames from the file open in an analysis window to a new
 * .sar or .avi file. The constructor reads the source name and frame count from the analysis
 * window, pauses its playback, and picks the format and default output path from the main form's
 * settings. The save button hands the range, path and options to the native LanlaBex layer and
 * starts a run. timer_progress then polls the native frame count every 500 ms, moves the progress
 * bar and the window's track bar, and closes the dialog once the count reaches the range length.
 * Cancel during a run goes through the analysis window's own stop and pause handlers.
 */
using System;
using System.Collections;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using MileRex.Data;
using MileRex.Business;
using MileRex.Language;
using MileRex.FrameWork;

namespace MileRex
{
    public class FormExportAVI : System.Windows.Forms.Form
    {
        #region 属性

        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.Panel panel_exportAVI;
        private System.Windows.Forms.TextBox textBox_exportAVI;
        public System.Windows.Forms.Label label_exportObject;
        public System.Windows.Forms.GroupBox groupBox_op;
        private System.Windows.Forms.NumericUpDown nUpDown_To;
        private System.Windows.Forms.NumericUpDown nUpDown_From;
        public System.Windows.Forms.Label label_to;
        public System.Windows.Forms.Label label_from;
        public System.Windows.Forms.RadioButton radioButton_manual;
        public System.Windows.Forms.RadioButton radioButton_defaultCount;
        public System.Windows.Forms.Button button_cancel;
        public System.Windows.Forms.Button button_save;
        public System.Windows.Forms.Button button_saveTo;
        private System.Windows.Forms.TextBox textBox_saveTo;
        public System.Windows.Forms.Label label_saveTo;
        private System.Windows.Forms.ProgressBar progressBar_importAVI;
        private System.Windows.Forms.Timer timer_progress;
        private System.Windows.Forms.Label label_count;
        public System.Windows.Forms.Label label_saveFrame;
        public System.Windows.Forms.Label label_end;
        public System.Windows.Forms.CheckBox checkBox_fileCompress;
        public System.Windows.Forms.GroupBox groupBox_fileOp;
        public System.Windows.Forms.RadioButton radioButton_aviFormat;
        public System.Windows.Forms.CheckBox checkBox_wirteGraph;
        public System.Windows.Forms.RadioButton radioButton_satFormat;
        private FormAnalysis fAnalysis;
        public FormMain fm;
        private InitFormExportAVI initfv;

        /// <summary>
        /// nBegin and nEnd are the frame range read from the two spinners when save is clicked;
        /// count is its inclusive length, nEnd - nBegin + 1.
        /// </summary>
        private int nBegin;
        private int nEnd;
        private int count;
        /// <summary>
        /// Latest frame count polled from the native layer by timer_progress_Tick; reset to 0 on
        /// each save.
        /// </summary>
        private int recordCount;
        /// <summary>
        /// Mirror the two check boxes through their CheckedChanged handlers, and these fields, not
        /// the boxes, are what reach the native calls.
        /// </summary>
        private bool m_bCompress;
        private bool m_bGraph;
        /// <summary>
        /// Track-bar offset set only by nUpDown_From_Validating; it stays 0 if the From box is
        /// never validated, so progress then moves the track bar to recordCount itself.
        /// </summary>
        private int valueStart;
        #endregion

        #region Dispose
        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components owns timer_progress (it was created with this.components), so this
            // releases the timer too.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows 窗体设计器生成的代码
        /// <summary>
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormExportAVI));
            this.panel_exportAVI = new System.Windows.Forms.Panel();
            this.groupBox_fileOp = new System.Windows.Forms.GroupBox();
            this.checkBox_wirteGraph = new System.Windows.Forms.CheckBox();
            this.radioButton_aviFormat = new System.Windows.Forms.RadioButton();
            this.checkBox_fileCompress = new System.Windows.Forms.CheckBox();
            this.radioButton_satFormat = new System.Windows.Forms.RadioButton();
            this.label_saveFrame = new System.Windows.Forms.Label();
            this.label_count = new System.Windows.Forms.Label();
            this.progressBar_importAVI = new System.Windows.Forms.ProgressBar();
            this.button_cancel = new System.Windows.Forms.Button();
            this.button_save = new System.Windows.Forms.Button();
            this.button_saveTo = new System.Windows.Forms.Button();
            this.textBox_saveTo = new System.Windows.Forms.TextBox();
            this.label_saveTo = new System.Windows.Forms.Label();
            this.groupBox_op = new System.Windows.Forms.GroupBox();
            this.label_end = new System.Windows.Forms.Label();
            this.radioButton_manual = new System.Windows.Forms.RadioButton();
            this.radioButton_defaultCount = new System.Windows.Forms.RadioButton();
            this.nUpDown_To = new System.Windows.Forms.NumericUpDown();
            this.nUpDown_From = new System.Windows.Forms.NumericUpDown();
            this.label_to = new System.Windows.Forms.Label();
            this.label_from = new System.Windows.Forms.Label();
            this.textBox_exportAVI = new System.Windows.Forms.TextBox();
            this.label_exportObject = new System.Windows.Forms.Label();
            this.timer_progress = new System.Windows.Forms.Timer(this.components);
            this.panel_exportAVI.SuspendLayout();
            this.groupBox_fileOp.SuspendLayout();
            this.groupBox_op.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDown_To)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDown_From)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_exportAVI
            // 
            this.panel_exportAVI.Controls.Add(this.groupBox_fileOp);
            this.panel_exportAVI.Controls.Add(this.label_saveFrame);
            this.panel_exportAVI.Controls.Add(this.label_count);
            this.panel_exportAVI.Controls.Add(this.progressBar_importAVI);
            this.panel_exportAVI.Controls.Add(this.button_cancel);
            this.panel_exportAVI.Controls.Add(this.button_save);
            this.panel_exportAVI.Controls.Add(this.button_saveTo);
            this.panel_exportAVI.Controls.Add(this.textBox_saveTo);
            this.panel_exportAVI.Controls.Add(this.label_saveTo);
            this.panel_exportAVI.Controls.Add(this.groupBox_op);
            this.panel_exportAVI.Controls.Add(this.textBox_exportAVI);
            this.panel_exportAVI.Controls.Add(this.label_exportObject);
            this.panel_exportAVI.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_exportAVI.Location = new System.Drawing.Point(0, 0);
            this.panel_exportAVI.Name = "panel_exportAVI";
            this.panel_exportAVI.Size = new System.Drawing.Size(356, 324);
            this.panel_exportAVI.TabIndex = 0;
            // 
            // groupBox_fileOp
            // 
            this.groupBox_fileOp.Controls.Add(this.checkBox_wirteGraph);
            this.groupBox_fileOp.Controls.Add(this.radioButton_aviFormat);
            this.groupBox_fileOp.Controls.Add(this.checkBox_fileCompress);
            this.groupBox_fileOp.Controls.Add(this.radioButton_satFormat);
            this.groupBox_fileOp.Location = new System.Drawing.Point(15, 56);
            this.groupBox_fileOp.Name = "groupBox_fileOp";
            this.groupBox_fileOp.Size = new System.Drawing.Size(326, 78);
            this.groupBox_fileOp.TabIndex = 42;
            this.groupBox_fileOp.TabStop = false;
            this.groupBox_fileOp.Text = "输出格式设置";
            // 
            // checkBox_wirteGraph
            // 
            this.checkBox_wirteGraph.AutoSize = true;
            this.checkBox_wirteGraph.Enabled = false;
            this.checkBox_wirteGraph.Location = new System.Drawing.Point(56, 49);
            this.checkBox_wirteGraph.Name = "checkBox_wirteGraph";
            this.checkBox_wirteGraph.Size = new System.Drawing.Size(72, 16);
            this.checkBox_wirteGraph.TabIndex = 14;
            this.checkBox_wirteGraph.Text = "图形写入";
            this.checkBox_wirteGraph.UseVisualStyleBackColor = false;
            this.checkBox_wirteGraph.CheckedChanged += new System.EventHandler(this.checkBox_wirteGraph_CheckedChanged);
            // 
            // radioButton_aviFormat
            // 
            this.radioButton_aviFormat.AutoSize = true;
            this.radioButton_aviFormat.Location = new System.Drawing.Point(206, 23);
            this.radioButton_aviFormat.Name = "radioButton_aviFormat";
            this.radioButton_aviFormat.Size = new System.Drawing.Size(71, 16);
            this.radioButton_aviFormat.TabIndex = 11;
            this.radioButton_aviFormat.Text = ".avi格式";
            this.radioButton_aviFormat.UseVisualStyleBackColor = true;
            this.radioButton_aviFormat.CheckedChanged += new System.EventHandler(this.radioButton_aviFormat_CheckedChanged);
            // 
            // checkBox_fileCompress
            // 
            this.checkBox_fileCompress.AutoSize = true;
            this.checkBox_fileCompress.Location = new System.Drawing.Point(188, 56);
            this.checkBox_fileCompress.Name = "checkBox_fileCompress";
            this.checkBox_fileCompress.Size = new System.Drawing.Size(72, 16);
            this.checkBox_fileCompress.TabIndex = 13;
            this.checkBox_fileCompress.Text = "文件压缩";
            this.checkBox_fileCompress.UseVisualStyleBackColor = false;
            this.checkBox_fileCompress.Visible = false;
            this.checkBox_fileCompress.CheckedChanged += new System.EventHandler(this.checkBox_fileCompress_CheckedChanged);
            // 
            // radioButton_satFormat
            // 
            this.radioButton_satFormat.AutoSize = true;
            this.radioButton_satFormat.Checked = true;
            this.radioButton_satFormat.Location = new System.Drawing.Point(54, 23);
            this.radioButton_satFormat.Name = "radioButton_satFormat";
            this.radioButton_satFormat.Size = new System.Drawing.Size(71, 16);
            this.radioButton_satFormat.TabIndex = 10;
            this.radioButton_satFormat.TabStop = true;
            this.radioButton_satFormat.Text = ".sat格式";
            this.radioButton_satFormat.UseVisualStyleBackColor = true;
            this.radioButton_satFormat.CheckedChanged += new System.EventHandler(this.radioButton_satFormat_CheckedChanged);
            // 
            // label_saveFrame
            // 
            this.label_saveFrame.AutoSize = true;
            this.label_saveFrame.Location = new System.Drawing.Point(8, 287);
            this.label_saveFrame.Name = "label_saveFrame";
            this.label_saveFrame.Size = new System.Drawing.Size(77, 12);
            this.label_saveFrame.TabIndex = 12;
            this.label_saveFrame.Text = "已转换帧数：";
            this.label_saveFrame.Visible = false;
            // 
            // label_count
            // 
            this.label_count.AutoSize = true;
            this.label_count.Location = new System.Drawing.Point(100, 287);
            this.label_count.Name = "label_count";
            this.label_count.Size = new System.Drawing.Size(0, 12);
            this.label_count.TabIndex = 11;
            // 
            // progressBar_importAVI
            // 
            this.progressBar_importAVI.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.progressBar_importAVI.Location = new System.Drawing.Point(0, 314);
            this.progressBar_importAVI.Name = "progressBar_importAVI";
            this.progressBar_importAVI.Size = new System.Drawing.Size(356, 10);
            this.progressBar_importAVI.TabIndex = 10;
            this.progressBar_importAVI.Visible = false;
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(271, 275);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 9;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(187, 275);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 8;
            this.button_save.Text = "确定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // button_saveTo
            // 
            this.button_saveTo.Location = new System.Drawing.Point(249, 233);
            this.button_saveTo.Name = "button_saveTo";
            this.button_saveTo.Size = new System.Drawing.Size(102, 23);
            this.button_saveTo.TabIndex = 7;
            this.button_saveTo.Text = "另存为";
            this.button_saveTo.UseVisualStyleBackColor = true;
            this.button_saveTo.Click += new System.EventHandler(this.button_saveTo_Click);
            // 
            // textBox_saveTo
            // 
            this.textBox_saveTo.Location = new System.Drawing.Point(71, 235);
            this.textBox_saveTo.Name = "textBox_saveTo";
            this.textBox_saveTo.Size = new System.Drawing.Size(175, 21);
            this.textBox_saveTo.TabIndex = 6;
            // 
            // label_saveTo
            // 
            this.label_saveTo.AutoSize = true;
            this.label_saveTo.Location = new System.Drawing.Point(10, 240);
            this.label_saveTo.Name = "label_saveTo";
            this.label_saveTo.Size = new System.Drawing.Size(41, 12);
            this.label_saveTo.TabIndex = 5;
            this.label_saveTo.Text = "文件名";
            // 
            // groupBox_op
            // 
            this.groupBox_op.Controls.Add(this.label_end);
            this.groupBox_op.Controls.Add(this.radioButton_manual);
            this.groupBox_op.Controls.Add(this.radioButton_defaultCount);
            this.groupBox_op.Controls.Add(this.nUpDown_To);
            this.groupBox_op.Controls.Add(this.nUpDown_From);
            this.groupBox_op.Controls.Add(this.label_to);
            this.groupBox_op.Controls.Add(this.label_from);
            this.groupBox_op.Location = new System.Drawing.Point(15, 146);
            this.groupBox_op.Name = "groupBox_op";
            this.groupBox_op.Size = new System.Drawing.Size(326, 78);
            this.groupBox_op.TabIndex = 4;
            this.groupBox_op.TabStop = false;
            this.groupBox_op.Text = "帧数范围";
            // 
            // label_end
            // 
            this.label_end.AutoSize = true;
            this.label_end.Location = new System.Drawing.Point(292, 50);
            this.label_end.Name = "label_end";
            this.label_end.Size = new System.Drawing.Size(0, 12);
            this.label_end.TabIndex = 7;
            // 
            // radioButton_manual
            // 
            this.radioButton_manual.AutoSize = true;
            this.radioButton_manual.Location = new System.Drawing.Point(206, 20);
            this.radioButton_manual.Name = "radioButton_manual";
            this.radioButton_manual.Size = new System.Drawing.Size(47, 16);
            this.radioButton_manual.TabIndex = 3;
            this.radioButton_manual.Text = "帧数";
            this.radioButton_manual.UseVisualStyleBackColor = true;
            this.radioButton_manual.CheckedChanged += new System.EventHandler(this.radioButton_manual_CheckedChanged);
            // 
            // radioButton_defaultCount
            // 
            this.radioButton_defaultCount.AutoSize = true;
            this.radioButton_defaultCount.Checked = true;
            this.radioButton_defaultCount.Location = new System.Drawing.Point(54, 20);
            this.radioButton_defaultCount.Name = "radioButton_defaultCount";
            this.radioButton_defaultCount.Size = new System.Drawing.Size(47, 16);
            this.radioButton_defaultCount.TabIndex = 2;
            this.radioButton_defaultCount.TabStop = true;
            this.radioButton_defaultCount.Text = "全部";
            this.radioButton_defaultCount.UseVisualStyleBackColor = true;
            this.radioButton_defaultCount.CheckedChanged += new System.EventHandler(this.radioButton_defaultCount_CheckedChanged);
            // 
            // nUpDown_To
            // 
            this.nUpDown_To.Location = new System.Drawing.Point(188, 45);
            this.nUpDown_To.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nUpDown_To.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUpDown_To.Name = "nUpDown_To";
            this.nUpDown_To.Size = new System.Drawing.Size(100, 21);
            this.nUpDown_To.TabIndex = 6;
            this.nUpDown_To.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUpDown_To.Validating += new System.ComponentModel.CancelEventHandler(this.nUpDown_To_Validating);
            // 
            // nUpDown_From
            // 
            this.nUpDown_From.Location = new System.Drawing.Point(39, 45);
            this.nUpDown_From.Maximum = new decimal(new int[] {
            999999,
            0,
            0,
            0});
            this.nUpDown_From.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUpDown_From.Name = "nUpDown_From";
            this.nUpDown_From.Size = new System.Drawing.Size(88, 21);
            this.nUpDown_From.TabIndex = 5;
            this.nUpDown_From.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nUpDown_From.Validating += new System.ComponentModel.CancelEventHandler(this.nUpDown_From_Validating);
            // 
            // label_to
            // 
            this.label_to.AutoSize = true;
            this.label_to.Location = new System.Drawing.Point(145, 50);
            this.label_to.Name = "label_to";
            this.label_to.Size = new System.Drawing.Size(17, 12);
            this.label_to.TabIndex = 6;
            this.label_to.Text = "到";
            // 
            // label_from
            // 
            this.label_from.AutoSize = true;
            this.label_from.Location = new System.Drawing.Point(13, 50);
            this.label_from.Name = "label_from";
            this.label_from.Size = new System.Drawing.Size(17, 12);
            this.label_from.TabIndex = 5;
            this.label_from.Text = "从";
            // 
            // textBox_exportAVI
            // 
            this.textBox_exportAVI.Location = new System.Drawing.Point(92, 18);
            this.textBox_exportAVI.Name = "textBox_exportAVI";
            this.textBox_exportAVI.ReadOnly = true;
            this.textBox_exportAVI.Size = new System.Drawing.Size(214, 21);
            this.textBox_exportAVI.TabIndex = 1;
            // 
            // label_exportObject
            // 
            this.label_exportObject.AutoSize = true;
            this.label_exportObject.Location = new System.Drawing.Point(17, 21);
            this.label_exportObject.Name = "label_exportObject";
            this.label_exportObject.Size = new System.Drawing.Size(41, 12);
            this.label_exportObject.TabIndex = 0;
            this.label_exportObject.Text = "源文件";
            // 
            // timer_progress
            // 
            this.timer_progress.Interval = 500;
            this.timer_progress.Tick += new System.EventHandler(this.timer_progress_Tick);
            // 
            // FormExportAVI
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(356, 324);
            this.Controls.Add(this.panel_exportAVI);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormExportAVI";
            this.Text = "二次输出";
            this.panel_exportAVI.ResumeLayout(false);
            this.panel_exportAVI.PerformLayout();
            this.groupBox_fileOp.ResumeLayout(false);
            this.groupBox_fileOp.PerformLayout();
            this.groupBox_op.ResumeLayout(false);
            this.groupBox_op.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDown_To)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nUpDown_From)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        #region 初始化.构造函数.Form_Load
        public FormExportAVI(FormMain fm,FormAnalysis fAnalysis)
        {
            InitializeComponent();
            this.fAnalysis = fAnalysis;
            this.textBox_exportAVI.Text = fAnalysis.dcl.fileName;
            // To may reach the frame count and starts there, while From is capped one lower; with
            // 500 frames, To is 500 and From can go up to 499, so the default range is 1 to 500.
            this.nUpDown_To.Maximum = fAnalysis.ca.m_adCount;
            this.nUpDown_To.Value = fAnalysis.ca.m_adCount;
            this.nUpDown_From.Maximum = (fAnalysis.ca.m_adCount)-1;
            // Calls the analysis window's pause handler directly, as if its button were clicked,
            // while the dialog is being built.
            fAnalysis.tSBtn_shortCut_analysis_pause_Click(null, null);
            // Both spinners start disabled because radioButton_defaultCount is checked in the
            // designer; radioButton_manual_CheckedChanged enables them.
            this.nUpDown_From.Enabled = false;
            this.nUpDown_To.Enabled = false;
            this.fm = fm;
            initForm();
            initfv=new InitFormExportAVI(this);
            initfv.setForm();
            fm.aFunction.setSystemICON(this);
        }

        /// <summary>
        /// initForm
        /// </summary>
        private void initForm()
        {
            DataChannel dc=fAnalysis.dcl;
            ConfigOperation conf=this.fm.aFunction.getConfigOp();
            conf.open();
            Hashtable hash = conf.configValueGet("MileRex/Comm/record", null);
            conf.save();
            if (hash != null)
            {
                hash["AVIpath"].ToString();
                hash["SATpath"].ToString();
            }
            // Assigning Checked raises CheckedChanged only when the value changes; both boxes
            // start unchecked and both fields start false, so after these lines m_bCompress and
            // m_bGraph match the stored settings.
            this.checkBox_fileCompress.Checked=dc.fileRecordCompress;
            this.checkBox_wirteGraph.Checked=dc.fileRecordWriteGrap;
            if(fAnalysis.dcl.fileRecordPath!=null &&"" != fAnalysis.dcl.fileRecordPath)
            {
                 // Default output name is the last record directory plus a yyyyMMddHHmmss
                 // timestamp and .sar.
                 this.textBox_saveTo.Text=fAnalysis.dcl.fileRecordPath+"\\"+System.DateTime.Now.ToString("yyyyMMddHHmmss")+".sar";
            }
            
            // Checking the .avi radio raises its handler, which replaces that name with an .avi
            // one under fileRecordAviPath and sets the channel type to 2. The .sar radio is
            // already checked from the designer, so checking it again raises no event and the .sar
            // name stays.
            if(fm.dfm.fileRecordType==2)
            {
                this.radioButton_aviFormat.Checked=true;
            }else
            {
                this.radioButton_satFormat.Checked=true;
            }
        }
        #endregion

        #region 界面事件

        private void radioButton_manual_CheckedChanged(object sender, System.EventArgs e)
        {
            // Acts only when this radio becomes checked; the spinners are disabled again by
            // radioButton_defaultCount_CheckedChanged.
            if (this.radioButton_manual.Checked == true)
            {
                this.nUpDown_From.Enabled = true;
                this.nUpDown_To.Enabled = true;
            }
        }

        private void radioButton_defaultCount_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButton_defaultCount.Checked == true)
            {
                this.nUpDown_From.Enabled = false;
                this.nUpDown_To.Enabled = false;
            }
        }

        private void button_saveTo_Click(object sender, System.EventArgs e)
        {
            SaveFileDialog dialogFile = new SaveFileDialog();   // 保存文件对话框实例化
            // The filter listed first is the one the dialog selects at start, so the channel type
            // decides whether .sar or .avi comes first; any type other than 2 puts .sar first.
            switch (fAnalysis.dcl.fileRecordType)
            {
                case 1:
                    dialogFile.Filter = "*.sar|*.sar*|.avi|*.avi";
                    break;
                case 2:
                    dialogFile.Filter = ".avi|*.avi|*.sar|*.sar*";
                    break;
                default:
                    dialogFile.Filter = "*.sar|*.sar*|.avi|*.avi";
                    break;
            }
            dialogFile.AddExtension = true;
            // DefaultExt follows the radio, not the channel type, and AddExtension appends it when
            // the typed name has none.
            if(radioButton_satFormat.Checked)
            {
                dialogFile.DefaultExt = ".sar";
            }else
            {
                dialogFile.DefaultExt = ".avi";
            }
            if (dialogFile.ShowDialog() == DialogResult.OK)
            {
                // If the main form's fileExsit helper returns false, the chosen name is dropped
                // and the text box keeps its previous path.
                if(!this.fm.aFunction.fileExsit(dialogFile.FileName)) 
                { 
                    return; 
                } 
                this.textBox_saveTo.Text = dialogFile.FileName;
            }
        }
        /// <summary>
        /// Deletes the file at fileName if one exists; otherwise does nothing.
        /// </summary>
        public void fileExsit(string fileName)
        {
            FileInfo finfo = new FileInfo(fileName);
            if (finfo.Exists)
            {
                finfo.Delete();
            }
        }
        private void button_cancel_Click(object sender, System.EventArgs e)
        {
            // Cancel during a conversion stops it as the window's record stop button does (it
            // asks first; No keeps the conversion and this dialog), then puts the window's timers
            // back as pause leaves them.
            if (this.timer_progress.Enabled)
            {
                fAnalysis.tSBtn_shortCut_record_stop_Click(null, null);
                if (fAnalysis.dcl.isRecording)
                {
                    return;
                }
                this.timer_progress.Enabled = false;
                fAnalysis.tSBtn_shortCut_analysis_pause_Click(null, null);
            }
            this.Close();
        }

        private void button_save_Click(object sender, System.EventArgs e)
        {
            // The spinners are read even when the all option is checked, since they are only
            // disabled then. Example: From 11, To 60 gives count 50.
            nBegin = Convert.ToInt32(this.nUpDown_From.Value);
            nEnd = Convert.ToInt32(this.nUpDown_To.Value);
            count = nEnd - nBegin+1;           //录制总帧数
            recordCount = 0;

            string strPath = this.textBox_saveTo.Text.Trim();
            // Message text and caption come from localized keys in the main form's language table.
            if (strPath == "")
            {
                String key="selectpath";
                String type="info"; 
                MessageBox.Show(fm.ds.MessageLanguage(key, fm.dfm.systemLanguage), 
                fm.ds.MessageLanguage(type, fm.dfm.systemLanguage), 
                MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            // Only the directory of the chosen path is kept, in the channel and in the main form's
            // per-format path, as the base for later default names.
            fAnalysis.dcl.fileRecordPath = Path.GetDirectoryName(strPath);
            switch(fm.dfm.fileRecordType)
            {
                case 1:
                    fm.dfm.fileRecordSatPath=fAnalysis.dcl.fileRecordPath;
                    break;
                case 2:
                    fm.dfm.fileRecordAviPath=fAnalysis.dcl.fileRecordPath;
                    break;
            }
            // These settings are written before the directory check below, so they stay changed
            // even when the directory is missing and no run starts.
            fAnalysis.dcl.fileRecordCompress = m_bCompress;
            fAnalysis.dcl.fileRecordWriteGrap = m_bGraph;

            fm.dfm.fileRecordType = fAnalysis.dcl.fileRecordType;
            if (Directory.Exists(Path.GetDirectoryName(strPath)))
            {
                progressBar_importAVI.Visible = true;
                progressBar_importAVI.Maximum = count;
                fAnalysis.dcl.isRecording = true;
                // Environment values, then the range, path, format and compression, are passed to
                // the native layer for this window's formIndex before IrStartRecord starts the
                // run.
                LanlaBex.SetRecordInfo(fAnalysis.formIndex, fAnalysis.dcl.evn_temp, fAnalysis.dcl.distance, fAnalysis.dcl.emissivity, fAnalysis.dcl.humidity, 0);
                LanlaBex.Set2ndRecordInfo(fAnalysis.formIndex, nBegin, nEnd, strPath, fAnalysis.dcl.fileRecordType, m_bCompress);
                LanlaBex.IrStartRecord(fAnalysis.formIndex, 10010, m_bGraph);
                this.timer_progress.Enabled = true;
                // Disabling save stops a second run from starting while the timer polls.
                this.button_save.Enabled = false;
                this.label_saveFrame.Visible = true;
                // The analysis window's count and draw timers are switched to 100 ms for the run.
                fAnalysis.timer_getCount.Enabled = true;
                fAnalysis.timer_getCount.Interval = 100;
                fAnalysis.timerDraw.Interval = 100;
            }
            else
            {
                String key="incorrectpath";
                String type="info";
                MessageBox.Show(fm.ds.MessageLanguage(key, fm.dfm.systemLanguage),   
                fm.ds.MessageLanguage(type, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information); 
            }
        }

        private void timer_progress_Tick(object sender, System.EventArgs e)
        {
            try
            {
                recordCount = LanlaBex.GetIrRecordCount(fAnalysis.formIndex);
                // Clamps the raw count into the bar's range; with Maximum 50, a count of -1 shows
                // 0, 73 shows 50 and 20 shows 20.
                progressBar_importAVI.Value = Math.Max(progressBar_importAVI.Minimum, Math.Min(recordCount, progressBar_importAVI.Maximum));
                this.label_count.Text = recordCount.ToString();
                // Moves the analysis track bar to the frame being written, offset by valueStart,
                // only when that stays inside the bar's range; with valueStart 11 and recordCount
                // 5 it goes to 16.
                if ((valueStart + recordCount) >= fAnalysis.trackBar_playState.Minimum && (valueStart + recordCount) <= fAnalysis.trackBar_playState.Maximum)
                {
                    fAnalysis.trackBar_playState.Value = valueStart + recordCount;
                }

                // A count of -1 hides the bar but leaves the timer polling.
                if (recordCount == -1)
                {
                    this.progressBar_importAVI.Visible = false;
                }
                // The timer is stopped before the message box, because a modal box still pumps
                // messages and the next tick would otherwise run again and show the box a second
                // time.
                if (recordCount >= this.count)
                {
                    this.timer_progress.Enabled = false;
                    String key="conversionsucceeded";
                    String type="info";
                    MessageBox.Show(fm.ds.MessageLanguage(key, fm.dfm.systemLanguage),
                    fm.ds.MessageLanguage(type, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.label_saveFrame.Visible = false;
                    this.progressBar_importAVI.Visible = false;
                    this.label_count.Visible = false;
                    fAnalysis.dcl.isRecording = false;

                    // Closing here ends the run's dialog; isRecording was cleared just above, so
                    // Cancel logic no longer applies.
                    Close();//转换完成自动退出
                }
            }
            catch (Exception ex)
            {
                // Any failure stops polling first. Otherwise the error box would
                // reappear every 500 ms.
                this.timer_progress.Enabled = false;
                MessageBox.Show(ex.ToString());
            }
        }

        private void radioButton_satFormat_CheckedChanged(object sender, System.EventArgs e)
        {
            // Choosing .sar disables the graph box, sets channel type 1 and renames the output
            // under fileRecordSatPath with a new timestamp, replacing any name picked through the
            // save dialog.
            if(this.radioButton_satFormat.Checked)
            {
                this.checkBox_wirteGraph.Enabled=false;
                this.fAnalysis.dcl.fileRecordType=1;
                this.textBox_saveTo.Text=fm.dfm.fileRecordSatPath+"\\"+System.DateTime.Now.ToString("yyyyMMddHHmmss")+".sar";
            }
        }

        private void radioButton_aviFormat_CheckedChanged(object sender, System.EventArgs e)
        {
            // Choosing .avi enables the graph box, sets channel type 2 and renames the output
            // under fileRecordAviPath with a new timestamp and .avi.
            if(this.radioButton_aviFormat.Checked)
            {
                this.checkBox_wirteGraph.Enabled=true;
                this.fAnalysis.dcl.fileRecordType=2;
                this.textBox_saveTo.Text=fm.dfm.fileRecordAviPath+"\\"+System.DateTime.Now.ToString("yyyyMMddHHmmss")+".avi";
            }
        }

        private void nUpDown_From_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                int nBegin = Convert.ToInt32(this.nUpDown_From.Value);
                int nEnd = Convert.ToInt32(this.nUpDown_To.Value);

                // Any From below or above the track bar's range, or past To, falls back to the
                // track bar's Minimum. Example: track bar 1 to 500, To 200, From 300 gives From 1.
                if (nBegin < fAnalysis.trackBar_playState.Minimum)
                {
                  this.nUpDown_From.Value = fAnalysis.trackBar_playState.Minimum;
                }
                else if (nBegin > fAnalysis.trackBar_playState.Maximum)
                {
                  this.nUpDown_From.Value = fAnalysis.trackBar_playState.Minimum;
                }
                else if (nBegin > nEnd)
                {
                    this.nUpDown_From.Value = fAnalysis.trackBar_playState.Minimum;
                }

                // Records the start as the offset for progress and moves the analysis track bar to
                // it so the window shows the first frame of the range.
                valueStart = Convert.ToInt32(this.nUpDown_From.Value);
                if (valueStart >= fAnalysis.trackBar_playState.Minimum && valueStart <= fAnalysis.trackBar_playState.Maximum)
                {
                    fAnalysis.trackBar_playState.Value = valueStart;
                }
            }
            catch (Exception ex)
            {
                // Assigning a Value outside the spinner's own Minimum and Maximum throws
                // ArgumentOutOfRangeException, which is reported here.
                MessageBox.Show(ex.ToString());
            }
        }

        private void nUpDown_To_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            int nBegin = Convert.ToInt32(this.nUpDown_From.Value);
            int nEnd = Convert.ToInt32(this.nUpDown_To.Value);

            // Any To out of the track bar's range, or before From, falls back to the track bar's
            // Maximum. Example: track bar 1 to 500, From 50, To 20 gives To 500.
            if (nEnd < fAnalysis.trackBar_playState.Minimum)
            {
                this.nUpDown_To.Value = fAnalysis.trackBar_playState.Maximum;
            }
            else if (nEnd > fAnalysis.trackBar_playState.Maximum)
            {
                this.nUpDown_To.Value = fAnalysis.trackBar_playState.Maximum;
            }
            else if (nBegin > nEnd)
            {
                this.nUpDown_To.Value = fAnalysis.trackBar_playState.Maximum;
            }
        }
        #endregion

        private void checkBox_fileCompress_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps m_bCompress equal to the box; button_save_Click reads the field.
            m_bCompress = checkBox_fileCompress.Checked;
        }

        private void checkBox_wirteGraph_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps m_bGraph equal to the box; button_save_Click passes it to IrStartRecord.
            m_bGraph = checkBox_wirteGraph.Checked; 
        }

    }
}
