/*
 * Hosts one trend view and feeds it the custom trend window messages. The constructor runs in a
 * fixed order. It stores the owning trend form, builds a fresh DataFormTrend or a copy of the
 * default template, and picks controlParent from the application and system modes. It then lets
 * fm.initFormFun build the child panels and applies the language text. After that, WndProc passes
 * the three custom message ids to fTrend.operateTrend, which updates the channel charts during a
 * run and stops drawing when an end message comes. iFrameIndex is the only state kept from one
 * message to the next.
 */
#region 引 用
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;
#endregion
namespace MileRex.UserControls.Trend
{
    public class UserC_Container_Trend : UserControl
    {
        #region 字 段
        /// <summary>
        /// Custom message ids handled in updateTrend. 1125 triggers a live chart update. 1194 and
        /// 1195 are treated the same way and finish the drawing pass.
        /// </summary>
        private const int WM_GET_TRENDDATA = 1125;
        private const int WM_END_GET_TRENDDATA = 1194;
        private const int WM_END_GET_TRENDDATA2 = 1195;
        /// <summary>
        /// Static, so every trend container shares this one value; initEvent paints the panels of
        /// 3D trend types with it.
        /// </summary>
        public static Color backColor = Color.Black;
        public FormTrend fTrend;
        public FormMain fm;
        /// <summary>
        /// Stays null when the mode pair matches none of the cases in initDataObject, for example
        /// Advanced with a system mode other than Analysis or Report.
        /// </summary>
        public Control controlParent;
        public SystemMode systemMode;
        public UserC_Panel_Trend UC_Panel_trend;
        public UserC_Panel_Trend UC_Panel_trend_1;
        public UserC_ShowMode UC_ShowMode;
        public UserC_GridView_Trend UC_GridView_trend;
        public UserC_3D_Twirling UC_3D_Twirling;
        public TableLayoutPanel tableLayoutPanel;
        public DataFormTrend dataTrend;
        public MileRex.Component.Com_3DIRImage com_3DIrImage;
        /// <summary>
        /// Counts whole-image messages since the last throttled TrendLine redraw; it is kept across
        /// messages and reset in updateTrend.
        /// </summary>
        private int iFrameIndex = 0;
        private System.ComponentModel.IContainer components;
        #endregion
        #region 构造函数
        public UserC_Container_Trend(FormTrend fTrend)
        {
            // The designer setup runs first, and fTrend is stored before the init calls because
            // they read it.
            InitializeComponent();
            this.fTrend = fTrend;
            initDataObject();
            initFunctionObject();
        }
        #endregion
        #region 初始化数据对象---initDataObject
        public void initDataObject()
        {
            fm = fTrend.fm;
            dataTrend = new DataFormTrend();
            systemMode = fm.dfm.m_systemMode;
            // Advanced with Analysis puts the trend inside its own form, while Advanced with
            // Report and Vidzard put it in the current object's drag-and-drop control.
            switch (fm.dfm.m_appMode)
            {
                case ApplicationMode.Advanced:
                    switch (systemMode)
                    {
                        case SystemMode.Analysis:
                            controlParent = fTrend;
                            break;
                        case SystemMode.Report:
                            controlParent = fm.dfm.curObject.UC_Drag_Drop_obj;
                            break;
                    }
                    break;
                case ApplicationMode.Vidzard:
                    controlParent = fm.dfm.curObject.UC_Drag_Drop_obj;
                    break;
            }
            dataAssign();
        }
        public void dataAssign()
        {
            dataTrend.trendType = fm.dfm.m_trendType;
            // A new GUID per container, so each trend gets its own serial.
            dataTrend.formSn = Guid.NewGuid().ToString();
            switch (fm.dfm.m_dataAssign)
            {
                case DataAssign.From_Copy:
                    DataFormTrend dftd;
                    fm.dfmConfig.singlePageData.dic_templateTrendData.TryGetValue("Defualt", out dftd);
                    // The template copy replaces the whole object, so trendType and formSn set
                    // above end up as whatever the copy carries.
                    dataTrend = dftd.CopyData();
                    if (systemMode == SystemMode.Analysis)
                    {
                        // Manual start position is needed for Location to take effect, so the
                        // window opens at the template's stored location.
                        fTrend.StartPosition = FormStartPosition.Manual;
                        fTrend.Location = dataTrend.location;
                    }
                    break;
            }
            // The saved-file info gets a fresh GUID-named .jpg, separate from the GUID used for
            // formSn.
            dataTrend.satFileInfo = fm.aFunction.initSatFileInfo(Guid.NewGuid().ToString() + ".jpg");
        }
        #endregion
        #region 初始化功能对象需要的数据---initFunctionDate
        public void initFunctionObject()
        {
            initEvent();
        }
        #endregion
        #region 逻辑业务功能模块---initEvent
        public void initEvent()
        {
            // Both builders run before the 3D check below, which dereferences UC_Panel_trend and
            // so needs it set by then.
            fm.initFormFun.initTrendObj(this);
            fm.initFormFun.initContainerTrend(this);
            fm.languageFun.setControlLanguage(this);
            // 3D trend types hide the 2D analysis chart and show the static backColor in its
            // place.
            if (dataTrend.trendType == TrendType.Distribution3D || dataTrend.trendType == TrendType.ScatterPlot3D)
            {
                UC_Panel_trend.chart_Analysis_L0475.Visible = false;
                UC_Panel_trend.BackColor = backColor;
            }
        }
        #endregion
        #region 更新趋势 重写系统的WndProc函数
        protected override void WndProc(ref Message m)
        {
            // updateTrend returns false on every path, so every message still reaches
            // base.WndProc.
            if (updateTrend(m))
                return;
            base.WndProc(ref m);
        }
        public bool updateTrend(Message message)
        {
            // Nothing is done once checkTrendDispose reports true for the owning form.
            if (fm.aFunction.checkTrendDispose(fTrend))
                return false;
            int wParam;
            int lParam;
            switch (message.Msg)
            {
                case WM_GET_TRENDDATA:
                    wParam = (int)message.WParam;
                    lParam = (int)message.LParam;
                    // P_TrendLine trends ignore both message kinds.
                    if (dataTrend.trendType != TrendType.P_TrendLine)
                    {
                        // Only an active TrendLine is throttled: one redraw in iFrameFrequency
                        // frames, counted by the whole image's message (layer 0); a shape's own
                        // message of the frame adds no point. With 5, counts 1–4 are skipped and
                        // 5 redraws and resets to 0.
                        bool bIsTrendLine = (dataTrend.trendType == TrendType.TrendLine) && dataTrend.data_TrendSet.trendLineSet.bActived;
                        if (bIsTrendLine && lParam == 0)
                        {
                            iFrameIndex++;
                            if (iFrameIndex < dataTrend.data_TrendSet.trendLineSet.iFrameFrequency)
                                break;
                        }
                        // The third argument is true for updates during a run; the end messages
                        // pass false.
                        fTrend.operateTrend.updataChannelCharts(wParam, lParam, true);
                        if (bIsTrendLine)
                        {
                            // The counter is reset after the redraw so the next cycle counts from
                            // zero; the 40000 check keeps it bounded.
                            if (iFrameIndex >= dataTrend.data_TrendSet.trendLineSet.iFrameFrequency)
                                iFrameIndex = 0;
                            if (iFrameIndex > 40000)
                                iFrameIndex = 0;
                        }
                    }
                    break;
                case WM_END_GET_TRENDDATA:
                case WM_END_GET_TRENDDATA2:
                    wParam = (int)message.WParam;
                    lParam = (int)message.LParam;
                    if (dataTrend.trendType != TrendType.P_TrendLine)
                    {
                        fTrend.operateTrend.updataChannelCharts(wParam, lParam, false);
                        // Drawing is switched off after the final update of the run.
                        fTrend.operateTrend.setStartDrawTrend(false);
                    }
                    break;
            }
            return false;
        }
        #endregion
        #region 组件设计器生成的代码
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
            this.SuspendLayout();
            // 
            // UserC_Container_Trend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Margin = new System.Windows.Forms.Padding(0);
            this.Name = "UserC_Container_Trend";
            this.Size = new System.Drawing.Size(520, 371);
            this.ResumeLayout(false);
        }
        #endregion
        #endregion
    }
}
