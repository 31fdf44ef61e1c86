using MileRex.Component;
using MileRex.Data;
namespace MileRex.UserControls.UserC_Channel
{
    partial class UserC_FuseIR_Adjust
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.btn_ok_L0405 = new System.Windows.Forms.Button();
            this.btn_cancel_L0406 = new System.Windows.Forms.Button();
            this.trackBar_Ratio_L0491 = new System.Windows.Forms.TrackBar();
            this.label_fuseRatio_L0490 = new System.Windows.Forms.Label();
            this.comboBox_graphSn = new System.Windows.Forms.ComboBox();
            this.radioButton_all_L0493 = new System.Windows.Forms.RadioButton();
            this.radioButton_Area_L0055 = new System.Windows.Forms.RadioButton();
            this.radioButton_ISO_L0494 = new System.Windows.Forms.RadioButton();
            this.checkBox_showType_L0909 = new System.Windows.Forms.CheckBox();
            this.radiobutton_saveIRarea_L10055 = new System.Windows.Forms.RadioButton();
            this.pictureBox_zoomIn = new System.Windows.Forms.PictureBox();
            this.pictureBox_zoomOut = new System.Windows.Forms.PictureBox();
            this.pictureBox_zoom = new System.Windows.Forms.PictureBox();
            this.radioButton_irarea_L1064 = new System.Windows.Forms.RadioButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_mozibe_OK_L20081 = new System.Windows.Forms.Button();
            this.com_LabelWithDivider_line = new MileRex.Component.Com_LabelWithDivider();
            this.com_LabelWithDividerline = new MileRex.Component.Com_LabelWithDivider();
            this.numericUpDown_Ratio = new MileRex.Component.Com_UpDown();
            this.com_LabelWithDivider1 = new MileRex.Component.Com_LabelWithDivider();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Ratio_L0491)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_zoomIn)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_zoomOut)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_zoom)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Ratio)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_ok_L0405
            // 
            this.btn_ok_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_ok_L0405.Location = new System.Drawing.Point(534, 111);
            this.btn_ok_L0405.MinimumSize = new System.Drawing.Size(10, 10);
            this.btn_ok_L0405.Name = "btn_ok_L0405";
            this.btn_ok_L0405.Size = new System.Drawing.Size(105, 22);
            this.btn_ok_L0405.TabIndex = 24;
            this.btn_ok_L0405.Text = "确定(&O)";
            this.btn_ok_L0405.UseVisualStyleBackColor = true;
            this.btn_ok_L0405.Click += new System.EventHandler(this.btn_ok_L0405_Click);
            // 
            // btn_cancel_L0406
            // 
            this.btn_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cancel_L0406.Location = new System.Drawing.Point(534, 137);
            this.btn_cancel_L0406.MinimumSize = new System.Drawing.Size(10, 10);
            this.btn_cancel_L0406.Name = "btn_cancel_L0406";
            this.btn_cancel_L0406.Size = new System.Drawing.Size(105, 22);
            this.btn_cancel_L0406.TabIndex = 25;
            this.btn_cancel_L0406.Text = "取消(&C)";
            this.btn_cancel_L0406.UseVisualStyleBackColor = true;
            this.btn_cancel_L0406.Click += new System.EventHandler(this.btn_cancel_L0406_Click);
            // 
            // trackBar_Ratio_L0491
            // 
            this.trackBar_Ratio_L0491.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.trackBar_Ratio_L0491.AutoSize = false;
            this.trackBar_Ratio_L0491.Location = new System.Drawing.Point(3, 35);
            this.trackBar_Ratio_L0491.Maximum = 255;
            this.trackBar_Ratio_L0491.Name = "trackBar_Ratio_L0491";
            this.trackBar_Ratio_L0491.Size = new System.Drawing.Size(636, 22);
            this.trackBar_Ratio_L0491.TabIndex = 33;
            this.trackBar_Ratio_L0491.TickFrequency = 10;
            this.trackBar_Ratio_L0491.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackBar_Ratio_L0491.Value = 127;
            this.trackBar_Ratio_L0491.ValueChanged += new System.EventHandler(this.trackBar_Ratio_L0491_ValueChanged);
            this.trackBar_Ratio_L0491.Scroll += new System.EventHandler(this.trackBar_Ratio_L0491_Scroll);
            // 
            // label_fuseRatio_L0490
            // 
            this.label_fuseRatio_L0490.AutoSize = true;
            this.label_fuseRatio_L0490.Location = new System.Drawing.Point(3, 10);
            this.label_fuseRatio_L0490.Name = "label_fuseRatio_L0490";
            this.label_fuseRatio_L0490.Size = new System.Drawing.Size(53, 12);
            this.label_fuseRatio_L0490.TabIndex = 32;
            this.label_fuseRatio_L0490.Text = "融合比例";
            // 
            // comboBox_graphSn
            // 
            this.comboBox_graphSn.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_graphSn.FormattingEnabled = true;
            this.comboBox_graphSn.Location = new System.Drawing.Point(7, 163);
            this.comboBox_graphSn.Name = "comboBox_graphSn";
            this.comboBox_graphSn.Size = new System.Drawing.Size(130, 20);
            this.comboBox_graphSn.TabIndex = 12;
            this.comboBox_graphSn.Visible = false;
            // 
            // radioButton_all_L0493
            // 
            this.radioButton_all_L0493.AutoSize = true;
            this.radioButton_all_L0493.Checked = true;
            this.radioButton_all_L0493.Location = new System.Drawing.Point(9, 77);
            this.radioButton_all_L0493.Name = "radioButton_all_L0493";
            this.radioButton_all_L0493.Size = new System.Drawing.Size(47, 16);
            this.radioButton_all_L0493.TabIndex = 35;
            this.radioButton_all_L0493.TabStop = true;
            this.radioButton_all_L0493.Text = "全图";
            this.radioButton_all_L0493.UseVisualStyleBackColor = true;
            this.radioButton_all_L0493.CheckedChanged += new System.EventHandler(this.radioButton_all_L0493_CheckedChanged);
            // 
            // radioButton_Area_L0055
            // 
            this.radioButton_Area_L0055.AutoSize = true;
            this.radioButton_Area_L0055.Location = new System.Drawing.Point(405, 77);
            this.radioButton_Area_L0055.Name = "radioButton_Area_L0055";
            this.radioButton_Area_L0055.Size = new System.Drawing.Size(47, 16);
            this.radioButton_Area_L0055.TabIndex = 36;
            this.radioButton_Area_L0055.Text = "区域";
            this.radioButton_Area_L0055.UseVisualStyleBackColor = true;
            this.radioButton_Area_L0055.CheckedChanged += new System.EventHandler(this.radioButton_Area_L0055_CheckedChanged);
            // 
            // radioButton_ISO_L0494
            // 
            this.radioButton_ISO_L0494.AutoSize = true;
            this.radioButton_ISO_L0494.Location = new System.Drawing.Point(229, 77);
            this.radioButton_ISO_L0494.Name = "radioButton_ISO_L0494";
            this.radioButton_ISO_L0494.Size = new System.Drawing.Size(47, 16);
            this.radioButton_ISO_L0494.TabIndex = 37;
            this.radioButton_ISO_L0494.Text = "等温";
            this.radioButton_ISO_L0494.UseVisualStyleBackColor = true;
            this.radioButton_ISO_L0494.CheckedChanged += new System.EventHandler(this.radioButton_ISO_L0494_CheckedChanged);
            // 
            // checkBox_showType_L0909
            // 
            this.checkBox_showType_L0909.AutoSize = true;
            this.checkBox_showType_L0909.Location = new System.Drawing.Point(144, 165);
            this.checkBox_showType_L0909.Name = "checkBox_showType_L0909";
            this.checkBox_showType_L0909.Size = new System.Drawing.Size(72, 16);
            this.checkBox_showType_L0909.TabIndex = 58;
            this.checkBox_showType_L0909.Text = "显示取反";
            this.checkBox_showType_L0909.UseVisualStyleBackColor = true;
            this.checkBox_showType_L0909.Visible = false;
            // 
            // radiobutton_saveIRarea_L10055
            // 
            this.radiobutton_saveIRarea_L10055.AutoSize = true;
            this.radiobutton_saveIRarea_L10055.Checked = true;
            this.radiobutton_saveIRarea_L10055.Location = new System.Drawing.Point(3, 7);
            this.radiobutton_saveIRarea_L10055.Name = "radiobutton_saveIRarea_L10055";
            this.radiobutton_saveIRarea_L10055.Size = new System.Drawing.Size(95, 16);
            this.radiobutton_saveIRarea_L10055.TabIndex = 59;
            this.radiobutton_saveIRarea_L10055.TabStop = true;
            this.radiobutton_saveIRarea_L10055.Text = "保存红外部分";
            this.radiobutton_saveIRarea_L10055.UseVisualStyleBackColor = true;
            // 
            // pictureBox_zoomIn
            // 
            this.pictureBox_zoomIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_zoomIn.BackgroundImage = global::MileRex.Properties.Resources.zoomIn;
            this.pictureBox_zoomIn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_zoomIn.Location = new System.Drawing.Point(541, 3);
            this.pictureBox_zoomIn.Name = "pictureBox_zoomIn";
            this.pictureBox_zoomIn.Size = new System.Drawing.Size(30, 30);
            this.pictureBox_zoomIn.TabIndex = 61;
            this.pictureBox_zoomIn.TabStop = false;
            this.pictureBox_zoomIn.Click += new System.EventHandler(this.pictureBox_zoomIn_Click);
            // 
            // pictureBox_zoomOut
            // 
            this.pictureBox_zoomOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_zoomOut.BackgroundImage = global::MileRex.Properties.Resources.zoomOut;
            this.pictureBox_zoomOut.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_zoomOut.Location = new System.Drawing.Point(609, 3);
            this.pictureBox_zoomOut.Name = "pictureBox_zoomOut";
            this.pictureBox_zoomOut.Size = new System.Drawing.Size(30, 30);
            this.pictureBox_zoomOut.TabIndex = 62;
            this.pictureBox_zoomOut.TabStop = false;
            this.pictureBox_zoomOut.Click += new System.EventHandler(this.pictureBox_zoomOut_Click);
            // 
            // pictureBox_zoom
            // 
            this.pictureBox_zoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pictureBox_zoom.BackgroundImage = global::MileRex.Properties.Resources.zoom;
            this.pictureBox_zoom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox_zoom.Location = new System.Drawing.Point(575, 3);
            this.pictureBox_zoom.Name = "pictureBox_zoom";
            this.pictureBox_zoom.Size = new System.Drawing.Size(30, 30);
            this.pictureBox_zoom.TabIndex = 63;
            this.pictureBox_zoom.TabStop = false;
            this.pictureBox_zoom.Click += new System.EventHandler(this.pictureBox_zoom_Click);
            // 
            // radioButton_irarea_L1064
            // 
            this.radioButton_irarea_L1064.AutoSize = true;
            this.radioButton_irarea_L1064.Location = new System.Drawing.Point(3, 29);
            this.radioButton_irarea_L1064.Name = "radioButton_irarea_L1064";
            this.radioButton_irarea_L1064.Size = new System.Drawing.Size(107, 16);
            this.radioButton_irarea_L1064.TabIndex = 64;
            this.radioButton_irarea_L1064.Text = "保存可见光部分";
            this.radioButton_irarea_L1064.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.radiobutton_saveIRarea_L10055);
            this.panel1.Controls.Add(this.radioButton_irarea_L1064);
            this.panel1.Location = new System.Drawing.Point(5, 107);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(510, 52);
            this.panel1.TabIndex = 65;
            // 
            // button_mozibe_OK_L20081
            // 
            this.button_mozibe_OK_L20081.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button_mozibe_OK_L20081.Location = new System.Drawing.Point(534, 84);
            this.button_mozibe_OK_L20081.MinimumSize = new System.Drawing.Size(10, 10);
            this.button_mozibe_OK_L20081.Name = "button_mozibe_OK_L20081";
            this.button_mozibe_OK_L20081.Size = new System.Drawing.Size(105, 22);            
            this.button_mozibe_OK_L20081.TabIndex = 24;
            this.button_mozibe_OK_L20081.Text = "勾边融合";
            this.button_mozibe_OK_L20081.UseVisualStyleBackColor = true;
            this.button_mozibe_OK_L20081.Click += new System.EventHandler(this.button_mozibe_OK_Click);
            // 
            // com_LabelWithDivider_line
            // 
            this.com_LabelWithDivider_line.Dock = System.Windows.Forms.DockStyle.Top;
            this.com_LabelWithDivider_line.ForeColor = System.Drawing.Color.SteelBlue;
            this.com_LabelWithDivider_line.Location = new System.Drawing.Point(0, 0);
            this.com_LabelWithDivider_line.Name = "com_LabelWithDivider_line";
            this.com_LabelWithDivider_line.Size = new System.Drawing.Size(644, 3);
            this.com_LabelWithDivider_line.TabIndex = 57;
            // 
            // com_LabelWithDividerline
            // 
            this.com_LabelWithDividerline.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.com_LabelWithDividerline.Location = new System.Drawing.Point(4, 60);
            this.com_LabelWithDividerline.Name = "com_LabelWithDividerline";
            this.com_LabelWithDividerline.Size = new System.Drawing.Size(635, 10);
            this.com_LabelWithDividerline.TabIndex = 60;
            // 
            // numericUpDown_Ratio
            // 
            this.numericUpDown_Ratio.Amplification = (byte)(1);
            this.numericUpDown_Ratio.IsTempParameter = false;
            this.numericUpDown_Ratio.LengthType = LengthStandard.Null;
            this.numericUpDown_Ratio.Location = new System.Drawing.Point(229, 6);
            this.numericUpDown_Ratio.Name = "numericUpDown_Ratio";
            this.numericUpDown_Ratio.Size = new System.Drawing.Size(65, 21);
            this.numericUpDown_Ratio.Symbol = "%";
            this.numericUpDown_Ratio.TabIndex = 29;
            this.numericUpDown_Ratio.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_Ratio.ValueType = TemperatureStandard.Null;
            this.numericUpDown_Ratio.ValueChanged += new System.EventHandler(this.numericUpDown_Ratio_ValueChanged);
            // 
            // com_LabelWithDivider1
            // 
            this.com_LabelWithDivider1.Location = new System.Drawing.Point(5, 101);
            this.com_LabelWithDivider1.Name = "com_LabelWithDivider1";
            this.com_LabelWithDivider1.Size = new System.Drawing.Size(553, 10);
            this.com_LabelWithDivider1.TabIndex = 66;
            // 
            // UserC_FuseIR_Adjust
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.com_LabelWithDivider_line);
            this.Controls.Add(this.pictureBox_zoom);
            this.Controls.Add(this.pictureBox_zoomOut);
            this.Controls.Add(this.pictureBox_zoomIn);            
            this.Controls.Add(this.com_LabelWithDividerline);
            this.Controls.Add(this.checkBox_showType_L0909);
            this.Controls.Add(this.button_mozibe_OK_L20081);
            this.Controls.Add(this.btn_ok_L0405);
            this.Controls.Add(this.btn_cancel_L0406);
            this.Controls.Add(this.radioButton_all_L0493);
            this.Controls.Add(this.radioButton_ISO_L0494);
            this.Controls.Add(this.comboBox_graphSn);
            this.Controls.Add(this.trackBar_Ratio_L0491);
            this.Controls.Add(this.radioButton_Area_L0055);
            this.Controls.Add(this.numericUpDown_Ratio);
            this.Controls.Add(this.label_fuseRatio_L0490);
            this.Controls.Add(this.com_LabelWithDivider1);
            this.Name = "UserC_FuseIR_Adjust";
            this.Size = new System.Drawing.Size(644, 163);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Ratio_L0491)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_zoomIn)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_zoomOut)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_zoom)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Ratio)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Button btn_ok_L0405;
        private System.Windows.Forms.Button btn_cancel_L0406;
        private System.Windows.Forms.TrackBar trackBar_Ratio_L0491;
        private Com_UpDown numericUpDown_Ratio;
        private System.Windows.Forms.Label label_fuseRatio_L0490;
        private System.Windows.Forms.RadioButton radioButton_all_L0493;
        private Com_LabelWithDivider com_LabelWithDivider_line;
        private System.Windows.Forms.CheckBox checkBox_showType_L0909;
        public System.Windows.Forms.ComboBox comboBox_graphSn;
        public System.Windows.Forms.RadioButton radioButton_Area_L0055;
        public System.Windows.Forms.RadioButton radioButton_ISO_L0494;
        private System.Windows.Forms.RadioButton radiobutton_saveIRarea_L10055;
        private Com_LabelWithDivider com_LabelWithDividerline;
        private System.Windows.Forms.PictureBox pictureBox_zoomIn;
        private System.Windows.Forms.PictureBox pictureBox_zoomOut;
        private System.Windows.Forms.PictureBox pictureBox_zoom;
        private System.Windows.Forms.RadioButton radioButton_irarea_L1064;
        private System.Windows.Forms.Panel panel1;
        private Com_LabelWithDivider com_LabelWithDivider1;
        private System.Windows.Forms.Button button_mozibe_OK_L20081;
    }
}
