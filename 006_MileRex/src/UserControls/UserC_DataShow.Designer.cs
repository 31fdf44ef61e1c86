using MileRex.Component;
namespace MileRex.UserControls
{
    partial class UserC_DataShow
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

            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserC_DataShow));
            this.panel_analysisDataShow = new System.Windows.Forms.Panel();
            this.tabControl_dataShow_L0573 = new System.Windows.Forms.TabControl();
            this.contextMenuStrip_menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_copy_L0077 = new System.Windows.Forms.ToolStripMenuItem();
            this.tabPage_listView_IR_L0834 = new System.Windows.Forms.TabPage();
            this.imageList_data = new System.Windows.Forms.ImageList(this.components);
            this.tabPage_listView_point_L0137 = new System.Windows.Forms.TabPage();
            this.tabPage_listVew_Line__L0138 = new System.Windows.Forms.TabPage();
            this.tabPage_listView_Area__L0055 = new System.Windows.Forms.TabPage();
            this.panel_dataShow_select = new System.Windows.Forms.Panel();
            this.radioBtn_curIR_L0572 = new System.Windows.Forms.RadioButton();
            this.radioBtn_AllIR_L0571 = new System.Windows.Forms.RadioButton();
            this.com_ListViewEdit_All_L0832 = new MileRex.Component.Com_ListViewEdit();
            this.columnHeader_name_L0817 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_maxTemp_L0818 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_minTemp = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_averageTemp = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_emissivity = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_distance = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_evn_temp = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_humidity = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_tempAdjust = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_tempReflect_L0246 = new System.Windows.Forms.ColumnHeader();
            this.com_ListViewEdit_point_L0831 = new MileRex.Component.Com_ListViewEdit();
            this.columnHeader_pointName_L0817 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_pointMaxTempL0818 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_pointMinTemp_L0819 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_pointAvergTemp_L0820 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_pointEmissivity_L0821 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_pointDistance_L0822 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_pointEvn_temp__L0823 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_pointHumidity__L0824 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_tempAdjust1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_pointTempReflect = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_pointXpos_L0825 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_pointYpos__L0826 = new System.Windows.Forms.ColumnHeader();
            this.com_ListViewEdit_line_L0830 = new MileRex.Component.Com_ListViewEdit();
            this.columnHeader_lineName = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_lineMaxTemp = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_lineMinTemp = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_lineAvergTemp = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_lineEmissivity = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_lineDistance = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_lineEvn_temp = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_lineHumidity = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_lineTempAdjust = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_lineTempReflect = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_lineX1_pos = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_lineY1_pos = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_lineX2_pos = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_lineY2_pos = new System.Windows.Forms.ColumnHeader();
            this.com_ListViewEdit_area_L0833 = new MileRex.Component.Com_ListViewEdit();
            this.columnHeader_areaName = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_areaMaxTemp = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_areaMinTemp = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_areaAvergTemp = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_areaEmissivity = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_areaDistance = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_areaEvn_temp = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_areaHumidity = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_areaTempAdjust = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_areaTempReflect = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_areaX1pos = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_areaY1pos = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_areaX2pos = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_areaY2pos = new System.Windows.Forms.ColumnHeader();
            this.columnHeader_areaCircle = new System.Windows.Forms.ColumnHeader();
            this.userC_TempParameter = new MileRex.UserControls.UserC_TempParameter();
            this.panel_analysisDataShow.SuspendLayout();
            this.tabControl_dataShow_L0573.SuspendLayout();
            this.contextMenuStrip_menu.SuspendLayout();
            this.tabPage_listView_IR_L0834.SuspendLayout();
            this.tabPage_listView_point_L0137.SuspendLayout();
            this.tabPage_listVew_Line__L0138.SuspendLayout();
            this.tabPage_listView_Area__L0055.SuspendLayout();
            this.panel_dataShow_select.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_analysisDataShow
            // 
            this.panel_analysisDataShow.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_analysisDataShow.Controls.Add(this.tabControl_dataShow_L0573);
            this.panel_analysisDataShow.Controls.Add(this.userC_TempParameter);
            this.panel_analysisDataShow.Controls.Add(this.panel_dataShow_select);
            this.panel_analysisDataShow.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_analysisDataShow.Location = new System.Drawing.Point(0, 0);
            this.panel_analysisDataShow.Name = "panel_analysisDataShow";
            this.panel_analysisDataShow.Size = new System.Drawing.Size(273, 732);
            this.panel_analysisDataShow.TabIndex = 3;
            // 
            // tabControl_dataShow_L0573
            // 
            this.tabControl_dataShow_L0573.ContextMenuStrip = this.contextMenuStrip_menu;
            this.tabControl_dataShow_L0573.Controls.Add(this.tabPage_listView_IR_L0834);
            this.tabControl_dataShow_L0573.Controls.Add(this.tabPage_listView_point_L0137);
            this.tabControl_dataShow_L0573.Controls.Add(this.tabPage_listVew_Line__L0138);
            this.tabControl_dataShow_L0573.Controls.Add(this.tabPage_listView_Area__L0055);
            this.tabControl_dataShow_L0573.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_dataShow_L0573.Location = new System.Drawing.Point(0, 58);
            this.tabControl_dataShow_L0573.Name = "tabControl_dataShow_L0573";
            this.tabControl_dataShow_L0573.SelectedIndex = 0;
            this.tabControl_dataShow_L0573.Size = new System.Drawing.Size(271, 323);
            this.tabControl_dataShow_L0573.TabIndex = 7;
            // 
            // contextMenuStrip_menu
            // 
            this.contextMenuStrip_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_copy_L0077});
            this.contextMenuStrip_menu.Name = "contextMenuStrip_menu";
            this.contextMenuStrip_menu.Size = new System.Drawing.Size(101, 26);
            // 
            // ToolStripMenuItem_copy_L0077
            // 
            this.ToolStripMenuItem_copy_L0077.Name = "ToolStripMenuItem_copy_L0077";
            this.ToolStripMenuItem_copy_L0077.Size = new System.Drawing.Size(100, 22);
            this.ToolStripMenuItem_copy_L0077.Text = "复制";
            this.ToolStripMenuItem_copy_L0077.Click += new System.EventHandler(this.ToolStripMenuItem_copy_Click);
            // 
            // tabPage_listView_IR_L0834
            // 
            this.tabPage_listView_IR_L0834.AutoScroll = true;
            this.tabPage_listView_IR_L0834.Controls.Add(this.com_ListViewEdit_All_L0832);
            this.tabPage_listView_IR_L0834.Location = new System.Drawing.Point(4, 22);
            this.tabPage_listView_IR_L0834.Name = "tabPage_listView_IR_L0834";
            this.tabPage_listView_IR_L0834.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage_listView_IR_L0834.Size = new System.Drawing.Size(263, 297);
            this.tabPage_listView_IR_L0834.TabIndex = 0;
            this.tabPage_listView_IR_L0834.Text = "热图";
            this.tabPage_listView_IR_L0834.ToolTipText = "热图";
            this.tabPage_listView_IR_L0834.UseVisualStyleBackColor = true;
            // 
            // imageList_data
            // 
            this.imageList_data.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList_data.ImageSize = new System.Drawing.Size(18, 18);
            this.imageList_data.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // tabPage_listView_point_L0137
            // 
            this.tabPage_listView_point_L0137.AutoScroll = true;
            this.tabPage_listView_point_L0137.Controls.Add(this.com_ListViewEdit_point_L0831);
            this.tabPage_listView_point_L0137.Location = new System.Drawing.Point(4, 22);
            this.tabPage_listView_point_L0137.Name = "tabPage_listView_point_L0137";
            this.tabPage_listView_point_L0137.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage_listView_point_L0137.Size = new System.Drawing.Size(263, 297);
            this.tabPage_listView_point_L0137.TabIndex = 3;
            this.tabPage_listView_point_L0137.Text = "点";
            this.tabPage_listView_point_L0137.ToolTipText = "点";
            this.tabPage_listView_point_L0137.UseVisualStyleBackColor = true;
            // 
            // tabPage_listVew_Line__L0138
            // 
            this.tabPage_listVew_Line__L0138.AutoScroll = true;
            this.tabPage_listVew_Line__L0138.Controls.Add(this.com_ListViewEdit_line_L0830);
            this.tabPage_listVew_Line__L0138.Location = new System.Drawing.Point(4, 22);
            this.tabPage_listVew_Line__L0138.Name = "tabPage_listVew_Line__L0138";
            this.tabPage_listVew_Line__L0138.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage_listVew_Line__L0138.Size = new System.Drawing.Size(263, 297);
            this.tabPage_listVew_Line__L0138.TabIndex = 1;
            this.tabPage_listVew_Line__L0138.Text = "线";
            this.tabPage_listVew_Line__L0138.ToolTipText = "线";
            this.tabPage_listVew_Line__L0138.UseVisualStyleBackColor = true;
            // 
            // tabPage_listView_Area__L0055
            // 
            this.tabPage_listView_Area__L0055.AutoScroll = true;
            this.tabPage_listView_Area__L0055.Controls.Add(this.com_ListViewEdit_area_L0833);
            this.tabPage_listView_Area__L0055.Location = new System.Drawing.Point(4, 22);
            this.tabPage_listView_Area__L0055.Name = "tabPage_listView_Area__L0055";
            this.tabPage_listView_Area__L0055.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.tabPage_listView_Area__L0055.Size = new System.Drawing.Size(263, 297);
            this.tabPage_listView_Area__L0055.TabIndex = 2;
            this.tabPage_listView_Area__L0055.Text = "区域";
            this.tabPage_listView_Area__L0055.ToolTipText = "区域";
            this.tabPage_listView_Area__L0055.UseVisualStyleBackColor = true;
            // 
            // panel_dataShow_select
            // 
            this.panel_dataShow_select.BackColor = System.Drawing.SystemColors.Control;
            this.panel_dataShow_select.Controls.Add(this.radioBtn_curIR_L0572);
            this.panel_dataShow_select.Controls.Add(this.radioBtn_AllIR_L0571);
            this.panel_dataShow_select.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_dataShow_select.Location = new System.Drawing.Point(0, 0);
            this.panel_dataShow_select.Name = "panel_dataShow_select";
            this.panel_dataShow_select.Size = new System.Drawing.Size(271, 58);
            this.panel_dataShow_select.TabIndex = 5;
            // 
            // radioBtn_curIR_L0572
            // 
            this.radioBtn_curIR_L0572.AutoSize = true;
            this.radioBtn_curIR_L0572.Location = new System.Drawing.Point(23, 36);
            this.radioBtn_curIR_L0572.Name = "radioBtn_curIR_L0572";
            this.radioBtn_curIR_L0572.Size = new System.Drawing.Size(83, 16);
            this.radioBtn_curIR_L0572.TabIndex = 1;
            this.radioBtn_curIR_L0572.Text = "当前热像图";
            this.radioBtn_curIR_L0572.UseVisualStyleBackColor = true;
            this.radioBtn_curIR_L0572.CheckedChanged += new System.EventHandler(this.radioBtn_curIR_CheckedChanged);
            // 
            // radioBtn_AllIR_L0571
            // 
            this.radioBtn_AllIR_L0571.AutoSize = true;
            this.radioBtn_AllIR_L0571.Checked = true;
            this.radioBtn_AllIR_L0571.Location = new System.Drawing.Point(23, 11);
            this.radioBtn_AllIR_L0571.Name = "radioBtn_AllIR_L0571";
            this.radioBtn_AllIR_L0571.Size = new System.Drawing.Size(83, 16);
            this.radioBtn_AllIR_L0571.TabIndex = 0;
            this.radioBtn_AllIR_L0571.TabStop = true;
            this.radioBtn_AllIR_L0571.Text = "所有热像图";
            this.radioBtn_AllIR_L0571.UseVisualStyleBackColor = true;
            this.radioBtn_AllIR_L0571.CheckedChanged += new System.EventHandler(this.radioBtn_AllIR_CheckedChanged);
            // 
            // com_ListViewEdit_All_L0832
            // 
            this.com_ListViewEdit_All_L0832.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_name_L0817,
            this.columnHeader_maxTemp_L0818,
            this.columnHeader_minTemp,
            this.columnHeader_averageTemp,
            this.columnHeader_emissivity,
            this.columnHeader_distance,
            this.columnHeader_evn_temp,
            this.columnHeader_humidity,
            this.columnHeader_tempAdjust,
            this.columnHeader_tempReflect_L0246});
            this.com_ListViewEdit_All_L0832.ContextMenuStrip = this.contextMenuStrip_menu;
            this.com_ListViewEdit_All_L0832.Dock = System.Windows.Forms.DockStyle.Fill;
            this.com_ListViewEdit_All_L0832.fm = null;
            this.com_ListViewEdit_All_L0832.FullRowSelect = true;
            this.com_ListViewEdit_All_L0832.GridLines = true;
            this.com_ListViewEdit_All_L0832.list_EditColumnIndex = ((System.Collections.Generic.List<int>)(resources.GetObject("com_ListViewEdit_All_L0832.list_EditColumnIndex")));
            this.com_ListViewEdit_All_L0832.Location = new System.Drawing.Point(3, 3);
            this.com_ListViewEdit_All_L0832.Name = "com_ListViewEdit_All_L0832";
            this.com_ListViewEdit_All_L0832.Size = new System.Drawing.Size(257, 291);
            this.com_ListViewEdit_All_L0832.TabIndex = 0;
            this.com_ListViewEdit_All_L0832.UseCompatibleStateImageBehavior = false;
            this.com_ListViewEdit_All_L0832.View = System.Windows.Forms.View.Details;
            this.com_ListViewEdit_All_L0832.Click += new System.EventHandler(this.com_ListViewEdit_All_L0832_Click);
            // 
            // columnHeader_name_L0817
            // 
            this.columnHeader_name_L0817.Text = "名称";
            // 
            // columnHeader_maxTemp_L0818
            // 
            this.columnHeader_maxTemp_L0818.Text = "最高温度";
            // 
            // columnHeader_minTemp
            // 
            this.columnHeader_minTemp.Text = "最低温度";
            // 
            // columnHeader_averageTemp
            // 
            this.columnHeader_averageTemp.Text = "平均温度";
            // 
            // columnHeader_emissivity
            // 
            this.columnHeader_emissivity.Text = "辐射率";
            // 
            // columnHeader_distance
            // 
            this.columnHeader_distance.Text = "距离";
            // 
            // columnHeader_evn_temp
            // 
            this.columnHeader_evn_temp.Text = "环境温度";
            // 
            // columnHeader_humidity
            // 
            this.columnHeader_humidity.Text = "相对湿度";
            // 
            // columnHeader_tempAdjust
            // 
            this.columnHeader_tempAdjust.Text = "温度校正";
            // 
            // columnHeader_tempReflect_L0246
            // 
            this.columnHeader_tempReflect_L0246.Text = "反射温度";
            // 
            // com_ListViewEdit_point_L0831
            // 
            this.com_ListViewEdit_point_L0831.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_pointName_L0817,
            this.columnHeader_pointMaxTempL0818,
            this.columnHeader_pointMinTemp_L0819,
            this.columnHeader_pointAvergTemp_L0820,
            this.columnHeader_pointEmissivity_L0821,
            this.columnHeader_pointDistance_L0822,
            this.columnHeader_pointEvn_temp__L0823,
            this.columnHeader_pointHumidity__L0824,
            this.columnHeader_tempAdjust1,
            this.columnHeader_pointTempReflect,
            this.columnHeader_pointXpos_L0825,
            this.columnHeader_pointYpos__L0826});
            this.com_ListViewEdit_point_L0831.Dock = System.Windows.Forms.DockStyle.Fill;
            this.com_ListViewEdit_point_L0831.fm = null;
            this.com_ListViewEdit_point_L0831.FullRowSelect = true;
            this.com_ListViewEdit_point_L0831.GridLines = true;
            this.com_ListViewEdit_point_L0831.list_EditColumnIndex = ((System.Collections.Generic.List<int>)(resources.GetObject("com_ListViewEdit_point_L0831.list_EditColumnIndex")));
            this.com_ListViewEdit_point_L0831.Location = new System.Drawing.Point(3, 3);
            this.com_ListViewEdit_point_L0831.Name = "com_ListViewEdit_point_L0831";
            this.com_ListViewEdit_point_L0831.Size = new System.Drawing.Size(257, 291);
            this.com_ListViewEdit_point_L0831.TabIndex = 1;
            this.com_ListViewEdit_point_L0831.UseCompatibleStateImageBehavior = false;
            this.com_ListViewEdit_point_L0831.View = System.Windows.Forms.View.Details;
            this.com_ListViewEdit_point_L0831.Click += new System.EventHandler(this.com_ListViewEdit_point_L0831_Click);
            // 
            // columnHeader_pointName_L0817
            // 
            this.columnHeader_pointName_L0817.Text = "名称";
            // 
            // columnHeader_pointMaxTempL0818
            // 
            this.columnHeader_pointMaxTempL0818.Text = "最高温度";
            // 
            // columnHeader_pointMinTemp_L0819
            // 
            this.columnHeader_pointMinTemp_L0819.Text = "最低温度";
            // 
            // columnHeader_pointAvergTemp_L0820
            // 
            this.columnHeader_pointAvergTemp_L0820.Text = "平均温度";
            // 
            // columnHeader_pointEmissivity_L0821
            // 
            this.columnHeader_pointEmissivity_L0821.Text = "辐射率";
            // 
            // columnHeader_pointDistance_L0822
            // 
            this.columnHeader_pointDistance_L0822.Text = "距离";
            // 
            // columnHeader_pointEvn_temp__L0823
            // 
            this.columnHeader_pointEvn_temp__L0823.Text = "环境温度";
            // 
            // columnHeader_pointHumidity__L0824
            // 
            this.columnHeader_pointHumidity__L0824.Text = "相对湿度";
            // 
            // columnHeader_tempAdjust1
            // 
            this.columnHeader_tempAdjust1.Text = "校正温度";
            // 
            // columnHeader_pointTempReflect
            // 
            this.columnHeader_pointTempReflect.Text = "反射温度";
            // 
            // columnHeader_pointXpos_L0825
            // 
            this.columnHeader_pointXpos_L0825.Text = "X-pos";
            // 
            // columnHeader_pointYpos__L0826
            // 
            this.columnHeader_pointYpos__L0826.Text = "Y-pos";
            // 
            // com_ListViewEdit_line_L0830
            // 
            this.com_ListViewEdit_line_L0830.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_lineName,
            this.columnHeader_lineMaxTemp,
            this.columnHeader_lineMinTemp,
            this.columnHeader_lineAvergTemp,
            this.columnHeader_lineEmissivity,
            this.columnHeader_lineDistance,
            this.columnHeader_lineEvn_temp,
            this.columnHeader_lineHumidity,
            this.columnHeader_lineTempAdjust,
            this.columnHeader_lineTempReflect,
            this.columnHeader_lineX1_pos,
            this.columnHeader_lineY1_pos,
            this.columnHeader_lineX2_pos,
            this.columnHeader_lineY2_pos});
            this.com_ListViewEdit_line_L0830.ContextMenuStrip = this.contextMenuStrip_menu;
            this.com_ListViewEdit_line_L0830.Dock = System.Windows.Forms.DockStyle.Fill;
            this.com_ListViewEdit_line_L0830.fm = null;
            this.com_ListViewEdit_line_L0830.FullRowSelect = true;
            this.com_ListViewEdit_line_L0830.GridLines = true;
            this.com_ListViewEdit_line_L0830.list_EditColumnIndex = ((System.Collections.Generic.List<int>)(resources.GetObject("com_ListViewEdit_line_L0830.list_EditColumnIndex")));
            this.com_ListViewEdit_line_L0830.Location = new System.Drawing.Point(3, 3);
            this.com_ListViewEdit_line_L0830.Name = "com_ListViewEdit_line_L0830";
            this.com_ListViewEdit_line_L0830.Size = new System.Drawing.Size(257, 291);
            this.com_ListViewEdit_line_L0830.TabIndex = 1;
            this.com_ListViewEdit_line_L0830.UseCompatibleStateImageBehavior = false;
            this.com_ListViewEdit_line_L0830.View = System.Windows.Forms.View.Details;
            this.com_ListViewEdit_line_L0830.Click += new System.EventHandler(this.com_ListViewEdit_line_L0830_Click);
            // 
            // columnHeader_lineName
            // 
            this.columnHeader_lineName.Text = "名称";
            // 
            // columnHeader_lineMaxTemp
            // 
            this.columnHeader_lineMaxTemp.Text = "最高温度";
            // 
            // columnHeader_lineMinTemp
            // 
            this.columnHeader_lineMinTemp.Text = "最低温度";
            // 
            // columnHeader_lineAvergTemp
            // 
            this.columnHeader_lineAvergTemp.Text = "平均温度";
            // 
            // columnHeader_lineEmissivity
            // 
            this.columnHeader_lineEmissivity.Text = "辐射率";
            // 
            // columnHeader_lineDistance
            // 
            this.columnHeader_lineDistance.Text = "距离";
            // 
            // columnHeader_lineEvn_temp
            // 
            this.columnHeader_lineEvn_temp.Text = "环境温度";
            // 
            // columnHeader_lineHumidity
            // 
            this.columnHeader_lineHumidity.Text = "相对湿度";
            // 
            // columnHeader_lineTempAdjust
            // 
            this.columnHeader_lineTempAdjust.Text = "温度校正";
            // 
            // columnHeader_lineTempReflect
            // 
            this.columnHeader_lineTempReflect.Text = "反射温度";
            // 
            // columnHeader_lineX1_pos
            // 
            this.columnHeader_lineX1_pos.Text = "X1-pos";
            // 
            // columnHeader_lineY1_pos
            // 
            this.columnHeader_lineY1_pos.Text = "Y1-pos";
            // 
            // columnHeader_lineX2_pos
            // 
            this.columnHeader_lineX2_pos.Text = "X2-pos";
            // 
            // columnHeader_lineY2_pos
            // 
            this.columnHeader_lineY2_pos.Text = "Y2-pos";
            // 
            // com_ListViewEdit_area_L0833
            // 
            this.com_ListViewEdit_area_L0833.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader_areaName,
            this.columnHeader_areaMaxTemp,
            this.columnHeader_areaMinTemp,
            this.columnHeader_areaAvergTemp,
            this.columnHeader_areaEmissivity,
            this.columnHeader_areaDistance,
            this.columnHeader_areaEvn_temp,
            this.columnHeader_areaHumidity,
            this.columnHeader_areaTempAdjust,
            this.columnHeader_areaTempReflect,
            this.columnHeader_areaX1pos,
            this.columnHeader_areaY1pos,
            this.columnHeader_areaX2pos,
            this.columnHeader_areaY2pos,
            this.columnHeader_areaCircle});
            this.com_ListViewEdit_area_L0833.ContextMenuStrip = this.contextMenuStrip_menu;
            this.com_ListViewEdit_area_L0833.Dock = System.Windows.Forms.DockStyle.Fill;
            this.com_ListViewEdit_area_L0833.fm = null;
            this.com_ListViewEdit_area_L0833.FullRowSelect = true;
            this.com_ListViewEdit_area_L0833.GridLines = true;
            this.com_ListViewEdit_area_L0833.list_EditColumnIndex = ((System.Collections.Generic.List<int>)(resources.GetObject("com_ListViewEdit_area_L0833.list_EditColumnIndex")));
            this.com_ListViewEdit_area_L0833.Location = new System.Drawing.Point(3, 3);
            this.com_ListViewEdit_area_L0833.Name = "com_ListViewEdit_area_L0833";
            this.com_ListViewEdit_area_L0833.Size = new System.Drawing.Size(257, 291);
            this.com_ListViewEdit_area_L0833.TabIndex = 1;
            this.com_ListViewEdit_area_L0833.UseCompatibleStateImageBehavior = false;
            this.com_ListViewEdit_area_L0833.View = System.Windows.Forms.View.Details;
            this.com_ListViewEdit_area_L0833.Click += new System.EventHandler(this.com_ListViewEdit_area_L0833_Click);
            // 
            // columnHeader_areaName
            // 
            this.columnHeader_areaName.Text = "名称";
            // 
            // columnHeader_areaMaxTemp
            // 
            this.columnHeader_areaMaxTemp.Text = "最高温度";
            // 
            // columnHeader_areaMinTemp
            // 
            this.columnHeader_areaMinTemp.Text = "最低温度";
            // 
            // columnHeader_areaAvergTemp
            // 
            this.columnHeader_areaAvergTemp.Text = "平均温度";
            // 
            // columnHeader_areaEmissivity
            // 
            this.columnHeader_areaEmissivity.Text = "辐射率";
            // 
            // columnHeader_areaDistance
            // 
            this.columnHeader_areaDistance.Text = "距离";
            // 
            // columnHeader_areaEvn_temp
            // 
            this.columnHeader_areaEvn_temp.Text = "环境温度";
            // 
            // columnHeader_areaHumidity
            // 
            this.columnHeader_areaHumidity.Text = "相对湿度";
            // 
            // columnHeader_areaTempAdjust
            // 
            this.columnHeader_areaTempAdjust.Text = "温度校正";
            // 
            // columnHeader_areaTempReflect
            // 
            this.columnHeader_areaTempReflect.Text = "反射温度";
            // 
            // columnHeader_areaX1pos
            // 
            this.columnHeader_areaX1pos.Text = "X1-pos";
            // 
            // columnHeader_areaY1pos
            // 
            this.columnHeader_areaY1pos.Text = "Y1-pos";
            // 
            // columnHeader_areaX2pos
            // 
            this.columnHeader_areaX2pos.Text = "X2-pos";
            // 
            // columnHeader_areaY2pos
            // 
            this.columnHeader_areaY2pos.Text = "Y2-pos";
            // 
            // columnHeader_areaCircle
            // 
            this.columnHeader_areaCircle.Text = "中心点坐标";
            // 
            // userC_TempParameter
            // 
            this.userC_TempParameter.AutoSize = true;
            this.userC_TempParameter.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.userC_TempParameter.Location = new System.Drawing.Point(0, 381);
            this.userC_TempParameter.Name = "userC_TempParameter";
            this.userC_TempParameter.Size = new System.Drawing.Size(271, 349);
            this.userC_TempParameter.TabIndex = 6;
            this.userC_TempParameter.Visible = false;
            // 
            // UserC_DataShow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_analysisDataShow);
      
            this.Name = "UserC_DataShow";
            this.Size = new System.Drawing.Size(273, 732);
            this.panel_analysisDataShow.ResumeLayout(false);
            this.panel_analysisDataShow.PerformLayout();
            this.tabControl_dataShow_L0573.ResumeLayout(false);
            this.contextMenuStrip_menu.ResumeLayout(false);
            this.tabPage_listView_IR_L0834.ResumeLayout(false);
            this.tabPage_listView_point_L0137.ResumeLayout(false);
            this.tabPage_listVew_Line__L0138.ResumeLayout(false);
            this.tabPage_listView_Area__L0055.ResumeLayout(false);
            this.panel_dataShow_select.ResumeLayout(false);
            this.panel_dataShow_select.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
