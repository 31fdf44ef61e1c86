/*
 * Dialog that chooses data sources for a trend chart owned by fTrend. Construction takes fm from
 * fTrend, builds the connect container, sizes the form around it, calls getAbsolutenessPoint with
 * fTrend and then applies language text. OK rebuilds the chart from the selected list items, or,
 * for a 3D scatter trend with nothing selected, from the tree view's analysis. It then records old
 * and new data for undo and installs a copy of the selection as the trend's data. Closing by any
 * route also closes fTrend when its trend is left with no analyses.
 */
using MileRex.Data;
using MileRex.Properties;
using MileRex.UserControls;
using MileRex.UserControls.Trend;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MileRex
{
    public partial class FormTrendConnect : Form
    {
        public FormMain fm;
        public FormTrend fTrend;
        public UserC_Container_Connect UC_C_connect;
        public FormTrendConnect(FormTrend fTrend)
        {
            InitializeComponent();
            this.fTrend = fTrend;
            initDataObject();
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }
        public void initDataObject()
        {
            fm = fTrend.fm;
            // The container must exist before dataAssign and initContainerState, which parent and
            // measure it.
            UC_C_connect= new UserC_Container_Connect(this);
            dataAssign();
        }

        /// <summary>
        /// 所有传递的数据
        /// </summary>
        public void dataAssign()
        {
            UC_C_connect.Parent = this;
        }
        public void initFunctionObject()
        {
            initEvent();
        }
        /// <summary>
        /// 初始化各种事件
        /// </summary>
        public void initEvent()
        {
            initContainerState();
            fm.aFunction.getAbsolutenessPoint(fTrend, this, fm);
        }
        /// <summary>
        /// 整体容器调整
        /// </summary>
        public void initContainerState()
        {
            Size size = fm.aFunction.getFormBorderData(this);
            //容器位置
            UC_C_connect.Location = new Point(0,0);
            this.Width = UC_C_connect.Width + size.Width;
            // Outer size is the container plus the bottom panel plus the frame sizes from
            // getFormBorderData.
            this.Height = UC_C_connect.Height +panel_bottomn.Height+ size.Height;
        }
        //////////////////////////////////////////////////////
        private void button_ok_L0405_Click(object sender, EventArgs e)
        {
            FormAnalysis fAnalysis = null;
            string key = "";
            //返回
            DataFormTrend temp_datafTrend = UC_C_connect.UC_TreeView_dataSource.temp_datafTrend;
            DataFormTrendRedoUndo datafTredoundo = new DataFormTrendRedoUndo();
            // The previous data is copied for undo before the chart is cleared.
            datafTredoundo.datafTrend_old = fTrend.UC_C_trend.dataTrend.CopyData();
            fTrend.operateTrend.clearTrendData();
            //是否为空
            bool flag_empty = true;
            //选中的各折线图
            foreach (ListViewItem item in UC_C_connect.UC_Select_obj.listView_resultDisplay.Items)
            {
                fAnalysis = item.Tag as FormAnalysis;
                // The first subitem's Name serves as the chart key for that analysis.
                key = item.SubItems[0].Name;
                fTrend.operateTrend.addDataToChart(fAnalysis.UC_C_subwin.UC_IR_subwin, key, fTrend.UC_C_trend.dataTrend, CheckeTrendData.CheckedAdd);
                flag_empty = false;
            }
            //选择3D复合色温曲线
            if (flag_empty && fTrend.UC_C_trend.dataTrend.trendType == TrendType.ScatterPlot3D)
            {
                // With no list selection, a 3D scatter trend falls back to the tree view's
                // analysis; if there is none, the handler returns without closing.
                fAnalysis = UC_C_connect.UC_TreeView_dataSource.fAnalysis;
                if (fAnalysis == null)
                {
                    return;
                }
                key = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn;
                if (fTrend.UC_C_trend.dataTrend.trendType == TrendType.ScatterPlot3D)
                {
                    // Example: formSn A1 gives key A1|MaxTemp, since Enum.GetName returns the
                    // member name.
                    key = key + "|" + Enum.GetName(typeof(DataType), DataType.MaxTemp);
                }
                fTrend.operateTrend.addDataToChart(fAnalysis.UC_C_subwin.UC_IR_subwin, key, fTrend.UC_C_trend.dataTrend, CheckeTrendData.CheckedAdd);
                // The default goes into the selection too, which becomes the trend's data below.
                fTrend.operateTrend.editListChart(temp_datafTrend, fAnalysis, key, CheckeTrendData.CheckedAdd);
                flag_empty = false;
            }
            //选中的为空
            if(flag_empty)
            {
              return;
            }
            //redundoundo
            datafTredoundo.datafTrend_new = temp_datafTrend.CopyData();
            fm.redoUndoFun.operatefTrendChartCommand(datafTredoundo, "add Trend chart");
            fTrend.UC_C_trend.dataTrend = temp_datafTrend.CopyData();
            // operateTrend is pointed at the same object the chart now holds, so both work on one
            // instance.
            fTrend.operateTrend.dataTrend = fTrend.UC_C_trend.dataTrend;
            fTrend.operateTrend.checkContainsRealTimeChannel();
            this.Close();
        }

        private void button_cancel_L0406_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        private void FormTrendConnect_FormClosed(object sender, FormClosedEventArgs e)
        {
            //窗口关闭
            if (fTrend.UC_C_trend.dataTrend.list_fAnalysis.Count == 0)
            {
                // A trend with no analyses closes its owning trend form as well, passing
                // UserClosing.
                fTrend.closeForm(CloseReason.UserClosing);
            }
        }

        protected override void CreateHandle()
        {
            if (!IsHandleCreated)
            {
                try
                {
                    try
                    {
                        base.CreateHandle();
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    if (!IsHandleCreated)
                    {
                        RecreateHandle();
                    }
                }
            }
        }
    }
}
