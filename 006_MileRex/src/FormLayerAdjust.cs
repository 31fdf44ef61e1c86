/*
 * Lets the user reorder the layers of a merged image. The list view is filled from the analysis
 * form's layerChartSn, and each row is tagged with its chart sn. A click on a row records its
 * 1-based position and its sn. The move buttons then shift the row in the list and redraw every
 * layer through the LanlaBex merge calls. OK copies the list order back into layerChartSn, while
 * Cancel redraws the layers from the unchanged layerChartSn before closing, which undoes any moves
 * shown so far.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.FrameWork;

namespace MileRex   //图层调整
{
    public partial class FormLayerAdjust :Form
    {
        public FormMain fm;
        /// <summary>
        /// Holds the chart data (dg), the stored layer order (dcl.layerChartSn) and the formIndex
        /// that every LanlaBex call targets.
        /// </summary>
        private FormAnalysis fAnalysis;
        /// <summary>
        /// The 1-based row of the selected item, set by a row click.
        /// </summary>
        public int srcLevel;
        public int dstLevel = -1;
        /// <summary>
        /// The sn of the clicked row, passed to Ir_MergeSetGraphLevel.
        /// </summary>
        public string dstStr;
        /// <summary>
        /// The last clicked row, kept so its highlight can be cleared when another row is clicked.
        /// </summary>
        private ListViewItem lastItem;

        public FormLayerAdjust(FormAnalysis fAnalysis)
        {
            InitializeComponent();
            this.fAnalysis = fAnalysis;
            this.fm = fAnalysis.fm;

            initListViewItem();

            MileRex.Language.InitFormLayerAdjust iFormLayerAdjust = new MileRex.Language.InitFormLayerAdjust(this);
            iFormLayerAdjust.setForm();

            fm.aFunction.setSystemICON(this);
        }

        public ListViewItem initChartName(ChartInfo chartInfo, int index)
        {
            // The row text joins chart_name and chart_no; the Tag keeps the sn so the order can
            // later be read back from the rows.
            string chartName = chartInfo.chart_name + chartInfo.chart_no;
            ListViewItem userItem = new ListViewItem(new string[] { index.ToString(), chartName });
            userItem.Tag = chartInfo.sn;
            return userItem;
        }

        public void initListViewItem()
        {
            int index = 0;
            // Numbering counts down, so with three entries the first in layerChartSn is labelled 3
            // and the last is labelled 1.
            index = fAnalysis.dcl.layerChartSn.Count;
            foreach (string str in fAnalysis.dcl.layerChartSn)
            {
                ChartInfo chartInfo = fAnalysis.dg.chartInfoDic[str];
                ListViewItem userItem = initChartName(chartInfo, index);
                listView_showChartName.Items.Add(userItem);
                index--;
            }
            fm.proFunction.changeListViewItemIndex(listView_showChartName);
        }

        //取消
        private void button_cancel_Click(object sender, EventArgs e)
        {
            // The Start and End refresh calls bracket the per-layer updates.
            LanlaBex.Ir_Merge_StartRefreshLayer(fAnalysis.formIndex);
            int index = 0;
            // Walks layerChartSn from the end, so its last entry is sent as layer 1; for [a, b, c]
            // the calls give c=1, b=2 and a=3.
            for (int i = fAnalysis.dcl.layerChartSn.Count; i > 0; i--)
            {
                string  sn = fAnalysis.dcl.layerChartSn[i-1];
                index++;
                LanlaBex.Ir_Merge_RefreshGraphLayer(fAnalysis.formIndex, sn, index);
            }
            LanlaBex.Ir_Merge_EndRefreshLayer(fAnalysis.formIndex);

            Close();
        }

        //上移
        private void button_up_Click(object sender, EventArgs e)
        {
            if (srcLevel == -1)
            {
                return;
            }
            // Each move handler passes its own code to layerState: up 1, down 2, top 3, bottom 4.
            layerState(1);
        }

        //下移
        private void button_down_Click(object sender, EventArgs e)
        {
            if (srcLevel == -1)
            {
                return;
            }
            layerState(2);
        }

        //置底
        private void button_bottom_Click(object sender, EventArgs e)
        {
            if (srcLevel == -1)
            {
                return;
            }
            layerState(4);
        }

        //设置图层
        public void layerState(int layerType, int step)
        {
            // Sets the graph level directly from srcLevel to step, moves the row, then makes step
            // the new srcLevel so a following move starts from there.
            dstLevel = step;
            LanlaBex.Ir_MergeSetGraphLevel(fAnalysis.formIndex,this.dstStr, dstLevel, srcLevel);
            fm.proFunction.changeListViewItemLocation(listView_showChartName, layerType, false);
            fm.proFunction.changeListViewItemIndex(listView_showChartName);
            srcLevel = dstLevel;

        }

        //设置图层
        public void layerState(int layerType)
        {
            // Only the list row moves here; setImageLayer then pushes the whole new order to the
            // image.
            fm.proFunction.changeListViewItemLocation(listView_showChartName, layerType, false);
            fm.proFunction.changeListViewItemIndex(listView_showChartName);
            setImageLayer();
        }

        //设置图像图层
        private void setImageLayer()
        {
            MileRex.FrameWork.LanlaBex.Ir_Merge_StartRefreshLayer(fAnalysis.formIndex);
            int index = 0;
            // Uses the same bottom-up numbering as Cancel, but reads the sn values from the rows'
            // Tag, so the last row becomes layer 1.
            for (int i = listView_showChartName.Items.Count; i > 0; i--)
            {
                string sn = listView_showChartName.Items[i - 1].Tag.ToString();
                index++;
                MileRex.FrameWork.LanlaBex.Ir_Merge_RefreshGraphLayer(fAnalysis.formIndex, sn, index);
            }
            LanlaBex.Ir_Merge_EndRefreshLayer(fAnalysis.formIndex);
        }

        //置顶
        private void button_top_Click(object sender, EventArgs e)
        {
            if (srcLevel == -1)
            {
                return;
            }
            layerState(3);
        }

        //确定
        private void button_ok_Click(object sender, EventArgs e)
        {
            // Only OK writes the new order back; Cancel leaves layerChartSn as it was.
            saveLayerState();
            Close();
        }

        private void listView_showChartName_MouseClick(object sender, MouseEventArgs e)
        {
            // FocusedItem.Index is 0-based, so clicking the third row gives level 3; srcLevel and
            // dstLevel both start out equal.
            dstLevel = ((ListView)sender).FocusedItem.Index + 1;
            srcLevel = dstLevel;
            dstStr = ((ListView)sender).FocusedItem.Tag.ToString();
            ((ListView)sender).FocusedItem.BackColor = SystemColors.Highlight;
            // Resetting the previous row leaves a single highlighted row; on the first click there
            // is no previous row.
            if (lastItem != null)
            {
                lastItem.BackColor = System.Drawing.SystemColors.Window;
            }
            lastItem = ((ListView)sender).FocusedItem;
            
        }

        //保存应用图层信息
        public void saveLayerState()
        {
            // The existing list is cleared in place, so other references to it see the new order;
            // when there is no list, a new one is created.
            if (fAnalysis.dcl.layerChartSn != null)
            {
                fAnalysis.dcl.layerChartSn.Clear();
            }
            else
            {
                fAnalysis.dcl.layerChartSn = new List<string>(); ;
            }
            // Rows are stored top to bottom, the same order initListViewItem reads, so the dialog
            // reopens in the saved order.
            foreach (ListViewItem item in listView_showChartName.Items)
            {
                string chartSn = item.Tag.ToString();
                fAnalysis.dcl.layerChartSn.Add(chartSn);
            }
        }


    }
}
