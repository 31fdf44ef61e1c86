namespace MileRex
{
    partial class FormSimpleVideo
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSimpleVideo));
            this.timerRefresh = new System.Windows.Forms.Timer(this.components);
            this.panel_tempDataShow = new System.Windows.Forms.Panel();
            this.button_apply = new System.Windows.Forms.Button();
            this.groupBox_markObject = new System.Windows.Forms.GroupBox();
            this.checkBox_lableAll = new System.Windows.Forms.CheckBox();
            this.comboBox_SimpleVideoName = new System.Windows.Forms.ComboBox();
            this.textBox_description = new System.Windows.Forms.TextBox();
            this.label_description = new System.Windows.Forms.Label();
            this.label_markObject = new System.Windows.Forms.Label();
            this.groupBox_tempDataShow = new System.Windows.Forms.GroupBox();
            this.button_clearAll = new System.Windows.Forms.Button();
            this.label_deuceTemp_delt = new System.Windows.Forms.Label();
            this.label_temp_delt = new System.Windows.Forms.Label();
            this.checkBox_deuceTemp_delt = new System.Windows.Forms.CheckBox();
            this.checkBox_temp_delt = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkBox_AD = new System.Windows.Forms.CheckBox();
            this.label_cursorTemp = new System.Windows.Forms.Label();
            this.label_pointTemp = new System.Windows.Forms.Label();
            this.checkBox_pointLocation = new System.Windows.Forms.CheckBox();
            this.checkBox_cusorTemp = new System.Windows.Forms.CheckBox();
            this.groupBox_maxTempDataShow = new System.Windows.Forms.GroupBox();
            this.label_pointMaxPos = new System.Windows.Forms.Label();
            this.label_pointMaxTemp = new System.Windows.Forms.Label();
            this.checkBox_pointMaxPos = new System.Windows.Forms.CheckBox();
            this.checkBox_pointMaxTemp = new System.Windows.Forms.CheckBox();
            this.label_maxTemp = new System.Windows.Forms.Label();
            this.checkBox_maxTemp = new System.Windows.Forms.CheckBox();
            this.groupBox_minTempDataShow = new System.Windows.Forms.GroupBox();
            this.label_pointMinPos = new System.Windows.Forms.Label();
            this.label_minTemp = new System.Windows.Forms.Label();
            this.label_pointMinTemp = new System.Windows.Forms.Label();
            this.checkBox_poinMinPos = new System.Windows.Forms.CheckBox();
            this.checkBox_poinMinTemp = new System.Windows.Forms.CheckBox();
            this.checkBox_minTemp = new System.Windows.Forms.CheckBox();
            this.button_save = new System.Windows.Forms.Button();
            this.textBox_markObject = new System.Windows.Forms.TextBox();
            this.button_cancel = new System.Windows.Forms.Button();
            this.panel_tempDataShow.SuspendLayout();
            this.groupBox_markObject.SuspendLayout();
            this.groupBox_tempDataShow.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox_maxTempDataShow.SuspendLayout();
            this.groupBox_minTempDataShow.SuspendLayout();
            this.SuspendLayout();
            // 
            // timerRefresh
            // 
            this.timerRefresh.Enabled = true;
            // 
            // panel_tempDataShow
            // 
            this.panel_tempDataShow.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_tempDataShow.Controls.Add(this.button_apply);
            this.panel_tempDataShow.Controls.Add(this.groupBox_markObject);
            this.panel_tempDataShow.Controls.Add(this.groupBox_tempDataShow);
            this.panel_tempDataShow.Controls.Add(this.button_save);
            this.panel_tempDataShow.Controls.Add(this.textBox_markObject);
            this.panel_tempDataShow.Controls.Add(this.button_cancel);
            this.panel_tempDataShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_tempDataShow.Location = new System.Drawing.Point(0, 0);
            this.panel_tempDataShow.Name = "panel_tempDataShow";
            this.panel_tempDataShow.Size = new System.Drawing.Size(437, 370);
            this.panel_tempDataShow.TabIndex = 3;
            this.panel_tempDataShow.Visible = false;
            // 
            // button_apply
            // 
            this.button_apply.Location = new System.Drawing.Point(343, 343);
            this.button_apply.Name = "button_apply";
            this.button_apply.Size = new System.Drawing.Size(75, 23);
            this.button_apply.TabIndex = 27;
            this.button_apply.Text = "应 用";
            this.button_apply.UseVisualStyleBackColor = true;
            this.button_apply.Click += new System.EventHandler(this.button_apply_Click);
            // 
            // groupBox_markObject
            // 
            this.groupBox_markObject.Controls.Add(this.checkBox_lableAll);
            this.groupBox_markObject.Controls.Add(this.comboBox_SimpleVideoName);
            this.groupBox_markObject.Controls.Add(this.textBox_description);
            this.groupBox_markObject.Controls.Add(this.label_description);
            this.groupBox_markObject.Controls.Add(this.label_markObject);
            this.groupBox_markObject.Location = new System.Drawing.Point(7, 7);
            this.groupBox_markObject.Name = "groupBox_markObject";
            this.groupBox_markObject.Size = new System.Drawing.Size(422, 104);
            this.groupBox_markObject.TabIndex = 22;
            this.groupBox_markObject.TabStop = false;
            this.groupBox_markObject.Text = "标记对象";
            // 
            // checkBox_lableAll
            // 
            this.checkBox_lableAll.AutoSize = true;
            this.checkBox_lableAll.Location = new System.Drawing.Point(218, 34);
            this.checkBox_lableAll.Name = "checkBox_lableAll";
            this.checkBox_lableAll.Size = new System.Drawing.Size(72, 16);
            this.checkBox_lableAll.TabIndex = 30;
            this.checkBox_lableAll.Text = "全部标识";
            this.checkBox_lableAll.UseVisualStyleBackColor = true;
            this.checkBox_lableAll.CheckedChanged += new System.EventHandler(this.checkBox_lableAll_CheckedChanged);
            // 
            // comboBox_SimpleVideoName
            // 
            this.comboBox_SimpleVideoName.FormattingEnabled = true;
            this.comboBox_SimpleVideoName.Location = new System.Drawing.Point(38, 32);
            this.comboBox_SimpleVideoName.Name = "comboBox_SimpleVideoName";
            this.comboBox_SimpleVideoName.Size = new System.Drawing.Size(149, 20);
            this.comboBox_SimpleVideoName.TabIndex = 29;
            this.comboBox_SimpleVideoName.SelectedValueChanged += new System.EventHandler(this.comboBox_SimpleVideoName_SelectedValueChanged);
            // 
            // textBox_description
            // 
            this.textBox_description.Location = new System.Drawing.Point(38, 74);
            this.textBox_description.Name = "textBox_description";
            this.textBox_description.Size = new System.Drawing.Size(295, 21);
            this.textBox_description.TabIndex = 28;
            // 
            // label_description
            // 
            this.label_description.AutoSize = true;
            this.label_description.Location = new System.Drawing.Point(15, 57);
            this.label_description.Name = "label_description";
            this.label_description.Size = new System.Drawing.Size(29, 12);
            this.label_description.TabIndex = 27;
            this.label_description.Text = "注释";
            this.label_description.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label_markObject
            // 
            this.label_markObject.AutoSize = true;
            this.label_markObject.Location = new System.Drawing.Point(12, 17);
            this.label_markObject.Name = "label_markObject";
            this.label_markObject.Size = new System.Drawing.Size(29, 12);
            this.label_markObject.TabIndex = 25;
            this.label_markObject.Text = "名称";
            // 
            // groupBox_tempDataShow
            // 
            this.groupBox_tempDataShow.Controls.Add(this.button_clearAll);
            this.groupBox_tempDataShow.Controls.Add(this.label_deuceTemp_delt);
            this.groupBox_tempDataShow.Controls.Add(this.label_temp_delt);
            this.groupBox_tempDataShow.Controls.Add(this.checkBox_deuceTemp_delt);
            this.groupBox_tempDataShow.Controls.Add(this.checkBox_temp_delt);
            this.groupBox_tempDataShow.Controls.Add(this.groupBox1);
            this.groupBox_tempDataShow.Controls.Add(this.groupBox_maxTempDataShow);
            this.groupBox_tempDataShow.Controls.Add(this.groupBox_minTempDataShow);
            this.groupBox_tempDataShow.Location = new System.Drawing.Point(7, 117);
            this.groupBox_tempDataShow.Name = "groupBox_tempDataShow";
            this.groupBox_tempDataShow.Size = new System.Drawing.Size(424, 220);
            this.groupBox_tempDataShow.TabIndex = 20;
            this.groupBox_tempDataShow.TabStop = false;
            this.groupBox_tempDataShow.Text = "显示点温度数据";
            // 
            // button_clearAll
            // 
            this.button_clearAll.Location = new System.Drawing.Point(300, 184);
            this.button_clearAll.Name = "button_clearAll";
            this.button_clearAll.Size = new System.Drawing.Size(111, 23);
            this.button_clearAll.TabIndex = 26;
            this.button_clearAll.Text = "清除所有标记";
            this.button_clearAll.UseVisualStyleBackColor = true;
            this.button_clearAll.Click += new System.EventHandler(this.button_clearAll_Click);
            // 
            // label_deuceTemp_delt
            // 
            this.label_deuceTemp_delt.AutoSize = true;
            this.label_deuceTemp_delt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_deuceTemp_delt.ForeColor = System.Drawing.Color.Green;
            this.label_deuceTemp_delt.Location = new System.Drawing.Point(181, 190);
            this.label_deuceTemp_delt.Name = "label_deuceTemp_delt";
            this.label_deuceTemp_delt.Size = new System.Drawing.Size(53, 12);
            this.label_deuceTemp_delt.TabIndex = 25;
            this.label_deuceTemp_delt.Text = "端点温差";
            this.label_deuceTemp_delt.Click += new System.EventHandler(this.label_deuceTemp_delt_Click);
            // 
            // label_temp_delt
            // 
            this.label_temp_delt.AutoSize = true;
            this.label_temp_delt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_temp_delt.ForeColor = System.Drawing.Color.Red;
            this.label_temp_delt.Location = new System.Drawing.Point(54, 189);
            this.label_temp_delt.Name = "label_temp_delt";
            this.label_temp_delt.Size = new System.Drawing.Size(29, 12);
            this.label_temp_delt.TabIndex = 24;
            this.label_temp_delt.Text = "温差";
            this.label_temp_delt.Click += new System.EventHandler(this.label_temp_delt_Click);
            // 
            // checkBox_deuceTemp_delt
            // 
            this.checkBox_deuceTemp_delt.AutoSize = true;
            this.checkBox_deuceTemp_delt.Location = new System.Drawing.Point(156, 189);
            this.checkBox_deuceTemp_delt.Name = "checkBox_deuceTemp_delt";
            this.checkBox_deuceTemp_delt.Size = new System.Drawing.Size(15, 14);
            this.checkBox_deuceTemp_delt.TabIndex = 23;
            this.checkBox_deuceTemp_delt.UseVisualStyleBackColor = true;
            this.checkBox_deuceTemp_delt.Visible = false;
            this.checkBox_deuceTemp_delt.CheckedChanged += new System.EventHandler(this.checkBox_deuceTemp_delt_CheckedChanged);
            // 
            // checkBox_temp_delt
            // 
            this.checkBox_temp_delt.AutoSize = true;
            this.checkBox_temp_delt.Location = new System.Drawing.Point(29, 189);
            this.checkBox_temp_delt.Name = "checkBox_temp_delt";
            this.checkBox_temp_delt.Size = new System.Drawing.Size(15, 14);
            this.checkBox_temp_delt.TabIndex = 22;
            this.checkBox_temp_delt.UseVisualStyleBackColor = true;
            this.checkBox_temp_delt.CheckedChanged += new System.EventHandler(this.checkBox_temp_delt_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.checkBox_AD);
            this.groupBox1.Controls.Add(this.label_cursorTemp);
            this.groupBox1.Controls.Add(this.label_pointTemp);
            this.groupBox1.Controls.Add(this.checkBox_pointLocation);
            this.groupBox1.Controls.Add(this.checkBox_cusorTemp);
            this.groupBox1.Location = new System.Drawing.Point(14, 19);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(397, 48);
            this.groupBox1.TabIndex = 21;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "光标处温度";
            // 
            // checkBox_AD
            // 
            this.checkBox_AD.AutoSize = true;
            this.checkBox_AD.Location = new System.Drawing.Point(321, 22);
            this.checkBox_AD.Name = "checkBox_AD";
            this.checkBox_AD.Size = new System.Drawing.Size(36, 16);
            this.checkBox_AD.TabIndex = 15;
            this.checkBox_AD.TabStop = false;
            this.checkBox_AD.Text = "AD";
            this.checkBox_AD.UseVisualStyleBackColor = true;
            this.checkBox_AD.CheckedChanged += new System.EventHandler(this.checkBox_AD_CheckedChanged);
            // 
            // label_cursorTemp
            // 
            this.label_cursorTemp.AutoSize = true;
            this.label_cursorTemp.Location = new System.Drawing.Point(38, 22);
            this.label_cursorTemp.Name = "label_cursorTemp";
            this.label_cursorTemp.Size = new System.Drawing.Size(41, 12);
            this.label_cursorTemp.TabIndex = 13;
            this.label_cursorTemp.Text = "温度值";
            // 
            // label_pointTemp
            // 
            this.label_pointTemp.AutoSize = true;
            this.label_pointTemp.Location = new System.Drawing.Point(184, 22);
            this.label_pointTemp.Name = "label_pointTemp";
            this.label_pointTemp.Size = new System.Drawing.Size(41, 12);
            this.label_pointTemp.TabIndex = 14;
            this.label_pointTemp.Text = "点坐标";
            // 
            // checkBox_pointLocation
            // 
            this.checkBox_pointLocation.AutoSize = true;
            this.checkBox_pointLocation.Location = new System.Drawing.Point(161, 22);
            this.checkBox_pointLocation.Name = "checkBox_pointLocation";
            this.checkBox_pointLocation.Size = new System.Drawing.Size(15, 14);
            this.checkBox_pointLocation.TabIndex = 1;
            this.checkBox_pointLocation.TabStop = false;
            this.checkBox_pointLocation.UseVisualStyleBackColor = true;
            // 
            // checkBox_cusorTemp
            // 
            this.checkBox_cusorTemp.AutoSize = true;
            this.checkBox_cusorTemp.Location = new System.Drawing.Point(15, 22);
            this.checkBox_cusorTemp.Name = "checkBox_cusorTemp";
            this.checkBox_cusorTemp.Size = new System.Drawing.Size(15, 14);
            this.checkBox_cusorTemp.TabIndex = 2;
            this.checkBox_cusorTemp.TabStop = false;
            this.checkBox_cusorTemp.UseVisualStyleBackColor = true;
            // 
            // groupBox_maxTempDataShow
            // 
            this.groupBox_maxTempDataShow.Controls.Add(this.label_pointMaxPos);
            this.groupBox_maxTempDataShow.Controls.Add(this.label_pointMaxTemp);
            this.groupBox_maxTempDataShow.Controls.Add(this.checkBox_pointMaxPos);
            this.groupBox_maxTempDataShow.Controls.Add(this.checkBox_pointMaxTemp);
            this.groupBox_maxTempDataShow.Controls.Add(this.label_maxTemp);
            this.groupBox_maxTempDataShow.Controls.Add(this.checkBox_maxTemp);
            this.groupBox_maxTempDataShow.Location = new System.Drawing.Point(14, 75);
            this.groupBox_maxTempDataShow.Name = "groupBox_maxTempDataShow";
            this.groupBox_maxTempDataShow.Size = new System.Drawing.Size(193, 100);
            this.groupBox_maxTempDataShow.TabIndex = 0;
            this.groupBox_maxTempDataShow.TabStop = false;
            this.groupBox_maxTempDataShow.Text = "最高温度点";
            // 
            // label_pointMaxPos
            // 
            this.label_pointMaxPos.AutoSize = true;
            this.label_pointMaxPos.Location = new System.Drawing.Point(40, 80);
            this.label_pointMaxPos.Name = "label_pointMaxPos";
            this.label_pointMaxPos.Size = new System.Drawing.Size(41, 12);
            this.label_pointMaxPos.TabIndex = 18;
            this.label_pointMaxPos.Text = "点坐标";
            // 
            // label_pointMaxTemp
            // 
            this.label_pointMaxTemp.AutoSize = true;
            this.label_pointMaxTemp.Location = new System.Drawing.Point(37, 53);
            this.label_pointMaxTemp.Name = "label_pointMaxTemp";
            this.label_pointMaxTemp.Size = new System.Drawing.Size(41, 12);
            this.label_pointMaxTemp.TabIndex = 17;
            this.label_pointMaxTemp.Text = "温度值";
            // 
            // checkBox_pointMaxPos
            // 
            this.checkBox_pointMaxPos.AutoSize = true;
            this.checkBox_pointMaxPos.Enabled = false;
            this.checkBox_pointMaxPos.Location = new System.Drawing.Point(15, 80);
            this.checkBox_pointMaxPos.Name = "checkBox_pointMaxPos";
            this.checkBox_pointMaxPos.Size = new System.Drawing.Size(15, 14);
            this.checkBox_pointMaxPos.TabIndex = 15;
            this.checkBox_pointMaxPos.TabStop = false;
            this.checkBox_pointMaxPos.UseVisualStyleBackColor = true;
            this.checkBox_pointMaxPos.CheckedChanged += new System.EventHandler(this.checkBox_pointMaxPos_CheckedChanged);
            // 
            // checkBox_pointMaxTemp
            // 
            this.checkBox_pointMaxTemp.AutoSize = true;
            this.checkBox_pointMaxTemp.Enabled = false;
            this.checkBox_pointMaxTemp.Location = new System.Drawing.Point(15, 53);
            this.checkBox_pointMaxTemp.Name = "checkBox_pointMaxTemp";
            this.checkBox_pointMaxTemp.Size = new System.Drawing.Size(15, 14);
            this.checkBox_pointMaxTemp.TabIndex = 16;
            this.checkBox_pointMaxTemp.TabStop = false;
            this.checkBox_pointMaxTemp.UseVisualStyleBackColor = true;
            this.checkBox_pointMaxTemp.CheckedChanged += new System.EventHandler(this.checkBox_pointMaxTemp_CheckedChanged);
            // 
            // label_maxTemp
            // 
            this.label_maxTemp.AutoSize = true;
            this.label_maxTemp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_maxTemp.ForeColor = System.Drawing.Color.Red;
            this.label_maxTemp.Location = new System.Drawing.Point(40, 24);
            this.label_maxTemp.Name = "label_maxTemp";
            this.label_maxTemp.Size = new System.Drawing.Size(41, 12);
            this.label_maxTemp.TabIndex = 11;
            this.label_maxTemp.Text = "点标记";
            this.label_maxTemp.DoubleClick += new System.EventHandler(this.label_maxTemp_DoubleClick);
            // 
            // checkBox_maxTemp
            // 
            this.checkBox_maxTemp.AutoSize = true;
            this.checkBox_maxTemp.ForeColor = System.Drawing.Color.Red;
            this.checkBox_maxTemp.Location = new System.Drawing.Point(15, 24);
            this.checkBox_maxTemp.Name = "checkBox_maxTemp";
            this.checkBox_maxTemp.Size = new System.Drawing.Size(15, 14);
            this.checkBox_maxTemp.TabIndex = 0;
            this.checkBox_maxTemp.TabStop = false;
            this.checkBox_maxTemp.UseVisualStyleBackColor = true;
            this.checkBox_maxTemp.CheckedChanged += new System.EventHandler(this.checkBox_maxTemp_CheckedChanged);
            // 
            // groupBox_minTempDataShow
            // 
            this.groupBox_minTempDataShow.Controls.Add(this.label_pointMinPos);
            this.groupBox_minTempDataShow.Controls.Add(this.label_minTemp);
            this.groupBox_minTempDataShow.Controls.Add(this.label_pointMinTemp);
            this.groupBox_minTempDataShow.Controls.Add(this.checkBox_poinMinPos);
            this.groupBox_minTempDataShow.Controls.Add(this.checkBox_poinMinTemp);
            this.groupBox_minTempDataShow.Controls.Add(this.checkBox_minTemp);
            this.groupBox_minTempDataShow.Location = new System.Drawing.Point(218, 75);
            this.groupBox_minTempDataShow.Name = "groupBox_minTempDataShow";
            this.groupBox_minTempDataShow.Size = new System.Drawing.Size(193, 100);
            this.groupBox_minTempDataShow.TabIndex = 19;
            this.groupBox_minTempDataShow.TabStop = false;
            this.groupBox_minTempDataShow.Text = "最低温度点";
            // 
            // label_pointMinPos
            // 
            this.label_pointMinPos.AutoSize = true;
            this.label_pointMinPos.Location = new System.Drawing.Point(40, 80);
            this.label_pointMinPos.Name = "label_pointMinPos";
            this.label_pointMinPos.Size = new System.Drawing.Size(41, 12);
            this.label_pointMinPos.TabIndex = 18;
            this.label_pointMinPos.Text = "点坐标";
            // 
            // label_minTemp
            // 
            this.label_minTemp.AutoSize = true;
            this.label_minTemp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label_minTemp.ForeColor = System.Drawing.Color.Green;
            this.label_minTemp.Location = new System.Drawing.Point(40, 24);
            this.label_minTemp.Name = "label_minTemp";
            this.label_minTemp.Size = new System.Drawing.Size(41, 12);
            this.label_minTemp.TabIndex = 12;
            this.label_minTemp.Text = "点标记";
            this.label_minTemp.DoubleClick += new System.EventHandler(this.label_minTemp_DoubleClick);
            // 
            // label_pointMinTemp
            // 
            this.label_pointMinTemp.AutoSize = true;
            this.label_pointMinTemp.Location = new System.Drawing.Point(40, 53);
            this.label_pointMinTemp.Name = "label_pointMinTemp";
            this.label_pointMinTemp.Size = new System.Drawing.Size(41, 12);
            this.label_pointMinTemp.TabIndex = 17;
            this.label_pointMinTemp.Text = "温度值";
            // 
            // checkBox_poinMinPos
            // 
            this.checkBox_poinMinPos.AutoSize = true;
            this.checkBox_poinMinPos.Enabled = false;
            this.checkBox_poinMinPos.Location = new System.Drawing.Point(15, 80);
            this.checkBox_poinMinPos.Name = "checkBox_poinMinPos";
            this.checkBox_poinMinPos.Size = new System.Drawing.Size(15, 14);
            this.checkBox_poinMinPos.TabIndex = 15;
            this.checkBox_poinMinPos.TabStop = false;
            this.checkBox_poinMinPos.UseVisualStyleBackColor = true;
            this.checkBox_poinMinPos.CheckedChanged += new System.EventHandler(this.checkBox_poinMinPos_CheckedChanged);
            // 
            // checkBox_poinMinTemp
            // 
            this.checkBox_poinMinTemp.AutoSize = true;
            this.checkBox_poinMinTemp.Enabled = false;
            this.checkBox_poinMinTemp.Location = new System.Drawing.Point(15, 53);
            this.checkBox_poinMinTemp.Name = "checkBox_poinMinTemp";
            this.checkBox_poinMinTemp.Size = new System.Drawing.Size(15, 14);
            this.checkBox_poinMinTemp.TabIndex = 16;
            this.checkBox_poinMinTemp.TabStop = false;
            this.checkBox_poinMinTemp.UseVisualStyleBackColor = true;
            this.checkBox_poinMinTemp.CheckedChanged += new System.EventHandler(this.checkBox_poinMinTemp_CheckedChanged);
            // 
            // checkBox_minTemp
            // 
            this.checkBox_minTemp.AutoSize = true;
            this.checkBox_minTemp.ForeColor = System.Drawing.Color.Green;
            this.checkBox_minTemp.Location = new System.Drawing.Point(15, 24);
            this.checkBox_minTemp.Name = "checkBox_minTemp";
            this.checkBox_minTemp.Size = new System.Drawing.Size(15, 14);
            this.checkBox_minTemp.TabIndex = 3;
            this.checkBox_minTemp.TabStop = false;
            this.checkBox_minTemp.UseVisualStyleBackColor = true;
            this.checkBox_minTemp.CheckedChanged += new System.EventHandler(this.checkBox_minTemp_CheckedChanged);
            // 
            // button_save
            // 
            this.button_save.Location = new System.Drawing.Point(185, 343);
            this.button_save.Name = "button_save";
            this.button_save.Size = new System.Drawing.Size(75, 23);
            this.button_save.TabIndex = 8;
            this.button_save.Text = "确 定";
            this.button_save.UseVisualStyleBackColor = true;
            this.button_save.Click += new System.EventHandler(this.button_save_Click);
            // 
            // textBox_markObject
            // 
            this.textBox_markObject.Location = new System.Drawing.Point(34, 400);
            this.textBox_markObject.Name = "textBox_markObject";
            this.textBox_markObject.ReadOnly = true;
            this.textBox_markObject.Size = new System.Drawing.Size(63, 21);
            this.textBox_markObject.TabIndex = 26;
            this.textBox_markObject.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBox_markObject.Visible = false;
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(265, 343);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 7;
            this.button_cancel.Text = "取 消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // FormSimpleVideo
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(437, 370);
            this.Controls.Add(this.panel_tempDataShow);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "FormSimpleVideo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设置";
            this.panel_tempDataShow.ResumeLayout(false);
            this.panel_tempDataShow.PerformLayout();
            this.groupBox_markObject.ResumeLayout(false);
            this.groupBox_markObject.PerformLayout();
            this.groupBox_tempDataShow.ResumeLayout(false);
            this.groupBox_tempDataShow.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox_maxTempDataShow.ResumeLayout(false);
            this.groupBox_maxTempDataShow.PerformLayout();
            this.groupBox_minTempDataShow.ResumeLayout(false);
            this.groupBox_minTempDataShow.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer timerRefresh;
        public System.Windows.Forms.Panel panel_tempDataShow;
        private System.Windows.Forms.CheckBox checkBox_minTemp;
        private System.Windows.Forms.CheckBox checkBox_cusorTemp;
        private System.Windows.Forms.CheckBox checkBox_pointLocation;
        private System.Windows.Forms.CheckBox checkBox_maxTemp;
        public System.Windows.Forms.Button button_save;
        public System.Windows.Forms.Button button_cancel;
        public System.Windows.Forms.Label label_maxTemp;
        public System.Windows.Forms.Label label_pointTemp;
        public System.Windows.Forms.Label label_cursorTemp;
        public System.Windows.Forms.Label label_minTemp;
        public System.Windows.Forms.Label label_pointMinPos;
        public System.Windows.Forms.Label label_pointMinTemp;
        private System.Windows.Forms.CheckBox checkBox_poinMinPos;
        private System.Windows.Forms.CheckBox checkBox_poinMinTemp;
        public System.Windows.Forms.Label label_pointMaxPos;
        public System.Windows.Forms.Label label_pointMaxTemp;
        private System.Windows.Forms.CheckBox checkBox_pointMaxPos;
        private System.Windows.Forms.CheckBox checkBox_pointMaxTemp;
        private System.Windows.Forms.TextBox textBox_description;
        public System.Windows.Forms.Label label_description;
        public System.Windows.Forms.TextBox textBox_markObject;
        public System.Windows.Forms.Label label_markObject;
        public System.Windows.Forms.GroupBox groupBox_maxTempDataShow;
        public System.Windows.Forms.GroupBox groupBox_tempDataShow;
        public System.Windows.Forms.GroupBox groupBox_minTempDataShow;
        public System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.GroupBox groupBox_markObject;
        private System.Windows.Forms.ComboBox comboBox_SimpleVideoName;
        public System.Windows.Forms.Button button_apply;
        public System.Windows.Forms.CheckBox checkBox_deuceTemp_delt;
        public System.Windows.Forms.CheckBox checkBox_temp_delt;
        public System.Windows.Forms.Label label_deuceTemp_delt;
        public System.Windows.Forms.Label label_temp_delt;
        public System.Windows.Forms.Button button_clearAll;
        public System.Windows.Forms.CheckBox checkBox_lableAll;
        public System.Windows.Forms.CheckBox checkBox_AD;
    }
}
