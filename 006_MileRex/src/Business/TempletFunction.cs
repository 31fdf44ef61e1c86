using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.CustomerControls;
using MileRex.ReportView;

namespace MileRex.Business
{
    /// <summary>
    /// 旧形态报表模板的对象创建：文本框和表格各放在一个 MyPanel 框中 (AnalysisFunction.createFormPanel)，
    /// 登记到页的列表和撤销/重做中；分析窗口、趋势图和视频按 AnalysisFunction 的报表方法放到报表上；
    /// 按 sn 找趋势图所属的分析窗口。
    /// </summary>
    public class TempletFunction
    {
        private FormMain fm;
        public int fTrendM_ChannelFlag;     //正在创建的趋势图的通道标记

        public TempletFunction(FormMain fm)
        {
            this.fm = fm;
        }

        /// <summary>
        /// 在页上 location 处加一个 width x height 的文本框
        /// </summary>
        public ExRichTextBox addTextBox(ReportPanel reportPanel, Point location, int width, int height)
        {
            MyPanel myPanel = fm.aFunction.createFormPanel(reportPanel);
            myPanel.BorderStyle = BorderStyle.FixedSingle;
            myPanel.Bounds = new Rectangle(location, new Size(width, height));
            ExRichTextBox textBox = new ExRichTextBox();
            textBox.fm = fm;
            textBox.BorderStyle = BorderStyle.None;
            textBox.Dock = DockStyle.Fill;
            myPanel.Controls.Add(textBox);
            reportPanel.list_RichTextBox.Add(textBox);
            textBox.initMenu();
            fm.aFunction.initUndoRedoManager("Add TextBox", reportPanel, myPanel);
            return textBox;
        }

        /// <summary>
        /// 在页上 location 处加一个 rowCount 行 colCount 列的表格
        /// </summary>
        public ReportDataGridView addGridView(ReportPanel reportPanel, Point location, int width, int height, int rowCount, int colCount)
        {
            MyPanel myPanel = fm.aFunction.createFormPanel(reportPanel);
            myPanel.Bounds = new Rectangle(location, new Size(width, height));
            ReportDataGridView gridView = new ReportDataGridView(reportPanel);
            gridView.Dock = DockStyle.Fill;
            gridView.AllowUserToAddRows = false;
            gridView.RowHeadersVisible = false;
            gridView.ColumnHeadersVisible = false;
            gridView.ColumnCount = Math.Max(1, colCount);
            gridView.RowCount = Math.Max(1, rowCount);
            myPanel.Controls.Add(gridView);
            reportPanel.list_DataGridList.Add(gridView);
            gridView.initMenu();
            fm.aFunction.initUndoRedoManager("Add GridView", reportPanel, myPanel);
            return gridView;
        }

        /// <summary>
        /// 按 sn 找打开的分析窗口，没有时为 null
        /// </summary>
        public FormAnalysis getTrendFAnalysis(string formSn)
        {
            foreach (FormAnalysis fAnalysis in fm.dfm.formsList)
            {
                if (fAnalysis.formSn == formSn)
                {
                    return fAnalysis;
                }
            }
            return null;
        }

        /// <summary>
        /// 把分析窗口放到报表页上（非报表时为普通子窗口）
        /// </summary>
        public void openTemplet(FormAnalysis fAnalysis)
        {
            fm.aFunction.openReportFile(fAnalysis);
        }

        /// <summary>
        /// 为分析窗口的图表 chartSn 建趋势图（通道标记 fTrendM_ChannelFlag），加入趋势图列表并放到 location
        /// </summary>
        public MileRex.Component.FormTrend drawChartTrend(FormAnalysis fAnalysis, string chartSn, Point location, short chartFlag, MileRex.Component.FormTrend origin)
        {
            MileRex.Component.FormTrend fTrend = new MileRex.Component.FormTrend(fAnalysis, chartSn);
            if (fTrendM_ChannelFlag > 0)
            {
                fTrend.m_ChannelFlag = fTrendM_ChannelFlag;
            }
            fTrend.m_ChartFlag = chartFlag;
            fTrend.drawTools.SetGraphType(chartFlag);
            fTrend.drawTools.SetTemperatureUnit(fm.dfm.tempFormat);
            return showTrend(fTrend, location);
        }

        /// <summary>
        /// 建一个 D 通道趋势图，加入趋势图列表并放到 location
        /// </summary>
        public MileRex.Component.FormTrend creatFormTrend_D(Point location, short chartFlag)
        {
            MileRex.Component.FormTrend fTrend = new MileRex.Component.FormTrend(fm);
            fTrend.m_ChartFlag = chartFlag;
            return showTrend(fTrend, location);
        }

        private MileRex.Component.FormTrend showTrend(MileRex.Component.FormTrend fTrend, Point location)
        {
            fm.dfm.formTrendList.Add(fTrend);
            fTrend.StartPosition = FormStartPosition.Manual;
            fTrend.Location = location;
            fm.aFunction.openReportFormTrend(fTrend);
            fTrend.Show();
            return fTrend;
        }

        /// <summary>
        /// 打开视频文件，返回新的视频窗口；打不开时为 null
        /// </summary>
        public FormCCDPLAY openCCD(string path)
        {
            int count = fm.formCCDList.Count;
            if (!fm.aFunction.openCCDFile(path, false) || fm.formCCDList.Count == count)
            {
                return null;
            }
            return fm.formCCDList[fm.formCCDList.Count - 1];
        }

        /// <summary>
        /// 把分析窗口融合到视频窗口上显示
        /// </summary>
        public void IRtoCCD(FormCCDPLAY fCCD, FormAnalysis fAnalysis)
        {
            fAnalysis.fCCDPlay = fCCD;
            fm.aFunction.openMergeIR(fAnalysis);
        }
    }
}
