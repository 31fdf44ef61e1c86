/*
 * Shows a WPF 3D chart inside a WinForms panel placed above a trend chart. The constructor builds
 * the designer controls, then puts a UserC_3DInterface into a docked ElementHost. Callers fill the
 * chart through setSurfacePlot, setSurfacePlotEx or setScatterPlot. Each gathers the channel's
 * basic temperature data, original image size and palette image, and passes them to the 3D control
 * along with the caller's axis data. A context menu on the host offers delete, hide and
 * window-capture actions.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.UserControls.Trend;
using MileRex.UserControls.UserC_Channel;
using WpfChart3D;
using WPFChart3D;
using System.Windows.Forms.Integration;
using System.Windows.Media;
using System.Drawing;

namespace MileRex.Component
{
    /// <summary>
    /// 趋势图上方显示3D折线图的IR图像。
    /// </summary>
    public class Com_3DIRImage : System.Windows.Forms.Panel
    {
        public Com_3DIRImage()
        {
            // InitializeComponent must run first, since it creates elementHost_3D, which the next
            // lines fill.
            InitializeComponent();

            UC_3DInterface = new UserC_3DInterface();
            elementHost_3D.Child = UC_3DInterface;
            // With the host parented to this panel, its Fill docking sizes it to the panel.
            elementHost_3D.Parent = this;
        }

        #region 变量
        private MileRex.UserControls.Trend.UserC_Container_Trend _UC_C_trend;

        /// <summary>
        /// 用户控件成员:宿主趋势图用户控件
        /// </summary>
        public MileRex.UserControls.Trend.UserC_Container_Trend UC_C_trend
        {
            get { return _UC_C_trend; }
            set { _UC_C_trend = value; }
        }
        public System.Windows.Forms.Integration.ElementHost elementHost_3D;
        public System.Windows.Forms.ContextMenuStrip contextMenuStrip_3DIRImage;
        private System.ComponentModel.IContainer components;
        public System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_back_L1013;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_copy_L0077;
        private System.Windows.Forms.ToolStripMenuItem tSpMenuItem_delete_L0143;
        public WpfChart3D.UserC_3DInterface UC_3DInterface;
        public float[] chartData3D;
        public System.Windows.Media.Color[] chartColor3D;
        #endregion

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.elementHost_3D = new System.Windows.Forms.Integration.ElementHost();
            this.contextMenuStrip_3DIRImage = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tSpMenuItem_delete_L0143 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_back_L1013 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_copy_L0077 = new System.Windows.Forms.ToolStripMenuItem();
            this.contextMenuStrip_3DIRImage.SuspendLayout();
            this.SuspendLayout();
            // 
            // elementHost_3D
            // 
            this.elementHost_3D.ContextMenuStrip = this.contextMenuStrip_3DIRImage;
            this.elementHost_3D.Dock = System.Windows.Forms.DockStyle.Fill;
            this.elementHost_3D.Location = new System.Drawing.Point(0, 0);
            this.elementHost_3D.Margin = new System.Windows.Forms.Padding(0);
            this.elementHost_3D.Name = "elementHost_3D";
            this.elementHost_3D.Size = new System.Drawing.Size(320, 240);
            this.elementHost_3D.TabIndex = 0;
            this.elementHost_3D.Child = null;
            // 
            // contextMenuStrip_3DIRImage
            // 
            this.contextMenuStrip_3DIRImage.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tSpMenuItem_delete_L0143,
            this.toolStripMenuItem_back_L1013,
            this.toolStripMenuItem_copy_L0077});
            this.contextMenuStrip_3DIRImage.Name = "contextMenuStrip_3DIRImage";
            this.contextMenuStrip_3DIRImage.Size = new System.Drawing.Size(143, 70);
            // 
            // tSpMenuItem_delete_L0143
            // 
            this.tSpMenuItem_delete_L0143.Name = "tSpMenuItem_delete_L0143";
            this.tSpMenuItem_delete_L0143.Size = new System.Drawing.Size(142, 22);
            this.tSpMenuItem_delete_L0143.Text = "删除";
            this.tSpMenuItem_delete_L0143.Click += new System.EventHandler(this.tSpMenuItem_delete_Click);
            // 
            // toolStripMenuItem_back_L1013
            // 
            this.toolStripMenuItem_back_L1013.Name = "toolStripMenuItem_back_L1013";
            this.toolStripMenuItem_back_L1013.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem_back_L1013.Text = "显示平面图";
            this.toolStripMenuItem_back_L1013.Visible = false;
            this.toolStripMenuItem_back_L1013.Click += new System.EventHandler(this.toolStripMenuItem_back_Click);
            // 
            // toolStripMenuItem_copy_L0077
            // 
            this.toolStripMenuItem_copy_L0077.Name = "toolStripMenuItem_copy_L0077";
            this.toolStripMenuItem_copy_L0077.Size = new System.Drawing.Size(142, 22);
            this.toolStripMenuItem_copy_L0077.Text = "复制到剪贴板";
            this.toolStripMenuItem_copy_L0077.Click += new System.EventHandler(this.toolStripMenuItem_copy_L0077_Click);
            this.contextMenuStrip_3DIRImage.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// 设置趋势图
        /// </summary>
        public WPFChart3D.Vertex3D[] setSurfacePlot(UserC_IR_SubWin UC_IR_subwin, string chartSn, MileRex.Business.OperateTrend.Axis_Data axis_data)
        {
            float[] basicTempData = new float[3];
            // A chartSn of "-1" clears XY_Pts on the passed axis data before plotting.
            if (chartSn == "-1")
            {
                axis_data.XY_Pts = null;
            }

            // Basic temperature data is always requested for chart "-1", whatever chartSn was
            // passed.
            basicTempData = UC_IR_subwin.fm.opeateListView.getBasicTempData(UC_IR_subwin, "-1");
            try
            {
                // Any exception from the 3D control is swallowed and null is returned, so callers
                // must treat null as a failed plot.
                return UC_3DInterface.SurfacePlot(axis_data.XY_Pts, axis_data.Z_AxisDatas, basicTempData,
                    UC_IR_subwin.dcl.imageSize.size_original, UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.image);
            }
            catch (Exception) { }
            return null;
        }

        /// <summary>
        /// 设置网格大小
        /// </summary>
        public void set3DInterfaceGird(int width, int height)
        {
            UC_3DInterface.setGridSize(width, height);
        }

        /// <summary>
        /// Follows the same steps as setSurfacePlot, but passes the caller's precomputed vertices
        /// to SurfacePlotEx and returns nothing; failures are swallowed silently.
        /// </summary>
        public void setSurfacePlotEx(UserC_IR_SubWin UC_IR_subwin, string chartSn, MileRex.Business.OperateTrend.Axis_Data axis_data, Vertex3D[] arg_vertices)
        {
            float[] basicTempData = new float[3];
            if (chartSn == "-1")
            {
                axis_data.XY_Pts = null;
            }

            basicTempData = UC_IR_subwin.fm.opeateListView.getBasicTempData(UC_IR_subwin, "-1");
            try
            {
                UC_3DInterface.SurfacePlotEx(axis_data.XY_Pts, axis_data.Z_AxisDatas, basicTempData,
                    UC_IR_subwin.dcl.imageSize.size_original, UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.image, arg_vertices);
            }
            catch (Exception) { }
        }

        /// <summary>
        ///  设置散点图
        /// </summary>
        public bool setScatterPlot(UserC_IR_SubWin UC_IR_subwin, string chartSn, MileRex.Business.OperateTrend.Axis_Data axis_data)
        {

            bool isIruvi = false;
            ChannelMode iruvimode = UC_IR_subwin.dcl.channelMode;

            // Only channels in S_AD_From_IDE_S or D_From_IDE_S mode are plotted; for any other
            // mode nothing is drawn and false is returned.
            if (iruvimode == ChannelMode.S_AD_From_IDE_S || iruvimode == ChannelMode.D_From_IDE_S)
            {
                isIruvi = true;
            }

            if (isIruvi)
            {
                float[] basicTempData;
                if (chartSn == "-1") axis_data.XY_Pts = null;
                basicTempData = new float[3];
                basicTempData = UC_IR_subwin.fm.opeateListView.getBasicTempData(UC_IR_subwin, "-1");
                // Unlike the surface plots, this call has no try/catch, so its exceptions reach
                // the caller; the Z data is tagged ZAxesDataType.Others.
                UC_3DInterface.ScatterPlot(axis_data.XY_Pts, axis_data.Z_AxisDatas, basicTempData,
                    UC_IR_subwin.dcl.imageSize.size_original, UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.image, ZAxesDataType.Others);
            }

            return isIruvi;

        }

        private void toolStripMenuItem_back_Click(object sender, EventArgs e)
        {
            // The back action only hides the panel; its menu item starts out invisible.
            this.Visible = false;
        }

        private void toolStripMenuItem_copy_L0077_Click(object sender, EventArgs e)
        {
            // Captures this panel's window by its handle.
            FrameWork.FrameWork.CaptureWindow(this.Handle);
        }

        private void tSpMenuItem_delete_Click(object sender, EventArgs e)
        {
            // Delete closes the whole host trend form as a user close, so UC_C_trend must be set
            // before this item is used.
            UC_C_trend.fTrend.closeForm(CloseReason.UserClosing);
        }

    }
}
