namespace MileRex
{
    partial class FormOptions
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOptions));
            this.panel_op_rcord = new System.Windows.Forms.Panel();
            this.label_recordOp_cue = new System.Windows.Forms.Label();
            this.groupBox_fileOp = new System.Windows.Forms.GroupBox();
            this.label_advancedWrite = new System.Windows.Forms.Label();
            this.checkBox_advancedWrite = new System.Windows.Forms.CheckBox();
            this.checkBox_wirteGraph = new System.Windows.Forms.CheckBox();
            this.radioButton_aviFormat = new System.Windows.Forms.RadioButton();
            this.checkBox_fileCompress = new System.Windows.Forms.CheckBox();
            this.radioButton_satFormat = new System.Windows.Forms.RadioButton();
            this.button_op_record_cancel1 = new System.Windows.Forms.Button();
            this.button_op_record_cancel = new System.Windows.Forms.Button();
            this.button_op_record_save = new System.Windows.Forms.Button();
            this.groupBox_op_record_recPara = new System.Windows.Forms.GroupBox();
            this.button_advancedOp = new System.Windows.Forms.Button();
            this.textBox_op_record_description = new System.Windows.Forms.TextBox();
            this.label_description = new System.Windows.Forms.Label();
            this.button_browse = new System.Windows.Forms.Button();
            this.numUpDown_op_record_frameCount = new System.Windows.Forms.NumericUpDown();
            this.numUpDown_op_record_cycHour = new System.Windows.Forms.NumericUpDown();
            this.numUpDown_op_record_cycMint = new System.Windows.Forms.NumericUpDown();
            this.numUpDown_op_record_cycSec = new System.Windows.Forms.NumericUpDown();
            this.numUpDown_op_record_cycDay = new System.Windows.Forms.NumericUpDown();
            this.label_op_record_frameCountUnit = new System.Windows.Forms.Label();
            this.textBox_op_record_savePath = new System.Windows.Forms.TextBox();
            this.label_op_record_cycHour = new System.Windows.Forms.Label();
            this.label_op_record_cycMint = new System.Windows.Forms.Label();
            this.label_op_record_cycSec = new System.Windows.Forms.Label();
            this.label_op_record_cycDay = new System.Windows.Forms.Label();
            this.label_op_record_frameCount = new System.Windows.Forms.Label();
            this.label_op_record_savePath = new System.Windows.Forms.Label();
            this.label_op_record_cyc = new System.Windows.Forms.Label();
            this.groupBox_op_record_thermPara = new System.Windows.Forms.GroupBox();
            this.textBox_tempAdjust = new System.Windows.Forms.TextBox();
            this.label_tempAdjust = new System.Windows.Forms.Label();
            this.button_emission = new System.Windows.Forms.Button();
            this.textBox_op_record_emissivity = new System.Windows.Forms.TextBox();
            this.textBox_op_record_relHumidity = new System.Windows.Forms.TextBox();
            this.textBox_op_record_entirTemp = new System.Windows.Forms.TextBox();
            this.textBox_op_record_effDistance = new System.Windows.Forms.TextBox();
            this.label_op_record_relHumidity = new System.Windows.Forms.Label();
            this.label_op_record_entirTemp = new System.Windows.Forms.Label();
            this.label_op_record_effDistance = new System.Windows.Forms.Label();
            this.label_op_record_radiance = new System.Windows.Forms.Label();
            this.checkBox_recordTemp = new System.Windows.Forms.CheckBox();
            this.panel_op_rcord.SuspendLayout();
            this.groupBox_fileOp.SuspendLayout();
            this.groupBox_op_record_recPara.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_frameCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycHour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycMint)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycDay)).BeginInit();
            this.groupBox_op_record_thermPara.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_op_rcord
            // 
            this.panel_op_rcord.Controls.Add(this.label_recordOp_cue);
            this.panel_op_rcord.Controls.Add(this.groupBox_fileOp);
            this.panel_op_rcord.Controls.Add(this.button_op_record_cancel1);
            this.panel_op_rcord.Controls.Add(this.button_op_record_cancel);
            this.panel_op_rcord.Controls.Add(this.button_op_record_save);
            this.panel_op_rcord.Controls.Add(this.checkBox_fileCompress);
            this.panel_op_rcord.Controls.Add(this.groupBox_op_record_recPara);
            this.panel_op_rcord.Controls.Add(this.groupBox_op_record_thermPara);
            this.panel_op_rcord.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_op_rcord.Location = new System.Drawing.Point(0, 0);
            this.panel_op_rcord.Name = "panel_op_rcord";
            this.panel_op_rcord.Size = new System.Drawing.Size(434, 445);
            this.panel_op_rcord.TabIndex = 16;
            // 
            // label_recordOp_cue
            // 
            this.label_recordOp_cue.AutoSize = true;
            this.label_recordOp_cue.Location = new System.Drawing.Point(27, 414);
            this.label_recordOp_cue.Name = "label_recordOp_cue";
            this.label_recordOp_cue.Size = new System.Drawing.Size(0, 12);
            this.label_recordOp_cue.TabIndex = 42;
            this.label_recordOp_cue.Visible = false;
            // 
            // groupBox_fileOp
            // 
            this.groupBox_fileOp.Controls.Add(this.checkBox_recordTemp);
            this.groupBox_fileOp.Controls.Add(this.label_advancedWrite);
            this.groupBox_fileOp.Controls.Add(this.checkBox_advancedWrite);
            this.groupBox_fileOp.Controls.Add(this.checkBox_wirteGraph);
            this.groupBox_fileOp.Controls.Add(this.radioButton_aviFormat);
            this.groupBox_fileOp.Controls.Add(this.radioButton_satFormat);
            this.groupBox_fileOp.Location = new System.Drawing.Point(11, 194);
            this.groupBox_fileOp.Name = "groupBox_fileOp";
            this.groupBox_fileOp.Size = new System.Drawing.Size(410, 90);
            this.groupBox_fileOp.TabIndex = 41;
            this.groupBox_fileOp.TabStop = false;
            this.groupBox_fileOp.Text = "录像文件设置";
            // 
            // label_advancedWrite
            // 
            this.label_advancedWrite.AutoSize = true;
            this.label_advancedWrite.Location = new System.Drawing.Point(270, 29);
            this.label_advancedWrite.Name = "label_advancedWrite";
            this.label_advancedWrite.Size = new System.Drawing.Size(89, 12);
            this.label_advancedWrite.TabIndex = 12;
            this.label_advancedWrite.Text = "按高级设置录制";
            this.label_advancedWrite.Visible = false;
            // 
            // checkBox_advancedWrite
            // 
            this.checkBox_advancedWrite.AutoSize = true;
            this.checkBox_advancedWrite.Location = new System.Drawing.Point(121, 27);
            this.checkBox_advancedWrite.Name = "checkBox_advancedWrite";
            this.checkBox_advancedWrite.Size = new System.Drawing.Size(108, 16);
            this.checkBox_advancedWrite.TabIndex = 78;
            this.checkBox_advancedWrite.Text = "按高级设置录制";
            this.checkBox_advancedWrite.UseVisualStyleBackColor = true;
            this.checkBox_advancedWrite.CheckedChanged += new System.EventHandler(this.checkBox_advancedWrite_CheckedChanged);
            // 
            // checkBox_wirteGraph
            // 
            this.checkBox_wirteGraph.AutoSize = true;
            this.checkBox_wirteGraph.Location = new System.Drawing.Point(121, 57);
            this.checkBox_wirteGraph.Name = "checkBox_wirteGraph";
            this.checkBox_wirteGraph.Size = new System.Drawing.Size(96, 16);
            this.checkBox_wirteGraph.TabIndex = 14;
            this.checkBox_wirteGraph.Text = "写入分析工具";
            this.checkBox_wirteGraph.UseVisualStyleBackColor = false;
            // 
            // radioButton_aviFormat
            // 
            this.radioButton_aviFormat.AutoSize = true;
            this.radioButton_aviFormat.Location = new System.Drawing.Point(19, 57);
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
            this.checkBox_fileCompress.Location = new System.Drawing.Point(142, 414);
            this.checkBox_fileCompress.Name = "checkBox_fileCompress";
            this.checkBox_fileCompress.Size = new System.Drawing.Size(72, 16);
            this.checkBox_fileCompress.TabIndex = 13;
            this.checkBox_fileCompress.Text = "文件压缩";
            this.checkBox_fileCompress.UseVisualStyleBackColor = false;
            this.checkBox_fileCompress.Visible = false;
            // 
            // radioButton_satFormat
            // 
            this.radioButton_satFormat.AutoSize = true;
            this.radioButton_satFormat.Checked = true;
            this.radioButton_satFormat.Location = new System.Drawing.Point(19, 27);
            this.radioButton_satFormat.Name = "radioButton_satFormat";
            this.radioButton_satFormat.Size = new System.Drawing.Size(71, 16);
            this.radioButton_satFormat.TabIndex = 10;
            this.radioButton_satFormat.TabStop = true;
            this.radioButton_satFormat.Text = ".sat格式";
            this.radioButton_satFormat.UseVisualStyleBackColor = true;
            this.radioButton_satFormat.CheckedChanged += new System.EventHandler(this.radioButton_satFormat_CheckedChanged);
            // 
            // button_op_record_cancel1
            // 
            this.button_op_record_cancel1.Location = new System.Drawing.Point(329, 409);
            this.button_op_record_cancel1.Name = "button_op_record_cancel1";
            this.button_op_record_cancel1.Size = new System.Drawing.Size(75, 23);
            this.button_op_record_cancel1.TabIndex = 22;
            this.button_op_record_cancel1.Text = "取 消";
            this.button_op_record_cancel1.UseVisualStyleBackColor = true;
            this.button_op_record_cancel1.Click += new System.EventHandler(this.button_op_record_cancel_Click);
            // 
            // button_op_record_cancel
            // 
            this.button_op_record_cancel.Location = new System.Drawing.Point(820, 162);
            this.button_op_record_cancel.Name = "button_op_record_cancel";
            this.button_op_record_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_op_record_cancel.TabIndex = 25;
            this.button_op_record_cancel.Text = "取 消";
            this.button_op_record_cancel.UseVisualStyleBackColor = true;
            // 
            // button_op_record_save
            // 
            this.button_op_record_save.Location = new System.Drawing.Point(246, 409);
            this.button_op_record_save.Name = "button_op_record_save";
            this.button_op_record_save.Size = new System.Drawing.Size(75, 23);
            this.button_op_record_save.TabIndex = 21;
            this.button_op_record_save.Text = "应 用";
            this.button_op_record_save.UseVisualStyleBackColor = true;
            this.button_op_record_save.Click += new System.EventHandler(this.button_op_record_save_Click);
            // 
            // groupBox_op_record_recPara
            // 
            this.groupBox_op_record_recPara.Controls.Add(this.button_advancedOp);
            this.groupBox_op_record_recPara.Controls.Add(this.textBox_op_record_description);
            this.groupBox_op_record_recPara.Controls.Add(this.label_description);
            this.groupBox_op_record_recPara.Controls.Add(this.button_browse);
            this.groupBox_op_record_recPara.Controls.Add(this.numUpDown_op_record_frameCount);
            this.groupBox_op_record_recPara.Controls.Add(this.numUpDown_op_record_cycHour);
            this.groupBox_op_record_recPara.Controls.Add(this.numUpDown_op_record_cycMint);
            this.groupBox_op_record_recPara.Controls.Add(this.numUpDown_op_record_cycSec);
            this.groupBox_op_record_recPara.Controls.Add(this.numUpDown_op_record_cycDay);
            this.groupBox_op_record_recPara.Controls.Add(this.label_op_record_frameCountUnit);
            this.groupBox_op_record_recPara.Controls.Add(this.textBox_op_record_savePath);
            this.groupBox_op_record_recPara.Controls.Add(this.label_op_record_cycHour);
            this.groupBox_op_record_recPara.Controls.Add(this.label_op_record_cycMint);
            this.groupBox_op_record_recPara.Controls.Add(this.label_op_record_cycSec);
            this.groupBox_op_record_recPara.Controls.Add(this.label_op_record_cycDay);
            this.groupBox_op_record_recPara.Controls.Add(this.label_op_record_frameCount);
            this.groupBox_op_record_recPara.Controls.Add(this.label_op_record_savePath);
            this.groupBox_op_record_recPara.Controls.Add(this.label_op_record_cyc);
            this.groupBox_op_record_recPara.Location = new System.Drawing.Point(11, 12);
            this.groupBox_op_record_recPara.Name = "groupBox_op_record_recPara";
            this.groupBox_op_record_recPara.Size = new System.Drawing.Size(410, 176);
            this.groupBox_op_record_recPara.TabIndex = 23;
            this.groupBox_op_record_recPara.TabStop = false;
            this.groupBox_op_record_recPara.Text = "录像参数";
            // 
            // button_advancedOp
            // 
            this.button_advancedOp.Location = new System.Drawing.Point(203, 46);
            this.button_advancedOp.Name = "button_advancedOp";
            this.button_advancedOp.Size = new System.Drawing.Size(194, 23);
            this.button_advancedOp.TabIndex = 6;
            this.button_advancedOp.Text = "高级设置";
            this.button_advancedOp.UseVisualStyleBackColor = true;
            this.button_advancedOp.Click += new System.EventHandler(this.button_advancedOp_Click);
            // 
            // textBox_op_record_description
            // 
            this.textBox_op_record_description.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox_op_record_description.Location = new System.Drawing.Point(81, 108);
            this.textBox_op_record_description.Multiline = true;
            this.textBox_op_record_description.Name = "textBox_op_record_description";
            this.textBox_op_record_description.Size = new System.Drawing.Size(315, 54);
            this.textBox_op_record_description.TabIndex = 9;
            // 
            // label_description
            // 
            this.label_description.AutoSize = true;
            this.label_description.Location = new System.Drawing.Point(10, 113);
            this.label_description.Name = "label_description";
            this.label_description.Size = new System.Drawing.Size(53, 12);
            this.label_description.TabIndex = 71;
            this.label_description.Text = "录象说明";
            // 
            // button_browse
            // 
            this.button_browse.Location = new System.Drawing.Point(296, 76);
            this.button_browse.Name = "button_browse";
            this.button_browse.Size = new System.Drawing.Size(102, 23);
            this.button_browse.TabIndex = 8;
            this.button_browse.Text = "浏 览";
            this.button_browse.UseVisualStyleBackColor = true;
            this.button_browse.Click += new System.EventHandler(this.button_browse_Click);
            // 
            // numUpDown_op_record_frameCount
            // 
            this.numUpDown_op_record_frameCount.Location = new System.Drawing.Point(82, 48);
            this.numUpDown_op_record_frameCount.Maximum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numUpDown_op_record_frameCount.Name = "numUpDown_op_record_frameCount";
            this.numUpDown_op_record_frameCount.Size = new System.Drawing.Size(40, 21);
            this.numUpDown_op_record_frameCount.TabIndex = 5;
            // 
            // numUpDown_op_record_cycHour
            // 
            this.numUpDown_op_record_cycHour.Location = new System.Drawing.Point(151, 18);
            this.numUpDown_op_record_cycHour.Maximum = new decimal(new int[] {
            23,
            0,
            0,
            0});
            this.numUpDown_op_record_cycHour.Name = "numUpDown_op_record_cycHour";
            this.numUpDown_op_record_cycHour.Size = new System.Drawing.Size(40, 21);
            this.numUpDown_op_record_cycHour.TabIndex = 2;
            // 
            // numUpDown_op_record_cycMint
            // 
            this.numUpDown_op_record_cycMint.Location = new System.Drawing.Point(227, 18);
            this.numUpDown_op_record_cycMint.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numUpDown_op_record_cycMint.Name = "numUpDown_op_record_cycMint";
            this.numUpDown_op_record_cycMint.Size = new System.Drawing.Size(40, 21);
            this.numUpDown_op_record_cycMint.TabIndex = 3;
            // 
            // numUpDown_op_record_cycSec
            // 
            this.numUpDown_op_record_cycSec.Location = new System.Drawing.Point(299, 18);
            this.numUpDown_op_record_cycSec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numUpDown_op_record_cycSec.Name = "numUpDown_op_record_cycSec";
            this.numUpDown_op_record_cycSec.Size = new System.Drawing.Size(40, 21);
            this.numUpDown_op_record_cycSec.TabIndex = 4;
            // 
            // numUpDown_op_record_cycDay
            // 
            this.numUpDown_op_record_cycDay.Location = new System.Drawing.Point(81, 18);
            this.numUpDown_op_record_cycDay.Maximum = new decimal(new int[] {
            30,
            0,
            0,
            0});
            this.numUpDown_op_record_cycDay.Name = "numUpDown_op_record_cycDay";
            this.numUpDown_op_record_cycDay.Size = new System.Drawing.Size(40, 21);
            this.numUpDown_op_record_cycDay.TabIndex = 1;
            // 
            // label_op_record_frameCountUnit
            // 
            this.label_op_record_frameCountUnit.AutoSize = true;
            this.label_op_record_frameCountUnit.Location = new System.Drawing.Point(129, 52);
            this.label_op_record_frameCountUnit.Name = "label_op_record_frameCountUnit";
            this.label_op_record_frameCountUnit.Size = new System.Drawing.Size(35, 12);
            this.label_op_record_frameCountUnit.TabIndex = 43;
            this.label_op_record_frameCountUnit.Text = "帧/秒";
            // 
            // textBox_op_record_savePath
            // 
            this.textBox_op_record_savePath.BackColor = System.Drawing.Color.WhiteSmoke;
            this.textBox_op_record_savePath.Location = new System.Drawing.Point(81, 78);
            this.textBox_op_record_savePath.Name = "textBox_op_record_savePath";
            this.textBox_op_record_savePath.ReadOnly = true;
            this.textBox_op_record_savePath.Size = new System.Drawing.Size(211, 21);
            this.textBox_op_record_savePath.TabIndex = 7;
            // 
            // label_op_record_cycHour
            // 
            this.label_op_record_cycHour.AutoSize = true;
            this.label_op_record_cycHour.Location = new System.Drawing.Point(202, 23);
            this.label_op_record_cycHour.Name = "label_op_record_cycHour";
            this.label_op_record_cycHour.Size = new System.Drawing.Size(17, 12);
            this.label_op_record_cycHour.TabIndex = 33;
            this.label_op_record_cycHour.Text = "时";
            // 
            // label_op_record_cycMint
            // 
            this.label_op_record_cycMint.AutoSize = true;
            this.label_op_record_cycMint.Location = new System.Drawing.Point(275, 23);
            this.label_op_record_cycMint.Name = "label_op_record_cycMint";
            this.label_op_record_cycMint.Size = new System.Drawing.Size(17, 12);
            this.label_op_record_cycMint.TabIndex = 32;
            this.label_op_record_cycMint.Text = "分";
            // 
            // label_op_record_cycSec
            // 
            this.label_op_record_cycSec.AutoSize = true;
            this.label_op_record_cycSec.Location = new System.Drawing.Point(352, 23);
            this.label_op_record_cycSec.Name = "label_op_record_cycSec";
            this.label_op_record_cycSec.Size = new System.Drawing.Size(17, 12);
            this.label_op_record_cycSec.TabIndex = 31;
            this.label_op_record_cycSec.Text = "秒";
            // 
            // label_op_record_cycDay
            // 
            this.label_op_record_cycDay.AutoSize = true;
            this.label_op_record_cycDay.Location = new System.Drawing.Point(128, 23);
            this.label_op_record_cycDay.Name = "label_op_record_cycDay";
            this.label_op_record_cycDay.Size = new System.Drawing.Size(17, 12);
            this.label_op_record_cycDay.TabIndex = 30;
            this.label_op_record_cycDay.Text = "天";
            // 
            // label_op_record_frameCount
            // 
            this.label_op_record_frameCount.AutoSize = true;
            this.label_op_record_frameCount.Location = new System.Drawing.Point(11, 53);
            this.label_op_record_frameCount.Name = "label_op_record_frameCount";
            this.label_op_record_frameCount.Size = new System.Drawing.Size(53, 12);
            this.label_op_record_frameCount.TabIndex = 25;
            this.label_op_record_frameCount.Text = "录制帧数";
            // 
            // label_op_record_savePath
            // 
            this.label_op_record_savePath.AutoSize = true;
            this.label_op_record_savePath.Location = new System.Drawing.Point(10, 83);
            this.label_op_record_savePath.Name = "label_op_record_savePath";
            this.label_op_record_savePath.Size = new System.Drawing.Size(53, 12);
            this.label_op_record_savePath.TabIndex = 23;
            this.label_op_record_savePath.Text = "保 存 到";
            // 
            // label_op_record_cyc
            // 
            this.label_op_record_cyc.AutoSize = true;
            this.label_op_record_cyc.Location = new System.Drawing.Point(8, 23);
            this.label_op_record_cyc.Name = "label_op_record_cyc";
            this.label_op_record_cyc.Size = new System.Drawing.Size(65, 12);
            this.label_op_record_cyc.TabIndex = 22;
            this.label_op_record_cyc.Text = "总录制时间";
            // 
            // groupBox_op_record_thermPara
            // 
            this.groupBox_op_record_thermPara.Controls.Add(this.textBox_tempAdjust);
            this.groupBox_op_record_thermPara.Controls.Add(this.label_tempAdjust);
            this.groupBox_op_record_thermPara.Controls.Add(this.button_emission);
            this.groupBox_op_record_thermPara.Controls.Add(this.textBox_op_record_emissivity);
            this.groupBox_op_record_thermPara.Controls.Add(this.textBox_op_record_relHumidity);
            this.groupBox_op_record_thermPara.Controls.Add(this.textBox_op_record_entirTemp);
            this.groupBox_op_record_thermPara.Controls.Add(this.textBox_op_record_effDistance);
            this.groupBox_op_record_thermPara.Controls.Add(this.label_op_record_relHumidity);
            this.groupBox_op_record_thermPara.Controls.Add(this.label_op_record_entirTemp);
            this.groupBox_op_record_thermPara.Controls.Add(this.label_op_record_effDistance);
            this.groupBox_op_record_thermPara.Controls.Add(this.label_op_record_radiance);
            this.groupBox_op_record_thermPara.Location = new System.Drawing.Point(11, 290);
            this.groupBox_op_record_thermPara.Name = "groupBox_op_record_thermPara";
            this.groupBox_op_record_thermPara.Size = new System.Drawing.Size(410, 101);
            this.groupBox_op_record_thermPara.TabIndex = 22;
            this.groupBox_op_record_thermPara.TabStop = false;
            this.groupBox_op_record_thermPara.Text = "测温参数";
            // 
            // textBox_tempAdjust
            // 
            this.textBox_tempAdjust.Location = new System.Drawing.Point(121, 72);
            this.textBox_tempAdjust.Name = "textBox_tempAdjust";
            this.textBox_tempAdjust.Size = new System.Drawing.Size(70, 21);
            this.textBox_tempAdjust.TabIndex = 20;
            this.textBox_tempAdjust.Text = "0";
            this.textBox_tempAdjust.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_tempAdjust_Validating);
            // 
            // label_tempAdjust
            // 
            this.label_tempAdjust.AutoSize = true;
            this.label_tempAdjust.Location = new System.Drawing.Point(13, 77);
            this.label_tempAdjust.Name = "label_tempAdjust";
            this.label_tempAdjust.Size = new System.Drawing.Size(53, 12);
            this.label_tempAdjust.TabIndex = 49;
            this.label_tempAdjust.Text = "温度校正";
            // 
            // button_emission
            // 
            this.button_emission.Location = new System.Drawing.Point(161, 18);
            this.button_emission.Name = "button_emission";
            this.button_emission.Size = new System.Drawing.Size(30, 21);
            this.button_emission.TabIndex = 16;
            this.button_emission.Text = "..";
            this.button_emission.UseVisualStyleBackColor = true;
            this.button_emission.Click += new System.EventHandler(this.button_emission_Click);
            // 
            // textBox_op_record_emissivity
            // 
            this.textBox_op_record_emissivity.Location = new System.Drawing.Point(121, 18);
            this.textBox_op_record_emissivity.Name = "textBox_op_record_emissivity";
            this.textBox_op_record_emissivity.Size = new System.Drawing.Size(70, 21);
            this.textBox_op_record_emissivity.TabIndex = 15;
            this.textBox_op_record_emissivity.Text = "1";
            this.textBox_op_record_emissivity.TextChanged += new System.EventHandler(this.textBox_op_record_emissivity_TextChanged);
            this.textBox_op_record_emissivity.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_op_record_emissivity_Validating);
            // 
            // textBox_op_record_relHumidity
            // 
            this.textBox_op_record_relHumidity.Location = new System.Drawing.Point(309, 45);
            this.textBox_op_record_relHumidity.Name = "textBox_op_record_relHumidity";
            this.textBox_op_record_relHumidity.Size = new System.Drawing.Size(70, 21);
            this.textBox_op_record_relHumidity.TabIndex = 19;
            this.textBox_op_record_relHumidity.Text = "75";
            this.textBox_op_record_relHumidity.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_op_record_relHumidity_Validating);
            // 
            // textBox_op_record_entirTemp
            // 
            this.textBox_op_record_entirTemp.Location = new System.Drawing.Point(309, 18);
            this.textBox_op_record_entirTemp.Name = "textBox_op_record_entirTemp";
            this.textBox_op_record_entirTemp.Size = new System.Drawing.Size(70, 21);
            this.textBox_op_record_entirTemp.TabIndex = 17;
            this.textBox_op_record_entirTemp.Text = "25";
            this.textBox_op_record_entirTemp.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_op_record_entirTemp_Validating);
            // 
            // textBox_op_record_effDistance
            // 
            this.textBox_op_record_effDistance.Location = new System.Drawing.Point(121, 45);
            this.textBox_op_record_effDistance.Name = "textBox_op_record_effDistance";
            this.textBox_op_record_effDistance.Size = new System.Drawing.Size(70, 21);
            this.textBox_op_record_effDistance.TabIndex = 18;
            this.textBox_op_record_effDistance.Text = "5";
            this.textBox_op_record_effDistance.Validating += new System.ComponentModel.CancelEventHandler(this.textBox_op_record_effDistance_Validating);
            // 
            // label_op_record_relHumidity
            // 
            this.label_op_record_relHumidity.AutoSize = true;
            this.label_op_record_relHumidity.Location = new System.Drawing.Point(218, 48);
            this.label_op_record_relHumidity.Name = "label_op_record_relHumidity";
            this.label_op_record_relHumidity.Size = new System.Drawing.Size(53, 12);
            this.label_op_record_relHumidity.TabIndex = 30;
            this.label_op_record_relHumidity.Text = "相对湿度";
            // 
            // label_op_record_entirTemp
            // 
            this.label_op_record_entirTemp.AutoSize = true;
            this.label_op_record_entirTemp.Location = new System.Drawing.Point(218, 22);
            this.label_op_record_entirTemp.Name = "label_op_record_entirTemp";
            this.label_op_record_entirTemp.Size = new System.Drawing.Size(53, 12);
            this.label_op_record_entirTemp.TabIndex = 29;
            this.label_op_record_entirTemp.Text = "环境温度";
            // 
            // label_op_record_effDistance
            // 
            this.label_op_record_effDistance.AutoSize = true;
            this.label_op_record_effDistance.Location = new System.Drawing.Point(13, 52);
            this.label_op_record_effDistance.Name = "label_op_record_effDistance";
            this.label_op_record_effDistance.Size = new System.Drawing.Size(53, 12);
            this.label_op_record_effDistance.TabIndex = 28;
            this.label_op_record_effDistance.Text = "距    离";
            // 
            // label_op_record_radiance
            // 
            this.label_op_record_radiance.AutoSize = true;
            this.label_op_record_radiance.Location = new System.Drawing.Point(13, 23);
            this.label_op_record_radiance.Name = "label_op_record_radiance";
            this.label_op_record_radiance.Size = new System.Drawing.Size(53, 12);
            this.label_op_record_radiance.TabIndex = 27;
            this.label_op_record_radiance.Text = "辐 射 率";
            // 
            // checkBox_recordTemp
            // 
            this.checkBox_recordTemp.AutoSize = true;
            this.checkBox_recordTemp.Location = new System.Drawing.Point(243, 56);
            this.checkBox_recordTemp.Name = "checkBox_recordTemp";
            this.checkBox_recordTemp.Size = new System.Drawing.Size(96, 16);
            this.checkBox_recordTemp.TabIndex = 79;
            this.checkBox_recordTemp.Text = "录入温度数据";
            this.checkBox_recordTemp.UseVisualStyleBackColor = false;
            this.checkBox_recordTemp.Visible = false;
            this.checkBox_recordTemp.CheckedChanged += new System.EventHandler(this.checkBox_recordTemp_CheckedChanged);
            // 
            // FormOptions
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(434, 445);
            this.Controls.Add(this.panel_op_rcord);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "录像设置";
            this.panel_op_rcord.ResumeLayout(false);
            this.panel_op_rcord.PerformLayout();
            this.groupBox_fileOp.ResumeLayout(false);
            this.groupBox_fileOp.PerformLayout();
            this.groupBox_op_record_recPara.ResumeLayout(false);
            this.groupBox_op_record_recPara.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_frameCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycHour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycMint)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_op_record_cycDay)).EndInit();
            this.groupBox_op_record_thermPara.ResumeLayout(false);
            this.groupBox_op_record_thermPara.PerformLayout();
            this.ResumeLayout(false);

        }

        public System.Windows.Forms.Button button_op_record_cancel1;
        public System.Windows.Forms.Button button_op_record_cancel;
        public System.Windows.Forms.GroupBox groupBox_op_record_recPara;
        public System.Windows.Forms.RadioButton radioButton_aviFormat;
        public System.Windows.Forms.RadioButton radioButton_satFormat;
        private System.Windows.Forms.TextBox textBox_op_record_description;
        public System.Windows.Forms.Label label_description;
        public System.Windows.Forms.CheckBox checkBox_fileCompress;
        public System.Windows.Forms.Button button_browse;
        private System.Windows.Forms.NumericUpDown numUpDown_op_record_frameCount;
        private System.Windows.Forms.NumericUpDown numUpDown_op_record_cycHour;
        private System.Windows.Forms.NumericUpDown numUpDown_op_record_cycMint;
        private System.Windows.Forms.NumericUpDown numUpDown_op_record_cycSec;
        private System.Windows.Forms.NumericUpDown numUpDown_op_record_cycDay;
        public System.Windows.Forms.Label label_op_record_frameCountUnit;
        private System.Windows.Forms.TextBox textBox_op_record_savePath;
        public System.Windows.Forms.Label label_op_record_cycHour;
        public System.Windows.Forms.Label label_op_record_cycMint;
        public System.Windows.Forms.Label label_op_record_cycSec;
        public System.Windows.Forms.Label label_op_record_cycDay;
        public System.Windows.Forms.Label label_op_record_frameCount;
        public System.Windows.Forms.Label label_op_record_savePath;
        public System.Windows.Forms.Label label_op_record_cyc;
        public System.Windows.Forms.GroupBox groupBox_op_record_thermPara;
        public System.Windows.Forms.TextBox textBox_tempAdjust;
        public System.Windows.Forms.Label label_tempAdjust;
        public System.Windows.Forms.Button button_emission;
        public System.Windows.Forms.TextBox textBox_op_record_emissivity;
        public System.Windows.Forms.TextBox textBox_op_record_relHumidity;
        public System.Windows.Forms.TextBox textBox_op_record_entirTemp;
        public System.Windows.Forms.TextBox textBox_op_record_effDistance;
        public System.Windows.Forms.Label label_op_record_relHumidity;
        public System.Windows.Forms.Label label_op_record_entirTemp;
        public System.Windows.Forms.Label label_op_record_effDistance;
        public System.Windows.Forms.Label label_op_record_radiance;
        public System.Windows.Forms.CheckBox checkBox_wirteGraph;
        public System.Windows.Forms.Button button_advancedOp;
        public System.Windows.Forms.CheckBox checkBox_advancedWrite;
        public System.Windows.Forms.Label label_advancedWrite;
        public System.Windows.Forms.GroupBox groupBox_fileOp;
        public System.Windows.Forms.Label label_recordOp_cue;
        public System.Windows.Forms.Panel panel_op_rcord;
        public System.Windows.Forms.Button button_op_record_save;
        public System.Windows.Forms.CheckBox checkBox_recordTemp;
    }
}
