/*
 * Routes the main window's toolbar, menu, splitter, print and window events to helper objects
 * (aFunction, proFunction, openInterfaceFun, initFormFun, reportAnalysis, templatePrintPreview and
 * FrameWork.FrameWork) and to the state held in dfm.curObject. Most image commands share one guard
 * chain: stop when setEdition.IsTest reports true for a feature key, then stop when
 * aFunction.checkfAnalysisIsDispose reports the current analysis window disposed, and only then
 * act on its UC_C_subwin.UC_IR_subwin. View menu items keep their tab page in Tag and copy their
 * CheckState into Properties.Settings.Default after each click. Closing the window runs closeForm,
 * which saves user data, stops threads and channels, clears temporary template files and ends the
 * message loop. CheckCDkey reads the registration info and hides menus according to the agent and
 * the licensed edition.
 */
using ChannelSub;
using MileRex;
using MileRex.Business;
using MileRex.Component;
using MileRex.DataAccess;
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing.Printing;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using MileRex.Data;

namespace MileRex
{
    /// <summary>
    /// 主窗体窗口
    /// </summary>
    public partial class FormMain : Form
    {
        #region 菜单栏 工具栏  控件回调


        /// <summary>
        /// 工具栏 图像比例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_zoomSize_L0186_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keeps the text as it was before the key so a rejected key can put it back.
            string s = tSpBtn_zoomSize_L0186.Text;
            // Digits, backspace (char code 8) and Enter are let through; any other key is refused.
            if (char.IsDigit(e.KeyChar) || (e.KeyChar == 8) || (e.KeyChar == '\r'))
            {
                // Only Enter reaches the resize; digits and backspace just edit the text.
                if (((e.KeyChar >= 48) || (e.KeyChar <= 57)) && (e.KeyChar == '\r'))
                {
                    // A percent sign is turned into a space and then trimmed, so "150%" becomes
                    // "150 " and then "150" before it is passed on as a string.
                    tSpBtn_zoomSize_L0186.Text = tSpBtn_zoomSize_L0186.Text.Replace("%", " ");
                    tSpBtn_zoomSize_L0186.Text = tSpBtn_zoomSize_L0186.Text.Trim();
                    initFormFun.resizeForm(tSpBtn_zoomSize_L0186.Text);
                }
            }
            else
            {
                // Marking the event handled stops the refused character from being inserted into
                // the box.
                tSpBtn_zoomSize_L0186.Text = s;
                e.Handled = true;
            }

        }


        /// <summary>
        /// IR SIZE
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Image_IRSize_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The size typed into the menu box is applied only when Enter is pressed; other keys
            // edit the text normally.
            if (e.KeyChar == '\r')
            {
                initFormFun.resizeForm(tSpMnu_Image_IRSize.Text);
            }
        }


        /// <summary>
        /// 缩放图片 光斑
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_zoom_spotlight_Click(object sender, EventArgs e)
        {
            // Only the feature check runs here; its result is not used and nothing else happens.
            setEdition.IsTest("fm_image_spotlight", true);    
        }


        /// <summary>
        /// 缩放图形  放大
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_zoom_Magnifier_Click(object sender, EventArgs e)
        {
            // When IsTest reports true for this feature key the handler stops before touching any
            // window.
            if (setEdition.IsTest("fm_image_magnifier", true))
            {
                return;
            }

            // A missing analysis window is checked before the disposed check, so
            // checkfAnalysisIsDispose is never given null here.
            if (dfm.curObject.fAnalysis == null)
            {
                return;
            }
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }


            // The previously selected drawing tool button is reset first, so the magnifier does
            // not stay active together with a drawing tool.
            aFunction.setSelectGraphicButtonState(dfm.lastGraphic, aFunction.lastStripButton_Graphic, aFunction.lastStripMenuItem_Graphic);
            // Each click flips the magnifier flag, so two clicks turn it on and back off.
            dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.flag_Magnifier = !dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.flag_Magnifier;

            //重绘
            FrameWork.FrameWork.DrawChannel(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
        }


        /// <summary>
        /// 图像编辑 调色板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_ImageEdit_palette_Click(object sender, EventArgs e)
        {
            // Each image-edit button below repeats this guard and then opens the IR settings of
            // the current analysis window on a different IRSettingStyle page.
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }

            // Opens the settings on the Palette page.
            aFunction.irSet(dfm.curObject.fAnalysis, IRSettingStyle.Palette);
        }

        /// <summary>
        /// 图像编辑 图像设置
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_ImageEdit_ImageSet_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }

            // Opens the settings on the Adjustment page.
            aFunction.irSet(dfm.curObject.fAnalysis, IRSettingStyle.Adjustment);
        }


        /// <summary>
        /// 图像编辑 等温
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_ImageEdit_Isothem_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            // Opens the settings on the Isothermal page.
            aFunction.irSet(dfm.curObject.fAnalysis, IRSettingStyle.Isothermal);
        }


        /// <summary>
        /// 图像编辑温度参数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_ImageEdit_TempSet_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            // Opens the settings on the TempParameter page.
            aFunction.irSet(dfm.curObject.fAnalysis, IRSettingStyle.TempParameter);
        }


        /// <summary>
        /// 图片底部 温度标签区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_ImageEdit_TempLabel_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            // Opens the settings on the TempLabel page.
            aFunction.irSet(dfm.curObject.fAnalysis, IRSettingStyle.TempLabel);
        }


        /// <summary>
        /// 图片底部 红外区
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_ImageEdit_IRlabel_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            // Opens the settings on the IrLabel page.
            aFunction.irSet(dfm.curObject.fAnalysis, IRSettingStyle.IrLabel);
        }


        /// <summary>
        /// 图像编辑 温宽
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_ImageEdit_tempRanger_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            // Opens the settings on the TempRanges page.
            aFunction.irSet(dfm.curObject.fAnalysis, IRSettingStyle.TempRanges);
        }


        /// <summary>
        /// 图片底部 图像描述
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripButton_Description_L20030_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            // The toolbar button and the menu item below both open the IrDescription page through
            // the same call.
            aFunction.irSet(dfm.curObject.fAnalysis, IRSettingStyle.IrDescription);
        }


        private void tSpMnu_Img_description_L20030_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            aFunction.irSet(dfm.curObject.fAnalysis, IRSettingStyle.IrDescription);
        }



        /// <summary>
        /// 杂项 数据导出
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_Miscellaneous_Export_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            // The export dialog works on the current analysis window, so nothing is exported when
            // no live window is selected.
            aFunction.showDataExport(dfm.curObject.fAnalysis);
        }


        /// <summary>
        /// 杂项 数据融合
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_Miscellaneous_Fuse_Click(object sender, EventArgs e)
        {
            // The fuse dialog gets the main form as its owner and blocks input until it is closed.
            FormFuse formFuse = new FormFuse(this);
            formFuse.ShowDialog();
        }


        private void tSpBtn_Miscellaneous_Splice_Click(object sender, EventArgs e)//拼图
        {
            // The splice toolbar button and the image-merging menu item open the same splicing
            // form.
            openInterfaceFun.openOtherForm(ChannelMode.S_AD_From_Splicing);
        }


        /// <summary>
        /// 图片拼合 拼图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Image_ImageMerging_L0030_Click(object sender, EventArgs e)
        {
            openInterfaceFun.openOtherForm(ChannelMode.S_AD_From_Splicing);
        }


        /// <summary>
        /// 杂项回放音频
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_Miscellaneous_PlayVoice_Click(object sender, EventArgs e)
        {
            // Sound playback is checked against the "fm_file_PalyRecord" feature key before the
            // window check.
            if (setEdition.IsTest("fm_file_PalyRecord", true))              
            {
                return;
            }

            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            // The sound is chosen by the channel id of the current IR view.
            FrameWork.FrameWork.MediaChannelPlaySound(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
        }
        
        
        /// <summary>
        /// 图片处理 锐化
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_sharpen_Click(object sender, EventArgs e) 
        {
            // Sharpening and smoothing go through proFunction.imageProcess and differ only in the
            // ImageProcess value passed.
            if (setEdition.IsTest("fm_image_sharpen", true))              
            {
                return;
            }

            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            proFunction.imageProcess(dfm.curObject.fAnalysis, ImageProcess.Sharpen);
        }


        /// <summary>
        /// 图片处理 平滑度
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_smoothness_Click(object sender, EventArgs e)  
        {
            if (setEdition.IsTest("fm_image_smoothness", true))              
            {
                return;
            }

            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            proFunction.imageProcess(dfm.curObject.fAnalysis, ImageProcess.Smoothness);
        }


        private void tSpBtn_edit_Undo_Click(object sender, EventArgs e)
        {
            // Undo and redo act on the undo manager of the current object, and the toolbar and
            // menu handlers make the same calls; no null check is made here.
            dfm.curObject.undoRedoManager.Undo();
        }


        private void tSpBtn_edit_Redo_Click(object sender, EventArgs e)
        {
            dfm.curObject.undoRedoManager.Redo();
        }


        private void tSpMnu_Edit_Undo_L0089_Click(object sender, EventArgs e)
        {
            dfm.curObject.undoRedoManager.Undo();
        }


        private void tSpMnu_Edit_Redo_L0090_Click(object sender, EventArgs e)
        {
            dfm.curObject.undoRedoManager.Redo();
        }


        private void tSpBtn_edit_Cut_Click(object sender, EventArgs e)
        {
            // Cut and copy both go to copyDataToMemory on the current report panel; only the Edit
            // value differs.
            reportAnalysis.copyDataToMemory(Edit.Cut, dfm.curObject.com_reportPanel);
        }

        private void tSpBtn_edit_copy_Click(object sender, EventArgs e)
        {
            reportAnalysis.copyDataToMemory(Edit.Copy, dfm.curObject.com_reportPanel);
        }


        private void tSpBtn_edit_Paste_Click(object sender, EventArgs e)
        {
            // Pasting places the object held in memory onto the current report panel.
            reportAnalysis.affixObject(dfm.curObject.com_reportPanel);

        }


        private void tSpMnu_Edit_Cut_L0091_Click(object sender, EventArgs e)
        {
            reportAnalysis.copyDataToMemory(Edit.Cut, dfm.curObject.com_reportPanel);
        }


        private void tSpMnu_Edit_Copy_L0092_Click(object sender, EventArgs e)
        {
            reportAnalysis.copyDataToMemory(Edit.Copy, dfm.curObject.com_reportPanel);
        }


        private void tSpMnu_Edit_Paste_L0093_Click(object sender, EventArgs e)
        {
            reportAnalysis.affixObject(dfm.curObject.com_reportPanel);
        }


        #region 图像编辑 标签区 模块差温图像区
        /// <summary>
        /// The temperature label buttons pass the same index to both label calls: 0 for maximum, 1
        /// for minimum and 2 for mouse temperature.
        /// </summary>
        private void tSpBtn_TempLabel_maxTemp_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }

            // The first call sets the label data and the second applies it for the same index;
            // both take the current IR view.
            proFunction.setLableImageData(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, 0, 0);
            proFunction.setLableImageDatas(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, 0);

        }

        private void tSpBtn_TempLabel_minTemp_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }

            proFunction.setLableImageData(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, 0, 1);
            proFunction.setLableImageDatas(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, 1);



        }


        private void tSpBtn_TempLabel_mouseTemp_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }

            // Mouse temperature needs the pointer free, so the magnifier is turned off and any
            // selected drawing tool is cleared before the label is switched.
            dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.flag_Magnifier = false;
            aFunction.clearSelectGraphicButtonState(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin);



            proFunction.setLableImageData(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, 0, 2);
            proFunction.setLableImageDatas(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, 2);
        }


        private void tSpBtn_TempLabel_SpotTemp_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }

            // Entry 4 of tempLable is the spot label; each click flips its flag, so the spot label
            // alternates between on and off.
            dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.
                IrSet_DataImageLable.tempLable[4].flag =
                !dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.
                IrSet_DataImageLable.tempLable[4].flag;


            // The spot label is then redrawn from the spot point info held by the same view, using
            // the flag just set.
            proFunction.lableSpot(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin,
                dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.spotPointInfo);
        }
        #endregion

        /// <summary>
        /// 接收USB
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBun_monitors_USB_Click(object sender, EventArgs e)
        {
            // USB and network monitoring both go through realTimeConnect and differ only in the
            // ChannelMode passed.
            openInterfaceFun.realTimeConnect(ChannelMode.S_AD_From_USB);
        }


        /// <summary>
        /// 接收NET 按键 回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void toolStripBun_monitors_NET_Click(object sender, EventArgs e)
        {

            openInterfaceFun.realTimeConnect(ChannelMode.S_AD_From_NET);
        }


       
        private void toolStripBun_monitors_set_Click(object sender, EventArgs e)
        {
            // Opens the recording settings; it needs no current analysis window.
            aFunction.showRecordSet();
        }


        /// <summary>
        /// 图像分析 温度直方图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_chart_Ratio_Click(object sender, EventArgs e)
        {
            // Each chart handler below guards the current analysis window and opens a trend form
            // for its IR view with an empty string and null; only the TrendType changes.
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            // Histogram chart.
            openInterfaceFun.openTrendForm(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, "", null, TrendType.Histogram);

        }

        /// <summary>
        /// 图像分析 温度分布图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tootSpBtn_chart_Distribution_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            // Temperature distribution chart.
            openInterfaceFun.openTrendForm(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, "", null, TrendType.Distribution);

        }

        /// <summary>
        /// 图像温度 温度趋势图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tootSpBtn_chart_Trend_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            // Temperature trend line.
            openInterfaceFun.openTrendForm(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, "", null, TrendType.TrendLine);
        }

        /// <summary>
        /// 图像温度 三维温度分布图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tootSpBtn_chart_3DDistribution_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            // Three-dimensional distribution chart.
            openInterfaceFun.openTrendForm(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, "", null, TrendType.Distribution3D);
        }

        /// <summary>
        /// 三维温度散点图
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tootSpBtn_chart_3DPoint_L0073_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            // Three-dimensional scatter plot.
            openInterfaceFun.openTrendForm(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, "", null, TrendType.ScatterPlot3D);
        }

       
        /// <summary>
        /// 文件 打开IRT模板
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_openIRT_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            // The file filter text is loaded from the language resources under the key "irt_irw".
            ofd.Filter = languageFun.resourceCode.GetString("irt_irw");
            // The dialog result is not checked; a cancelled dialog leaves FileName empty, which
            // the next test catches.
            ofd.ShowDialog();

            if (ofd.FileName != "")
            {
                OpenTemplateParam openTempParam = new OpenTemplateParam();
                openTempParam.templatePath = ofd.FileName;
                // The template opens with its report data assigned by copying memory.
                openTempParam.reportDataAssignStyle = ReportDataAssignStyle.CopyMemory;
                openTemplateFile.openTemplate(openTempParam);
            }


        }


        /// <summary>
        /// 工具栏 图像比例
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpBtn_zoomSize_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Every item in the zoom list must be a ListItemZoom, because the selected item is
            // cast to it to read ZoomSize.
            initFormFun.resizeForm(((ListItemZoom)tSpBtn_zoomSize_L0186.SelectedItem).ZoomSize);
        }
        #endregion




        /// <summary>
        /// 链接网络设备
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_d_FormNet_Click(object sender, EventArgs e)
        {
            // Opens a real-time channel for a network device using ChannelMode.D_From_NET.
            openInterfaceFun.openRealTimeChannel(ChannelMode.D_From_NET);
        }


        /// <summary>
        /// 主窗体大小改变时候的回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_SizeChanged(object sender, EventArgs e)
        {
            // Nothing is resized until the bottom tab control exists.
            if (UC_tab_bottomn == null)
            {
                return;
            }
            if (UC_tab_bottomn.tabControl_bottom.SelectedTab != null)
            {
                // The selected tab must be a Com_TabPage, because it is cast before its contents
                // are resized to fit the new window size.
                UC_tab_bottomn.resizeUserControlSize((Com_TabPage)UC_tab_bottomn.tabControl_bottom.SelectedTab);
            }

            string s = Screen.PrimaryScreen.WorkingArea.ToString();
        }


        /// <summary>
        /// 关闭窗口
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormMain_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Any exception from the shutdown steps is shown in a message box, and the form is
                // then disposed whatever happened.
                closeForm();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
            // Dispose runs after closeForm returns or after the message box closes.
            Dispose(true);
        }

        /// <summary>
        /// Runs the shutdown steps in a fixed order: user data is saved first, then threads and
        /// channels are stopped, temporary files are removed, and only then is the DLL cleanup run
        /// and the message loop ended.
        /// </summary>
        public void closeForm()
        {


            //保存用户 最近访问文件到 本地磁盘
            IFormatterSet.WriteData((dfm.filePathSystem.tempPath + "DataRecentlyFiles.init"), dfm.data_Recently);


            //stop thread
            aFunction.stopSearchThread();
            // System data is saved after the search thread is stopped and before the channels are
            // closed.
            proFunction.SaveSystemData();

            // A short pause of 100 ms comes between saving system data and closing all channels.
            Thread.Sleep(100);
            FrameWork.FrameWork.CloseAllChannel();
            // Button flags are saved after the channels are closed, and the log writer is closed
            // after that.
            proFunction.saveButtonFlag();
            //close log str writer
            fileIoOperate.closeLogStrWriter();


            //清空 模板窗体的 全部文件 
            fileIoOperate.DeleteDirectory(dfm.filePathSystem.templateFolder);




            //保存 上次选择 菜单 路径
            saveSelectFolderPath();


            //卸载64位的动态库

            if (dfm.iSyncId > 1)
            {
                // DLL cleanup runs only when iSyncId is greater than 1; with 0 or 1 it is skipped.
                FrameWork.FrameWork.DllCleanup();
            }
            // The thread waits 600 ms, ends its message loop with ExitThread, then waits another
            // 1100 ms before returning.
            Thread.Sleep(600);
            System.Windows.Forms.Application.ExitThread();
            Thread.Sleep(1100);
        }

        public void saveSelectFolderPath()
        {

            // Each of the four explorers is checked on its own, so a missing one is skipped while
            // the others still save their selected folder.
            if (UC_tab_left.UC_batchReport_explorer != null)
            {
                UC_tab_left.UC_batchReport_explorer.saveSelectPath();
            }
            if (UC_tab_left.UC_file_convertExplorer != null)
            {
                UC_tab_left.UC_file_convertExplorer.saveSelectPath();
            }
            if (UC_tab_left.UC_file_editExplorer != null)
            {
                UC_tab_left.UC_file_editExplorer.saveSelectPath();
            }
            if (UC_tab_left.UC_FileSearch != null)
            {
                UC_tab_left.UC_FileSearch.saveSelectPath();
            }
        }


        /// <summary>
        /// 初始化视图菜单栏按钮
        /// </summary>
        private void initViewButton()
        {
            // Each view menu item stores the tab page it stands for in its Tag: the first four map
            // to left sidebar pages and the last three to right sidebar pages.
            tSMnu_View_BatchReport_L0102.Tag = UC_tab_left.tp_BatchReport;
            tSpMnu_fileExplorer_L0098.Tag = UC_tab_left.tp_FileExplorer;

            tSpMnu_View_edit_L0100.Tag = UC_tab_left.tp_FileEdit;
            tSMnu_View_FileConvert_L0101.Tag = UC_tab_left.tp_FileConvert;

            tSMnu_View_SystemInfo_L0104.Tag = UC_tab_right.tp_systemSet;
            tSpMnu_View_DataInfo_L0710.Tag = UC_tab_right.tp_analysisSet;
            tSMnu_View_ReportInfo_L0103.Tag = UC_tab_right.tp_reportInfor;

        }


        #region 工具栏快捷设置 显示或者隐藏回调
        private void tSMnu_View_BatchReport_L0102_Click(object sender, EventArgs e)
        {
            // The batch report item uses setReportMenuItemState rather than SetSidebarTool, and
            // its state is not copied to the settings here.
            aFunction.setReportMenuItemState();
        }


        private void tSpMnu_fileExplorer_L0098_Click(object sender, EventArgs e)
        {
            // The sidebar is updated first, then the item's CheckState is copied to the matching
            // setting, so the stored value is whatever state remains after SetSidebarTool.
            aFunction.SetSidebarTool(tSpMnu_fileExplorer_L0098, P_Position.Left);
            Properties.Settings.Default.show_FileExplorer = tSpMnu_fileExplorer_L0098.CheckState;
        }

        private void tSpMnu_View_edit_L0100_Click(object sender, EventArgs e)
        {
            // Same pattern for the edit explorer on the left sidebar.
            aFunction.SetSidebarTool(tSpMnu_View_edit_L0100, P_Position.Left);
            Properties.Settings.Default.show_editExplorer = tSpMnu_View_edit_L0100.CheckState;
        }

        private void tSMnu_View_FileConvert_L0101_Click(object sender, EventArgs e)
        {
            // Same pattern for the convert explorer on the left sidebar.
            aFunction.SetSidebarTool(tSMnu_View_FileConvert_L0101, P_Position.Left);
            Properties.Settings.Default.show_ConvertExplorer = tSMnu_View_FileConvert_L0101.CheckState;
        }

        private void tSMnu_View_SystemInfo_L0104_Click(object sender, EventArgs e)
        {
            // Right sidebar pages pass P_Position.Right instead of Left.
            aFunction.SetSidebarTool(tSMnu_View_SystemInfo_L0104, P_Position.Right);
            Properties.Settings.Default.show_SystemSetting = tSMnu_View_SystemInfo_L0104.CheckState;
        }


        private void tSpMnu_View_DataInfo_L0099_Click(object sender, EventArgs e)
        {
            // This handler is named after L0099 but acts on the L0710 menu item and saves its
            // state to show_DataInfo.
            aFunction.SetSidebarTool(tSpMnu_View_DataInfo_L0710, P_Position.Right);
            Properties.Settings.Default.show_DataInfo = tSpMnu_View_DataInfo_L0710.CheckState;
        }


        private void tSpContainer_shortCut_SizeChanged(object sender, EventArgs e)
        {
            // Does the same resize of the selected bottom tab as the main window's SizeChanged
            // handler when the shortcut container changes size.
            if (UC_tab_bottomn == null)
            {
                return;
            }
            if (UC_tab_bottomn.tabControl_bottom.SelectedTab != null)
            {
                UC_tab_bottomn.resizeUserControlSize((Com_TabPage)UC_tab_bottomn.tabControl_bottom.SelectedTab);
            }
        }


        private void tSMnu_View_ReportInfo_L0103_Click(object sender, EventArgs e)
        {
            // Same pattern for the report information page on the right sidebar.
            aFunction.SetSidebarTool(tSMnu_View_ReportInfo_L0103, P_Position.Right);
            Properties.Settings.Default.show_RepotInfo = tSMnu_View_ReportInfo_L0103.CheckState;
        }
        #endregion



        #region 系统设置：温度标准1 温度标准2  语言 主题等  回调

        /// <summary>
        /// 系统设置：温度标准1 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_System_TempStandard_F_L0114_Click(object sender, EventArgs e)
        {
            // The three temperature handlers pass F, C or K to the same state setter, which
            // updates the selected button for the temperature standard.
            aFunction.setSelectButtonTempStanderState(TemperatureStandard.F);
        }


        /// <summary>
        /// 系统设置：温度标准2 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_System_TempStandard_C_L011_Click(object sender, EventArgs e)
        {
            aFunction.setSelectButtonTempStanderState(TemperatureStandard.C);
        }



        private void tSpMnu_System_TempStandard_K_L0115_Click(object sender, EventArgs e)
        {
            aFunction.setSelectButtonTempStanderState(TemperatureStandard.K);
        }

        private void ToolStripMenuItem_meter_Click(object sender, EventArgs e)
        {
            // The length handlers choose meters or feet through the length standard setter.
            aFunction.setSelectButtonLengthStanderState(LengthStandard.Meter);
        }

        private void ToolStripMenuItem_ft_Click(object sender, EventArgs e)
        {
            aFunction.setSelectButtonLengthStanderState(LengthStandard.Ft);
        }
        #endregion


        #region  帮助 关于  注册激活
        /// <summary>
        /// 激活
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Help_Activation_L0124_Click(object sender, EventArgs e)
        {
            int type = 0;
            // The registration check is run before the dialog opens; the type value it returns is
            // not used afterwards in this handler.
            FrameWork.FrameWork.CheckRegInfo(ref type);

            FormRegister_L0984 formRegister = new FormRegister_L0984(this);


            // The trial button is hidden, so the dialog opened from this menu offers only key
            // entry.
            formRegister.button_try_L0981.Visible = false;
            formRegister.ShowDialog();
            // A correct key shows a message, sets flag_Restart, asks the application to exit and
            // starts a new process from the same executable path.
            if (formRegister.checkKey == true)
            {

                MessageBox.Show(languageFun.GetCodeText("M038"));//重新输入key值的时候 需要重新启动软件
                Properties.Settings.Default.flag_Restart = true;
                System.Windows.Forms.Application.Exit();
                System.Diagnostics.Process.Start(System.Windows.Forms.Application.ExecutablePath);//应用程序路径


            }
        }



        #endregion

        #region 切换窗口回调
        /// <summary>
        /// 切换窗体图片的回调
        /// </summary>
        /// <param name="fAnalysis"></param>
        private void curObject_fAnalysisChanged(FormAnalysis fAnalysis)
        {
            // A null window is ignored, so switching to no window leaves the current state as it
            // is.
            if (fAnalysis == null)
            {
                return;
            }

            aFunction.fAnalysis_switch(fAnalysis);
        }


        /// <summary>
        /// 切换串口模板窗体 回调
        /// </summary>
        /// <param name="fVisualImage"></param>
        private void curObject_fVisualImageChanged(FormVisualImage fVisualImage)
        {
            if (fVisualImage == null)
            {
                return;
            }
            // Visual image windows go to their own switch method, which is separate from
            // fAnalysis_switch.
            aFunction.fAnalysisImage_switch(fVisualImage);
        }

        /// <summary>
        /// 温度标准转换
        /// </summary>
        /// <param name="channelID"></param>
        /// <param name="old_tempStander"></param>
        /// <param name="new_tempStander"></param>
        private void aFunction_convertTempEvent(int channelID, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {


            // Only channel id -1 converts the system-wide data; any other id, for example 3,
            // returns without changes.
            if (channelID != -1)
            {
                return;
            }
            //当前模板窗口 同步 温度标准

            dfm.data_System_Isotherm.convertTemp(this, old_tempStander, new_tempStander);
            // The isotherm data and then the image data are converted from the old to the new
            // temperature standard.
            dfm.data_System_Image.convertTemp(this, old_tempStander, new_tempStander);

        }
        #endregion




        /// <summary>
        /// 帮助 显示关于
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Help_About_L0122_Click(object sender, EventArgs e)
        {
            // When flag_NOAngent is set, only a plain message with the version string is shown
            // instead of the About form.
            if (dfm.flag_NOAngent)
            {
                string str = string.Format("Vesion：{0}", dfm.version);
                MessageBox.Show(str);
                return;
            }
            // The About form takes the main form as owner and is shown modally.
            FormAbout pinfoform = new FormAbout(this);
            pinfoform.ShowDialog();

        }


        /// <summary>
        /// 帮助 帮助
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Help_Content_L0121_Click(object sender, EventArgs e)
        {
            aFunction.ShowHelp();
        }

        private void tSpMnu_Tool_Paint_Lock_L0044_Click(object sender, EventArgs e)
        {
            // Lock and hide share the same guard chain and call; sender must be a
            // ToolStripMenuItem, because it is cast and passed to setChartFlag.
            if (setEdition.IsTest("fm_tool_Lock", true))
            {
                return;
            }

            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            aFunction.setChartFlag(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, (ToolStripMenuItem)sender);
        }


        private void tSpMnu_Tool_Paint_Hide_L0045_Click(object sender, EventArgs e)
        {

            if (setEdition.IsTest("fm_tool_Hide", true))
            {
                return;
            }

            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            aFunction.setChartFlag(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, (ToolStripMenuItem)sender);
        }


        private void tSpMnu_Help_UpData_L0123_Click(object sender, EventArgs e)
        {

            // The updater is started by bare file name, so where it is found depends on the
            // working directory and the search rules of Process.Start.
            Process.Start("AutoUpdate.exe");
        }



        private void printDoc_BeginPrint(object sender, System.Drawing.Printing.PrintEventArgs e)
        {
            // Both print events are forwarded unchanged to templatePrintPreview, which draws the
            // pages.
            templatePrintPreview.printDoc_BeginPrint(sender, e);
        }




        private void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            templatePrintPreview.printDoc_PrintPage(sender, e);
        }

        private void tSpMnu_Report_PrintPreview_L0086_Click(object sender, EventArgs e)
        {
            // Print preview goes through the batch report on the right tab, called with the value
            // 1.
            UC_tab_right.UC_batchReport.batchReport(1);
        }

        private void tSpMnu_Report_Print_L0087_Click(object sender, EventArgs e)
        {
            // Prints the current object's template control.
            templatePrintPreview.DoPrint(dfm.curObject.UC_template);
        }


        private void splitter_Right_MouseDown(object sender, MouseEventArgs e)
        {
            // The right splitter flag is true only while the mouse button is held down on that
            // splitter.
            dfmConfig.flag_selectSplitterRight = true;
        }

        private void splitter_Right_MouseUp(object sender, MouseEventArgs e)
        {
            dfmConfig.flag_selectSplitterRight = false;
        }


        private void splitter_Left_MouseDown(object sender, MouseEventArgs e)
        {
            // The left splitter flag follows the same press and release pattern.
            dfmConfig.flag_selectSplitterLeft = true;
        }


        private void splitter_Left_MouseUp(object sender, MouseEventArgs e)
        {
            dfmConfig.flag_selectSplitterLeft = false;
        }


        private void tSpMnu_Tool_IRSwitch_L0076_Click(object sender, EventArgs e)
        {

            // Needs a live analysis window before asking for a file.
            if (dfm.curObject.fAnalysis == null)
            {
                return;
            }
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }


            OpenFileDialog ofd = new OpenFileDialog();
            ofd.Filter = aFunction.getWelroTecFileFilter();
            // The channel file is switched only when the dialog returns OK; a cancelled dialog
            // changes nothing.
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                proFunction.switchChannelFile(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, ofd.FileName);
            }
        }


        private void ToolStripMenuItem_Switch_std_Click(object sender, EventArgs e)
        {
            // Switching to STD asks for confirmation with message M078; any answer other than Yes
            // leaves the edition and windows unchanged.
            DialogResult ret = proFunction.overwriteData(languageFun.GetCodeText("M078"));//切换会自动关闭所有窗口 确认切换



            if (ret == DialogResult.Yes)
            {
                aFunction.closeAllWindows(true);//true 表示不是是指整体窗体控件   在主窗体添加  所有被删除的子窗体
                // The edition is switched only after all windows are closed.
                aFunction.switchEdition(SystemEdition.STD);
            }
        }

        private void ToolStripMenuItem_Switch_pro_Click(object sender, EventArgs e)
        {
            // PRO, USB and NET switch directly, with no confirmation and no closing of windows.
            aFunction.switchEdition(SystemEdition.PRO);
        }


        private void ToolStripMenuItem_Switch_usb_Click(object sender, EventArgs e)
        {
            aFunction.switchEdition(SystemEdition.USB);
        }


        private void ToolStripMenuItem_Switch_net_Click(object sender, EventArgs e)
        {
            aFunction.switchEdition(SystemEdition.NET);
        }


        private void ToolStripMenuItem_Switch_all_Click(object sender, EventArgs e)
        {
            // Switching to ALL asks for confirmation with message M079 and, on Yes, closes all
            // windows before switching.
            DialogResult ret = proFunction.overwriteData(languageFun.GetCodeText("M079"));//切换会自动关闭所有窗口 确认切换

            if (ret == DialogResult.Yes)
            {
                aFunction.closeAllWindows(true);//true 表示不是是指整体窗体控件   在主窗体添加  所有被删除的子窗体
                aFunction.switchEdition(SystemEdition.ALL);
            }
        }

        /// <summary>
        /// 图像分析工具 删除全部图形 回调
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Tool_Paint_DeleteAll_L0060_Click(object sender, EventArgs e)
        {
            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }

            // Removes every graph from the current IR view.
            dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.DeleteAllGraph();
        }

        private void tSpMnu_Report_SaveReportMnu_L0081_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog();
            // The save dialog offers Word and PDF; the chosen path, with its extension, is passed
            // to creatReport.
            sfd.Filter = "*.doc|*.doc|*.pdf|*.pdf";
            if (sfd.ShowDialog() == DialogResult.OK)
            {
                exportReport.creatReport(sfd.FileName);


            }
        }

        private void tSpBtn_zoomSize_L0186_Leave(object sender, EventArgs e)
        {
            // Text that is not an integer leaves the zoom unchanged when the box loses focus.
            if (!RegularFun.IsInteger(tSpBtn_zoomSize_L0186.Text))
            {
                return;
            }

            int n = Convert.ToInt32(tSpBtn_zoomSize_L0186.Text);

            // Values under 50 are raised to 50 and the box shows "50%"; values above are not
            // limited here.
            if (n < 50)
            {
                tSpBtn_zoomSize_L0186.Text = "50%";
                n = 50;

            }

            // The percentage becomes a scale factor by dividing by 100f, so 120 gives 1.2 and a
            // value of 30 becomes 50 and gives 0.5.
            initFormFun.resizeForm(n / 100f);
        }

        private void tSpMnu_Tool_Paint_Setting_L0061_Click(object sender, EventArgs e)
        {
            // Both a missing and a disposed analysis window stop the handler before the graph
            // settings dialog opens.
            if (dfm.curObject.fAnalysis == null)
            {
                return;
            }

            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }

            // The graph settings dialog works on the current IR view and blocks input until it is
            // closed.
            FormGraphSet formGraphSet = new FormGraphSet(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin);
            formGraphSet.ShowDialog();

        }


        private void tSpBtn_Miscellaneous_Snape_L0160_Click(object sender, EventArgs e)
        {
            if (setEdition.IsTest("fm_file_snape", true))              
            {
                return;
            }

            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }
            // Applies SnapeChannel to the current IR view once both guards pass.
            proFunction.SnapeChannel(dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin);

        }


        /// <summary>
        /// 图像处理 3D图像
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void tSpMnu_Image_3DImage_L0033_Click(object sender, EventArgs e)
        {

            if (setEdition.IsTest("fm_image_3D", true))              
            {
                return;
            }


            if (aFunction.checkfAnalysisIsDispose(dfm.curObject.fAnalysis))
            {
                return;
            }

            if (dfm.curObject.fAnalysis != null)
            {
                // Opens the 3D image view of the current IR view once both guards pass.
                dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.show3Dmage();
            }
        }


        private void toolStrip_file_LayoutCompleted(object sender, EventArgs e)
        {
            ToolStrip toolStrip = (ToolStrip)sender;
            int i = toolStrip.Items.Count;
        }

        /// <summary>
        /// CDKEY
        /// </summary>
        public void CheckCDkey()
        {

            int type = 0;

            // The registration check runs first, and the same type variable is then passed by
            // reference to GetManagementVersion.
            FrameWork.FrameWork.CheckRegInfo(ref type);
            //system edition
            setEdition.sysEdition = (SystemEdition)FrameWork.FrameWork.GetManagementVersion(ref type);
            // For UIR, TIR and NORLEDEX, the edition is forced to STD and the activation entries are
            // hidden. TIR also hides edition switching and system settings. Omega and any other
            // agent leave the menus unchanged.
            switch (dfm.systemAgent)
            {
                case (AGENT.UIR):
                    // dfm.SystemEdition is set to STD, while setEdition.sysEdition keeps the
                    // edition read from registration.
                    dfm.SystemEdition = SystemEdition.STD;
                    tSpMnu_Help_Activation_L0124.Visible = false;
                    toolStripMenuItem4.Visible = false;

                    break;

                case (AGENT.TIR):
                    dfm.SystemEdition = SystemEdition.STD;
                    tSpMnu_Help_Activation_L0124.Visible = false;
                    toolStripMenuItem4.Visible = false;
                    tSpMnu_Help_Activation_L0124.Visible = false;
                    ToolStripMenuItem_Switch_L0204.Visible = false;
                    tSpMnu_System_Setting_L0119.Visible = false;
                    break;
                case (AGENT.NORLEDEX):
                    dfm.SystemEdition = SystemEdition.STD;
                    tSpMnu_Help_Activation_L0124.Visible = false;
                    toolStripMenuItem4.Visible = false;
                    break;
                case AGENT.Omega:
                    break;
                default:
                    break;
            }



            // This test reads setEdition.sysEdition, so a registered ALL edition hides the edition
            // switch menu whatever the agent.
            if (setEdition.sysEdition == SystemEdition.ALL)
            {
                ToolStripMenuItem_Switch_L0204.Visible = false;
            }



        }

        /// <summary>
        /// 竖直平铺
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolStripMenuItem_fileName_V_Click(object sender, EventArgs e)
        {
            // Tiles the windows vertically, ordered by file name, and passes the clicked menu item
            // along.
            aFunction.tileVerticalForm((ToolStripMenuItem)sender, Business.SortFile.ByName);
        }
    }
}
