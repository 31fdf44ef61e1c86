/*
 * Handles file and display chores for the thermal-image analysis windows, all of them reading or
 * changing state that the windows (FormAnalysis, FormCCDPLAY) and the main form fm share.
 * Snapshots go out through LanlaBex save calls or a panel capture read back from the clipboard,
 * and a visible-light "_ccd" companion image is added when the window plays in mode 4. Deleted
 * charts are restored one per call from dg.deleteChartInfo back into dg.chartInfoDic, and then the
 * chart list view is rebuilt. The remaining methods open image files into new FormCCDPLAY windows,
 * convert temperatures between Celsius and Fahrenheit with rounding, turn second counts into
 * duration text, and manage the per-window .wav temp files.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Drawing;
using MileRex.DataAccess;
using MileRex.Data;
using Microsoft.Win32;
using System.Media;
using System.Drawing.Imaging;
using MileRex.FrameWork;
using MileRex.ReportView;
using MileRex.Analysis;

namespace MileRex.Business
{
    public partial class AnalysisFunction
    {
        /// <summary>
        /// save snap picture to a file
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="fileName"></param>
        /// <param name="SaveType"></param>
        /// <param name="saveTempData"></param>
        /// <param name="scaleSave"></param>
        private void saveSnapToFile(FormAnalysis fAnalysis, string fileName, string SaveType, bool saveTempData, bool scaleSave)
        {
            // The extension is compared in lower case, so ".JPG" matches the ".jpg" case. Any
            // extension not listed here writes nothing at all.
            switch (SaveType.ToLower())
            {
                case ".jpeg":
                case ".jpg":
                    // The JPEG branch picks one of three ways to write the image: LanlaBex mode 3
                    // when saveTempData is set, LanlaBex mode 4 for a plain save, or a capture of
                    // the visible panel when scaleSave is set.
                    if (saveTempData)
                    {
                        LanlaBex.SaveIRImage(fAnalysis.formIndex, fileName, 3);
                    }
                    else
                    {
                        if (!scaleSave)
                        {
                            LanlaBex.SaveIRImage(fAnalysis.formIndex, fileName, 4);
                        }
                        else
                        {
                            //按照图像比例真实保存，panelImageInfo中所有看到的内容都保存，保存时顶棚加长。
                            saveScaleImage(fAnalysis, fileName, System.Drawing.Imaging.ImageFormat.Jpeg);
                        }
                    }
                    // The companion visible-light image is written for every JPEG save, whichever
                    // branch above ran. saveSnapCCDFile returns without writing unless the window
                    // is in playMode 4.
                    saveSnapCCDFile(fAnalysis,fileName,3,false);
                    break;
                case ".bmp":
                    // BMP always writes the LanlaBex mode-2 image first. When scaleSave is set,
                    // saveScaleImage then writes the panel capture to the same fileName, and no
                    // companion image is written.
                    LanlaBex.SaveIRImage(fAnalysis.formIndex, fileName, 2);
                    if (!scaleSave)
                    {
                        saveSnapCCDFile(fAnalysis,fileName,2,false);
                    }
                    else
                    {
                        saveScaleImage(fAnalysis, fileName, System.Drawing.Imaging.ImageFormat.Bmp);
                        
                    }
                    break;
                case ".sat":
                    // A .sat save writes mode 1 and passes imageType 1 on, so the companion gets
                    // its own "_ccd.jpg" name instead of a name derived from the .sat file.
                    LanlaBex.SaveIRImage(fAnalysis.formIndex, fileName, 1);
                    saveSnapCCDFile(fAnalysis,fileName,1,false);
                    break;
            }
        }

        /// <summary>
        /// 保存按当前显示的面板的比例截图
        /// </summary>
        /// <param name="fAnalysis"></param>
        public Bitmap saveScaleImage(FormAnalysis fAnalysis,string picPath,System.Drawing.Imaging.ImageFormat imageType)
        {
            //报告中保存的是panel_subwin,而单帧显示不行
            fAnalysis.SetBackground();
            // In playMode 6 the capture covers panel_subwin. Every other mode captures
            // panel_imageInfo.
            if(fAnalysis.dcl.playMode==6)
            {
                LanlaBex.CaptureWindow(fAnalysis.panel_subwin.Handle,0);
            }
            else
            {
                LanlaBex.CaptureWindow(fAnalysis.panel_imageInfo.Handle, 0);
            }
            

            // The capture is read back from the clipboard right after the CaptureWindow call.
            // SetBackground must come before the capture and CancelBackGround after it, so the
            // temporary background appears in the saved image only.
            Bitmap bmp = (Bitmap)Clipboard.GetImage();
            // With a non-empty picPath the bitmap is written to disk and null is returned. With ""
            // nothing is saved and the caller gets the bitmap itself.
            if (picPath != "")
            {
                bmp.Save(picPath, imageType);
                bmp = null;
            }
            fAnalysis.panel_imageInfo.BorderStyle = BorderStyle.None;
            fAnalysis.CancelBackGround();

            return bmp;
        }

        /// <summary>
        /// 拷贝图像时连同图像相关的可见光图像一起拷贝。当imageType=3时，为合成图像
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <param name="fileName"></param>
        /// <param name="imageType"></param>
        public void saveSnapCCDFile(FormAnalysis fAnalysis, string fileName,int imageType,bool IsGraph)
        {
            string picPath = "";
            // Only playMode 4 has a companion visible-light image. In any other mode this method
            // writes nothing.
            if (fAnalysis.dcl.playMode == 4)
            {
                if (imageType == 1)
                {
                    // For the .sat case the name is rebuilt from its directory and base name. For
                    // example, "img\a.sat" becomes "img\a_ccd.jpg".
                    picPath = Path.GetDirectoryName(fileName)+"\\"+Path.GetFileNameWithoutExtension(fileName) + "_ccd.jpg";
                }
                else
                {
                    // "_ccd" is inserted before the last four characters, which are taken as a dot
                    // and a three-letter extension. For example, "img\a.bmp" becomes
                    // "img\a_ccd.bmp".
                    picPath = fileName.Insert(fileName.Length - 4, "_ccd");
                }
                LanlaBex.SaveCCDImage(fAnalysis.fm.fMonitor._formIndexCCD, picPath, imageType, false);
            }
        }

        /// <summary>
        /// check the file's exsitence
        /// </summary>
        /// <param name="fileName">file path</param>
        /// <returns>the existence of the file</returns>
        public bool fileExsit(string fileName)
        {
            // Despite its name, this method frees the path for a new file: an existing file is
            // deleted. The result is true when no file was there or the delete succeeded. It is
            // false, after a message box, when the delete threw.
            FileInfo fileInfo = new FileInfo(fileName);
            bool isBool = true;
            if (fileInfo.Exists)
            {
                try
                {
                    fileInfo.Delete();
                }
                catch
                {
                    MessageBox.Show(fm.ds.MessageLanguage("selectOutPortDataPath", fm.dfm.systemLanguage), fm.ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    isBool = false;
                }
            }
            return isBool;
        }
        /// <summary>
        /// 恢复删除的图线，同时刷新当前的各类列表项。
        /// </summary>
        /// <param name="fAnalysis"></param>
        public void chartComeBack(FormAnalysis fAnalysis)
        {
            // With nothing left to restore, the redo toolbar button is unchecked and the selection
            // indexes are reset to 0, and the method stops.
            if (fAnalysis.dg.deleteChartInfo.Count == 0)
            {
                fm.tSpBtn_S_toolChart_redoChart.Checked = false;
                fm.dfm.lastSelect = 0;
                fm.dfm.currentSelect = 0;
                return;
            }


            //在恢复图线之前，要把列表上的所有图线删除，然后进行恢复。
            clearListViewCharts(fAnalysis);

            //恢复删除的图线时,要加载参数
            ChartInfo oneChartInfo = null;
            string chartSn = "";
            // The loop starts at the last entry and breaks after one pass, so each call restores
            // only the last ChartInfo in deleteChartInfo.
            for (int i = fAnalysis.dg.deleteChartInfo.Count - 1; i >= 0; i--)
            {
                oneChartInfo = fAnalysis.dg.deleteChartInfo[i];
                chartSn = oneChartInfo.sn;
                // The deleted flag is cleared before the chart goes back into chartInfoDic.
                // getPoints then recomputes the chart's points from dg for this sn only.
                oneChartInfo.deleted_flag = false;

                // The dictionary entry is added before the chart is removed from the delete list.
                // The removal disables the redo controls once the list is empty.
                addChartInfoToDic(fAnalysis, chartSn, oneChartInfo);
                deletChartInfoFromList(fAnalysis, oneChartInfo);
                fAnalysis.dwg.getPoints(fAnalysis.dg, false, false, chartSn);
                break;
            }
            // The chart counter is reset because addChartInfoDataToListViewTest increments it once
            // for every list row it adds.
            chartCountIR = 0;

            addChartInfoDataToListViewTest(fAnalysis);

            // Asks LanlaBex to repaint the window so the restored chart shows up.
            LanlaBex.NeedPaint(fAnalysis.formIndex);

            //如果恢复的是删除队列中中最后一条记录，需要设置菜单按钮状态
            if (fAnalysis.dg.deleteChartInfo.Count == 0)
            {
                fm.tSpBtn_S_toolChart_redoChart.Checked = false;
                fm.dfm.lastSelect = 0;
                fm.dfm.currentSelect = 0;
            }

        }

        /// <summary>
        /// Dictionary.Add throws ArgumentException if the sn key is already present, so each
        /// restored chart needs a unique sn.
        /// </summary>
        public void addChartInfoToDic(FormAnalysis fAnalysis, string sn, ChartInfo chartInfo)
        {
            fAnalysis.dg.chartInfoDic.Add(sn, chartInfo);
        }

        public void deletChartInfoFromList(FormAnalysis fAnalysis, ChartInfo chartInfo)
        {
            // Removing a ChartInfo that is not in the list changes nothing. Once the list is
            // empty, the redo button and the redo menu item are both disabled.
            fAnalysis.dg.deleteChartInfo.Remove(chartInfo);
            if (fAnalysis.dg.deleteChartInfo.Count == 0)
            {
                fm.tSpBtn_S_toolChart_redoChart.Enabled = false;
                fm.menuItem_op_redoChart.Enabled = false;
            }
        }

        /// <summary>
        /// 2007-10-09清空当前图线。
        /// 清空图线，不能删除集合，因为会造成在恢复图线的时候出现空引用。
        /// </summary>
        /// <param name="fAnalysis"></param>
        public void clearFormAanlysisChartsTest(FormAnalysis fAnalysis)
        {
            ChartInfo chartInfor;
            // The outer loop runs as many passes as chartInfoDic had entries at the start. Each
            // pass deletes at most the first non-CCD chart found, and CCD charts are always
            // skipped.
            for (int int_1 = fAnalysis.dg.chartInfoDic.Values.Count - 1; int_1 >= 0; int_1--)//按从最下到最上的顺序删除该分析窗口中的所有图线（这样当同一个脚处有两性图线时也会被删除）
            {
                foreach (string str in fAnalysis.dg.chartInfoDic.Keys)
                {
                    chartInfor = fAnalysis.dg.chartInfoDic[str];
                    if (!chartInfor.ccdDataFlag)
                    {
                        if(fm.IsReport)
                        {
                            // In report mode the chart is first removed from the report's grid
                            // operations, and only then deleted from the window.
                            fm.fReport.reportPanel.dgvOperation.DelChart(fAnalysis, str);
                        }
                        fAnalysis.dwg.deleteAChartTest(str, false);
                        // The break ends the key enumeration right after the delete, and the next
                        // outer pass starts a fresh enumeration of the keys.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Only list-view rows are removed here. chartInfoDic itself is left untouched, so the
        /// charts can be listed again afterwards.
        /// </summary>
        public void clearListViewCharts(FormAnalysis fAnalysis)
        {

            ChartInfo chartInfor;
            foreach (string str in fAnalysis.dg.chartInfoDic.Keys)
            {
                chartInfor = fAnalysis.dg.chartInfoDic[str];
                if (!chartInfor.ccdDataFlag)
                {
                    delete_listView_ChartTest(fAnalysis, str);
                }
            }
        }


        /// <summary>
        /// 2007-10-09将当前所有图线加入到listview项中.
        /// 数据分析窗口的图形化报表是根据RTF文档加载的，所以不需要采用listView控件
        /// </summary>
        public void addChartInfoDataToListViewTest(FormAnalysis fAnalysis)
        {
            // Lines, areas and points are numbered separately. Each row gets the running count for
            // its own kind, so three lines and two areas are numbered 1–3 and 1–2.
            short athmIdx = 0;
            short lineIdx = 0;
            short ptIdx = 0;
            ChartInfo oneInfo = null;

            foreach (string str in fAnalysis.dg.chartInfoDic.Keys)
            {
                oneInfo = fAnalysis.dg.chartInfoDic[str];

                //这一段主要是处理不是在整个图像检测的情况
                if (oneInfo.point == null)
                {
                    // The first chart without points ends the whole method, so charts that come
                    // after it in the dictionary get no row.
                    return;
                }

                if (!oneInfo.ccdDataFlag)
                {
                    // "L" and "Cur" count as line charts. Any other name except "P" counts as an
                    // area, and "P" counts as a point chart. CCD charts never get a row.
                    if (oneInfo.chart_name == "L" || oneInfo.chart_name == "Cur")
                    {
                        lineIdx++;
                        chartCountIR++;
                        addListView_Chart_ItemsTest(true, 1, fAnalysis, str, lineIdx);
                    }
                    else if (oneInfo.chart_name != "L" && oneInfo.chart_name != "P" && oneInfo.chart_name != "Cur")//矩形区
                    {
                        athmIdx++;
                        chartCountIR++;
                        addListView_Chart_ItemsTest(true, 1, fAnalysis, str, athmIdx);
                    }
                    else if (oneInfo.chart_name == "P")//点图线
                    {
                        ptIdx++;
                        chartCountIR++;
                        addListView_Chart_ItemsTest(true, 1, fAnalysis, str, ptIdx);
                    }
                }
            }
        }

        /// <summary>
        /// 2007-10-10打开文件。
        /// </summary>
        /// <param name="fileType">红外文件为0，BMP文件为非0，SAT文件为2</param>
        public void openFile(FormMain fm, short fileType)
        {
            System.Windows.Forms.OpenFileDialog openFileDialog = new System.Windows.Forms.OpenFileDialog();
            if (openFileDialog == null)
                return;

            // The dialog opens in the last work folder. filterIndex is a field, so the filter
            // chosen last time is selected again on the next call.
            openFileDialog.InitialDirectory = fm.dfm.defualtWorkFolder;
            //设置打开文件对话框的类型
            setOpenFileDialogFilter(openFileDialog, fileType);
            openFileDialog.RestoreDirectory = true;
            openFileDialog.FilterIndex = filterIndex;
            openFileDialog.Multiselect = true;
            if (openFileDialog.ShowDialog(fm) != DialogResult.OK)
            {
                return;
            }
            // The chosen filter and the folder of the first selected file are remembered for the
            // next time the dialog opens.
            filterIndex = openFileDialog.FilterIndex;
            fm.dfm.defualtWorkFolder = System.IO.Path.GetDirectoryName(openFileDialog.FileNames[0]);

            fm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
            // All selected files go to openSatFiles together with fileType. The wait cursor stays
            // on while they load.
            fm.proFunction.openSatFiles(openFileDialog.FileNames, fileType);
            fm.Cursor = System.Windows.Forms.Cursors.Default;
        }

        /// <summary>
        /// 设置打开文件的过滤条件。
        /// </summary>
        /// <param name="openFileDialog"></param>
        /// <param name="fileType">红外文件为0，BMP文件为非0</param>
        public void setOpenFileDialogFilter(System.Windows.Forms.OpenFileDialog openFileDialog, short fileType)
        {
            // 0 picks the infrared filter, with a separate text for the standard edition. 1 picks
            // the image filter. 2 picks a fixed single-extension filter based on systemAgent. Any
            // other value leaves the dialog filter unset.
            switch (fileType)
            {
                case 0://红外文件为0
                    if (fm.proFunction.isStandardEdition())
                    {
                        openFileDialog.Filter = ds.sysytemsurpluslang("satfilestand", fm.dfm.systemLanguage);
                    }
                    else
                    {
                        openFileDialog.Filter = ds.sysytemsurpluslang(satfile, fm.dfm.systemLanguage);
                    }
                    break;
                case 1:
                    openFileDialog.Filter = ds.sysytemsurpluslang("satfileimage", fm.dfm.systemLanguage);
                    break;
                case 2:
                    switch (fm.dfm.systemAgent)
                    {
                        case AGENT.DalroTra:
                            openFileDialog.Filter = "*.mir|*.mir";
                            break;
                        case AGENT.UIR:
                            openFileDialog.Filter = "*.UIR|*.UIR";
                            break;
                        default:
                            openFileDialog.Filter = "*.sat|*.sat";
                            break;
                    }
                    break;
            }
        }

        /// <summary>
        /// 2007-12-10统一外挂式接口
        /// </summary>
        /// <param name="path">文件全名</param>
        /// <param name="checkExtensionFlag">是否检查扩展名</param>
        /// <returns>成功打开可见光图像</returns>
        public bool openCCDFile(string path, bool checkExtensionFlag)
        {
            bool openedFlag = false;
            // With checkExtensionFlag set, only a ".ccd" extension is accepted, in any letter
            // case. Other extensions return false before the file is even checked.
            if (checkExtensionFlag && Path.GetExtension(path).ToLower().ToString(fm.cultureInfo) != ".ccd")
            {
                return openedFlag;
            }
            if (System.IO.File.Exists(path))
            {
                #region open CCD File
                //初始化要添加进入的CCD文件

                fm.isCCDflag = true;
                // These fm fields are set before the new FormCCDPLAY is created, and curChannelID
                // is bumped first, so the form can pick up the image type, path and channel when
                // it is built.
                fm.dfm.ccdImageType = 3;
                fm.fileFullName = path;
                fm.dfm.curChannelID++;
                // The slot added here is overwritten at once with a new FormCCDPLAY. The net
                // effect is one new form at the end of formCCDList.
                fm.formCCDList.Add( fm.fCCD);
                fm.formCCDList[fm.formCCDList.Count - 1] = new FormCCDPLAY(fm);
                FormCCDPLAY fCCD = fm.formCCDList[fm.formCCDList.Count - 1];
                fCCD.fileType = 0;

                // The file is opened before the template XML is applied, and copyState runs after
                // both. The stored sizes and location it reads must already be loaded at that
                // point.
                openReortCCDFile(fCCD);

                if (fm.templetFun != null)
                {
                    if (fm.IsReport)
                    {
                        fm.irt.XML_GetCCDInfo(path, fCCD);

                    }
                    else
                    {
                        fm.irw.XML_GetCCDInfo(path, fCCD);

                    }
                }
                copyState(fCCD);
                fCCD.Show();
                // The stored channel location is applied only when a template is active outside
                // report mode. In report mode copyState positions the parent panel instead.
                if (fm.templetFun != null && !fm.IsReport)
                { fCCD.Location = fCCD.dcl.channelLastPoint; }
                if (fm.formMainShowFlag)
                {

                    // The window handle is registered with LanlaBex only while the main form is
                    // shown.
                    LanlaBex.IrSetMsgHWND(fCCD.formIndex, fCCD.Handle);
                }
                fCCD.dcl.fileFullName = path;
                openedFlag = true;
                return openedFlag;
                #endregion
            }
            return openedFlag;
        }

        private void copyState(FormCCDPLAY fCCD)
        {
            if (fm.IsReport)
            {
                // In report mode the form sits inside a MyPanel. The panel is placed at the
                // template's stored point, or at a position computed against the report panel when
                // no template is active.
                MyPanel relaParent = (MyPanel)fCCD.Parent;
                if (fm.templetFun != null)
                {
                    relaParent.Location = fCCD.dcl.channelLastPoint;
                }
                else
                {
                    ReportPanel rp = fm.fReport.reportPanel;
                    relaParent.Location = setFormLocation(fCCD, rp);
                }

                // A lastHeight above 1 means a size was stored earlier, and that size is restored.
                // When an analysis window is linked, the sub-window height leaves room for the
                // fusion-adjust control: a stored height of 400 with a 60-pixel control leaves
                // 340.
                if (fCCD.dcl.lastHeight > 1)
                {
                    fCCD.Width = fCCD.dcl.lastWidth;
                    fCCD.Height = fCCD.dcl.lastHeight;
                    if (fCCD._fAnalysis != null)
                    {
                        relaParent.Width = fCCD.dcl.lastWidth;
                        relaParent.Height = fCCD.dcl.lastHeight;

                        fCCD.UC_subWin.Height = relaParent.Height - fCCD.UC_fusionAdjust.Height;
                    }
                }
                // The parent panel always ends up the same size as the form, whatever size was
                // restored above.
                relaParent.Width = fCCD.Width;
                relaParent.Height = fCCD.Height;
                SetMeTop(fCCD);
            }
            else//非报告模式下去除这几句会影响到空间模板模式下的可见光显示
            {
                // Outside report mode, the stored size is also applied whenever a template is
                // active, even when lastHeight is not above 1.
                if (fCCD.dcl.lastHeight > 1||fm.templetFun!=null)
                {
                    fCCD.Width = fCCD.dcl.lastWidth;
                    fCCD.Height = fCCD.dcl.lastHeight;
                }
            }
        }

        /// <summary>
        /// 成功选择为true
        /// </summary>
        /// <param name="path"></param>
        /// <param name="ccdImageType"></param>
        /// <returns></returns>
        public bool openJPGBMPile(string path, short ccdImageType)
        {
            bool openedFlag = false;
            if (System.IO.File.Exists(path))
            {
                //检测是否是与之匹配的文件
                bool isCCD = LanlaBex.IsImageCCD(path);
                if (!isCCD)
                {
                    MessageBox.Show(path + "\n" + ds.MessageLanguage(invalidfile, fm.dfm.systemLanguage), ds.MessageLanguage(info, fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return openedFlag;
                }
                //初始化要添加进入的CCD文件
                fm.isCCDflag = false;
                fm.dfm.ccdImageType = ccdImageType;
                fm.fileFullName = path;
                fm.dfm.curChannelID++;
                fm.formCCDList.Add( fm.fCCD);
                fm.formCCDList[fm.formCCDList.Count - 1] = new FormCCDPLAY(fm);
                FormCCDPLAY fCCD = fm.formCCDList[fm.formCCDList.Count - 1];
                openReortCCDFile(fCCD);

                if (fm.templetFun != null)
                {
                    if (fm.IsReport)
                    {
                        fm.irt.XML_GetCCDInfo(path, fCCD);

                    }
                    else
                    {
                        fm.irw.XML_GetCCDInfo(path, fCCD);

                    }
                }
                // This path sets fileType to 1 after the template XML is read, while the .ccd path
                // sets 0 before it. isCCDflag is false here, and the image type comes from the
                // caller.
                fCCD.fileType = 1;
                copyState(fCCD);
                fm.formCCDList[fm.formCCDList.Count - 1].Show();

                // Unlike the .ccd path, the stored location is applied whenever a template is
                // active, in report mode as well.
                if (fm.templetFun != null)
                { fCCD.Location = fCCD.dcl.channelLastPoint; }
                if (fm.formMainShowFlag)
                {

                    LanlaBex.IrSetMsgHWND(fCCD.formIndex, fCCD.Handle);
                }
                fCCD.dcl.fileFullName = path;
                openedFlag = true;
                return openedFlag;
            }
            return openedFlag;
        }

        /// <summary>
        /// 2007-10-12查找目录下的可见光文件，红外文件。
        /// 文件名称一样。
        /// </summary>
        /// <param name="filePath"></param>
        public void openCCDFile(string filePath)
        {
            // For the four AGENT values listed, no related visible-light file is looked for.
            if (fm.dfm.systemAgent == AGENT.DalroTra|| fm.dfm.systemAgent == AGENT.DalroTra_FRV || fm.dfm.systemAgent == AGENT.UIR || fm.dfm.systemAgent == AGENT.Quarezo)
            {
                return;
            }


            if (!fm.proFunction.openRelationfile())
            {
                return;
            }
            string dirPath = Path.GetDirectoryName(filePath);
            string fileName = Path.GetFileNameWithoutExtension(filePath);
            // The .CCD path keeps the directory and base name of the infrared file. For example,
            // "img\a.sat" gives "img\a.CCD".
            string basePath = dirPath + "\\" + fileName;
            string relPath = basePath + ".CCD"; ;
            string picFullNamePath = "";
            short fileType = 0;

            if (System.IO.File.Exists(relPath))
            {
                picFullNamePath = relPath;
                fileType = 1;
            }
            else
            {
                return;
            }

            // The opening is passed to checkFileInvalidByFileType with fileType 1, which is set
            // only when the .CCD file exists.
            fm.proFunction.checkFileInvalidByFileType(picFullNamePath, fileType);
        }

        /// <summary>
        /// 2007-06-12温度值单位值换算。
        /// 当前温度值，光标选择，温度范围，百分比，使用到温度转换的地方
        /// </summary>
        /// <param name="tempData"></param>
        /// <param name="precision"></param>
        /// <returns></returns>
        public float convertTempData(float tempData, int precision)
        {
            // Math.Round works on the value widened to double. For example, 36.456 with precision
            // 1 gives 36.5.
            return (float)Math.Round(tempData, precision);
        }

        /// <summary>
        /// 2007-06-14将红外数据转换成显示数据,显示数据只能
        /// </summary>
        /// <param name="tempFormat">转换的单位</param>
        /// <param name="tempData">红外温度值</param>
        /// <param name="bTemp">是否读写底层数据</param>
        /// <returns>转换后的数据</returns>
        public float convertTempData(string tempFormat, float tempData, bool bTemp)
        {
            float flaotData = tempData;

            // Values that checkDataAvailability rejects are returned unchanged, with no unit
            // conversion and no rounding.
            if (!fm.proFunction.checkDataAvailability(tempData))
            {
                return flaotData;
            }

            // With bTemp true, a Fahrenheit display value is turned into Celsius: 98.6 gives 37.
            // Any format other than "c" or "f" is passed through unchanged on this path.
            if (bTemp)
            {
                switch (tempFormat)
                {
                    case "c"://摄氏度
                        flaotData = tempData;
                        break;
                    case "f"://华氏度
                        flaotData = (tempData - 32) * 5 / 9;//
                        break;
                }
            }
            else
            {
                switch (tempFormat)
                {
                    case "c"://摄氏度
                        flaotData = tempData;
                        break;
                    case "f"://华氏度
                        // Celsius to Fahrenheit for display: 37 gives 98.6. Any format other than
                        // "c" or "f" gives 0 on this path.
                        flaotData = tempData * 9 / 5 + 32;
                        break;
                    default:
                        flaotData = 0;
                        break;
                }
            }
            // Only the display direction is rounded to two decimals. Values converted back to
            // Celsius keep full float precision.
            if (bTemp)
                return flaotData;
            else
                return Convert.ToSingle(Math.Round(flaotData, 2));
        }

        /// <summary>
        /// 将红外温度值与单位转换为自动化，显示需要的形式的温度数据
        /// </summary>
        /// <param name="tempFormat"></param>
        /// <param name="tempData"></param>
        /// <param name="IsDLL"></param>
        /// <returns></returns>
        public float convertTempData1(string tempFormat, float tempData, bool IsDLL)
        {
            float flaotData = tempData;

            if (!fm.proFunction.checkDataAvailability(tempData))
            {
                return flaotData;
            }
            // IsDLL passes the Celsius value through untouched, whatever the format. Otherwise
            // this works like the display direction of convertTempData.
            if (IsDLL)
            {
                flaotData = tempData;
            }
            else
            {
                switch (tempFormat)
                {
                    case "c"://摄氏度
                        flaotData = tempData;
                        break;
                    case "f"://华氏度
                        flaotData = tempData * 9 / 5 + 32;
                        break;
                    default:
                        flaotData = 0;
                        break;
                }
            }
            if (IsDLL)
                return flaotData;
            else
                return Convert.ToSingle(Math.Round(flaotData, 2));
        }

        /// <summary>
        /// 2007-06-12带有精度控制的温度转换函数
        /// </summary>
        /// <param name="tempFormate"></param>
        /// <param name="tempData"></param>
        /// <param name="IsDLL"></param>
        /// <param name="precision"></param>
        /// <returns></returns>
        public float convertTempData(string tempFormate, float tempData, bool IsDLL, int precision)
        {
            // With IsDLL false the inner result is already rounded to two decimals, so a precision
            // above 2 adds no digits. With precision 1, 98.64 gives 98.6.
            return (float)Math.Round(convertTempData(tempFormate, tempData, IsDLL), precision);

        }

        /// <summary>
        /// 2007-12-20将字符转换为温度数据,根据需要调用，参数改变函数内部参数
        /// </summary>
        /// <param name="tempFormate"></param>
        /// <param name="strTempData"></param>
        /// <returns></returns>
        public float convertStrToTempData(string tempFormate, string strTempData)
        {
            // Convert.ToSingle parses with the current thread culture, so the decimal separator
            // must match that culture. A null string gives 0, and text that is not a number throws
            // FormatException.
            float temp = Convert.ToSingle(strTempData);
            float realtemp = convertTempData(tempFormate, temp, true);
            return realtemp;
        }

        /// <summary>
        /// 2007-12-20将字符转换为温度数据,根据需要调用
        /// </summary>
        /// <param name="tempFormate"></param>
        /// <param name="tempData"></param>
        /// <returns></returns>
        public float convertStrToTempData(string tempFormate, float tempData)
        {
            // Always converts from the display unit to Celsius. Any format other than "c" or "f"
            // is returned unchanged.
            float realtemp = convertTempData(tempFormate, tempData, true);
            return realtemp;
        }

        /// <summary>
        /// 专门为图像诊断准备
        /// </summary>
        /// <param name="tempFormate"></param>
        /// <param name="tempData"></param>
        /// <param name="IsDLL"></param>
        /// <param name="precision"></param>
        /// <returns></returns>
        public int convertTempDataToInt(string tempFormate, float tempData, bool IsDLL, int precision)
        {
            // The value is rounded to precision first, and then Convert.ToInt32 rounds a .5 to the
            // nearest even number. For example, 36.46 with precision 1 becomes 36.5 and then 36.
            return Convert.ToInt32(Math.Round(convertTempData(tempFormate, tempData, IsDLL), precision));


        }

        public decimal convertTempDataToDecimal(string tempFormate, float tempData, bool IsDLL, int precision)
        {
            // The value is rounded to precision as a double before it becomes a decimal.
            return Convert.ToDecimal(Math.Round(convertTempData(tempFormate, tempData, IsDLL), precision));
        }

        public string convertTempDataToStr(string tempFormate, float tempData, int precision)
        {
            // Always converts in the display direction, so the text is in the display unit. The
            // decimal separator follows fm.cultureInfo.
            return Math.Round(convertTempData(tempFormate, tempData, false), precision).ToString(fm.cultureInfo);
        }

        public string convertTempDataToStr(string tempFormate, float tempData, bool IsDLL)
        {

            // The result is always rounded to two decimals and formatted with fm.cultureInfo.
            return Math.Round(convertTempData(tempFormate, tempData, IsDLL), 2).ToString(fm.cultureInfo);

        }


        /// <summary>
        /// 2007-06-06从界面转换出来的数据单位。
        /// </summary>
        /// <param name="tempFormat">当前的温度值的单位</param>
        /// <param name="tempData">符合当前单位的温度值</param>
        /// <param name="reverseFlag">是否是显示值转换成红外值透传出去，还是红外值转换成显示值。true:表示是显示值转换为红外数值,2006-14，统一是用显示数值，内部判断是否需要转换单位</param>
        /// <returns></returns>
        public float interfaceConvertTempData(string tempFormat, float tempData, bool reverseFlag)//
        {
            float flaotData = 0;
            // Only reverseFlag true computes anything. With false, or with a format other than "c"
            // or "f", the result is 0.
            if (reverseFlag)//从显示数据传到红外数据
            {
                switch (tempFormat)
                {
                    case "c"://摄氏度
                        flaotData = (tempData - 32) * 5 / 9;
                        break;
                    case "f"://华氏度
                        flaotData = (tempData) * 9 / 5 + 32;
                        break;
                }
            }
            return Convert.ToSingle(Math.Round(flaotData, 2));
        }

        /// <summary>
        /// 2007-06-06根据温度格式，显示温度单位。
        /// </summary>
        /// <returns></returns>
        public string showUnit(string tempFormat)
        {
            string unit = "";
            // A format other than "c" or "f" gives an empty unit string. The leading space
            // separates the unit from the number.
            switch (tempFormat)
            {
                case "c":
                    unit = ConvertUnicodString(" °C");
                    break;
                case "f":
                    unit = ConvertUnicodString(" °F");
                    break;
            }
            return unit.ToString(fm.cultureInfo);
        }

        public string ConvertUnicodString(string UnicodString)
        {
            string Unicode = UnicodString;
            // The text is round-tripped through the system default code page. Characters that code
            // page cannot hold do not come back unchanged.
            Encoding encodingGb = Encoding.Default;
            Encoding encodingUnicode = Encoding.Unicode;
            byte[] unicodes = encodingUnicode.GetBytes(Unicode);
            byte[] gbs = Encoding.Convert(encodingUnicode, encodingGb, unicodes);
            char[] gbChars = new char[encodingGb.GetCharCount(gbs, 0, gbs.Length)];
            encodingGb.GetChars(gbs, 0, gbs.Length, gbChars, 0);
            return new string(gbChars);
        }


        /// <summary>
        /// 2007-12-27得到分析窗口的周长和像素数，数组长度2
        /// </summary>
        /// <returns></returns>
        public string[] getCycleData(FormAnalysis fAnalysis)
        {
            string[] cycleDataString = new string[2];

            double lengthTemp;
            Point p1;
            p1 = new Point();
            Point p2;
            p2 = new Point();

            // chartPoint[2] and chartPoint[3] are cast to int, which truncates any fractions.
            // Element 1 of the result is their rounded distance, and element 0 shows the second
            // point. For example, (0,0) and (3,4) give "5" and "(3 - 4)".
            p1.X = (int)fAnalysis.dg.chartPoint[2].X;
            p1.Y = (int)fAnalysis.dg.chartPoint[2].Y;

            p2.X = (int)fAnalysis.dg.chartPoint[3].X;
            p2.Y = (int)fAnalysis.dg.chartPoint[3].Y;
            lengthTemp = Math.Sqrt((p1.X - p2.X) * (p1.X - p2.X) + (p1.Y - p2.Y) * (p1.Y - p2.Y));
            cycleDataString[1] = Math.Round(lengthTemp).ToString(fm.cultureInfo);

            cycleDataString[0] = "(" + p2.X.ToString(fm.cultureInfo) + " - " + p2.Y.ToString(fm.cultureInfo) + ")";


            return cycleDataString;
        }

        public string[] getCycleData(FormAnalysis fAnalysis,string chartSn)
        {
            string[] cycleDataString = new string[2];

            double lengthTemp;
            Point p1;
            p1 = new Point();
            Point p2;
            p2 = new Point();

            // Uses the first two points of the chart with key chartSn. An unknown key throws
            // KeyNotFoundException, and the chart needs at least two points.
            p1.X = fAnalysis.dg.chartInfoDic[chartSn].point[0].X;
            p1.Y = fAnalysis.dg.chartInfoDic[chartSn].point[0].Y;

            p2.X = fAnalysis.dg.chartInfoDic[chartSn].point[1].X;
            p2.Y = fAnalysis.dg.chartInfoDic[chartSn].point[1].Y;
            lengthTemp = Math.Sqrt((p1.X - p2.X) * (p1.X - p2.X) + (p1.Y - p2.Y) * (p1.Y - p2.Y));
            cycleDataString[1] = Math.Round(lengthTemp).ToString(fm.cultureInfo);

            cycleDataString[0] = "(" + p2.X.ToString(fm.cultureInfo) + " - " + p2.Y.ToString(fm.cultureInfo) + ")";


            return cycleDataString;
        }

        #region 文件读取

        /// <summary>
        /// 2007-10-14录制文件的信息
        /// </summary>
        /// <param name="fm">用户句柄</param>
        /// <param name="fAnalysis">红外窗口</param>
        public void InitFileRecordPara(FormMain fm, FormAnalysis fAnalysis)
        {
            //录制周期
            int totalTime = 0;
            int cycle_interval = 1;
            totalTime = getRecCycleTime(fAnalysis);
            //录制采集间隔
            StringBuilder cycleText = getStr(totalTime);
            //录制间隔
            StringBuilder intervalText = getStr(fAnalysis.dcn.satinfo.record_interval);
            StringBuilder spanText = getStr(fAnalysis.dcn.satinfo.record_span);
            // Windows with fewer than two frames return here, and the description box keeps its
            // old text.
            if (fAnalysis.ca.m_adCount < 2)
            {
                return;
            }
            // getStr gives an empty builder for a zero count, so the one-second text is filled in
            // instead.
            if (cycleText.ToString() == "")
            {
                cycleText.Append(ds.sysytemsurpluslang(onesecond, fm.dfm.systemLanguage));
            }
            if (intervalText.ToString() == "")
            {
                intervalText.Append(ds.sysytemsurpluslang(onesecond, fm.dfm.systemLanguage));
            }
            if (spanText.ToString() == "")
            {
                spanText.Append(ds.sysytemsurpluslang(onesecond, fm.dfm.systemLanguage));
            }
            int interval_cycle = fAnalysis.dcn.satinfo.record_cycle;
            int collect_interval = fAnalysis.dcn.satinfo.record_span;
            cycle_interval = fAnalysis.dcn.satinfo.record_speed;
            // A speed of 0 is replaced by 1, so the value is never 0.
            if (cycle_interval == 0)
            {
                cycle_interval = 1;
            }
            fm.textBox_descrition.Text = fAnalysis.dcl.ad_decp;

        }
        /// <summary>
        /// 设置界面控件的值
        /// </summary>
        /// <param name="fAnalysis"></param>
        public void InitFileFourPara(FormAnalysis fAnalysis)
        {
            // Report mode has none of these text boxes filled. Both temperatures are shown in the
            // current display unit, rounded to two decimals.
            if (fm.IsReport)
            {
                return;
            }
            fm.textBox_emissivity.Text = fAnalysis.dcl.emissivity.ToString(fm.cultureInfo);
            fm.textBox_evn_temp.Text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, fAnalysis.dcl.evn_temp, false, 2);
            fm.textBox_humidity.Text = conversionRelHumidity(fAnalysis.dcl.humidity, false).ToString(fm.cultureInfo);
            fm.textBox_distance.Text = fAnalysis.dcl.distance.ToString(fm.cultureInfo);
            fm.textBox_temp_adjust.Text = fm.proFunction.getTempDataStr(fm.dfm.tempFormat, fAnalysis.dcl.temp_adjust, false, 2);
            fm.textBox_descrition.Text = fAnalysis.dcl.ad_decp;
        }
        #endregion

        public StringBuilder getStr(int numTime)
        {
            int numDay, numHour, numMinute, numSecond;
            string aa = "";
            StringBuilder returnStr = new StringBuilder();
            // The seconds are split into days, hours, minutes and seconds, and zero parts are left
            // out. For example, 90061 gives 1 day, 1 hour, 1 minute and 1 second, while 0 gives an
            // empty builder.
            numDay = numTime / 24 / 60 / 60;
            if (numDay != 0)
            {
                aa = numDay.ToString(fm.cultureInfo) + ds.sysytemsurpluslang(day, fm.dfm.systemLanguage);
                returnStr.Append(aa);
            }
            numHour = (numTime % (24 * 60 * 60)) / (60 * 60);
            if (numHour != 0)
            {
                aa = numHour.ToString(fm.cultureInfo) + ds.sysytemsurpluslang(hour, fm.dfm.systemLanguage);
                returnStr.Append(aa);
            }
            numMinute = (numTime % (24 * 60 * 60) % (60 * 60)) / 60;
            if (numMinute != 0)
            {
                aa = numMinute.ToString(fm.cultureInfo) + ds.sysytemsurpluslang(minute, fm.dfm.systemLanguage);
                returnStr.Append(aa);
            }
            numSecond = numTime % (24 * 60 * 60) % (60 * 60) % 60;
            if (numSecond != 0)
            {
                aa = numSecond.ToString(fm.cultureInfo) + ds.sysytemsurpluslang(second, fm.dfm.systemLanguage);
                returnStr.Append(aa);
            }
            return returnStr;
        }

        /// <summary>
        /// 获取录制周期时间。
        /// </summary>
        /// <param name="fAnalysis"></param>
        /// <returns></returns>
        public int getRecCycleTime(FormAnalysis fAnalysis)
        {
            int totalTime = 0;
            int cycle_interval = 1;
            // A zero product of span and speed is replaced by 1, which keeps the division below
            // from dividing by zero.
            cycle_interval = fAnalysis.dcn.satinfo.record_span * fAnalysis.dcn.satinfo.record_speed;
            if (cycle_interval == 0)
            {
                cycle_interval = 1;
            }
            // The integer division comes before the multiplication. For example, 100 frames with
            // span 2 and speed 5 give 100/10 = 10, times an interval of 3 = 30. A result of 0 is
            // raised to 1.
            totalTime = fAnalysis.ca.m_adCount / cycle_interval * fAnalysis.dcn.satinfo.record_interval; //notice:开始时间和结束时间缺省
            if (totalTime == 0)
            {
                totalTime = 1;
            }
            return totalTime;
        }



        /// <summary>
        /// 绘制调色板控件显示当前的调色板色值。
        /// </summary>
        /// <param name="panel_isotherm"></param>
        /// <param name="color"></param>
        public void drawTrasnparentPanle(System.Windows.Forms.Panel panel_isotherm, Color color)
        {
            // A panel height of 0 would divide by zero below, so nothing is drawn.
            if (panel_isotherm.Height == 0)
            {
                return;
            }

            short i;
            // The step per row is (255 − channel) / height in integer maths, raised to at least 1.
            // For example, R = 55 with height 100 gives a step of 2, so row 50 has R = 155. All
            // three channels are capped at 255.
            int RIncrease = (255 - color.R) / panel_isotherm.Height;
            int GIncrease = (255 - color.G) / panel_isotherm.Height;
            int BIncrease = (255 - color.B) / panel_isotherm.Height;
            if (RIncrease < 1)
            {
                RIncrease = 1;
            }
            if (GIncrease < 1)
            {
                GIncrease = 1;
            }
            if (BIncrease < 1)
            {
                BIncrease = 1;
            }
            //从下往上画，颜色逐渐变成白色
            for (i = 0; i < panel_isotherm.Height; i++)
            {
                int R = i * RIncrease + color.R;
                if (R > 255)
                {
                    R = 255;
                }
                int G = i * GIncrease + color.G;
                if (G > 255)
                {
                    G = 255;
                }
                int B = i * BIncrease + color.B;
                if (B > 255)
                {
                    B = 255;
                }
                Color gas = Color.FromArgb(R, G, B);
                using (Pen pen1 = new Pen(gas, 1))
                {
                    using (Graphics graphics = panel_isotherm.CreateGraphics())
                    {
                        // Row i is drawn at y = Height − i, so the base colour is at the bottom
                        // and the rows lighten towards white going up.
                        graphics.DrawLine(pen1, new Point(0, (panel_isotherm.Height - i)), new Point(panel_isotherm.Width, (panel_isotherm.Height - i)));
                    }
                }
            }

        }

        /// <summary>
        /// 当图像为16BIT数据和AD值数据时，保证导入框中的图像数据是与当前报告单上最后一张的对象相同，
        /// 这样当用户在对第一张16BIT图像保存模板后，退出软件，这模板的数据会挂起到所有16BIT图像上。
        /// </summary>
        public void importFramTemp(FormMain fm,bool getAD)
        {
            fm.Cursor = Cursors.WaitCursor;
            // Because of the break, only the first window in dataImportList is loaded and passed
            // to importData.
            foreach (FormAnalysis fIR in fm.dfm.dataImportList)
            {
                try
                {
                    int len = fIR.dcl.imageWidth * fIR.dcl.imageHeight;
                    // With getAD set, the raw 16-bit AD values are read from the window's file and
                    // widened to float. Otherwise LanlaBex fills the frame temperatures using the
                    // window's import minimum and maximum.
                    if (getAD)
                    {
                        fIR.dcl.importData = new float[len];
                        ushort[] adData = new ushort[len];
                        LanlaBex.ReadADFromFile(fIR.dcl.fileFullName, adData, (ulong)len);
                        for (int i = 0; i < len; i++)
                        {
                            fIR.dcl.importData[i] = adData[i];
                        }
                    }
                    else
                    {
                        fIR.dcl.importData = new float[len];
                        LanlaBex.IrGetFrameTemp(fIR.formIndex, fIR.dcl.importData, fIR.dcl.importMinTemp, fIR.dcl.importMaxTemp);
                    }


                }
                catch (Exception ex)
                {
                    // Any failure is rethrown as a plain Exception that carries only the message,
                    // so callers have to catch Exception.
                    throw new Exception(ex.Message);
                }
                fm.dataImport.importData(fIR);
                break;
            }
            fm.Cursor = Cursors.Default;

           
        }

        public bool checkAsComma()
        {
            // Returns true for the twelve listed two-letter language codes of fm.cultureInfo, and
            // false for all others.
            switch (fm.cultureInfo.TwoLetterISOLanguageName)
            {
                case "da":
                case "it":
                case "de":
                case "nl":
                case "ro":
                case "fr":
                case "es":
                case "pt":
                case "sv":
                case "pl":
                case "ru":
                case "tr":
                    return true;
                default:
                    return false;
            }
        }

        public void dataValidatingDEU(TextBox textbox)
        {
            string current = textbox.Text.Trim();

            // A warning is shown when the trimmed text contains a dot. The text itself is left
            // unchanged.
            if (current.Contains("."))
            {
                MessageBox.Show("errData");
            }
        }

        public void setBrodcastState(FormAnalysis fAnalysis)
        {
            // The toolbar button and the menu item are both switched on or off together, depending
            // on dcl.IsWave.
            if (fAnalysis.dcl.IsWave)
            {
                fm.tSpBtn_S_analysisOp_playSound.Enabled = true;
                fm.menuItem_op_broadcast.Enabled = true;
            }
            else
            {
                fm.tSpBtn_S_analysisOp_playSound.Enabled = false;
                fm.menuItem_op_broadcast.Enabled = false;
            }
        }


        public void fileBrodcast(FormAnalysis fAnalysis)
        {
            if (fAnalysis == null)
            {
                return;
            }
            uint index = fAnalysis.formIndex;
            // The file name comes from the form index, so window 3 uses "3sat.wav" in the temp
            // folder. Once written, that file is reused on later calls.
            string fileName = index.ToString(fm.cultureInfo) + "sat.wav";
            string filePath = checkTempDir() + "\\" + fileName;
            if (!System.IO.File.Exists(filePath))
            {
                
                LanlaBex.GetWaveData(fAnalysis.formIndex, filePath, null);
                // When LanlaBex produced no file, nothing is played. A new file is marked hidden.
                if (!System.IO.File.Exists(filePath))
                {
                    return;
                }
                System.IO.File.SetAttributes(filePath, System.IO.FileAttributes.Hidden);
            }
            SoundPlayer sp = new SoundPlayer();
            sp.SoundLocation = filePath;
            // SoundPlayer.Play plays the file on another thread and returns at once.
            sp.Play();
        }

        public void deleteWavFile(FormAnalysis fAnalysis)
        {
            uint index = fAnalysis.formIndex;
            // The file name is built the same way as in fileBrodcast, so this removes that
            // window's cached sound. The next broadcast extracts it again.
            string fileName = index.ToString(fm.cultureInfo) + "sat.wav";
            string filePath = checkTempDir() + "\\" + fileName;
            if (System.IO.File.Exists(filePath))
            {
                System.IO.File.Delete(filePath);
            }
        }
        public void deleteSystemWavFile()
        {
            if (!System.IO.Directory.Exists(fm.dfm.systemTempDir))
            {
                return;
            }
            string[] systemFiles = System.IO.Directory.GetFiles(fm.dfm.systemTempDir);
            foreach (string oneFile in systemFiles)
            {
                string fileName = System.IO.Path.GetFileName(oneFile);
                // The length check stops Substring from throwing on names shorter than the
                // seven-character "sat.wav" suffix.
                if (fileName.Length >= 7)
                {
                    // The suffix is compared exactly, letter case included. Files that cannot be
                    // deleted are skipped without any message.
                    if (fileName.Substring(fileName.Length - 7, 7).ToString(fm.cultureInfo) == "sat.wav")
                    {
                        System.IO.FileInfo file = new System.IO.FileInfo(oneFile);
                        try
                        {
                            file.Delete();
                        }
                        catch
                        {

                        }
                    }
                }
            }
        }


        public void showChartDescritpion(FormAnalysis fAnalysis, ChartInfo chartInfor, string chartSn, string description)
        {
            // The description position is set from the text length first. The analysis parameters
            // are then reloaded from chartByteDic, which throws when chartSn is missing, and only
            // after that are the text and position passed to LanlaBex.
            fAnalysis.dwg.setDesPoint(chartInfor, description.Length);

            ChartAnalysis.GetAnalysisParaTest(ref chartInfor, ref fAnalysis.chartPara.m_analyPara, fAnalysis.ca.chartByteDic[chartSn]);

            LanlaBex.SetGraphMapStrInfo(fAnalysis.formIndex, chartInfor.sn, description, chartInfor.DesLoc.X, chartInfor.DesLoc.Y);
        }
    }
}
