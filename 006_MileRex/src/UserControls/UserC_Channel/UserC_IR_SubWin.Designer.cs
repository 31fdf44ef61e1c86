namespace MileRex.UserControls.UserC_Channel
{
    partial class UserC_IR_SubWin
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip_channelMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.ToolStripMenuItem_IRSetting_L0850 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_Chart_L0068 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_distribut_L0069 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Histogram_L0071 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_trend_L0070 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.TSpMenuItem_3DDistribut_L0856 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_3DFrequencyPlot_L0858 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_dataExport_L0075 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_addToSplit_L0978 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_SwitchIR_L0076 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_fileRename_L10070 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_3D_Image = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_viewArrange_L0862 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_orginState_L0869 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_leftRightArrange_L0870 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_LeftRight = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_RightLeft = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_topBottomarRange_L0871 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_TopBottom = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_BottomTop = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_holeScreen_L0863 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_GraphSet_L0061 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_AreaImageSet_L0859 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_openGraphTemplate_L0958 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_saveGraphTemplate_L0957 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_RemoveLayerTempDiff_L1020 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_chart_lock_L0044 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_chart_hide_L0045 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_ClearGraph_L0864 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_saveAS_L0127 = new System.Windows.Forms.ToolStripMenuItem();
            this.TSpMenuItem_dataSync_L20051 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_copy_L0077 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_copySelectItem_L0092 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_Paste_L0093 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_cutSelectItem_L0091 = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolStripMenuItem_delete_L0867 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_property_L0868 = new System.Windows.Forms.ToolStripMenuItem();
            this.Panel_Ir_subwin = new MileRex.Component.BackGroundPanel();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.contextMenuStrip_channelMenu.SuspendLayout();
            this.Panel_Ir_subwin.SuspendLayout();
            this.SuspendLayout();
            // 
            // contextMenuStrip_channelMenu
            // 
            this.contextMenuStrip_channelMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_IRSetting_L0850,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_Chart_L0068,
            this.ToolStripMenuItem_dataExport_L0075,
            this.TSpMenuItem_addToSplit_L0978,
            this.ToolStripMenuItem_SwitchIR_L0076,
            this.ToolStripMenuItem_fileRename_L10070,
            this.ToolStripMenuItem_3D_Image,
            this.TSpMenuItem_viewArrange_L0862,
            this.TSpMenuItem_holeScreen_L0863,
            this.toolStripSeparator3,
            this.ToolStripMenuItem_GraphSet_L0061,
            this.ToolStripMenuItem_AreaImageSet_L0859,
            this.ToolStripMenuItem_openGraphTemplate_L0958,
            this.ToolStripMenuItem_saveGraphTemplate_L0957,
            this.ToolStripMenuItem_RemoveLayerTempDiff_L1020,
            this.TSpMenuItem_chart_lock_L0044,
            this.TSpMenuItem_chart_hide_L0045,
            this.ToolStripMenuItem_ClearGraph_L0864,
            this.toolStripSeparator4,
            this.ToolStripMenuItem_saveAS_L0127,
            this.TSpMenuItem_dataSync_L20051,
            this.ToolStripMenuItem_copy_L0077,
            this.ToolStripMenuItem_copySelectItem_L0092,
            this.ToolStripMenuItem_Paste_L0093,
            this.ToolStripMenuItem_cutSelectItem_L0091,
            this.ToolStripMenuItem_delete_L0867,
            this.toolStripSeparator5,
            this.ToolStripMenuItem_property_L0868});
            this.contextMenuStrip_channelMenu.Name = "contextMenuStrip_channelMenu";
            this.contextMenuStrip_channelMenu.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.contextMenuStrip_channelMenu.Size = new System.Drawing.Size(167, 600);
            this.contextMenuStrip_channelMenu.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip_channelMenu_Opening);
            // 
            // ToolStripMenuItem_IRSetting_L0850
            // 
            this.ToolStripMenuItem_IRSetting_L0850.Name = "ToolStripMenuItem_IRSetting_L0850";
            this.ToolStripMenuItem_IRSetting_L0850.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_IRSetting_L0850.Text = "图像编辑(&S)";
            this.ToolStripMenuItem_IRSetting_L0850.Click += new System.EventHandler(this.ToolStripMenuItem_IRSetting_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(163, 6);
            // 
            // ToolStripMenuItem_Chart_L0068
            // 
            this.ToolStripMenuItem_Chart_L0068.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSpMenuItem_distribut_L0069,
            this.ToolStripMenuItem_Histogram_L0071,
            this.ToolStripMenuItem_trend_L0070,
            this.toolStripSeparator6,
            this.TSpMenuItem_3DDistribut_L0856,
            this.TSpMenuItem_3DFrequencyPlot_L0858});
            this.ToolStripMenuItem_Chart_L0068.Name = "ToolStripMenuItem_Chart_L0068";
            this.ToolStripMenuItem_Chart_L0068.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_Chart_L0068.Text = "分析图(&T)";
            // 
            // TSpMenuItem_distribut_L0069
            // 
            this.TSpMenuItem_distribut_L0069.Name = "TSpMenuItem_distribut_L0069";
            this.TSpMenuItem_distribut_L0069.Size = new System.Drawing.Size(153, 22);
            this.TSpMenuItem_distribut_L0069.Text = "分布图(&D)";
            this.TSpMenuItem_distribut_L0069.Click += new System.EventHandler(this.TSpMenuItem_distribut_S000226_Click);
            // 
            // ToolStripMenuItem_Histogram_L0071
            // 
            this.ToolStripMenuItem_Histogram_L0071.Name = "ToolStripMenuItem_Histogram_L0071";
            this.ToolStripMenuItem_Histogram_L0071.Size = new System.Drawing.Size(153, 22);
            this.ToolStripMenuItem_Histogram_L0071.Text = "直方图(&H)";
            this.ToolStripMenuItem_Histogram_L0071.Click += new System.EventHandler(this.ToolStripMenuItem_Histogram_Click);
            // 
            // ToolStripMenuItem_trend_L0070
            // 
            this.ToolStripMenuItem_trend_L0070.Name = "ToolStripMenuItem_trend_L0070";
            this.ToolStripMenuItem_trend_L0070.Size = new System.Drawing.Size(153, 22);
            this.ToolStripMenuItem_trend_L0070.Text = "趋势图(&T)";
            this.ToolStripMenuItem_trend_L0070.Click += new System.EventHandler(this.ToolStripMenuItem_trend_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(150, 6);
            // 
            // TSpMenuItem_3DDistribut_L0856
            // 
            this.TSpMenuItem_3DDistribut_L0856.Name = "TSpMenuItem_3DDistribut_L0856";
            this.TSpMenuItem_3DDistribut_L0856.Size = new System.Drawing.Size(153, 22);
            this.TSpMenuItem_3DDistribut_L0856.Text = "三维分布图(&D)";
            this.TSpMenuItem_3DDistribut_L0856.Click += new System.EventHandler(this.TSpMenuItem_3DDistribut_L0856_Click);
            // 
            // TSpMenuItem_3DFrequencyPlot_L0858
            // 
            this.TSpMenuItem_3DFrequencyPlot_L0858.Name = "TSpMenuItem_3DFrequencyPlot_L0858";
            this.TSpMenuItem_3DFrequencyPlot_L0858.Size = new System.Drawing.Size(153, 22);
            this.TSpMenuItem_3DFrequencyPlot_L0858.Text = "三维散点图(&R)";
            this.TSpMenuItem_3DFrequencyPlot_L0858.Visible = false;
            this.TSpMenuItem_3DFrequencyPlot_L0858.Click += new System.EventHandler(this.TSpMenuItem_3DFrequencyPlot_L0858_Click);
            // 
            // ToolStripMenuItem_dataExport_L0075
            // 
            this.ToolStripMenuItem_dataExport_L0075.Name = "ToolStripMenuItem_dataExport_L0075";
            this.ToolStripMenuItem_dataExport_L0075.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_dataExport_L0075.Text = "数据输出(&E)";
            this.ToolStripMenuItem_dataExport_L0075.Click += new System.EventHandler(this.ToolStripMenuItem_dataExport_L0075_Click);
            // 
            // TSpMenuItem_addToSplit_L0978
            // 
            this.TSpMenuItem_addToSplit_L0978.Name = "TSpMenuItem_addToSplit_L0978";
            this.TSpMenuItem_addToSplit_L0978.Size = new System.Drawing.Size(166, 22);
            this.TSpMenuItem_addToSplit_L0978.Text = "添加到拼接窗口";
            this.TSpMenuItem_addToSplit_L0978.Click += new System.EventHandler(this.TSpMenuItem_addToSplit_Click);
            // 
            // ToolStripMenuItem_SwitchIR_L0076
            // 
            this.ToolStripMenuItem_SwitchIR_L0076.Name = "ToolStripMenuItem_SwitchIR_L0076";
            this.ToolStripMenuItem_SwitchIR_L0076.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_SwitchIR_L0076.Text = "图像切换(&W)";
            this.ToolStripMenuItem_SwitchIR_L0076.Click += new System.EventHandler(this.ToolStripMenuItem_SwitchIR_Click);
            // 
            // ToolStripMenuItem_fileRename_L10070
            // 
            this.ToolStripMenuItem_fileRename_L10070.Name = "ToolStripMenuItem_fileRename_L10070";
            this.ToolStripMenuItem_fileRename_L10070.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_fileRename_L10070.Text = "文件重命名";
            this.ToolStripMenuItem_fileRename_L10070.Click += new System.EventHandler(this.ToolStripMenuItem_fileRename_Click);
            // 
            // ToolStripMenuItem_3D_Image
            // 
            this.ToolStripMenuItem_3D_Image.Name = "ToolStripMenuItem_3D_Image";
            this.ToolStripMenuItem_3D_Image.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_3D_Image.Text = "3D";
            this.ToolStripMenuItem_3D_Image.Click += new System.EventHandler(this.ToolStripMenuItem_3D_Image_Click);
            // 
            // TSpMenuItem_viewArrange_L0862
            // 
            this.TSpMenuItem_viewArrange_L0862.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ToolStripMenuItem_orginState_L0869,
            this.ToolStripMenuItem_leftRightArrange_L0870,
            this.ToolStripMenuItem_topBottomarRange_L0871});
            this.TSpMenuItem_viewArrange_L0862.Name = "TSpMenuItem_viewArrange_L0862";
            this.TSpMenuItem_viewArrange_L0862.Size = new System.Drawing.Size(166, 22);
            this.TSpMenuItem_viewArrange_L0862.Text = "窗口视图(&V)";
            // 
            // ToolStripMenuItem_orginState_L0869
            // 
            this.ToolStripMenuItem_orginState_L0869.Checked = true;
            this.ToolStripMenuItem_orginState_L0869.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ToolStripMenuItem_orginState_L0869.Name = "ToolStripMenuItem_orginState_L0869";
            this.ToolStripMenuItem_orginState_L0869.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_orginState_L0869.Text = "原始状态";
            this.ToolStripMenuItem_orginState_L0869.Click += new System.EventHandler(this.ToolStripMenuItem_orginState_Click);
            // 
            // ToolStripMenuItem_leftRightArrange_L0870
            // 
            this.ToolStripMenuItem_leftRightArrange_L0870.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSpMenuItem_LeftRight,
            this.TSpMenuItem_RightLeft});
            this.ToolStripMenuItem_leftRightArrange_L0870.Name = "ToolStripMenuItem_leftRightArrange_L0870";
            this.ToolStripMenuItem_leftRightArrange_L0870.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_leftRightArrange_L0870.Text = "左右排列";
            this.ToolStripMenuItem_leftRightArrange_L0870.Click += new System.EventHandler(this.ToolStripMenuItem_leftRightArrange_Click);
            // 
            // TSpMenuItem_LeftRight
            // 
            this.TSpMenuItem_LeftRight.Name = "TSpMenuItem_LeftRight";
            this.TSpMenuItem_LeftRight.Size = new System.Drawing.Size(152, 22);
            this.TSpMenuItem_LeftRight.Text = "CCD - IR";
            this.TSpMenuItem_LeftRight.Click += new System.EventHandler(this.TSpMenuItem_LeftRight_Click);
            // 
            // TSpMenuItem_RightLeft
            // 
            this.TSpMenuItem_RightLeft.Name = "TSpMenuItem_RightLeft";
            this.TSpMenuItem_RightLeft.Size = new System.Drawing.Size(152, 22);
            this.TSpMenuItem_RightLeft.Text = "IR - CCD";
            this.TSpMenuItem_RightLeft.Click += new System.EventHandler(this.TSpMenuItem_RightLeft_Click);
            // 
            // ToolStripMenuItem_topBottomarRange_L0871
            // 
            this.ToolStripMenuItem_topBottomarRange_L0871.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.TSpMenuItem_TopBottom,
            this.TSpMenuItem_BottomTop});
            this.ToolStripMenuItem_topBottomarRange_L0871.Name = "ToolStripMenuItem_topBottomarRange_L0871";
            this.ToolStripMenuItem_topBottomarRange_L0871.Size = new System.Drawing.Size(152, 22);
            this.ToolStripMenuItem_topBottomarRange_L0871.Text = "上下排列";
            this.ToolStripMenuItem_topBottomarRange_L0871.Click += new System.EventHandler(this.ToolStripMenuItem_topBottomarRange_Click);
            // 
            // TSpMenuItem_TopBottom
            // 
            this.TSpMenuItem_TopBottom.Name = "TSpMenuItem_TopBottom";
            this.TSpMenuItem_TopBottom.Size = new System.Drawing.Size(152, 22);
            this.TSpMenuItem_TopBottom.Text = "IR - CCD";
            this.TSpMenuItem_TopBottom.Click += new System.EventHandler(this.TSpMenuItem_TopBottom_Click);
            // 
            // TSpMenuItem_BottomTop
            // 
            this.TSpMenuItem_BottomTop.Name = "TSpMenuItem_BottomTop";
            this.TSpMenuItem_BottomTop.Size = new System.Drawing.Size(152, 22);
            this.TSpMenuItem_BottomTop.Text = "CCD - IR";
            this.TSpMenuItem_BottomTop.Click += new System.EventHandler(this.TSpMenuItem_BottomTop_Click);
            // 
            // TSpMenuItem_holeScreen_L0863
            // 
            this.TSpMenuItem_holeScreen_L0863.Name = "TSpMenuItem_holeScreen_L0863";
            this.TSpMenuItem_holeScreen_L0863.Size = new System.Drawing.Size(166, 22);
            this.TSpMenuItem_holeScreen_L0863.Text = "全屏显示(&F)";
            this.TSpMenuItem_holeScreen_L0863.Click += new System.EventHandler(this.TSpMenuItem_holeScreen_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(163, 6);
            this.toolStripSeparator3.Visible = false;
            // 
            // ToolStripMenuItem_GraphSet_L0061
            // 
            this.ToolStripMenuItem_GraphSet_L0061.Name = "ToolStripMenuItem_GraphSet_L0061";
            this.ToolStripMenuItem_GraphSet_L0061.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_GraphSet_L0061.Text = "图形设置";
            this.ToolStripMenuItem_GraphSet_L0061.Click += new System.EventHandler(this.ToolStripMenuItem_GraphSet_L0061_Click);
            // 
            // ToolStripMenuItem_AreaImageSet_L0859
            // 
            this.ToolStripMenuItem_AreaImageSet_L0859.Name = "ToolStripMenuItem_AreaImageSet_L0859";
            this.ToolStripMenuItem_AreaImageSet_L0859.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_AreaImageSet_L0859.Text = "区域调整(&A)";
            this.ToolStripMenuItem_AreaImageSet_L0859.Click += new System.EventHandler(this.ToolStripMenuItem_AreaImageSet_L0859_Click);
            // 
            // ToolStripMenuItem_openGraphTemplate_L0958
            // 
            this.ToolStripMenuItem_openGraphTemplate_L0958.Name = "ToolStripMenuItem_openGraphTemplate_L0958";
            this.ToolStripMenuItem_openGraphTemplate_L0958.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_openGraphTemplate_L0958.Text = "打开图形模板(&O)";
            this.ToolStripMenuItem_openGraphTemplate_L0958.Click += new System.EventHandler(this.ToolStripMenuItem_openGraphTemplate_Click);
            // 
            // ToolStripMenuItem_saveGraphTemplate_L0957
            // 
            this.ToolStripMenuItem_saveGraphTemplate_L0957.Name = "ToolStripMenuItem_saveGraphTemplate_L0957";
            this.ToolStripMenuItem_saveGraphTemplate_L0957.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_saveGraphTemplate_L0957.Text = "保存图形模板(&S)";
            this.ToolStripMenuItem_saveGraphTemplate_L0957.Click += new System.EventHandler(this.ToolStripMenuItem_saveGraphTemplate_Click);
            // 
            // ToolStripMenuItem_RemoveLayerTempDiff_L1020
            // 
            this.ToolStripMenuItem_RemoveLayerTempDiff_L1020.Name = "ToolStripMenuItem_RemoveLayerTempDiff_L1020";
            this.ToolStripMenuItem_RemoveLayerTempDiff_L1020.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_RemoveLayerTempDiff_L1020.Text = "删除温差";
            this.ToolStripMenuItem_RemoveLayerTempDiff_L1020.Visible = false;
            this.ToolStripMenuItem_RemoveLayerTempDiff_L1020.Click += new System.EventHandler(this.ToolStripMenuItem_RemoveLayerTempDiff_Click);
            // 
            // TSpMenuItem_chart_lock_L0044
            // 
            this.TSpMenuItem_chart_lock_L0044.Enabled = false;
            this.TSpMenuItem_chart_lock_L0044.Name = "TSpMenuItem_chart_lock_L0044";
            this.TSpMenuItem_chart_lock_L0044.Size = new System.Drawing.Size(166, 22);
            this.TSpMenuItem_chart_lock_L0044.Text = "图形锁定";
            this.TSpMenuItem_chart_lock_L0044.Click += new System.EventHandler(this.TSpMenuItem_chart_lock_L0044_Click);
            // 
            // TSpMenuItem_chart_hide_L0045
            // 
            this.TSpMenuItem_chart_hide_L0045.Name = "TSpMenuItem_chart_hide_L0045";
            this.TSpMenuItem_chart_hide_L0045.Size = new System.Drawing.Size(166, 22);
            this.TSpMenuItem_chart_hide_L0045.Text = "图形隐藏";
            this.TSpMenuItem_chart_hide_L0045.Click += new System.EventHandler(this.TSpMenuItem_chart_hide_L0045_Click);
            // 
            // ToolStripMenuItem_ClearGraph_L0864
            // 
            this.ToolStripMenuItem_ClearGraph_L0864.Name = "ToolStripMenuItem_ClearGraph_L0864";
            this.ToolStripMenuItem_ClearGraph_L0864.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_ClearGraph_L0864.Text = "删除所有图形(&A)";
            this.ToolStripMenuItem_ClearGraph_L0864.Click += new System.EventHandler(this.ToolStripMenuItem_ClearGraph_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(163, 6);
            // 
            // ToolStripMenuItem_saveAS_L0127
            // 
            this.ToolStripMenuItem_saveAS_L0127.Name = "ToolStripMenuItem_saveAS_L0127";
            this.ToolStripMenuItem_saveAS_L0127.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_saveAS_L0127.Text = "另存为";
            this.ToolStripMenuItem_saveAS_L0127.Visible = false;
            this.ToolStripMenuItem_saveAS_L0127.Click += new System.EventHandler(this.ToolStripMenuItem_saveAS_L0127_Click);
            // 
            // TSpMenuItem_dataSync_L20051
            // 
            this.TSpMenuItem_dataSync_L20051.Name = "TSpMenuItem_dataSync_L20051";
            this.TSpMenuItem_dataSync_L20051.Size = new System.Drawing.Size(166, 22);
            this.TSpMenuItem_dataSync_L20051.Text = "数据同步";
            this.TSpMenuItem_dataSync_L20051.Click += new System.EventHandler(this.TSpMenuItem_dataSync_Click);
            // 
            // ToolStripMenuItem_copy_L0077
            // 
            this.ToolStripMenuItem_copy_L0077.Name = "ToolStripMenuItem_copy_L0077";
            this.ToolStripMenuItem_copy_L0077.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_copy_L0077.Text = "复制到剪贴板(&C)";
            this.ToolStripMenuItem_copy_L0077.Click += new System.EventHandler(this.ToolStripMenuItem_copy_L0092_Click);
            // 
            // ToolStripMenuItem_copySelectItem_L0092
            // 
            this.ToolStripMenuItem_copySelectItem_L0092.Name = "ToolStripMenuItem_copySelectItem_L0092";
            this.ToolStripMenuItem_copySelectItem_L0092.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_copySelectItem_L0092.Text = "复制";
            this.ToolStripMenuItem_copySelectItem_L0092.Click += new System.EventHandler(this.ToolStripMenuItem_copySelectItem_Click);
            // 
            // ToolStripMenuItem_Paste_L0093
            // 
            this.ToolStripMenuItem_Paste_L0093.Name = "ToolStripMenuItem_Paste_L0093";
            this.ToolStripMenuItem_Paste_L0093.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_Paste_L0093.Text = "粘贴(&P)";
            this.ToolStripMenuItem_Paste_L0093.Visible = false;
            this.ToolStripMenuItem_Paste_L0093.Click += new System.EventHandler(this.ToolStripMenuItem_Paste_L0093_Click);
            // 
            // ToolStripMenuItem_cutSelectItem_L0091
            // 
            this.ToolStripMenuItem_cutSelectItem_L0091.Name = "ToolStripMenuItem_cutSelectItem_L0091";
            this.ToolStripMenuItem_cutSelectItem_L0091.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_cutSelectItem_L0091.Text = "剪切";
            this.ToolStripMenuItem_cutSelectItem_L0091.Click += new System.EventHandler(this.ToolStripMenuItem_cutSelectItem_Click);
            // 
            // ToolStripMenuItem_delete_L0867
            // 
            this.ToolStripMenuItem_delete_L0867.Name = "ToolStripMenuItem_delete_L0867";
            this.ToolStripMenuItem_delete_L0867.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_delete_L0867.Text = "删除(&D)";
            this.ToolStripMenuItem_delete_L0867.Visible = false;
            this.ToolStripMenuItem_delete_L0867.Click += new System.EventHandler(this.ToolStripMenuItem_delete_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(163, 6);
            // 
            // ToolStripMenuItem_property_L0868
            // 
            this.ToolStripMenuItem_property_L0868.Name = "ToolStripMenuItem_property_L0868";
            this.ToolStripMenuItem_property_L0868.Size = new System.Drawing.Size(166, 22);
            this.ToolStripMenuItem_property_L0868.Text = "属性(&P)";
            this.ToolStripMenuItem_property_L0868.Click += new System.EventHandler(this.ToolStripMenuItem_property_Click);
            // 
            // Panel_Ir_subwin
            // 
            this.Panel_Ir_subwin.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Panel_Ir_subwin.BackColor = System.Drawing.Color.Black;
            this.Panel_Ir_subwin.ContextMenuStrip = this.contextMenuStrip_channelMenu;
            this.Panel_Ir_subwin.Controls.Add(this.label3);
            this.Panel_Ir_subwin.Controls.Add(this.label4);
            this.Panel_Ir_subwin.Image_backGround = null;
            this.Panel_Ir_subwin.Location = new System.Drawing.Point(0, 0);
            this.Panel_Ir_subwin.Name = "Panel_Ir_subwin";
            this.Panel_Ir_subwin.Size = new System.Drawing.Size(320, 240);
            this.Panel_Ir_subwin.TabIndex = 1;
            this.Panel_Ir_subwin.UC_C_subwin = null;
            this.Panel_Ir_subwin.LocationChanged += new System.EventHandler(this.Panel_Ir_subwin_LocationChanged);
            this.Panel_Ir_subwin.MouseLeave += new System.EventHandler(this.Panel_Ir_subwin_MouseLeave);
            this.Panel_Ir_subwin.Paint += new System.Windows.Forms.PaintEventHandler(this.Panel_Ir_subwin_Paint);
            this.Panel_Ir_subwin.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Panel_Ir_subwin_MouseMove);
            this.Panel_Ir_subwin.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Panel_Ir_subwin_MouseDoubleClick);
            this.Panel_Ir_subwin.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Panel_Ir_subwin_MouseClick);
            this.Panel_Ir_subwin.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Panel_Ir_subwin_MouseDown);
            this.Panel_Ir_subwin.Resize += new System.EventHandler(this.Panel_Ir_subwin_Resize);
            this.Panel_Ir_subwin.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Panel_Ir_subwin_MouseUp);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label3.Location = new System.Drawing.Point(224, 207);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(29, 12);
            this.label3.TabIndex = 3;
            this.label3.Text = "旋转";
            this.label3.Visible = false;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.label4.Location = new System.Drawing.Point(165, 207);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 4;
            this.label4.Text = "取消旋转";
            this.label4.Visible = false;
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // UserC_IR_SubWin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.Controls.Add(this.Panel_Ir_subwin);
            this.Name = "UserC_IR_SubWin";
            this.Size = new System.Drawing.Size(320, 240);
            this.contextMenuStrip_channelMenu.ResumeLayout(false);
            this.Panel_Ir_subwin.ResumeLayout(false);
            this.Panel_Ir_subwin.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.ContextMenuStrip contextMenuStrip_channelMenu;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        public System.Windows.Forms.ToolStripMenuItem TSpMenuItem_viewArrange_L0862;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        public MileRex.Component.BackGroundPanel Panel_Ir_subwin;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_orginState_L0869;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_topBottomarRange_L0871;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_delete_L0867;
        public System.Windows.Forms.ToolStripMenuItem TSpMenuItem_distribut_L0069;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Histogram_L0071;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_trend_L0070;
        public System.Windows.Forms.ToolStripMenuItem TSpMenuItem_addToSplit_L0978;
        public System.Windows.Forms.ToolStripMenuItem TSpMenuItem_holeScreen_L0863;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_IRSetting_L0850;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_dataExport_L0075;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_copy_L0077;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_property_L0868;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_ClearGraph_L0864;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_SwitchIR_L0076;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_AreaImageSet_L0859;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Chart_L0068;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_Paste_L0093;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_GraphSet_L0061;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_saveGraphTemplate_L0957;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_openGraphTemplate_L0958;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        public System.Windows.Forms.ToolStripMenuItem TSpMenuItem_chart_lock_L0044;
        public System.Windows.Forms.ToolStripMenuItem TSpMenuItem_chart_hide_L0045;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_fileRename_L10070;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_3D_Image;
        public System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        public System.Windows.Forms.ToolStripMenuItem TSpMenuItem_3DDistribut_L0856;
        public System.Windows.Forms.ToolStripMenuItem TSpMenuItem_3DFrequencyPlot_L0858;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_RemoveLayerTempDiff_L1020;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_saveAS_L0127;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_leftRightArrange_L0870;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_copySelectItem_L0092;
        public System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_cutSelectItem_L0091;
        public System.Windows.Forms.ToolStripMenuItem TSpMenuItem_dataSync_L20051;
        private System.Windows.Forms.ToolStripMenuItem TSpMenuItem_LeftRight;
        private System.Windows.Forms.ToolStripMenuItem TSpMenuItem_RightLeft;
        private System.Windows.Forms.ToolStripMenuItem TSpMenuItem_BottomTop;
        private System.Windows.Forms.ToolStripMenuItem TSpMenuItem_TopBottom;
    }
}
