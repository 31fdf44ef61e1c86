namespace MileRex.UserControls.OpenFile
{
    partial class UserC_File_Search
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_to1_L0365;
        private System.Windows.Forms.Label label_form1_L0364;
        public System.Windows.Forms.Panel panel_tipInfo;
        private System.Windows.Forms.Label label_tip_L1103;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel_back_L0355;
        private System.Windows.Forms.Label label_fileName_L0356;
        private System.Windows.Forms.TextBox textBox_fileName;
        private System.Windows.Forms.Label label_FileType_L0357;
        private System.Windows.Forms.ComboBox comboBox_Filetype;
        private System.Windows.Forms.Label label_MachineType_L0545;
        private System.Windows.Forms.ComboBox comboBox_MachineType;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button button_brows;
        private System.Windows.Forms.Label label_whereFind_L0358;
        private System.Windows.Forms.ComboBox comboBox_IDE;
        private Component.CollapsiblePanel collapsiblePanel_time_L0359;
        private Component.CheckGroupBox checkGroupBox_switchTime_L0363;
        private System.Windows.Forms.Label label_to2_L0365;
        private System.Windows.Forms.Label label_form2_L0364;
        private System.Windows.Forms.DateTimePicker dateTimePicker_toTime;
        private System.Windows.Forms.DateTimePicker dateTimePicker_formTime;
        private Component.CollapsiblePanel collapsiblePanel_temp_L0366;
        private Component.CheckGroupBox checkGroupBox_switchTemp_L0368;
        private System.Windows.Forms.Label label_findTempStyle_L1004;
        private System.Windows.Forms.Label label_form_L0364;
        private System.Windows.Forms.ComboBox comboBox_findTempStyle_L1005;
        private Component.Com_UpDown numericUpDown_formTemp;
        private System.Windows.Forms.Label label_to_L0365;
        private Component.Com_UpDown numericUpDown_toTemp;
        public System.Windows.Forms.Button button_Find_L0371;
        private System.Windows.Forms.Button button_stopSearch_L1025;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.label_to1_L0365 = new System.Windows.Forms.Label();
            this.label_form1_L0364 = new System.Windows.Forms.Label();
            this.panel_tipInfo = new System.Windows.Forms.Panel();
            this.label_tip_L1103 = new System.Windows.Forms.Label();
            this.flowLayoutPanel_back_L0355 = new System.Windows.Forms.FlowLayoutPanel();
            this.label_fileName_L0356 = new System.Windows.Forms.Label();
            this.textBox_fileName = new System.Windows.Forms.TextBox();
            this.label_FileType_L0357 = new System.Windows.Forms.Label();
            this.comboBox_Filetype = new System.Windows.Forms.ComboBox();
            this.label_MachineType_L0545 = new System.Windows.Forms.Label();
            this.comboBox_MachineType = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_brows = new System.Windows.Forms.Button();
            this.label_whereFind_L0358 = new System.Windows.Forms.Label();
            this.comboBox_IDE = new System.Windows.Forms.ComboBox();
            this.collapsiblePanel_time_L0359 = new MileRex.Component.CollapsiblePanel();
            this.checkGroupBox_switchTime_L0363 = new MileRex.Component.CheckGroupBox();
            this.label_to2_L0365 = new System.Windows.Forms.Label();
            this.label_form2_L0364 = new System.Windows.Forms.Label();
            this.dateTimePicker_toTime = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker_formTime = new System.Windows.Forms.DateTimePicker();
            this.collapsiblePanel_temp_L0366 = new MileRex.Component.CollapsiblePanel();
            this.checkGroupBox_switchTemp_L0368 = new MileRex.Component.CheckGroupBox();
            this.label_findTempStyle_L1004 = new System.Windows.Forms.Label();
            this.label_form_L0364 = new System.Windows.Forms.Label();
            this.comboBox_findTempStyle_L1005 = new System.Windows.Forms.ComboBox();
            this.numericUpDown_formTemp = new MileRex.Component.Com_UpDown();
            this.label_to_L0365 = new System.Windows.Forms.Label();
            this.numericUpDown_toTemp = new MileRex.Component.Com_UpDown();
            this.button_Find_L0371 = new System.Windows.Forms.Button();
            this.button_stopSearch_L1025 = new System.Windows.Forms.Button();
            this.panel_tipInfo.SuspendLayout();
            this.flowLayoutPanel_back_L0355.SuspendLayout();
            this.panel1.SuspendLayout();
            this.collapsiblePanel_time_L0359.SuspendLayout();
            this.checkGroupBox_switchTime_L0363.SuspendLayout();
            this.collapsiblePanel_temp_L0366.SuspendLayout();
            this.checkGroupBox_switchTemp_L0368.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_formTemp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_toTemp)).BeginInit();
            this.SuspendLayout();
            // 
            // label_to1_L0365
            // 
            this.label_to1_L0365.AutoSize = true;
            this.label_to1_L0365.Location = new System.Drawing.Point(19, 108);
            this.label_to1_L0365.Name = "label_to1_L0365";
            this.label_to1_L0365.Size = new System.Drawing.Size(17, 12);
            this.label_to1_L0365.TabIndex = 14;
            this.label_to1_L0365.Text = "到";
            // 
            // label_form1_L0364
            // 
            this.label_form1_L0364.AutoSize = true;
            this.label_form1_L0364.Location = new System.Drawing.Point(19, 81);
            this.label_form1_L0364.Name = "label_form1_L0364";
            this.label_form1_L0364.Size = new System.Drawing.Size(17, 12);
            this.label_form1_L0364.TabIndex = 13;
            this.label_form1_L0364.Text = "从";
            // 
            // panel_tipInfo
            // 
            this.panel_tipInfo.BackgroundImage = global::MileRex.Properties.Resources.tabTiele;
            this.panel_tipInfo.Controls.Add(this.label_tip_L1103);
            this.panel_tipInfo.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_tipInfo.Location = new System.Drawing.Point(0, 0);
            this.panel_tipInfo.Name = "panel_tipInfo";
            this.panel_tipInfo.Size = new System.Drawing.Size(185, 30);
            this.panel_tipInfo.TabIndex = 11;
            this.panel_tipInfo.Visible = false;
            // 
            // label_tip_L1103
            // 
            this.label_tip_L1103.BackColor = System.Drawing.Color.Transparent;
            this.label_tip_L1103.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label_tip_L1103.Location = new System.Drawing.Point(0, 0);
            this.label_tip_L1103.Name = "label_tip_L1103";
            this.label_tip_L1103.Size = new System.Drawing.Size(185, 30);
            this.label_tip_L1103.TabIndex = 1;
            this.label_tip_L1103.Text = "正在搜索文件..";
            this.label_tip_L1103.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // flowLayoutPanel_back_L0355
            // 
            this.flowLayoutPanel_back_L0355.AutoScroll = true;
            this.flowLayoutPanel_back_L0355.AutoSize = true;
            this.flowLayoutPanel_back_L0355.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel_back_L0355.Controls.Add(this.label_fileName_L0356);
            this.flowLayoutPanel_back_L0355.Controls.Add(this.textBox_fileName);
            this.flowLayoutPanel_back_L0355.Controls.Add(this.label_FileType_L0357);
            this.flowLayoutPanel_back_L0355.Controls.Add(this.comboBox_Filetype);
            this.flowLayoutPanel_back_L0355.Controls.Add(this.label_MachineType_L0545);
            this.flowLayoutPanel_back_L0355.Controls.Add(this.comboBox_MachineType);
            this.flowLayoutPanel_back_L0355.Controls.Add(this.panel1);
            this.flowLayoutPanel_back_L0355.Controls.Add(this.collapsiblePanel_time_L0359);
            this.flowLayoutPanel_back_L0355.Controls.Add(this.collapsiblePanel_temp_L0366);
            this.flowLayoutPanel_back_L0355.Controls.Add(this.button_Find_L0371);
            this.flowLayoutPanel_back_L0355.Controls.Add(this.button_stopSearch_L1025);
            this.flowLayoutPanel_back_L0355.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel_back_L0355.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel_back_L0355.Location = new System.Drawing.Point(0, 30);
            this.flowLayoutPanel_back_L0355.Name = "flowLayoutPanel_back_L0355";
            this.flowLayoutPanel_back_L0355.Size = new System.Drawing.Size(185, 627);
            this.flowLayoutPanel_back_L0355.TabIndex = 12;
            this.flowLayoutPanel_back_L0355.WrapContents = false;
            // 
            // label_fileName_L0356
            // 
            this.label_fileName_L0356.AutoSize = true;
            this.label_fileName_L0356.Location = new System.Drawing.Point(15, 3);
            this.label_fileName_L0356.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.label_fileName_L0356.Name = "label_fileName_L0356";
            this.label_fileName_L0356.Size = new System.Drawing.Size(107, 12);
            this.label_fileName_L0356.TabIndex = 3;
            this.label_fileName_L0356.Text = "全部或部分文件名:";
            // 
            // textBox_fileName
            // 
            this.textBox_fileName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox_fileName.Location = new System.Drawing.Point(15, 19);
            this.textBox_fileName.Margin = new System.Windows.Forms.Padding(15, 1, 3, 3);
            this.textBox_fileName.Name = "textBox_fileName";
            this.textBox_fileName.Size = new System.Drawing.Size(152, 21);
            this.textBox_fileName.TabIndex = 5;
            // 
            // label_FileType_L0357
            // 
            this.label_FileType_L0357.AutoSize = true;
            this.label_FileType_L0357.Location = new System.Drawing.Point(15, 46);
            this.label_FileType_L0357.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.label_FileType_L0357.Name = "label_FileType_L0357";
            this.label_FileType_L0357.Size = new System.Drawing.Size(71, 12);
            this.label_FileType_L0357.TabIndex = 7;
            this.label_FileType_L0357.Text = "文件的类型:";
            // 
            // comboBox_Filetype
            // 
            this.comboBox_Filetype.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_Filetype.FormattingEnabled = true;
            this.comboBox_Filetype.Location = new System.Drawing.Point(15, 62);
            this.comboBox_Filetype.Margin = new System.Windows.Forms.Padding(15, 1, 3, 3);
            this.comboBox_Filetype.Name = "comboBox_Filetype";
            this.comboBox_Filetype.Size = new System.Drawing.Size(152, 20);
            this.comboBox_Filetype.TabIndex = 8;
            // 
            // label_MachineType_L0545
            // 
            this.label_MachineType_L0545.AutoSize = true;
            this.label_MachineType_L0545.Location = new System.Drawing.Point(15, 88);
            this.label_MachineType_L0545.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.label_MachineType_L0545.Name = "label_MachineType_L0545";
            this.label_MachineType_L0545.Size = new System.Drawing.Size(59, 12);
            this.label_MachineType_L0545.TabIndex = 11;
            this.label_MachineType_L0545.Text = "机器型号:";
            // 
            // comboBox_MachineType
            // 
            this.comboBox_MachineType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.comboBox_MachineType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_MachineType.FormattingEnabled = true;
            this.comboBox_MachineType.Items.AddRange(new object[] {
            "当前文件夹",
            "本地硬盘(C:;)",
            "本地硬盘(D:;)",
            "本地硬盘(E:;)",
            "本地硬盘(F:;)"});
            this.comboBox_MachineType.Location = new System.Drawing.Point(15, 104);
            this.comboBox_MachineType.Margin = new System.Windows.Forms.Padding(15, 1, 3, 3);
            this.comboBox_MachineType.Name = "comboBox_MachineType";
            this.comboBox_MachineType.Size = new System.Drawing.Size(152, 20);
            this.comboBox_MachineType.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.button_brows);
            this.panel1.Controls.Add(this.label_whereFind_L0358);
            this.panel1.Controls.Add(this.comboBox_IDE);
            this.panel1.Location = new System.Drawing.Point(3, 130);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(164, 42);
            this.panel1.TabIndex = 12;
            // 
            // button_brows
            // 
            this.button_brows.Location = new System.Drawing.Point(129, 17);
            this.button_brows.Name = "button_brows";
            this.button_brows.Size = new System.Drawing.Size(33, 23);
            this.button_brows.TabIndex = 10;
            this.button_brows.Text = "...";
            this.button_brows.UseVisualStyleBackColor = true;
            this.button_brows.Click += new System.EventHandler(this.button_brows_Click);
            // 
            // label_whereFind_L0358
            // 
            this.label_whereFind_L0358.AutoSize = true;
            this.label_whereFind_L0358.Location = new System.Drawing.Point(10, 3);
            this.label_whereFind_L0358.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.label_whereFind_L0358.Name = "label_whereFind_L0358";
            this.label_whereFind_L0358.Size = new System.Drawing.Size(59, 12);
            this.label_whereFind_L0358.TabIndex = 6;
            this.label_whereFind_L0358.Text = "查找位置:";
            // 
            // comboBox_IDE
            // 
            this.comboBox_IDE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_IDE.FormattingEnabled = true;
            this.comboBox_IDE.Items.AddRange(new object[] {
            "当前文件夹",
            "本地硬盘(C:;)",
            "本地硬盘(D:;)",
            "本地硬盘(E:;)",
            "本地硬盘(F:;)"});
            this.comboBox_IDE.Location = new System.Drawing.Point(10, 19);
            this.comboBox_IDE.Margin = new System.Windows.Forms.Padding(15, 1, 3, 3);
            this.comboBox_IDE.Name = "comboBox_IDE";
            this.comboBox_IDE.Size = new System.Drawing.Size(113, 20);
            this.comboBox_IDE.TabIndex = 4;
            // 
            // collapsiblePanel_time_L0359
            // 
            this.collapsiblePanel_time_L0359.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.collapsiblePanel_time_L0359.BackColor = System.Drawing.Color.AliceBlue;
            this.collapsiblePanel_time_L0359.Controls.Add(this.checkGroupBox_switchTime_L0363);
            this.collapsiblePanel_time_L0359.EndColour = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.collapsiblePanel_time_L0359.Image = null;
            this.collapsiblePanel_time_L0359.Location = new System.Drawing.Point(15, 178);
            this.collapsiblePanel_time_L0359.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.collapsiblePanel_time_L0359.Name = "collapsiblePanel_time_L0359";
            this.collapsiblePanel_time_L0359.PanelState = MileRex.Component.PanelState.Expanded;
            this.collapsiblePanel_time_L0359.Size = new System.Drawing.Size(152, 157);
            this.collapsiblePanel_time_L0359.StartColour = System.Drawing.Color.White;
            this.collapsiblePanel_time_L0359.TabIndex = 0;
            this.collapsiblePanel_time_L0359.TitleFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsiblePanel_time_L0359.TitleFontColour = System.Drawing.Color.Navy;
            this.collapsiblePanel_time_L0359.TitleText = "什么时候创建的?";
            // 
            // checkGroupBox_switchTime_L0363
            // 
            this.checkGroupBox_switchTime_L0363.Checked = false;
            this.checkGroupBox_switchTime_L0363.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkGroupBox_switchTime_L0363.Controls.Add(this.label_to2_L0365);
            this.checkGroupBox_switchTime_L0363.Controls.Add(this.label_form2_L0364);
            this.checkGroupBox_switchTime_L0363.Controls.Add(this.dateTimePicker_toTime);
            this.checkGroupBox_switchTime_L0363.Controls.Add(this.dateTimePicker_formTime);
            this.checkGroupBox_switchTime_L0363.Location = new System.Drawing.Point(6, 31);
            this.checkGroupBox_switchTime_L0363.Name = "checkGroupBox_switchTime_L0363";
            this.checkGroupBox_switchTime_L0363.Size = new System.Drawing.Size(140, 117);
            this.checkGroupBox_switchTime_L0363.TabIndex = 13;
            this.checkGroupBox_switchTime_L0363.TabStop = false;
            this.checkGroupBox_switchTime_L0363.Text = "拍摄时间";
            // 
            // label_to2_L0365
            // 
            this.label_to2_L0365.AutoSize = true;
            this.label_to2_L0365.Location = new System.Drawing.Point(11, 65);
            this.label_to2_L0365.Name = "label_to2_L0365";
            this.label_to2_L0365.Size = new System.Drawing.Size(17, 12);
            this.label_to2_L0365.TabIndex = 16;
            this.label_to2_L0365.Text = "到";
            // 
            // label_form2_L0364
            // 
            this.label_form2_L0364.AutoSize = true;
            this.label_form2_L0364.Location = new System.Drawing.Point(11, 21);
            this.label_form2_L0364.Name = "label_form2_L0364";
            this.label_form2_L0364.Size = new System.Drawing.Size(17, 12);
            this.label_form2_L0364.TabIndex = 15;
            this.label_form2_L0364.Text = "从";
            // 
            // dateTimePicker_toTime
            // 
            this.dateTimePicker_toTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_toTime.CustomFormat = "mm/dd/yyyy HH:mm:ss";
            this.dateTimePicker_toTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_toTime.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dateTimePicker_toTime.Location = new System.Drawing.Point(20, 80);
            this.dateTimePicker_toTime.Name = "dateTimePicker_toTime";
            this.dateTimePicker_toTime.Size = new System.Drawing.Size(99, 21);
            this.dateTimePicker_toTime.TabIndex = 14;
            // 
            // dateTimePicker_formTime
            // 
            this.dateTimePicker_formTime.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dateTimePicker_formTime.CustomFormat = "mm/dd/yyyy HH:mm:ss";
            this.dateTimePicker_formTime.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker_formTime.Location = new System.Drawing.Point(20, 36);
            this.dateTimePicker_formTime.Name = "dateTimePicker_formTime";
            this.dateTimePicker_formTime.Size = new System.Drawing.Size(99, 21);
            this.dateTimePicker_formTime.TabIndex = 13;
            // 
            // collapsiblePanel_temp_L0366
            // 
            this.collapsiblePanel_temp_L0366.BackColor = System.Drawing.Color.AliceBlue;
            this.collapsiblePanel_temp_L0366.Controls.Add(this.checkGroupBox_switchTemp_L0368);
            this.collapsiblePanel_temp_L0366.EndColour = System.Drawing.Color.FromArgb(((int)(((byte)(199)))), ((int)(((byte)(212)))), ((int)(((byte)(247)))));
            this.collapsiblePanel_temp_L0366.Image = null;
            this.collapsiblePanel_temp_L0366.Location = new System.Drawing.Point(15, 341);
            this.collapsiblePanel_temp_L0366.Margin = new System.Windows.Forms.Padding(15, 3, 3, 3);
            this.collapsiblePanel_temp_L0366.Name = "collapsiblePanel_temp_L0366";
            this.collapsiblePanel_temp_L0366.PanelState = MileRex.Component.PanelState.Expanded;
            this.collapsiblePanel_temp_L0366.Size = new System.Drawing.Size(152, 186);
            this.collapsiblePanel_temp_L0366.StartColour = System.Drawing.Color.White;
            this.collapsiblePanel_temp_L0366.TabIndex = 1;
            this.collapsiblePanel_temp_L0366.TitleFont = new System.Drawing.Font("微软雅黑", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.collapsiblePanel_temp_L0366.TitleFontColour = System.Drawing.Color.Navy;
            this.collapsiblePanel_temp_L0366.TitleText = "温度是?";
            // 
            // checkGroupBox_switchTemp_L0368
            // 
            this.checkGroupBox_switchTemp_L0368.Checked = false;
            this.checkGroupBox_switchTemp_L0368.CheckState = System.Windows.Forms.CheckState.Unchecked;
            this.checkGroupBox_switchTemp_L0368.Controls.Add(this.label_findTempStyle_L1004);
            this.checkGroupBox_switchTemp_L0368.Controls.Add(this.label_form_L0364);
            this.checkGroupBox_switchTemp_L0368.Controls.Add(this.comboBox_findTempStyle_L1005);
            this.checkGroupBox_switchTemp_L0368.Controls.Add(this.numericUpDown_formTemp);
            this.checkGroupBox_switchTemp_L0368.Controls.Add(this.label_to_L0365);
            this.checkGroupBox_switchTemp_L0368.Controls.Add(this.numericUpDown_toTemp);
            this.checkGroupBox_switchTemp_L0368.Location = new System.Drawing.Point(6, 27);
            this.checkGroupBox_switchTemp_L0368.Name = "checkGroupBox_switchTemp_L0368";
            this.checkGroupBox_switchTemp_L0368.Size = new System.Drawing.Size(140, 156);
            this.checkGroupBox_switchTemp_L0368.TabIndex = 12;
            this.checkGroupBox_switchTemp_L0368.TabStop = false;
            this.checkGroupBox_switchTemp_L0368.Text = "指定温度";
            // 
            // label_findTempStyle_L1004
            // 
            this.label_findTempStyle_L1004.AutoSize = true;
            this.label_findTempStyle_L1004.Location = new System.Drawing.Point(11, 22);
            this.label_findTempStyle_L1004.Name = "label_findTempStyle_L1004";
            this.label_findTempStyle_L1004.Size = new System.Drawing.Size(89, 12);
            this.label_findTempStyle_L1004.TabIndex = 18;
            this.label_findTempStyle_L1004.Text = "温度查找的方式";
            // 
            // label_form_L0364
            // 
            this.label_form_L0364.AutoSize = true;
            this.label_form_L0364.Location = new System.Drawing.Point(11, 60);
            this.label_form_L0364.Name = "label_form_L0364";
            this.label_form_L0364.Size = new System.Drawing.Size(17, 12);
            this.label_form_L0364.TabIndex = 7;
            this.label_form_L0364.Text = "从";
            // 
            // comboBox_findTempStyle_L1005
            // 
            this.comboBox_findTempStyle_L1005.FormattingEnabled = true;
            this.comboBox_findTempStyle_L1005.Items.AddRange(new object[] {
            "最高温度",
            "最低温度"});
            this.comboBox_findTempStyle_L1005.Location = new System.Drawing.Point(13, 37);
            this.comboBox_findTempStyle_L1005.Name = "comboBox_findTempStyle_L1005";
            this.comboBox_findTempStyle_L1005.Size = new System.Drawing.Size(106, 20);
            this.comboBox_findTempStyle_L1005.TabIndex = 17;
            // 
            // numericUpDown_formTemp
            // 
            this.numericUpDown_formTemp.Amplification = 1;
            this.numericUpDown_formTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_formTemp.IsTempParameter = false;
            this.numericUpDown_formTemp.LengthType = LengthStandard.Null;
            this.numericUpDown_formTemp.Location = new System.Drawing.Point(20, 75);
            this.numericUpDown_formTemp.Name = "numericUpDown_formTemp";
            this.numericUpDown_formTemp.Size = new System.Drawing.Size(99, 21);
            this.numericUpDown_formTemp.Symbol = null;
            this.numericUpDown_formTemp.TabIndex = 15;
            this.numericUpDown_formTemp.ValueType = TemperatureStandard.C;
            // 
            // label_to_L0365
            // 
            this.label_to_L0365.AutoSize = true;
            this.label_to_L0365.Location = new System.Drawing.Point(11, 105);
            this.label_to_L0365.Name = "label_to_L0365";
            this.label_to_L0365.Size = new System.Drawing.Size(17, 12);
            this.label_to_L0365.TabIndex = 8;
            this.label_to_L0365.Text = "到";
            // 
            // numericUpDown_toTemp
            // 
            this.numericUpDown_toTemp.Amplification = 1;
            this.numericUpDown_toTemp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.numericUpDown_toTemp.IsTempParameter = false;
            this.numericUpDown_toTemp.LengthType = LengthStandard.Null;
            this.numericUpDown_toTemp.Location = new System.Drawing.Point(20, 120);
            this.numericUpDown_toTemp.Name = "numericUpDown_toTemp";
            this.numericUpDown_toTemp.Size = new System.Drawing.Size(99, 21);
            this.numericUpDown_toTemp.Symbol = null;
            this.numericUpDown_toTemp.TabIndex = 16;
            this.numericUpDown_toTemp.ValueType = TemperatureStandard.C;
            // 
            // button_Find_L0371
            // 
            this.button_Find_L0371.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_Find_L0371.Location = new System.Drawing.Point(25, 533);
            this.button_Find_L0371.Name = "button_Find_L0371";
            this.button_Find_L0371.Size = new System.Drawing.Size(120, 25);
            this.button_Find_L0371.TabIndex = 9;
            this.button_Find_L0371.Text = "搜索(&R)";
            this.button_Find_L0371.UseVisualStyleBackColor = true;
            this.button_Find_L0371.Click += new System.EventHandler(this.button_Find_L0371_Click);
            // 
            // button_stopSearch_L1025
            // 
            this.button_stopSearch_L1025.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.button_stopSearch_L1025.Location = new System.Drawing.Point(25, 564);
            this.button_stopSearch_L1025.Name = "button_stopSearch_L1025";
            this.button_stopSearch_L1025.Size = new System.Drawing.Size(120, 25);
            this.button_stopSearch_L1025.TabIndex = 13;
            this.button_stopSearch_L1025.Text = "停止搜索(&R)";
            this.button_stopSearch_L1025.UseVisualStyleBackColor = true;
            this.button_stopSearch_L1025.Click += new System.EventHandler(this.button1_Click);
            // 
            // UserC_File_Search
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.BackColor = System.Drawing.SystemColors.Window;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.flowLayoutPanel_back_L0355);
            this.Controls.Add(this.panel_tipInfo);
            this.Name = "UserC_File_Search";
            this.Size = new System.Drawing.Size(185, 657);
            this.panel_tipInfo.ResumeLayout(false);
            this.flowLayoutPanel_back_L0355.ResumeLayout(false);
            this.flowLayoutPanel_back_L0355.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.collapsiblePanel_time_L0359.ResumeLayout(false);
            this.checkGroupBox_switchTime_L0363.ResumeLayout(false);
            this.checkGroupBox_switchTime_L0363.PerformLayout();
            this.collapsiblePanel_temp_L0366.ResumeLayout(false);
            this.checkGroupBox_switchTemp_L0368.ResumeLayout(false);
            this.checkGroupBox_switchTemp_L0368.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_formTemp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_toTemp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
