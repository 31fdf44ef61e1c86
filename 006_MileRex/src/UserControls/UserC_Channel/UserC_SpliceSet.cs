/*
 * Settings panel for a sub-window: the width and height up-downs resize the container's parent, a
 * layer list reorders chart layers and pushes their Z-indices to the channel, and the OK button
 * saves or reopens channel data by the configured mode before closing the analysis form. The
 * constructor order matters: initDataObject takes fm from the sub-window before the language call
 * uses it, and initEvent then hooks the IR sub-window's SizeChanged. Width, height and layer order
 * share the sub-window's channel_Id as the key for every FrameWork call.
 */
using System;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.FrameWork;

namespace MileRex.UserControls.UserC_Channel
{
    public partial class UserC_SpliceSet : UserControl
    {
        #region 全局变量

        /// <summary>
        /// Assigned in initDataObject from the sub-window container; null until then.
        /// </summary>
        private FormMain fm;
        public UserC_Container_SubWin UC_C_subwin;
        public MemoryChannelData temp_MemoryChannelData;

        #endregion

        #region 构造函数

        public UserC_SpliceSet(UserC_Container_SubWin UC_C_subWin)
        {
            InitializeComponent();
            UC_C_subwin = UC_C_subWin;
            // Must precede the language call below, because this is where fm is assigned.
            this.initDataObject();
            this.initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }

        #endregion

        #region 初始化设置

        /// <summary>
        /// 初始全局变量
        /// </summary>
        public void initDataObject()
        {
            fm = UC_C_subwin.fm;
            temp_MemoryChannelData = new MemoryChannelData();
            this.listView_chart.Items.Clear();
            dataAssign();
        }

        /// <summary>
        /// 赋值
        /// </summary>
        public void dataAssign()
        {
        }

        /// <summary>
        /// 初始化方式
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
            columnHeader_Name.Name = "name_L08300";
            // Keeps the up-downs in step with the IR sub-window; each size change there flows back
            // through ValueChanged into changeSize.
            UC_C_subwin.UC_IR_subwin.SizeChanged += UC_IR_subwin_SizeChanged;
        }

        /// <summary>
        /// Copies the sender's size into the up-downs, clamped to their Maximum of 1600: a
        /// 1920x1080 panel yields width 1600 and height 1080. Each Value assignment raises
        /// ValueChanged, so changeSize can run up to twice per resize.
        /// </summary>
        private void UC_IR_subwin_SizeChanged(object sender, EventArgs e)
        {
            var temp = (Control) sender;
            //高度
            if (this.numUpDown_height.Maximum > temp.Height)
            {
                this.numUpDown_height.Value = temp.Height;
            }
            else
            {
                this.numUpDown_height.Value = this.numUpDown_height.Maximum;
            }
            //宽度
            if (this.numUpDown_width.Maximum > temp.Width)
            {
                this.numUpDown_width.Value = temp.Width;
            }
            else
            {
                this.numUpDown_width.Value = this.numUpDown_width.Maximum;
            }
        }
        #endregion

        #region 控件事件

        /// <summary>
        /// 点击取消按钮 关闭子窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_cancel_Click(object sender, EventArgs e)
        {
            // Closes the analysis form with the same reason the OK path uses, discarding the
            // panel's edits.
            UC_C_subwin.fAnalysis.closeForm(CloseReason.UserClosing);
        }

        /// <summary>
        /// Centers the move toolbar vertically beside the list: with the list at y=118, height 291,
        /// and the toolbar 145 high, y = (291-145)/2 + 118 = 191.
        /// </summary>
        private void listView_chart_SizeChanged(object sender, EventArgs e)
        {
            //根据列表大小移动移动按钮
            this.toolStrip_moveButton.Location = new System.Drawing.Point(this.toolStrip_moveButton.Location.X, (this.listView_chart.Height - this.toolStrip_moveButton.Height) / 2 + this.listView_chart.Location.Y);
        }

        private void btn_ok_L0405_Click(object sender, EventArgs e)
        {

            // When IsTest(true) is true the click does nothing and the form stays open.
            if (fm.setEdition.IsTest(true))
            {
                return;
            }
            // No charts on the IR sub-window means nothing to splice; message M031 is shown and
            // the form stays open.
            if (UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Count == 0)
            {
                System.Windows.Forms.MessageBox.Show(fm.languageFun.GetCodeText("M031"));
                return;
            }
            // The configured memory mode decides the action; a mode not listed here falls straight
            // through to closing the form.
            switch (fm.dfm.data_System_File.memoryDataDone)
            {
                case MemoryDataDone.AutoOpen:
                    // Must run before operateSpliceMemoryChannel, which receives this control and
                    // its freshly filled temp_MemoryChannelData.
                    initMemoryChannelData();
                    fm.proFunction.operateSpliceMemoryChannel(this);
                    fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode = ChannelMode.S_AD_From_Memory;
                    break;
                case MemoryDataDone.AutoSave:
                    // With no split folder set, nothing is saved but the form still closes below.
                    if (fm.dfm.data_System_File.filefullPath_Split != "")
                    {
                        // File name is the current time as fourteen digits down to the second, so
                        // two snaps within one second share a name.
                        string path_Snap = fm.dfm.data_System_File.filefullPath_Split + "\\" +
                                           System.DateTime.Now.ToString("yyyyMMddHHmmss") + "." +
                                           fm.dfm.data_System_File.fileType;
                        FrameWork.FrameWork.SnapChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, path_Snap);
                        DialogResult dia = System.Windows.Forms.MessageBox.Show(
                            fm.languageFun.GetCodeText("M014"), fm.languageFun.GetCodeText("Info"), MessageBoxButtons.YesNo,
                            MessageBoxIcon.Information);

                        if (dia == DialogResult.Yes)
                        {
                            System.Diagnostics.Process.Start("explorer.exe", fm.dfm.data_System_File.filefullPath_Split);
                        }
                    }
                    break;
                case MemoryDataDone.ManualDone:
                    var dialog = new SaveFileDialog();
                    dialog.Filter =  dialog.Filter = fm.languageFun.resourceCode.GetString("C022");
                    // Cancelling the dialog returns early, so the form stays open, unlike the
                    // other cases.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        FrameWork.FrameWork.SnapChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, dialog.FileName);
                    }
                    else
                    {
                        return;
                    }
                    break;
            }
           
            // Reached after every case except a cancelled save dialog.
            UC_C_subwin.fAnalysis.closeForm(CloseReason.UserClosing); 
        }

        private void numUpDown_width_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter applies the size at once; this handler serves both the width and height
            // up-downs.
            if (e.KeyChar=='\r')
            {
                changeSize();
            }
        }
        #endregion
        #region 其他方法
        /// <summary>
        /// 从红外通道读取对象信息
        /// </summary>
        internal void UpDataListView()
        {
            this.listView_chart.Items.Clear();
            // Numbering counts only layer charts, so IDs stay consecutive: charts A (layer), B
            // (not a layer), C (layer) get 1 and 2.
            int i = 1;
            foreach (var c in UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Values)
            {
                if(!fm.aFunction.checkGraphicIsLayer(c.chart_id)) continue;
                var item = new string[]
                               {
                                   (i++).ToString(),
                                   c.chartParam.LayerName,
                                   null,
                               };
                var listViewItem = new ListViewItem(item);
                // SetLayerZIndex casts Tag back to ChartInfo, so every item added here must carry
                // one.
                listViewItem.Tag = c;
                this.listView_chart.Items.Add(listViewItem);
            }
            // Pushes the layer order to the channel and redraws once the list is filled.
            SetLayerZIndex();

        }


        /// <summary>
        /// 上移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_up_L0923_Click(object sender, EventArgs e)
        {
           // After the list item moves, each layer's stored ZIndex is re-sent and the channel
           // redrawn.
           fm.proFunction.MoveListItem(listView_chart,GraphMove.UP);//上移操作
            SetLayerZIndex();
        }

        /// <summary>
        /// 下移
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_down_L0924_Click(object sender, EventArgs e)
        {
            fm.proFunction.MoveListItem(listView_chart, GraphMove.Down);//下移操作
            SetLayerZIndex();
        }

        /// <summary>
        /// 初始化临时存储
        /// </summary>
        public void initMemoryChannelData()
        {
            // Captures the source channel and the IR panel's current pixel size for the memory
            // channel built from it.
            temp_MemoryChannelData.orginChannelID = UC_C_subwin.UC_IR_subwin.dcl.channel_Id;
            temp_MemoryChannelData.size_MemoryChannel = UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin.Size;
            temp_MemoryChannelData.channelParam.eCopyOption = 16u;
        }

        /// <summary>
        /// 设置存储列表
        /// </summary>
        public void SetLayerZIndex()
        {
            // One SetLayerZIndex call per item in list order, using each ChartInfo's own ZIndex;
            // DrawChannel runs once after the loop.
            foreach (ListViewItem item in this.listView_chart.Items)
            {
                ChartInfo cInfo = (ChartInfo)item.Tag;
                FrameWork.FrameWork.SetLayerZIndex(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, cInfo.chartParam.LayerId, cInfo.dataGraphSet.ZIndex);
            }
            FrameWork.FrameWork.DrawChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
        }

        private void contextMenuStrip_rightChick_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The menu opens only with a selection, so the move items always have an item to act
            // on.
            if (listView_chart.SelectedItems.Count > 0)
            {
                if (listView_chart.SelectedItems[0] == null)
                    e.Cancel = true;
            }
            else
            {
                e.Cancel = true;
            }
        }

        private void button_Ok_L0405_Click(object sender, EventArgs e)
        {
            changeSize();
        }




        /// <summary>
        /// Heights below 120 or widths below 160 are ignored. Otherwise the parent becomes the
        /// requested image size plus the analysis form's extra component size: 320x240 with 20x40
        /// extra gives 340x280.
        /// </summary>
        public void changeSize()
        {
            if ((int)this.numUpDown_height.Value < 120)
            {
                return;
            }
            if ((int)this.numUpDown_width.Value < 160)
            {
                return;
            }
            var sizeC = fm.initFormFun.getCompomentSize(UC_C_subwin.fAnalysis);
            int controlH = (int)this.numUpDown_height.Value + sizeC.Height;
            int contorlW = (int)this.numUpDown_width.Value + sizeC.Width;
            UC_C_subwin.controlParent.Size = new Size(contorlW, controlH);
        }

        /// <summary>
        /// Width changes from typing, arrows or the IR sub-window all resize the parent at once.
        /// </summary>
        private void numUpDown_width_ValueChanged(object sender, EventArgs e)
        {
            changeSize();
        }

        private void numUpDown_height_ValueChanged(object sender, EventArgs e)
        {
            changeSize();
        }

        /// <summary>
        /// Handles key releases on both up-downs, so typed digits resize the parent as well.
        /// </summary>
        private void numUpDown_width_KeyUp(object sender, KeyEventArgs e)
        {
            changeSize();
        }

        #endregion



    }
}
