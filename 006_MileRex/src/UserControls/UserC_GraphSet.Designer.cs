using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Resources;
using MileRex.Business;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.Component;

namespace MileRex.UserControls
{
    public class UserC_GraphSet : UserControl
    {
        #region 组件设计器生成的代码

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label_size_L0233;
        private System.Windows.Forms.GroupBox groupBox_location;
        private System.Windows.Forms.Label label_x1;
        private System.Windows.Forms.NumericUpDown numericUpDown_x1;
        private System.Windows.Forms.Label label_y2;
        private System.Windows.Forms.NumericUpDown numericUpDown_y2;
        private System.Windows.Forms.NumericUpDown numericUpDown_x2;
        private System.Windows.Forms.Label label_x2;
        private System.Windows.Forms.NumericUpDown numericUpDown_y1;
        private System.Windows.Forms.Label label_y1;
        private MileRex.Component.Com_SelectColors com_selectColors_graphColor;
        private System.Windows.Forms.GroupBox groupBox_graphSet_L0232;
        private System.Windows.Forms.ListView listView_graph;
        private System.Windows.Forms.ColumnHeader columnHeader_layerNum;
        private System.Windows.Forms.Label label_graphInfo_L0941;
        private System.Windows.Forms.ColumnHeader columnHeader_name;
        private System.Windows.Forms.CheckBox checkBox_showFrame_L0945;
        private System.Windows.Forms.Label label_graphTransparent_L0944;
        private System.Windows.Forms.TrackBar trackBar_Transparent;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip_rightChick;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_UP_L0923;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_down_L0924;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_top_L0921;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_buttom_L0922;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_delete_L0143;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStrip toolStrip_moveButton;
        private System.Windows.Forms.ToolStripButton toolStripButton_top_L0921;
        private System.Windows.Forms.ToolStripButton toolStripButton_up_L0923;
        private System.Windows.Forms.ToolStripButton toolStripButton_down_L0924;
        private System.Windows.Forms.ToolStripButton toolStripButton_buttom_L0922;
        private System.Windows.Forms.CheckBox checkBox_selectAll_L0049;
        private MileRex.Component.Com_SelectColors com_SelectColors_fontColor;
        private System.Windows.Forms.Label label_fontStyle_L0271;
        private System.Windows.Forms.ComboBox comboBox_fontStyle;
        private System.Windows.Forms.Label label_fontName_L0269;
        private System.Windows.Forms.ComboBox comboBox_fontName;
        private System.Windows.Forms.Label label_fontSize_L0270;
        private System.Windows.Forms.ComboBox comboBox_fontSize;
        private System.Windows.Forms.GroupBox groupBox_graphFont_L0268;
        private MileRex.Component.Com_UpDown com_UpDown_frameSize;

        /// <summary>
        /// 清理所有正在使用的资源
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserC_GraphSet));
            this.label_size_L0233 = new System.Windows.Forms.Label();
            this.groupBox_location = new System.Windows.Forms.GroupBox();
            this.label_y2 = new System.Windows.Forms.Label();
            this.numericUpDown_y2 = new System.Windows.Forms.NumericUpDown();
            this.numericUpDown_x2 = new System.Windows.Forms.NumericUpDown();
            this.label_x2 = new System.Windows.Forms.Label();
            this.numericUpDown_y1 = new System.Windows.Forms.NumericUpDown();
            this.label_y1 = new System.Windows.Forms.Label();
            this.numericUpDown_x1 = new System.Windows.Forms.NumericUpDown();
            this.label_x1 = new System.Windows.Forms.Label();
            this.groupBox_graphSet_L0232 = new System.Windows.Forms.GroupBox();
            this.listView_graph = new System.Windows.Forms.ListView();
            this.columnHeader_layerNum = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_name = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip_rightChick = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_UP_L0923 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_down_L0924 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_top_L0921 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_buttom_L0922 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem_delete_L0143 = new System.Windows.Forms.ToolStripMenuItem();
            this.label_graphInfo_L0941 = new System.Windows.Forms.Label();
            this.checkBox_showFrame_L0945 = new System.Windows.Forms.CheckBox();
            this.label_graphTransparent_L0944 = new System.Windows.Forms.Label();
            this.trackBar_Transparent = new System.Windows.Forms.TrackBar();
            this.toolStrip_moveButton = new System.Windows.Forms.ToolStrip();
            this.toolStripButton_top_L0921 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_up_L0923 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_down_L0924 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton_buttom_L0922 = new System.Windows.Forms.ToolStripButton();
            this.checkBox_selectAll_L0049 = new System.Windows.Forms.CheckBox();
            this.label_fontStyle_L0271 = new System.Windows.Forms.Label();
            this.comboBox_fontStyle = new System.Windows.Forms.ComboBox();
            this.label_fontName_L0269 = new System.Windows.Forms.Label();
            this.comboBox_fontName = new System.Windows.Forms.ComboBox();
            this.label_fontSize_L0270 = new System.Windows.Forms.Label();
            this.comboBox_fontSize = new System.Windows.Forms.ComboBox();
            this.groupBox_graphFont_L0268 = new System.Windows.Forms.GroupBox();
            this.com_SelectColors_fontColor = new MileRex.Component.Com_SelectColors();
            this.com_UpDown_frameSize = new MileRex.Component.Com_UpDown();
            this.com_selectColors_graphColor = new MileRex.Component.Com_SelectColors();
            this.groupBox_location.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_y2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_x2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_y1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_x1)).BeginInit();
            this.groupBox_graphSet_L0232.SuspendLayout();
            this.contextMenuStrip_rightChick.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Transparent)).BeginInit();
            this.toolStrip_moveButton.SuspendLayout();
            this.groupBox_graphFont_L0268.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_frameSize)).BeginInit();
            this.SuspendLayout();
            // 
            // label_size_L0233
            // 
            this.label_size_L0233.AutoSize = true;
            this.label_size_L0233.Location = new System.Drawing.Point(20, 17);
            this.label_size_L0233.Name = "label_size_L0233";
            this.label_size_L0233.Size = new System.Drawing.Size(29, 12);
            this.label_size_L0233.TabIndex = 0;
            this.label_size_L0233.Text = "大小";
            // 
            // groupBox_location
            // 
            this.groupBox_location.Controls.Add(this.label_y2);
            this.groupBox_location.Controls.Add(this.numericUpDown_y2);
            this.groupBox_location.Controls.Add(this.numericUpDown_x2);
            this.groupBox_location.Controls.Add(this.label_x2);
            this.groupBox_location.Controls.Add(this.numericUpDown_y1);
            this.groupBox_location.Controls.Add(this.label_y1);
            this.groupBox_location.Controls.Add(this.numericUpDown_x1);
            this.groupBox_location.Controls.Add(this.label_x1);
            this.groupBox_location.Location = new System.Drawing.Point(551, 342);
            this.groupBox_location.Name = "groupBox_location";
            this.groupBox_location.Size = new System.Drawing.Size(302, 108);
            this.groupBox_location.TabIndex = 5;
            this.groupBox_location.TabStop = false;
            this.groupBox_location.Text = "坐标";
            this.groupBox_location.Visible = false;
            // 
            // label_y2
            // 
            this.label_y2.AutoSize = true;
            this.label_y2.Location = new System.Drawing.Point(173, 61);
            this.label_y2.Name = "label_y2";
            this.label_y2.Size = new System.Drawing.Size(41, 12);
            this.label_y2.TabIndex = 14;
            this.label_y2.Text = "Y2-pos";
            // 
            // numericUpDown_y2
            // 
            this.numericUpDown_y2.Location = new System.Drawing.Point(175, 76);
            this.numericUpDown_y2.Name = "numericUpDown_y2";
            this.numericUpDown_y2.Size = new System.Drawing.Size(76, 21);
            this.numericUpDown_y2.TabIndex = 7;
            // 
            // numericUpDown_x2
            // 
            this.numericUpDown_x2.Location = new System.Drawing.Point(18, 76);
            this.numericUpDown_x2.Name = "numericUpDown_x2";
            this.numericUpDown_x2.Size = new System.Drawing.Size(76, 21);
            this.numericUpDown_x2.TabIndex = 6;
            // 
            // label_x2
            // 
            this.label_x2.AutoSize = true;
            this.label_x2.Location = new System.Drawing.Point(16, 61);
            this.label_x2.Name = "label_x2";
            this.label_x2.Size = new System.Drawing.Size(41, 12);
            this.label_x2.TabIndex = 11;
            this.label_x2.Text = "X2-pos";
            // 
            // numericUpDown_y1
            // 
            this.numericUpDown_y1.Location = new System.Drawing.Point(175, 37);
            this.numericUpDown_y1.Name = "numericUpDown_y1";
            this.numericUpDown_y1.Size = new System.Drawing.Size(76, 21);
            this.numericUpDown_y1.TabIndex = 5;
            // 
            // label_y1
            // 
            this.label_y1.AutoSize = true;
            this.label_y1.Location = new System.Drawing.Point(173, 17);
            this.label_y1.Name = "label_y1";
            this.label_y1.Size = new System.Drawing.Size(41, 12);
            this.label_y1.TabIndex = 9;
            this.label_y1.Text = "Y1-pos";
            // 
            // numericUpDown_x1
            // 
            this.numericUpDown_x1.Location = new System.Drawing.Point(18, 37);
            this.numericUpDown_x1.Name = "numericUpDown_x1";
            this.numericUpDown_x1.Size = new System.Drawing.Size(76, 21);
            this.numericUpDown_x1.TabIndex = 4;
            // 
            // label_x1
            // 
            this.label_x1.AutoSize = true;
            this.label_x1.Location = new System.Drawing.Point(16, 17);
            this.label_x1.Name = "label_x1";
            this.label_x1.Size = new System.Drawing.Size(41, 12);
            this.label_x1.TabIndex = 1;
            this.label_x1.Text = "X1-pos";
            // 
            // groupBox_graphSet_L0232
            // 
            this.groupBox_graphSet_L0232.Controls.Add(this.com_UpDown_frameSize);
            this.groupBox_graphSet_L0232.Controls.Add(this.label_size_L0233);
            this.groupBox_graphSet_L0232.Controls.Add(this.com_selectColors_graphColor);
            this.groupBox_graphSet_L0232.Location = new System.Drawing.Point(230, 220);
            this.groupBox_graphSet_L0232.Name = "groupBox_graphSet_L0232";
            this.groupBox_graphSet_L0232.Size = new System.Drawing.Size(237, 84);
            this.groupBox_graphSet_L0232.TabIndex = 30;
            this.groupBox_graphSet_L0232.TabStop = false;
            this.groupBox_graphSet_L0232.Text = "边框设置";
            // 
            // listView_graph
            // 
            this.listView_graph.CheckBoxes = true;
            this.listView_graph.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_layerNum,
            this.columnHeader_name});
            this.listView_graph.ContextMenuStrip = this.contextMenuStrip_rightChick;
            this.listView_graph.FullRowSelect = true;
            this.listView_graph.Location = new System.Drawing.Point(15, 23);
            this.listView_graph.Name = "listView_graph";
            this.listView_graph.Size = new System.Drawing.Size(176, 348);
            this.listView_graph.TabIndex = 32;
            this.listView_graph.UseCompatibleStateImageBehavior = false;
            this.listView_graph.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader_layerNum
            // 
            this.columnHeader_layerNum.Text = "图层号";
            this.columnHeader_layerNum.Width = 56;
            // 
            // columnHeader_name
            // 
            this.columnHeader_name.Text = "图形名称";
            this.columnHeader_name.Width = 94;
            // 
            // contextMenuStrip_rightChick
            // 
            this.contextMenuStrip_rightChick.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_UP_L0923,
            this.toolStripMenuItem_down_L0924,
            this.toolStripMenuItem1,
            this.toolStripMenuItem_top_L0921,
            this.toolStripMenuItem_buttom_L0922,
            this.toolStripSeparator1,
            this.toolStripMenuItem_delete_L0143});
            this.contextMenuStrip_rightChick.Name = "contextMenuStrip_rightChick";
            this.contextMenuStrip_rightChick.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.contextMenuStrip_rightChick.Size = new System.Drawing.Size(153, 148);
            // 
            // toolStripMenuItem_UP_L0923
            // 
            this.toolStripMenuItem_UP_L0923.Name = "toolStripMenuItem_UP_L0923";
            this.toolStripMenuItem_UP_L0923.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_UP_L0923.Text = "上移";
            this.toolStripMenuItem_UP_L0923.Click += new System.EventHandler(this.toolStripButton_up_Click);
            // 
            // toolStripMenuItem_down_L0924
            // 
            this.toolStripMenuItem_down_L0924.Name = "toolStripMenuItem_down_L0924";
            this.toolStripMenuItem_down_L0924.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_down_L0924.Text = "下移";
            this.toolStripMenuItem_down_L0924.Click += new System.EventHandler(this.toolStripButton_down_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(149, 6);
            // 
            // toolStripMenuItem_top_L0921
            // 
            this.toolStripMenuItem_top_L0921.Name = "toolStripMenuItem_top_L0921";
            this.toolStripMenuItem_top_L0921.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_top_L0921.Text = "置顶";
            this.toolStripMenuItem_top_L0921.Click += new System.EventHandler(this.toolStripButton_top_Click);
            // 
            // toolStripMenuItem_buttom_L0922
            // 
            this.toolStripMenuItem_buttom_L0922.Name = "toolStripMenuItem_buttom_L0922";
            this.toolStripMenuItem_buttom_L0922.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_buttom_L0922.Text = "置底";
            this.toolStripMenuItem_buttom_L0922.Click += new System.EventHandler(this.toolStripButton_buttom_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(149, 6);
            this.toolStripSeparator1.Visible = false;
            // 
            // toolStripMenuItem_delete_L0143
            // 
            this.toolStripMenuItem_delete_L0143.Name = "toolStripMenuItem_delete_L0143";
            this.toolStripMenuItem_delete_L0143.Size = new System.Drawing.Size(152, 22);
            this.toolStripMenuItem_delete_L0143.Text = "删除";
            this.toolStripMenuItem_delete_L0143.Visible = false;
            // 
            // label_graphInfo_L0941
            // 
            this.label_graphInfo_L0941.AutoSize = true;
            this.label_graphInfo_L0941.Location = new System.Drawing.Point(13, 7);
            this.label_graphInfo_L0941.Name = "label_graphInfo_L0941";
            this.label_graphInfo_L0941.Size = new System.Drawing.Size(59, 12);
            this.label_graphInfo_L0941.TabIndex = 33;
            this.label_graphInfo_L0941.Text = "图形信息:";
            // 
            // checkBox_showFrame_L0945
            // 
            this.checkBox_showFrame_L0945.AutoSize = true;
            this.checkBox_showFrame_L0945.Location = new System.Drawing.Point(85, 386);
            this.checkBox_showFrame_L0945.Name = "checkBox_showFrame_L0945";
            this.checkBox_showFrame_L0945.Size = new System.Drawing.Size(72, 16);
            this.checkBox_showFrame_L0945.TabIndex = 36;
            this.checkBox_showFrame_L0945.Text = "图层属性";
            this.checkBox_showFrame_L0945.UseVisualStyleBackColor = true;
            this.checkBox_showFrame_L0945.Visible = false;
            // 
            // label_graphTransparent_L0944
            // 
            this.label_graphTransparent_L0944.AutoSize = true;
            this.label_graphTransparent_L0944.BackColor = System.Drawing.Color.Transparent;
            this.label_graphTransparent_L0944.Location = new System.Drawing.Point(228, 327);
            this.label_graphTransparent_L0944.Name = "label_graphTransparent_L0944";
            this.label_graphTransparent_L0944.Size = new System.Drawing.Size(47, 12);
            this.label_graphTransparent_L0944.TabIndex = 37;
            this.label_graphTransparent_L0944.Text = "透明度:";
            // 
            // trackBar_Transparent
            // 
            this.trackBar_Transparent.AutoSize = false;
            this.trackBar_Transparent.LargeChange = 25;
            this.trackBar_Transparent.Location = new System.Drawing.Point(230, 345);
            this.trackBar_Transparent.Maximum = 255;
            this.trackBar_Transparent.Name = "trackBar_Transparent";
            this.trackBar_Transparent.Size = new System.Drawing.Size(237, 26);
            this.trackBar_Transparent.SmallChange = 5;
            this.trackBar_Transparent.TabIndex = 38;
            this.trackBar_Transparent.TickFrequency = 15;
            this.trackBar_Transparent.Value = 255;
            // 
            // toolStrip_moveButton
            // 
            this.toolStrip_moveButton.BackColor = System.Drawing.SystemColors.Control;
            this.toolStrip_moveButton.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip_moveButton.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip_moveButton.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.toolStrip_moveButton.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton_top_L0921,
            this.toolStripButton_up_L0923,
            this.toolStripButton_down_L0924,
            this.toolStripButton_buttom_L0922});
            this.toolStrip_moveButton.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.VerticalStackWithOverflow;
            this.toolStrip_moveButton.Location = new System.Drawing.Point(194, 163);
            this.toolStrip_moveButton.Name = "toolStrip_moveButton";
            this.toolStrip_moveButton.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip_moveButton.Size = new System.Drawing.Size(29, 126);
            this.toolStrip_moveButton.TabIndex = 43;
            this.toolStrip_moveButton.Text = "toolStrip_moveButton";
            // 
            // toolStripButton_top_L0921
            // 
            this.toolStripButton_top_L0921.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_top_L0921.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_top_L0921.Image")));
            this.toolStripButton_top_L0921.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_top_L0921.Name = "toolStripButton_top_L0921";
            this.toolStripButton_top_L0921.Size = new System.Drawing.Size(27, 28);
            this.toolStripButton_top_L0921.Text = "置顶";
            this.toolStripButton_top_L0921.Click += new System.EventHandler(this.toolStripButton_top_Click);
            // 
            // toolStripButton_up_L0923
            // 
            this.toolStripButton_up_L0923.BackColor = System.Drawing.Color.Transparent;
            this.toolStripButton_up_L0923.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_up_L0923.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_up_L0923.Image")));
            this.toolStripButton_up_L0923.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_up_L0923.Name = "toolStripButton_up_L0923";
            this.toolStripButton_up_L0923.Size = new System.Drawing.Size(27, 28);
            this.toolStripButton_up_L0923.Text = "上移";
            this.toolStripButton_up_L0923.Click += new System.EventHandler(this.toolStripButton_up_Click);
            // 
            // toolStripButton_down_L0924
            // 
            this.toolStripButton_down_L0924.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_down_L0924.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_down_L0924.Image")));
            this.toolStripButton_down_L0924.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_down_L0924.Name = "toolStripButton_down_L0924";
            this.toolStripButton_down_L0924.Size = new System.Drawing.Size(27, 28);
            this.toolStripButton_down_L0924.Text = "下移";
            this.toolStripButton_down_L0924.Click += new System.EventHandler(this.toolStripButton_down_Click);
            // 
            // toolStripButton_buttom_L0922
            // 
            this.toolStripButton_buttom_L0922.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton_buttom_L0922.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton_buttom_L0922.Image")));
            this.toolStripButton_buttom_L0922.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton_buttom_L0922.Name = "toolStripButton_buttom_L0922";
            this.toolStripButton_buttom_L0922.Size = new System.Drawing.Size(27, 28);
            this.toolStripButton_buttom_L0922.Text = "置底";
            this.toolStripButton_buttom_L0922.Click += new System.EventHandler(this.toolStripButton_buttom_Click);
            // 
            // checkBox_selectAll_L0049
            // 
            this.checkBox_selectAll_L0049.AutoSize = true;
            this.checkBox_selectAll_L0049.Location = new System.Drawing.Point(15, 386);
            this.checkBox_selectAll_L0049.Name = "checkBox_selectAll_L0049";
            this.checkBox_selectAll_L0049.Size = new System.Drawing.Size(48, 16);
            this.checkBox_selectAll_L0049.TabIndex = 44;
            this.checkBox_selectAll_L0049.Text = "全选";
            this.checkBox_selectAll_L0049.UseVisualStyleBackColor = true;
            // 
            // label_fontStyle_L0271
            // 
            this.label_fontStyle_L0271.AutoSize = true;
            this.label_fontStyle_L0271.Location = new System.Drawing.Point(20, 103);
            this.label_fontStyle_L0271.Name = "label_fontStyle_L0271";
            this.label_fontStyle_L0271.Size = new System.Drawing.Size(29, 12);
            this.label_fontStyle_L0271.TabIndex = 63;
            this.label_fontStyle_L0271.Text = "字形";
            // 
            // comboBox_fontStyle
            // 
            this.comboBox_fontStyle.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fontStyle.FormattingEnabled = true;
            this.comboBox_fontStyle.Location = new System.Drawing.Point(22, 120);
            this.comboBox_fontStyle.Name = "comboBox_fontStyle";
            this.comboBox_fontStyle.Size = new System.Drawing.Size(192, 20);
            this.comboBox_fontStyle.TabIndex = 64;
            // 
            // label_fontName_L0269
            // 
            this.label_fontName_L0269.AutoSize = true;
            this.label_fontName_L0269.Location = new System.Drawing.Point(20, 23);
            this.label_fontName_L0269.Name = "label_fontName_L0269";
            this.label_fontName_L0269.Size = new System.Drawing.Size(29, 12);
            this.label_fontName_L0269.TabIndex = 61;
            this.label_fontName_L0269.Text = "字体";
            // 
            // comboBox_fontName
            // 
            this.comboBox_fontName.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fontName.FormattingEnabled = true;
            this.comboBox_fontName.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5"});
            this.comboBox_fontName.Location = new System.Drawing.Point(22, 38);
            this.comboBox_fontName.Name = "comboBox_fontName";
            this.comboBox_fontName.Size = new System.Drawing.Size(192, 20);
            this.comboBox_fontName.TabIndex = 62;
            // 
            // label_fontSize_L0270
            // 
            this.label_fontSize_L0270.AutoSize = true;
            this.label_fontSize_L0270.Location = new System.Drawing.Point(20, 62);
            this.label_fontSize_L0270.Name = "label_fontSize_L0270";
            this.label_fontSize_L0270.Size = new System.Drawing.Size(29, 12);
            this.label_fontSize_L0270.TabIndex = 59;
            this.label_fontSize_L0270.Text = "大小";
            // 
            // comboBox_fontSize
            // 
            this.comboBox_fontSize.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox_fontSize.FormattingEnabled = true;
            this.comboBox_fontSize.Items.AddRange(new object[] {
            "8",
            "9",
            "10",
            "11 ",
            "12",
            "14",
            "16",
            "18",
            "20",
            "22",
            "24"});
            this.comboBox_fontSize.Location = new System.Drawing.Point(22, 80);
            this.comboBox_fontSize.Name = "comboBox_fontSize";
            this.comboBox_fontSize.Size = new System.Drawing.Size(192, 20);
            this.comboBox_fontSize.TabIndex = 60;
            // 
            // groupBox_graphFont_L0268
            // 
            this.groupBox_graphFont_L0268.Controls.Add(this.label_fontName_L0269);
            this.groupBox_graphFont_L0268.Controls.Add(this.comboBox_fontSize);
            this.groupBox_graphFont_L0268.Controls.Add(this.com_SelectColors_fontColor);
            this.groupBox_graphFont_L0268.Controls.Add(this.label_fontSize_L0270);
            this.groupBox_graphFont_L0268.Controls.Add(this.label_fontStyle_L0271);
            this.groupBox_graphFont_L0268.Controls.Add(this.comboBox_fontName);
            this.groupBox_graphFont_L0268.Controls.Add(this.comboBox_fontStyle);
            this.groupBox_graphFont_L0268.Location = new System.Drawing.Point(230, 23);
            this.groupBox_graphFont_L0268.Name = "groupBox_graphFont_L0268";
            this.groupBox_graphFont_L0268.Size = new System.Drawing.Size(237, 169);
            this.groupBox_graphFont_L0268.TabIndex = 66;
            this.groupBox_graphFont_L0268.TabStop = false;
            this.groupBox_graphFont_L0268.Text = "图形字体";
            // 
            // com_SelectColors_fontColor
            // 
            this.com_SelectColors_fontColor.Location = new System.Drawing.Point(22, 146);
            this.com_SelectColors_fontColor.Name = "com_SelectColors_fontColor";
            this.com_SelectColors_fontColor.SelectColor = System.Drawing.Color.White;
            this.com_SelectColors_fontColor.Size = new System.Drawing.Size(94, 19);
            this.com_SelectColors_fontColor.TabIndex = 65;
            // 
            // com_UpDown_frameSize
            // 
            this.com_UpDown_frameSize.Amplification = 1;
            this.com_UpDown_frameSize.IsTempParameter = false;
            this.com_UpDown_frameSize.LengthType = LengthStandard.Null;
            this.com_UpDown_frameSize.Location = new System.Drawing.Point(22, 32);
            this.com_UpDown_frameSize.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.com_UpDown_frameSize.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.com_UpDown_frameSize.Name = "com_UpDown_frameSize";
            this.com_UpDown_frameSize.Size = new System.Drawing.Size(120, 21);
            this.com_UpDown_frameSize.Symbol = " Pix";
            this.com_UpDown_frameSize.TabIndex = 7;
            this.com_UpDown_frameSize.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.com_UpDown_frameSize.ValueType = TemperatureStandard.Null;
            this.com_UpDown_frameSize.ValueChanged += new System.EventHandler(this.com_UpDown_frameSize_ValueChanged);
            // 
            // com_selectColors_graphColor
            // 
            this.com_selectColors_graphColor.Location = new System.Drawing.Point(22, 59);
            this.com_selectColors_graphColor.Margin = new System.Windows.Forms.Padding(3, 10, 3, 3);
            this.com_selectColors_graphColor.Name = "com_selectColors_graphColor";
            this.com_selectColors_graphColor.SelectColor = System.Drawing.Color.Black;
            this.com_selectColors_graphColor.Size = new System.Drawing.Size(112, 19);
            this.com_selectColors_graphColor.TabIndex = 6;
            // 
            // UserC_GraphSet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label_graphInfo_L0941);
            this.Controls.Add(this.groupBox_graphFont_L0268);
            this.Controls.Add(this.checkBox_selectAll_L0049);
            this.Controls.Add(this.toolStrip_moveButton);
            this.Controls.Add(this.listView_graph);
            this.Controls.Add(this.groupBox_location);
            this.Controls.Add(this.groupBox_graphSet_L0232);
            this.Controls.Add(this.checkBox_showFrame_L0945);
            this.Controls.Add(this.trackBar_Transparent);
            this.Controls.Add(this.label_graphTransparent_L0944);
            this.Name = "UserC_GraphSet";
            this.Size = new System.Drawing.Size(486, 411);
            this.groupBox_location.ResumeLayout(false);
            this.groupBox_location.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_y2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_x2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_y1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_x1)).EndInit();
            this.groupBox_graphSet_L0232.ResumeLayout(false);
            this.groupBox_graphSet_L0232.PerformLayout();
            this.contextMenuStrip_rightChick.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.trackBar_Transparent)).EndInit();
            this.toolStrip_moveButton.ResumeLayout(false);
            this.toolStrip_moveButton.PerformLayout();
            this.groupBox_graphFont_L0268.ResumeLayout(false);
            this.groupBox_graphFont_L0268.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.com_UpDown_frameSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region 变量

        public FormMain fm;

        /// <summary>
        /// 字体设置
        /// </summary>
        private FormGraphSet fGraphSet;
        private UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin;
        public Dictionary<int, DataGraphSet> temp_dataGraphSet;//存储临时数据集的副本      

        List<ChartInfo> selectChart;//选择被选中的图形

        private FONT_PARAM lFont;
        #endregion

        #region 构造函数

        public UserC_GraphSet(FormGraphSet fGraphSet)
        {
            InitializeComponent();
            this.fGraphSet = fGraphSet;
            UC_IR_subwin = this.fGraphSet.UC_IR_subwin;
            fm = UC_IR_subwin.fm;
            initDataObject();
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }

        #endregion

        #region IControl 成员

        /// <summary>
        /// 初始化数据成员
        /// </summary>
        public void initDataObject()
        {
            lFont.init();

            selectChart = new List<ChartInfo>();
            temp_dataGraphSet = new Dictionary<int, DataGraphSet>();
        }

        /// <summary>
        /// 数据赋值
        /// </summary>
        public void dataAssign()
        {
        }

        /// <summary>
        /// 初始化函数成员
        /// </summary>
        public void initFunctionObject()
        {
            initEvent();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        public void initEvent()
        {
            listView_graph.Columns[0].Name = "layerNum_L0946";//此语句必须写着这适应多语言
            listView_graph.Columns[1].Name = "name_L0947";
            initFont();
            initCharListview();
            com_selectColors_graphColor.ColorChanged += new Component.Com_SelectColors.SelectColorChanged(com_selectColors_graphColor_ColorChanged);
            listView_graph.ItemChecked += new ItemCheckedEventHandler(listView_graph_ItemChecked);
            trackBar_Transparent.Scroll += new EventHandler(trackBar_Transparent_Scroll);
            checkBox_selectAll_L0049.CheckedChanged += new EventHandler(checkBox_selectAll_CheckedChanged);
            comboBox_fontStyle.SelectedIndexChanged += new EventHandler(comboBox_fontName_SelectedIndexChanged);
            comboBox_fontName.SelectedIndexChanged += new EventHandler(comboBox_fontName_SelectedIndexChanged);
            comboBox_fontSize.SelectedIndexChanged += new EventHandler(comboBox_fontName_SelectedIndexChanged);
            com_SelectColors_fontColor.ColorChanged += new Component.Com_SelectColors.SelectColorChanged(com_SelectColors_fontColor_ColorChanged);
        }

        /// <summary>
        /// 初始化字体设置
        /// </summary>
        private void initFont()
        {
            comboBox_fontName.Items.Clear();
            System.Drawing.Text.InstalledFontCollection ifc = new System.Drawing.Text.InstalledFontCollection();
            foreach (System.Drawing.FontFamily f in ifc.Families)
            {
                comboBox_fontName.Items.Add(f.Name);
            }
            comboBox_fontName.SelectedItem = fm.dfm.font;
            comboBox_fontStyle.Items.Clear();
            foreach (System.Drawing.FontStyle fStyle in Enum.GetValues(typeof(System.Drawing.FontStyle)))
            {
                EnumItem enumItem;
                enumItem = new EnumItem();
                enumItem.name = fm.languageFun.GetCodeText(fStyle.ToString());
                enumItem.obj = fStyle;
                comboBox_fontStyle.Items.Add(enumItem);
            }
            comboBox_fontStyle.SelectedIndex = 0;
        }

        /// <summary>
        /// 初始化列表列表
        /// </summary>
        private void initCharListview()
        {
            int i = 1;
            foreach (ChartInfo c in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                if (fm.aFunction.checkGraphicIsLayer(c.chart_id) == true)
                {
                    string[] s = { (i++).ToString(), c.chartParam.LayerName };
                    ListViewItem l = new ListViewItem(s);
                    l.Tag = c;
                    this.listView_graph.Items.Add(l);
                    if (UC_IR_subwin.dwg.m_ModifyInfo.m_position != GraphicPoisition.Null)
                    {
                        ChartInfo cc = null;
                        cc = UC_IR_subwin.dg.chartInfoDic[UC_IR_subwin.dwg.m_ModifyInfo.sn];
                        if (c == cc)
                        {
                            l.Checked = true;
                        }
                    }
                    c.dataGraphSet.ZIndex = l.Index;
                    temp_dataGraphSet.Add(c.chartParam.LayerId, c.dataGraphSet.CopyTo()); //添加当前数据集到临时存储中 
                    temp_dataGraphSet[c.chartParam.LayerId].graphTitleFont = c.dataGraphSet.graphTitleFont;

                    //初始化数据

                    trackBar_Transparent.Value = c.dataGraphSet.transparent;
                    comboBox_fontName.SelectedItem = c.dataGraphSet.graphTitleFont.lfFaceName;
                    comboBox_fontStyle.SelectedIndex = 0;
                    if (c.dataGraphSet.graphTitleFont.lfItalic == 1)
                    {
                        comboBox_fontStyle.SelectedIndex = 2;
                    }
                    if (c.dataGraphSet.graphTitleFont.lfStrikeOut == 1)
                    {
                        comboBox_fontStyle.SelectedIndex = 4;
                    }
                    if (c.dataGraphSet.graphTitleFont.lfUnderline == 1)
                    {
                        comboBox_fontStyle.SelectedIndex = 3;
                    }
                    if (c.dataGraphSet.graphTitleFont.lfWeight == 700)
                    {
                        comboBox_fontStyle.SelectedIndex = 1;
                    }
                    comboBox_fontSize.SelectedItem = (c.dataGraphSet.graphTitleFont.lfHeight - 5).ToString();
                    if (comboBox_fontSize.SelectedItem == null || comboBox_fontSize.SelectedItem.ToString() == "")
                    {
                        comboBox_fontSize.SelectedItem = "9";  //显示默认值
                    }
                    com_UpDown_frameSize.Value = c.dataGraphSet.frameSize;
                    com_selectColors_graphColor.SelectColor = c.dataGraphSet.frameColor;
                    com_SelectColors_fontColor.SelectColor = FrameWork.FrameWork.int2Color(c.dataGraphSet.graphTitleFont.FontColor);
                }
            }
        }

        #endregion

        #region 通用辅助函数

        /// <summary>
        /// 更新数据集
        /// </summary>
        private void upDataSet()
        {
            FONT_PARAM tempLfont;
            tempLfont = default(FONT_PARAM);

            if ((comboBox_fontStyle.SelectedItem == null) || (comboBox_fontName.SelectedItem == null) || (comboBox_fontSize.SelectedItem == null))
            {
                return;
            }
            FontStyle fStyle = (FontStyle)((EnumItem)comboBox_fontStyle.SelectedItem).obj;
            Font tempFont = fm.dfm.font;
            try
            {
                tempFont = new System.Drawing.Font(comboBox_fontName.SelectedItem.ToString(), Convert.ToSingle(comboBox_fontSize.SelectedItem.ToString()), fStyle);
            }
            catch
            {
            }
            tempLfont.lfHeight = Convert.ToInt32(comboBox_fontSize.SelectedItem.ToString()) + 5;
            tempLfont.lfFaceName = comboBox_fontName.SelectedItem.ToString();
            if (tempFont.Style == FontStyle.Bold)
            {

                tempLfont.lfWeight = 700;
            }
            else
            {
                tempLfont.lfWeight = 400;
            }
            if (tempFont.Style == FontStyle.Italic)
            {
                tempLfont.lfItalic = 1;
            }
            else
            {
                tempLfont.lfItalic = 0;
            }
            if (tempFont.Style == FontStyle.Underline)
            {
                tempLfont.lfUnderline = 1;
            }
            else
            {
                tempLfont.lfUnderline = 0;
            }
            if (tempFont.Style == FontStyle.Strikeout)
            {
                tempLfont.lfStrikeOut = 1;
            }
            else
            {
                tempLfont.lfStrikeOut = 0;
            }
            if (tempFont.Style == FontStyle.Regular)
            {
                tempLfont.lfStrikeOut = 0;
                tempLfont.lfUnderline = 0;
                tempLfont.lfItalic = 0;
                tempLfont.lfWeight = 400;
            }
            tempLfont.lfPitchAndFamily = 32;
            tempLfont.FontColor = FrameWork.FrameWork.Color2Int(com_SelectColors_fontColor.SelectColor);
            foreach (ListViewItem v in listView_graph.CheckedItems)
            {
                ChartInfo c = (ChartInfo)v.Tag;
                temp_dataGraphSet[c.chartParam.LayerId].frameColor = com_selectColors_graphColor.SelectColor;
                temp_dataGraphSet[c.chartParam.LayerId].frameSize = (int)com_UpDown_frameSize.Value;
                temp_dataGraphSet[c.chartParam.LayerId].ZIndex = v.Index;
                temp_dataGraphSet[c.chartParam.LayerId].graphTitleFont = tempLfont;
                temp_dataGraphSet[c.chartParam.LayerId].transparent = trackBar_Transparent.Value;
                fm.proFunction.SetGraph(UC_IR_subwin, c.chartParam.LayerId, temp_dataGraphSet[c.chartParam.LayerId]);
            }
        }

        #endregion

        #region 操作代码        

        /// <summary>
        /// 应用操作
        /// </summary>
        public void Apply()
        {
            if (fm.setEdition.IsTest(true))
            {
                return;
            }
            upDataSet();
            Dictionary<string, ChartInfo> tempDic = new Dictionary<string, ChartInfo>();
            foreach (ListViewItem v in listView_graph.Items)
            {
                ChartInfo c = (ChartInfo)v.Tag;
                tempDic.Add(c.sn, c);
                c.dataGraphSet = temp_dataGraphSet[c.chartParam.LayerId].CopyTo();// 等参数修改完成后，应用到正式数据集中
            }
            foreach (KeyValuePair<string, ChartInfo> kv in UC_IR_subwin.dg.chartInfoDic)
            {
                if (!tempDic.ContainsKey(kv.Key))
                {
                    tempDic.Add(kv.Key, kv.Value);
                }
            }
            UC_IR_subwin.dg.chartInfoDic = tempDic;
        }

        #endregion

        #region 控件事件

        private void trackBar_Transparent_Scroll(object sender, EventArgs e)
        {
            upDataSet();
        }

        private void toolStripButton_top_Click(object sender, EventArgs e)
        {
            fm.proFunction.MoveListItem(listView_graph, GraphMove.Top);
        }

        private void toolStripButton_up_Click(object sender, EventArgs e)
        {
            fm.proFunction.MoveListItem(listView_graph, GraphMove.UP);
        }

        private void toolStripButton_down_Click(object sender, EventArgs e)
        {
            fm.proFunction.MoveListItem(listView_graph, GraphMove.Down);
        }

        private void toolStripButton_buttom_Click(object sender, EventArgs e)
        {
            fm.proFunction.MoveListItem(listView_graph, GraphMove.Bottom);
        }

        private void checkBox_selectAll_CheckedChanged(object sender, EventArgs e)
        {
            foreach (ListViewItem v in listView_graph.Items)
            {
                v.Checked = checkBox_selectAll_L0049.Checked;
            }
        }

        private void com_SelectColors_font_ColorChanged(object sender, Color e)
        {
            upDataSet();
        }

        private void listView_graph_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            ChartInfo c = (ChartInfo)e.Item.Tag;
            if (e.Item.Checked == true)
            {
                selectChart.Add(c);
            }
            else
            {
                selectChart.Remove(c);
            }
            temp_dataGraphSet[c.chartParam.LayerId] = c.dataGraphSet.CopyTo();
            //初始化数据
            com_selectColors_graphColor.SelectColor = c.dataGraphSet.frameColor;
            com_UpDown_frameSize.Value = c.dataGraphSet.frameSize;
            trackBar_Transparent.Value = temp_dataGraphSet[c.chartParam.LayerId].transparent;
            comboBox_fontName.SelectedItem = c.dataGraphSet.graphTitleFont.lfFaceName;
            com_SelectColors_fontColor.SelectColor = FrameWork.FrameWork.int2Color(c.dataGraphSet.graphTitleFont.FontColor);
            comboBox_fontSize.SelectedItem = (c.dataGraphSet.graphTitleFont.lfHeight - 5).ToString();
            comboBox_fontStyle.SelectedIndex = 0;
            if (c.dataGraphSet.graphTitleFont.lfItalic == 1)
            {
                comboBox_fontStyle.SelectedIndex = 2;
            }
            if (c.dataGraphSet.graphTitleFont.lfStrikeOut == 1)
            {
                comboBox_fontStyle.SelectedIndex = 4;
            }
            if (c.dataGraphSet.graphTitleFont.lfUnderline == 1)
            {
                comboBox_fontStyle.SelectedIndex = 3;
            }
            if (c.dataGraphSet.graphTitleFont.lfWeight == 700)
            {
                comboBox_fontStyle.SelectedIndex = 1;
            }
        }

        private void com_selectColors_graphColor_ColorChanged(object sender, Color e)
        {
            upDataSet();
        }

        private void comboBox_fontName_SelectedIndexChanged(object sender, EventArgs e)
        {
            upDataSet();
        }

        private void com_SelectColors_fontColor_ColorChanged(object sender, Color e)
        {
            upDataSet();
        }
        #endregion

        public void Cancel()
        {
            foreach (var item in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                fm.proFunction.SetGraph(UC_IR_subwin, item.chartParam.LayerId, item.dataGraphSet);
            }
        }

        private void com_UpDown_frameSize_ValueChanged(object sender, EventArgs e)
        {
            upDataSet();
        }
    }
}
