/*
 * Shows a channel sub-window's drawn shapes as trend charts on two tab pages, distribution and
 * histogram. Assigning fm subscribes to FormMain's events and opens the wizard trend forms. A
 * channel-init event switches the source sub-window through changeDataSource, which unbinds the
 * old sub-window's chart event, stores the new one and hands its charts to setFormTrend. Lines and
 * curves go to the distribution form and circles, rectangles and polygons go to the histogram
 * form. UC_IR_subwin and the two FormTrend fields are the shared state, and the Advanced-mode
 * dispose handler clears them so the next source reopens the forms.
 */
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using MileRex.Business;
using MileRex.Data;

namespace MileRex.UserControls.Vidzard
{
    public class UserC_Trend_Vizard : UserC_Base
    {
        /// <summary>
        /// Every handler reaches the application through fm, so fm must be assigned before any
        /// FormMain event reaches this control.
        /// </summary>
        private FormMain _fm;
        public FormTrend fTrend_distribution;//分布图
        public FormTrend fTrend_histogram;//频次分布直方图
        /// <summary>
        /// The sub-window whose charts are shown, and the one whose dwg BindChartEvent this control
        /// is subscribed to.
        /// </summary>
        public UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin;

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.TabControl tabControl_trend;
        public System.Windows.Forms.TabPage tabPage_distribution_L0150;
        public System.Windows.Forms.TabPage tabPage_histogram_L0149;

        #region 布局
        public UserC_Trend_Vizard()
        {
            InitializeComponent();
        }
        #endregion
        /// <summary>
        /// Each non-null assignment runs both init steps, adding the four handlers once more.
        /// </summary>
        public FormMain fm { get { return _fm; } set { _fm = value; if (value != null) { initDataObject(); initFunctionObject(); } } }
        public void initDataObject()
        {
            // Draw-chart events pick a tab, dispose events clear state, channel-init switches the
            // source sub-window, and report requests collect bitmaps.
            fm.delegateBase.EventDrawChart += new DelegateBase.DelegateDrawChart(delegateBase_EventDrawChart);
            fm.delegateBase.EventDisposeRessource += new DelegateBase.DelegateDisposeResource(delegateBase_EventDisposeRessource);
            fm.operateVizardFun.EventChannelInit += new OperateVizardFunction.DelegateChannelInit(operateVizardFun_EventChannelInit);
            fm.operateVizardFun.EventGetWizardData += new OperateVizardFunction.DelegateInitWizardReportData(operateVizardFun_EventGetWizardData);
            dataAssign();
        }

        public void addTabPage()
        {
            TabPage tp_distribution = new TabPage();
            tp_distribution.Text = "Distribution  ";

            TabPage tp_histrogram = new TabPage();
            tp_histrogram.Text = "Histogram  ";
        }

        #region 报告---获取报告数据
        private void operateVizardFun_EventGetWizardData(DataWizardReport dataWizardReport)
        {
            dataWizardReport.bmp_distribution = getTrendBmp(TrendType.Distribution);
            dataWizardReport.bmp_hostrogram = getTrendBmp(TrendType.Histogram);
        }
        #endregion
        private void operateVizardFun_EventChannelInit(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, bool flagFuse)
        {
            // Any exception from switching the source is swallowed, leaving whatever state was
            // reached before it.
            try
            {
                changeDataSource(UC_IR_subwin);
            }
            catch { }
        }
        #region 事件处理
        private void delegateBase_EventDisposeRessource(ApplicationMode appMode)
        {
            if (appMode == ApplicationMode.Window) disposeResouce(true);
            // The advanced layout shows the wizard's report page: the two charts kept on it for
            // the wizard leave it, and the wizard opens them again for its next image.
            if (appMode == ApplicationMode.Advanced && fTrend_distribution != null)
            {
                fTrend_distribution.closeForm(CloseReason.UserClosing, false);
                fTrend_histogram.closeForm(CloseReason.UserClosing, false);
                tabPage_distribution_L0150.Controls.Clear();
                tabPage_histogram_L0149.Controls.Clear();
                // With both sets of references null, the next changeDataSource sees no trend forms
                // and opens them again.
                fm.UC_Vizard.fTrend_histogram = fm.UC_Vizard.fTrend_distribution = null;
                fTrend_histogram = fTrend_distribution = null;
                // Must run before UC_IR_subwin is nulled, because unbindChartEvent reads that
                // field to find the dwg to detach from.
                unbindChartEvent();
                UC_IR_subwin = null;
            }
        }

        /// <summary>
        /// Stops following the held sub-window's chart additions and removals. A closed sub-window
        /// has no dwg left, and nothing to unbind.
        /// </summary>
        void unbindChartEvent()
        {
            if (UC_IR_subwin != null && UC_IR_subwin.dwg != null) UC_IR_subwin.dwg.BindChartEvent -= new DrawGraphs.BindChartHander(dwg_BindChartEvent);
        }

        private void delegateBase_EventDrawChart(TrendType trendType)
        {
            // Other trend types leave the selected tab unchanged.
            switch (trendType)
            {
                case TrendType.Distribution:
                    tabControl_trend.SelectedTab = tabPage_distribution_L0150;
                    break;
                case TrendType.Histogram:
                    tabControl_trend.SelectedTab = tabPage_histogram_L0149;
                    break;
            }
        }
        #endregion
        #region 程序初始化
        public void dataAssign()
        {

        }
        public void initFunctionObject()
        {
            initEvent();
        }
        public void initEvent()
        {
            // A null argument marks this as the first initialisation, which opens the wizard trend
            // forms.
            initControlState(null);
        }
        public void changeDataSource(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin)
        {
            // Repeated init for the same sub-window does nothing, so the handler is not bound
            // twice and the forms are not reopened.
            if (this.UC_IR_subwin == UC_IR_subwin) return;
            // Captured before the field is overwritten below.
            bool nullInit = this.UC_IR_subwin == null;
            TrendType trendType = TrendType.None;
            bool noTrendForm = fTrend_histogram == null && fTrend_distribution == null;
            // Unbinding reads the old sub-window from the field, so it must come before the
            // assignment.
            unbindChartEvent();
            this.UC_IR_subwin = UC_IR_subwin;
            // First source with forms already open (nullInit true, noTrendForm false) keeps None,
            // so every chart is shown and the change event is bound; otherwise the type returned
            // by openVizardTrend picks setFormTrend's branch.
            if (!nullInit || noTrendForm) { trendType = fm.initVizardFun.openVizardTrend(this); }
            setFormTrend(UC_IR_subwin, trendType);
        }
        void dwg_BindChartEvent(ChartInfo chartInfo, bool flagAdd)
        {
            // On removal the chart's sn is deleted from both trend forms; a null distribution form
            // returns early, so the histogram form is not touched either.
            if (!flagAdd)
            {
                if (fTrend_distribution == null) return;
                fTrend_distribution.operateTrend.deleteChart(UC_IR_subwin, chartInfo.sn, fTrend_distribution.UC_C_trend.dataTrend);
                if (fTrend_histogram == null) return;
                fTrend_histogram.operateTrend.deleteChart(UC_IR_subwin, chartInfo.sn, fTrend_histogram.UC_C_trend.dataTrend);
            }
            else
            {
                showVizardTrend(chartInfo);
            }
        }
        #endregion
        #region 资源释放
        public void disposeResouce(bool flagQuit)
        {

        }

        /// <summary>
        /// 清除趋势图对象
        /// </summary>
        public void clearState()
        {
            if (fTrend_distribution == null)
                return;
            // Empties both forms' series before dropping the references, so the next source sees
            // no trend forms.
            fTrend_distribution.UC_C_trend.UC_Panel_trend.chart_Analysis_L0475.Series.Clear();
            fTrend_histogram.UC_C_trend.UC_Panel_trend.chart_Analysis_L0475.Series.Clear();

            fTrend_histogram = null;
            fTrend_distribution = null;
        }
        #endregion
        #region 趋势图
        public void initControlState(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin)
        {//参数为null,表示进行初始化
            fm.initVizardFun.openVizardTrend(this);
        }

        public Bitmap getTrendBmp(TrendType trendType)
        {
            return null;
        }

        private void tabControl_trend_DrawItem(object sender, DrawItemEventArgs e)
        {
            // The owner-drawn tabs can paint before the host assigns fm.
            if (fm == null) return;
            fm.aFunction.tabControlDrawItem(sender, e, tabControl_trend);
        }

        public void setFormTrend(UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, TrendType trendType)
        {
            switch (trendType)
            {
                // Shows every existing chart, then subscribes so charts added or removed later
                // arrive through dwg_BindChartEvent; only this branch binds the event.
                case TrendType.None:
                    foreach (ChartInfo chartInfo in UC_IR_subwin.dg.chartInfoDic.Values)
                    {
                        showVizardTrend(chartInfo);
                    }
                    this.UC_IR_subwin.dwg.BindChartEvent += new DrawGraphs.BindChartHander(dwg_BindChartEvent);
                    break;
                case TrendType.TrendLine:
                case TrendType.Distribution:
                case TrendType.Histogram:
                // Filters by shape: Distribution shows only lines and curves, Histogram only
                // circles, rectangles and polygons, and TrendLine or any other type shows both
                // kinds; other graphics are always skipped.
                default:
                    foreach (ChartInfo chartInfo in UC_IR_subwin.dg.chartInfoDic.Values)
                    {
                        switch (chartInfo.chart_id)
                        {
                            case Graphic.Circle:
                            case Graphic.Rectangle:
                            case Graphic.Polygon:
                                if (trendType == TrendType.Distribution) continue;
                                break;
                            case Graphic.Line:
                            case Graphic.Curve:
                                if (trendType == TrendType.Histogram) continue;
                                break;
                            default: continue;
                        }
                        showVizardTrend(chartInfo);
                    }
                    break;
            }
        }
        //赋予趋势图资源
        private bool showVizardTrend(ChartInfo chartInfo)
        {
            bool flagVizardFun = false;
            // Outside Vidzard mode nothing is opened and no trend event is raised.
            if (fm.dfm.m_appMode != ApplicationMode.Vidzard) { return flagVizardFun; }
            // An unrecognised graphic still raises the trend event with this Distribution default,
            // while the method returns false.
            TrendType trendType = TrendType.Distribution;
            switch (chartInfo.chart_id)
            {
                    case Graphic.Line:
                    case Graphic.Curve:
                    // The forms come from fm.UC_Vizard, not from this control's own fields.
                    fm.openInterfaceFun.openTrendForm(UC_IR_subwin, chartInfo.sn, fm.UC_Vizard.fTrend_distribution, TrendType.Distribution);
                    flagVizardFun = true;
                    break;
                        case Graphic.Circle:
                    case Graphic.Rectangle:
                        case Graphic.Polygon:
                    fm.openInterfaceFun.openTrendForm(UC_IR_subwin, chartInfo.sn, fm.UC_Vizard.fTrend_histogram, TrendType.Histogram);
                    trendType = TrendType.Histogram;
                    flagVizardFun = true;
                    break;
                default: flagVizardFun = false; break;
            }
            fm.delegateBase.informVizardTrendEvent(trendType);

            return flagVizardFun;
        }
        #endregion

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
        /// Builds a left-aligned, owner-drawn two-page tab control that fills the control; its
        /// DrawItem handler passes painting to fm.aFunction.
        /// </summary>
        private void InitializeComponent()
        {
            this.tabControl_trend = new System.Windows.Forms.TabControl();
            this.tabPage_distribution_L0150 = new System.Windows.Forms.TabPage();
            this.tabPage_histogram_L0149 = new System.Windows.Forms.TabPage();
            this.tabControl_trend.SuspendLayout();
            this.SuspendLayout();
            // 
            // tabControl_trend
            // 
            this.tabControl_trend.Alignment = System.Windows.Forms.TabAlignment.Left;
            this.tabControl_trend.Controls.Add(this.tabPage_distribution_L0150);
            this.tabControl_trend.Controls.Add(this.tabPage_histogram_L0149);
            this.tabControl_trend.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_trend.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.tabControl_trend.Font = new System.Drawing.Font("宋体", 7F);
            this.tabControl_trend.ItemSize = new System.Drawing.Size(18, 25);
            this.tabControl_trend.Location = new System.Drawing.Point(0, 0);
            this.tabControl_trend.Multiline = true;
            this.tabControl_trend.Name = "tabControl_trend";
            this.tabControl_trend.SelectedIndex = 0;
            this.tabControl_trend.Size = new System.Drawing.Size(1017, 258);
            this.tabControl_trend.TabIndex = 0;
            this.tabControl_trend.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.tabControl_trend_DrawItem);
            // 
            // tabPage_distribution_L0150
            // 
            this.tabPage_distribution_L0150.Font = new System.Drawing.Font("宋体", 9F);
            this.tabPage_distribution_L0150.Location = new System.Drawing.Point(29, 4);
            this.tabPage_distribution_L0150.Name = "tabPage_distribution_L0150";
            this.tabPage_distribution_L0150.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_distribution_L0150.Size = new System.Drawing.Size(984, 250);
            this.tabPage_distribution_L0150.TabIndex = 0;
            this.tabPage_distribution_L0150.Text = "Distribution";
            this.tabPage_distribution_L0150.UseVisualStyleBackColor = true;
            // 
            // tabPage_histogram_L0149
            // 
            this.tabPage_histogram_L0149.Location = new System.Drawing.Point(24, 4);
            this.tabPage_histogram_L0149.Name = "tabPage_histogram_L0149";
            this.tabPage_histogram_L0149.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage_histogram_L0149.Size = new System.Drawing.Size(989, 250);
            this.tabPage_histogram_L0149.TabIndex = 1;
            this.tabPage_histogram_L0149.Text = "Histogram   ";
            this.tabPage_histogram_L0149.UseVisualStyleBackColor = true;
            // 
            // UserC_Trend_Vizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.tabControl_trend);
            this.Name = "UserC_Trend_Vizard";
            this.Size = new System.Drawing.Size(1017, 258);
            this.tabControl_trend.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
