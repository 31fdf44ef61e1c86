/*
 * Builds exported thermal images and keeps the analysis windows in step with their settings. For
 * export, a channel bitmap and a captured palette strip are joined side by side into one bitmap,
 * which is copied to the clipboard and can also be saved. Description graphics are rebuilt from
 * the channel's temperature and parameter strings, optionally with an area figure. The rest covers
 * recording playback start, layer reordering in a ListView, Office detection through the registry,
 * magnifier control, snapshots, and quick isotherm setup when a file is opened. Most state is
 * reached through the shared fm.dfm object and the channel's dcl data.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Microsoft.Win32;
using MileRex.Component;
using MileRex.Data;
using MileRex.Data.DataChannelSubItem;
using MileRex.FrameWork;
using MileRex.Report.UserControls;
using MileRex.UserControls.UserC_Channel;
using MileRex.WinShell;

namespace MileRex.Business
{
    public partial class ProfessionalFunction
    {
        #region 导出热成像图片

        /// <summary>
        /// 获取图像Bitmap（包含调色板）
        /// </summary>
        /// <param name="UC_C_subwin"></param>
        /// <param name="filePath"></param>
        /// <param name="imageFormat"></param>
        /// <param name="saveAsStyle"></param>
        /// <returns></returns>
        public Bitmap getFuseIrImageBitmap(UserC_Container_SubWin UC_C_subwin, string filePath,
            System.Drawing.Imaging.ImageFormat imageFormat, SaveAsStyle saveAsStyle)
        {
            // Gets the palette strip first. A null strip aborts the export, so no composite is
            // built and nothing reaches the clipboard or disk.
            Bitmap bmp_paletteScale = getControlImage(UC_C_subwin.UC_IR_subwin,
                UC_C_subwin.UC_fuse_temp.Com_movePanle_ISO);
            if (bmp_paletteScale == null)
            {
                return null;
            }

            // The composite is the IR view with the palette strip to its right. For example, a
            // 640x480 view and a 60-pixel-wide strip give a 700x480 bitmap.
            var width = UC_C_subwin.UC_IR_subwin.Width + bmp_paletteScale.Width;

            var bmp = new Bitmap(width, UC_C_subwin.UC_IR_subwin.Height);
            // Renders the channel at the IR sub-window's current size. It is drawn at the origin,
            // so its width sets where the palette strip starts.
            Bitmap bmpChannel = getChannelBitmap(UC_C_subwin.UC_IR_subwin.dcl.channel_Id,
                UC_C_subwin.UC_IR_subwin.Size,
                true, "", saveAsStyle);
            var x = 0;
            var y = 0;
            using (var g = Graphics.FromImage(bmp))
            {
                g.DrawImage(bmpChannel, x, y, bmpChannel.Width, bmpChannel.Height); // Draw image 
                if (bmp_paletteScale != null)
                {
                    // The strip keeps its own width but is stretched to the channel bitmap's
                    // height, so both parts line up top and bottom.
                    g.DrawImage(bmp_paletteScale, x + bmpChannel.Width, 0, bmp_paletteScale.Width, bmpChannel.Height);
                }
                // The clipboard copy is made on every call. The file is written only when a path
                // is given, so an empty path means clipboard only.
                saveImageToClipboard(bmp);
                if (!String.IsNullOrEmpty(filePath))
                {
                    bmp.Save(filePath, imageFormat);
                }
            }
            // The caller owns the returned bitmap; the Graphics object was already disposed by the
            // using block.
            return bmp;
        }

        /// <summary>
        /// 获取单幅图像（包含调色板）
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        /// <param name="com_MovePanle_ISO"></param>
        /// <returns></returns>
        public Bitmap getControlImage(UserC_IR_SubWin UC_IR_subwin, Com_MovePanle com_MovePanle_ISO)
        {
            // The scale bitmap can be null, in which case the captured palette panel is returned
            // without the scale drawn on it.
            Bitmap bmp_scale = fm.proFunction.getChannelScaleBitmap(UC_IR_subwin.dcl.channel_Id,
                com_MovePanle_ISO.panel_scale);

            // Screen-captures the palette panel through its window handle, so the panel must have
            // a handle. The capture shows what is on screen, not an off-screen render.
            var bmp_paletteBack = FrameWork.FrameWork.CaptureWindow(com_MovePanle_ISO.panel_paletteScale.Handle);

            using (var g = Graphics.FromImage(bmp_paletteBack))
            {
                if (bmp_scale != null)
                {
                    // Draws the scale at panel_scale's Location, which is its position inside its
                    // parent control, at the scale bitmap's own size.
                    g.DrawImage(bmp_scale, com_MovePanle_ISO.panel_scale.Location.X,com_MovePanle_ISO.panel_scale.Location.Y, bmp_scale.Width, bmp_scale.Height);
                }
            }
            return bmp_paletteBack;
        }

        /// <summary>
        /// 获取图像Bitmap（包含调色板）
        /// </summary>
        /// <param name="UC_C_subwin"></param>
        /// <param name="filePath"></param>
        /// <param name="imageFormat"></param>
        /// <param name="saveAsStyle"></param>
        /// <returns></returns>
        public Bitmap getIrImageBitmapWizard(UserC_Container_SubWin UC_C_subwin, string filePath,
            System.Drawing.Imaging.ImageFormat imageFormat, SaveAsStyle saveAsStyle)
        {
            // The palette strip comes from one of two places. If a fused visual image is attached,
            // its CCD sub-window supplies the strip; otherwise the wizard's palette control does.
            Bitmap bmp_paletteScale = null;
            if (UC_C_subwin.UC_IR_subwin.dcl.dclConfig.fVisualImage != null)
            {
                bmp_paletteScale = UC_C_subwin.UC_IR_subwin.dcl.dclConfig.fVisualImage.UC_C_subwin.UC_CCD_subwin.getFuseChannelPaletteScaleBmp();
            }
            else
            {
                bmp_paletteScale = fm.UC_Vizard.UC_Palette_wizard.getControlImage();
            }
            if (bmp_paletteScale == null)
            {
                return null;
            }
            // Unlike getFuseIrImageBitmap, the width and height come from the whole container
            // sub-window, not from the IR sub-window. The channel bitmap may therefore leave blank
            // space below or to its right.
            var width = UC_C_subwin.Width + bmp_paletteScale.Width;

            var bmp = new Bitmap(width, UC_C_subwin.Height);
            Bitmap bmpChannel = getChannelBitmap(UC_C_subwin.UC_IR_subwin.dcl.channel_Id,
                UC_C_subwin.UC_IR_subwin.Size,
                true, "", saveAsStyle);
            var x = 0;
            var y = 0;
            using (var g = Graphics.FromImage(bmp))
            {
                g.DrawImage(bmpChannel, x, y, bmpChannel.Width, bmpChannel.Height); // Draw image 
                if (bmp_paletteScale != null)
                {
                    g.DrawImage(bmp_paletteScale, x + bmpChannel.Width, 0, bmp_paletteScale.Width, bmpChannel.Height);
                }
                saveImageToClipboard(bmp);
                if (!String.IsNullOrEmpty(filePath))
                {
                    bmp.Save(filePath, imageFormat);
                }
            }
            return bmp;
        }

        /// <summary>
        /// 获取可见光图像数据
        /// </summary>
        /// <param name="UC_blank"></param>
        /// <returns></returns>
        public Bitmap getVisualImage(UserC_Blank UC_blank)
        {
            // A null control gives null, not an exception, so callers must check the result.
            if (UC_blank == null)
            {
                return null;
            }
            return UC_blank.getBitmap();
        }

        #endregion

        #region 播放录像（通用）

        /// <summary>
        /// Moves a recording to its configured start point and starts playback. The FPS is set
        /// first, then the start frame is found by frame number, by temperature or by time.
        /// Playback starts only when the frame index is at least 1.
        /// </summary>
        public void SetVideoPaly(UserC_IR_SubWin UC_IR_SubWin)
        {
            int m_nCurFrmIndex = 0;
            // The frame rate is applied even when the start frame later turns out to be invalid
            // and playback is not started.
            FrameWork.FrameWork.MediaChannelSetFPS(UC_IR_SubWin.dcl.channel_Id, UC_IR_SubWin.dcl.data_PalySet.frame);
            switch (UC_IR_SubWin.dcl.data_PalySet.playType)
            {
                case PlayType.Frame:
                    m_nCurFrmIndex = UC_IR_SubWin.dcl.data_PalySet.startFrame;
                    break;
                case PlayType.Temp:
                    // Asks the channel for a frame by the start temperature, using the
                    // maximum-point temperature. The result is not clamped, so a zero or negative
                    // index means playback is skipped.
                    m_nCurFrmIndex = FrameWork.FrameWork.MediaChannelGetFrameTemp(UC_IR_SubWin.dcl.channel_Id,
                        UC_IR_SubWin.dcl.data_PalySet.startTemp, SpecificPointsType.MaxPoint);
                    break;
                case PlayType.Time:
                    // The start time is passed as a UTC file time by reference to the lookup.
                    long tStart = UC_IR_SubWin.dcl.data_PalySet.startTime.ToFileTimeUtc();
                    m_nCurFrmIndex = FrameWork.FrameWork.MediaChannelGetFrameTime(UC_IR_SubWin.dcl.channel_Id, ref tStart);
                    // A negative result from the time lookup becomes frame 1, so a time search
                    // always starts playback. For example, -1 becomes 1.
                    m_nCurFrmIndex = m_nCurFrmIndex < 0 ? 1 : m_nCurFrmIndex;
                    break;
            }
            if (m_nCurFrmIndex >= 1)
            {
                FrameWork.FrameWork.MediaChannelGoTo(UC_IR_SubWin.dcl.channel_Id, m_nCurFrmIndex);
                // After the jump, the analysis panel is told to play and its play state is reset
                // to 0.
                UC_IR_SubWin.UC_C_subwin.UC_PTS_fAnalysis.StartPaly(true);
                UC_IR_SubWin.UC_C_subwin.UC_PTS_fAnalysis.iPlayState = 0;
            }
        }


        #endregion

        #region 图层

        /// <summary>
        /// Moves the selected row to the top or bottom, or one step up or down. It then renumbers
        /// the rows from 1 and writes each row's 0-based index into the ZIndex of the ChartInfo in
        /// its Tag. Every item's Tag must be a ChartInfo, or the cast throws.
        /// </summary>
        public void MoveListItem(ListView list_view, GraphMove move)
        {
            //检测ListView是否选中有项
            if (list_view.SelectedItems.Count <= 0)
            {
                return;
            }

            // Only the first selected item is moved, even if more than one is selected.
            ListViewItem selectItem = list_view.SelectedItems[0];
            int itemIndex = list_view.SelectedItems[0].Index;

            switch (move)
            {
                case GraphMove.Bottom:
                    // Bottom first targets Count. The check below turns that into Count-1, which
                    // is the last slot once the item has been removed.
                    itemIndex = list_view.Items.Count;
                    break;
                case GraphMove.Top:
                    itemIndex = 0;
                    break;
                case GraphMove.UP:
                    // UP on the first row and Down on the last row return early, so no renumbering
                    // happens for a move that cannot take place.
                    if (itemIndex == 0)
                    {
                        return;
                    }
                    itemIndex--;
                    break;
                case GraphMove.Down:
                    if (selectItem.Index >= list_view.Items.Count - 1)
                    {
                        return;
                    }
                    itemIndex++;
                    break;
                default:
                    break;
            }

            // Example with 5 items where row 1 moves Down: the index becomes 2, the row is removed
            // leaving 4 items, and it is reinserted at 2, one place lower.
            if (itemIndex == list_view.Items.Count)
            {
                itemIndex--;
            }

            // The item is removed and then reinserted at the computed index. Because of the
            // removal, the index is counted within the shortened list.
            list_view.Items.Remove(list_view.SelectedItems[0]);
            list_view.Items.Insert(itemIndex, selectItem);
            //将本次移动都的ZIndex更新

            for (int i = 1; i <= list_view.Items.Count; i++)
            {
                // Row text is 1-based while ZIndex below is the 0-based Index, so row "1" has
                // ZIndex 0.
                list_view.Items[i - 1].Text = i.ToString();
            }
            foreach (ListViewItem item in list_view.Items)
            {
                var tempInfo = (ChartInfo)item.Tag;
                tempInfo.dataGraphSet.ZIndex = item.Index;
            }

        }

        #endregion

        #region 图像描述更新

        /// <summary>
        /// 更新图像描述
        /// </summary>
        public void upDataDescription()
        {
            // Refreshes every description. It covers the main analysis windows, then each analysis
            // window on every report page of every open template.
            upDataDescription(fm.dfm.manageObjList.list_fAnalysis);

            foreach (var item in fm.dfm.manageObjList.list_UC_template)
            {
                foreach (var page in item.dataTemplate.manageObjList.list_ReportPanel)
                {
                    upDataDescription(page.dataTemplatePage.manageObjList.list_fAnalysis);
                }
            }
        }

        public void upDataDescription(List<FormAnalysis> list_fAnalysis)
        {
            foreach (var item in list_fAnalysis)
            {
                // Every analysis form must have its container and IR sub-window in place; a null
                // here throws.
                upDataDescription(item.UC_C_subwin.UC_IR_subwin);
            }
        }

        /// <summary>
        /// 更新图像描述
        /// </summary>
        public void upDataDescription(UserC_IR_SubWin UC_IR_subwin)
        {
            foreach (var item in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                // Every Description graphic in the sub-window is rebuilt, each with its own data
                // and layer, and its drawn size is then updated to fit the new text.
                if (item.chart_id == Graphic.Description)
                {
                    getDescriptionText(UC_IR_subwin, item.dataDescription, item.chartParam.LayerId);
                    UC_IR_subwin.dwg.updataDescriptionSize(item);
                }
            }
        }

        public void upDataDescription(UserC_IR_SubWin UC_IR_subwin, int layerID)
        {
            DataDescription dd = null;
            foreach (var item in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                if ((item.chart_id == Graphic.Description) && (item.chartParam.LayerId == layerID))
                {
                    // Only the first Description on the layer is rebuilt. An sn of "-1" means the
                    // description belongs to the whole image, so the channel-level description
                    // data is used instead of the graphic's own.
                    dd = (item.sn != "-1") ? item.dataDescription : UC_IR_subwin.dcl.IrSet_DataDescription;
                    getDescriptionText(UC_IR_subwin, dd, item.chartParam.LayerId);
                    UC_IR_subwin.dwg.updataDescriptionSize(item);
                    break;
                }
            }
        }

        /// <summary>
        /// Builds the description text into dataDescription.descripton and returns true. It returns
        /// false and leaves the text unchanged when neither flag_Show nor flag_showFullName is set.
        /// Each enabled field is added as a localized label, ": ", the value and CRLF, in a fixed
        /// order that starts with the user's own text.
        /// </summary>
        public bool getDescriptionText(UserC_IR_SubWin UC_IR_subwin, DataDescription dataDescription, int layerID)
        {
            if (!dataDescription.flag_Show && !dataDescription.flag_showFullName)
            {
                return false;
            }
            var textLint = "\r\n";
            var comma = ": ";
            var text = (dataDescription.text + textLint);
            var sn = "-1";

            if (dataDescription.flag_showFullName)
            {
                // The full file name is passed through checkTheDescripton with the real image
                // width and the control's font size, then added on its own line.
                var fullName = checkTheDescripton(UC_IR_subwin.dcl.fileFullName,
                    UC_IR_subwin.dcl.imageSize.size_real.Width,
                    UC_IR_subwin.Font.Size);
                text += fullName + textLint;
            }

            if (dataDescription.flag_Show)
            {
                // The sensor temperature is always formatted in Celsius, whatever unit the other
                // values use.
                var str_sensorTemp = fm.convertTemp.convertParameterTempDataToStrAddUnit(
                    UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.sensorTemp,
                    TemperatureStandard.C);

                // There is no break, so sn ends up as the sn of the last non-description graphic
                // on this layer. If there is none, it stays "-1" and the image-wide values are
                // used.
                foreach (var item in UC_IR_subwin.dg.chartInfoDic.Values)
                {
                    if ((item.chart_id != Graphic.Description) && (item.chartParam.LayerId == layerID))
                    {
                        sn = item.sn;
                    }
                }

                {
                    // basicTemp is read by index: 0 for maximum, 1 for minimum and 2 for average,
                    // matching the flags that use them.
                    var basicTemp = fm.opeateListView.getBasicTempStr(
                        UC_IR_subwin.fAnalysis,
                        sn);

                    // parameter is read by index: 0 emissivity, 1 distance, 2 for
                    // flag_showEven_Temp, 3 humidity and 4 temperature adjustment. The order of
                    // the appends differs from the order of the indexes.
                    var parameter = fm.opeateListView.getParameterStr(UC_IR_subwin.fAnalysis, sn);
                    if (dataDescription.flag_showFileName)
                    {
                        text += fm.languageFun.GetFormText("L0373") + comma +
                                UC_IR_subwin.dcl.filePath.nameWithoutExtention + textLint;
                    }
                    if (dataDescription.flag_showArea)
                    {
                        // The area value from GetGraphArea is followed by the fixed unit text
                        // "CM²/CM".
                        text += fm.languageFun.GetFormText("L1022") + comma +
                                GetGraphArea(UC_IR_subwin, dataDescription, layerID) + "CM²/CM" + textLint;
                    }
                    if (dataDescription.flag_showSensorTemp)
                    {
                        text += fm.languageFun.GetCodeText("SensorTemp") + comma + str_sensorTemp + textLint;
                    }
                    if (dataDescription.flag_showMaxTemp)
                    {
                        text += fm.languageFun.GetFormText("L08301") + comma + basicTemp[0] + textLint;
                    }
                    if (dataDescription.flag_showMinTemp)
                    {
                        text += fm.languageFun.GetFormText("L0397") + comma + basicTemp[1] + textLint;
                    }
                    if (dataDescription.flag_showAvegTemp)
                    {
                        text += fm.languageFun.GetFormText("L0259") + comma + basicTemp[2] + textLint;
                    }
                    if (dataDescription.flag_showEmissivty)
                    {
                        text += fm.languageFun.GetFormText("L08304") + comma + parameter[0] + textLint;
                    }
                    if (dataDescription.flag_showDistance)
                    {
                        text += fm.languageFun.GetFormText("L0247") + comma + parameter[1] + textLint;
                    }
                    if (dataDescription.flag_showTempAdjust)
                    {
                        text += fm.languageFun.GetFormText("L0264") + comma + parameter[4] + textLint;
                    }
                    if (dataDescription.flag_showHumidity)
                    {
                        text += fm.languageFun.GetFormText("L0263") + comma + parameter[3] + textLint;
                    }
                    if (dataDescription.flag_showEven_Temp)
                    {
                        text += fm.languageFun.GetFormText("L0245") + comma + parameter[2] + textLint;
                    }
                    if (dataDescription.flag_showLocation)
                    {
                        // The location entry adds only its label and a bare carriage return, with
                        // no value and no line feed.
                        text += fm.languageFun.GetFormText("L0265") + comma + "\r";
                    }
                }
            }
            dataDescription.descripton = text;
            return true;
        }

        /// <summary>
        /// 计算图形面积
        /// </summary>
        /// <returns></returns>
        public float GetGraphArea(UserC_IR_SubWin UC_IR_subwin, DataDescription dataDescription, int layerID)
        {
            // The count comes from a channel call for this layer with a null buffer. It is then
            // scaled by a factor chosen from the object distance and the description's lens ID.
            int count = FrameWork.FrameWork.GetTempData(UC_IR_subwin.dcl.channel_Id, layerID, null);
            // 0.1 is the default factor. It stays in effect when the distance is negative or 1000
            // or more, and for any lens ID other than 0, 1 or 2.
            float ratio = 0.1f;
            var distance = UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.distance;
            // Each distance band has a lower bound that is included and an upper bound that is
            // not. For example, distance 10 falls in the second band, not the first.
            if (distance >= 0 && distance < 10)
            {
                switch (dataDescription.lensID)
                {
                    case 0:
                        ratio = 0.1f;
                        break;
                    case 1:
                        ratio = 0.05f;
                        break;
                    case 2:
                        ratio = 0.2f;
                        break;
                }
            }
            else if (distance >= 10 && distance < 50)
            {
                switch (dataDescription.lensID)
                {
                    case 0:
                        ratio = 0.5f;
                        break;
                    case 1:
                        ratio = 0.2f;
                        break;
                    case 2:
                        ratio = 1.1f;
                        break;
                }
            }
            else if (distance >= 50 && distance < 110)
            {
                switch (dataDescription.lensID)
                {
                    case 0:
                        ratio = 1.1f;
                        break;
                    case 1:
                        ratio = 0.55f;
                        break;
                    case 2:
                        ratio = 2.2f;
                        break;
                }
            }
            else if (distance >= 110 && distance < 500)
            {
                switch (dataDescription.lensID)
                {
                    case 0:
                        ratio = 5.5f;
                        break;
                    case 1:
                        ratio = 2.7f;
                        break;
                    case 2:
                        ratio = 11f;
                        break;

                }
            }
            else if (distance >= 500 && distance < 1000)
            {
                switch (dataDescription.lensID)
                {
                    case 0:
                        ratio = 11f;
                        break;
                    case 1:
                        ratio = 5.5f;
                        break;
                    case 2:
                        ratio = 22f;
                        break;
                }
            }
            // Example: a distance of 20 with lens ID 1 gives a factor of 0.2, so a count of 500
            // returns 100.
            return count * ratio;
        }

        #endregion

        #region 系统检测

        /// <summary>
        /// Runs the startup checks. If Office is found, the Word normal template in the temp model
        /// folder is deleted. The colour-depth check runs whether or not Office was found.
        /// </summary>
        public void checkSystem()
        {
            bool is64BitSystem = MileRex.WinShell.Utility.Distinguish64or32();
            if (GetOfficePath(is64BitSystem))
            {
                try
                {
                    string textPath = "";
                    //清除模板文件
                    switch (fm.dfm.officeVersion.iVersion)
                    {
                        case E_OFFICEVERSION.OFFICE03:
                            textPath = fm.dfm.filePathSystem.tempWordModelPath + "Normal.dot";
                            break;
                        default:
                            textPath = fm.dfm.filePathSystem.tempWordModelPath + "Normal.dotm";
                            break;
                    }
                    // Errors from the existence check or the delete are caught and ignored, so a
                    // locked template does not stop startup.
                    if (File.Exists(textPath))
                    {
                        File.Delete(textPath);
                    }
                }
                catch (Exception)
                {
                }
            }
            checkSystemBitsPerPixel();
        }

        /// <summary>
        /// 检测注册表中是否存在OFFICE激活项目
        /// </summary>
        public int ExistsRegedit()
        {
            // Reads the Path value under two InstallRoot keys and loads office.dll from the
            // startup folder to read its version and public key token. retInt is not changed, so a
            // call that does not throw returns 0.
            int retInt = 0;
            RegistryKey currentUser = Registry.LocalMachine;
            RegistryKey OfficeRegistry03 = currentUser.OpenSubKey("SOFTWARE\\Microsoft\\Office\\11.0\\Excel\\InstallRoot\\");
            RegistryKey OfficeRegistry07 = currentUser.OpenSubKey("SOFTWARE\\Microsoft\\Office\\12.0\\Excel\\InstallRoot\\");
            RegistryKey OfficeRegistrykingsoft = currentUser.OpenSubKey("SOFTWARE\\Kingsoft\\Office\\6.0\\common\\");

            string oldPath;
            if (OfficeRegistry03 != null)
            {
                // GetValue("Path") is converted to a string directly, so a key that exists but has
                // no Path value throws here.
                oldPath = OfficeRegistry03.GetValue("Path").ToString();
                if (File.Exists(oldPath + "WINWORD.EXE"))
                {
                }
            }

            string newPath;
            if (OfficeRegistry07 != null)
            {
                newPath = OfficeRegistry07.GetValue("Path").ToString();
                if (File.Exists(newPath + "WINWORD.EXE"))
                {
                }
            }

            // LoadFile throws if office.dll is missing from the application's startup folder.
            System.Reflection.Assembly ass = System.Reflection.Assembly.LoadFile(Application.StartupPath + @"\office.dll");

            var ss = ass.GetName().Version.ToString();
            var sss = ass.GetName().GetPublicKeyToken().ToString();

            return retInt;
        }

        /// <summary>
        /// 获取系统所安装的Word版本
        /// </summary>
        /// <returns></returns>
        public bool GetOfficePath(bool flag64)
        {
            // pathStr is declared outside the loops, so a value found in one pass is still set
            // when later passes run.
            object pathStr = null;
            RegistryKey regKeyTop = null;
            RegistryKey regKey = null;
            string osKey = "InstallRoot";
            string softDir = "";
            string softWordVer = "";
            string lc_regKeyWin64 = "";
            string lc_regKeyWin32 = "";
            string midStr1 = ".0\\Common\\";
            string midStr2 = ".0\\Word\\";

            try
            {
                // Searches four registry roots, two sub-paths each, and version numbers 10 to 17.
                // It stops at the first installation whose Path folder contains WINWORD.EXE and
                // whose version is 11, 12, 14, 15 or 16.
                for (int iRegKeyTopIdx = 0; iRegKeyTopIdx < 4; iRegKeyTopIdx++)
                {
                    for (int iRegKeyPathSerial = 0; iRegKeyPathSerial < 2; iRegKeyPathSerial++)
                    {
                        // Root 0 is HKLM with the "InstallRoot" value key. Roots 1 to 3 use "DRM":
                        // HKCU with the normal path, then HKCU and HKLM under Wow6432Node.
                        switch (iRegKeyTopIdx)
                        {
                            case 0:
                                regKeyTop = Registry.LocalMachine;

                                lc_regKeyWin64 = "SOFTWARE\\Microsoft\\Office\\";
                                softWordVer = (iRegKeyPathSerial == 0 ? midStr1 : midStr2);
                                osKey = "InstallRoot";
                                break;
                            case 1:
                                regKeyTop = Registry.CurrentUser;

                                lc_regKeyWin64 = "SOFTWARE\\Microsoft\\Office\\";
                                softWordVer = (iRegKeyPathSerial == 0 ? midStr1 : midStr2);
                                osKey = "DRM";
                                break;
                            case 2:
                                regKeyTop = Registry.CurrentUser;

                                lc_regKeyWin64 = "SOFTWARE\\Wow6432Node\\Microsoft\\Office\\";
                                softWordVer = (iRegKeyPathSerial == 0 ? midStr1 : midStr2);
                                osKey = "DRM";
                                break;
                            case 3:
                                regKeyTop = Registry.LocalMachine;

                                lc_regKeyWin64 = "SOFTWARE\\Wow6432Node\\Microsoft\\Office\\";
                                softWordVer = (iRegKeyPathSerial == 0 ? midStr1 : midStr2);
                                osKey = "DRM";
                                break;
                        }
                        string regKeyWinVer = "";
                        // Example: root 0, sub-path 0 and version 12 open
                        // "SOFTWARE\Microsoft\Office\12.0\Common\InstallRoot".
                        for (int iOfficeVerSerialNo = 10; iOfficeVerSerialNo < 18; iOfficeVerSerialNo++)
                        {
                            //正确Office安装目录读取途径：导航栏“HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\Office\**.0\Common”下，字符串值，名称：InstallRoot
                            //但是，还是可能存在不能读取的，系统可能安装64位OFFICE
                            regKeyWinVer = lc_regKeyWin64 + iOfficeVerSerialNo + softWordVer + osKey;

                            //（1）先读取LocalMachine，然后读取CurrentUser（64）
                            regKey = regKeyTop.OpenSubKey(regKeyWinVer);
                            if (regKey != null)
                            {
                                pathStr = regKey.GetValue("Path");
                            }
                            else
                            {
                                //（2）如果前两次查找失败，且该系统是64位的话（flag64=1），扫描Wow6432

                                if (flag64)
                                {
                                    // The 64-bit registry view is tried only for roots 0 and 1,
                                    // and only when the normal OpenSubKey call fails on a 64-bit
                                    // system. The hive is passed by name to the utility.
                                    if ((iRegKeyTopIdx == 0) || (iRegKeyTopIdx == 1))
                                    {
                                        regKeyWinVer = lc_regKeyWin64 + iOfficeVerSerialNo + softWordVer + osKey;

                                        string HKkeynameHead = "";

                                        switch (iRegKeyTopIdx)
                                        {
                                            case 0:
                                                HKkeynameHead = "HKEY_LOCAL_MACHINE";
                                                break;
                                            case 1:
                                                HKkeynameHead = "HKEY_CURRENT_USER";
                                                break;
                                        }

                                        pathStr = Utility.Get64BitRegistryKey(HKkeynameHead, regKeyWinVer, "Path");
                                    }
                                }
                            }

                            // The Path value is joined straight onto "WINWORD.EXE", so the stored
                            // folder must end with a separator for the file check to pass.
                            if ((pathStr != null) && (File.Exists(pathStr.ToString() + "WINWORD.EXE")))
                            {
                                switch (iOfficeVerSerialNo)
                                {
                                    // Version 11 sets only fm.dfm.flag_InstallOffice and leaves
                                    // officeVersion unchanged. Versions 12, 14, 15 and 16 also
                                    // record the matching E_OFFICEVERSION value. Versions 10, 13
                                    // and 17 are passed over even when found.
                                    case 11:
                                        fm.dfm.flag_InstallOffice = true;
                                        return true;
                                    case 12:
                                        fm.dfm.flag_InstallOffice = true;
                                        fm.dfm.officeVersion.flag_InstallOffice = true;
                                        fm.dfm.officeVersion.iVersion = E_OFFICEVERSION.OFFICE07;
                                        return true;
                                    case 14:
                                        fm.dfm.flag_InstallOffice = true;
                                        fm.dfm.officeVersion.flag_InstallOffice = true;
                                        fm.dfm.officeVersion.iVersion = E_OFFICEVERSION.OFFICE10;
                                        return true;
                                    case 15:
                                        fm.dfm.flag_InstallOffice = true;
                                        fm.dfm.officeVersion.flag_InstallOffice = true;
                                        fm.dfm.officeVersion.iVersion = E_OFFICEVERSION.OFFICE13;
                                        return true;
                                    case 16:
                                        fm.dfm.flag_InstallOffice = true;
                                        fm.dfm.officeVersion.flag_InstallOffice = true;
                                        fm.dfm.officeVersion.iVersion = E_OFFICEVERSION.OFFICE16;
                                        return true;
                                }
                            }
                        }
                    }
                }
                return false;
            }
            catch (Exception ex)
            {
                // Any registry or file error is logged and treated as "not installed".
                OperateLogFile.WriteLog2File("GetOfficePath fail:" + ex.ToString(), Log_Grade_Enum.Normal_Log);
                return false;
            }
        }

        public bool checkSystemBitsPerPixel()
        {
            // A primary screen below 32 bits per pixel clears flag_BitsPerPixel and shows a
            // localized warning each time this runs.
            if (Screen.PrimaryScreen.BitsPerPixel < 32)
            {
                fm.dfm.flag_BitsPerPixel = false;
                MessageBox.Show(fm.languageFun.GetCodeText("M042"));
                return false;
            }
            return true;
        }

        #endregion

        #region 放大镜

        /// <summary>
        /// 放大镜
        /// </summary>
        public void Magnifier(UserC_IR_SubWin UC_IR_SubWin, MouseEventArgs e)
        {
            // The magnifier follows the mouse only while the current tool is PreSelect and
            // magnification is on for this channel.
            if (fm.dfm.lastGraphic != Graphic.PreSelect)
            {
                return;
            }
            if (UC_IR_SubWin.dcl.flag_Magnifier)
            {
                FrameWork.FrameWork.ChannelLocalMagnify(UC_IR_SubWin.dcl.channel_Id, e.X, e.Y);
            }
        }

        /// <summary>
        /// 设置放大镜大小
        /// </summary>
        /// <param name="e"></param>
        public void SetMagnifierZoom(UserC_IR_SubWin UC_IR_SubWin, MouseEventArgs e)
        {
            if (UC_IR_SubWin.dcl.flag_Magnifier)
            {
                // A left click zooms the magnifier in and a right click zooms it out. Other
                // buttons do nothing, as does any click while the magnifier is off.
                switch (e.Button)
                {
                    case MouseButtons.Left:
                        FrameWork.FrameWork.SetMagnifySize(UC_IR_SubWin.dcl.channel_Id, Magnify.ZoomIn);
                        break;
                    case MouseButtons.Right:
                        FrameWork.FrameWork.SetMagnifySize(UC_IR_SubWin.dcl.channel_Id, Magnify.ZoomOut);
                        break;
                }
            }
        }

        #endregion

        #region 截取

        /// <summary>
        /// 捕获图像
        /// </summary>
        public void SnapeChannel(UserC_IR_SubWin UC_IR_subwin)
        {
            // Where the snapshot goes depends on the system file setting: the memory channel path,
            // an automatic timestamped file, or a file the user picks.
            switch (fm.dfm.data_System_File.memoryDataDone)
            {
                case MemoryDataDone.AutoOpen:
                    operateSnapMemoryChannel(UC_IR_subwin);
                    break;
                case MemoryDataDone.AutoSave:
                    if (!Directory.Exists(fm.dfm.data_System_File.filefullPath_Snap))
                    {
                        Directory.CreateDirectory(fm.dfm.data_System_File.filefullPath_Snap);
                    }
                    // The file name uses the current local time to ten-thousandths of a second,
                    // giving 18 digits, plus the configured file type as the extension. Two snaps
                    // within the same tick would share a name.
                    string filePath = fm.dfm.data_System_File.filefullPath_Snap + @"\" + DateTime.Now.ToString("yyyyMMddHHmmssffff") + "." + fm.dfm.data_System_File.fileType;
                    FrameWork.FrameWork.SnapChannel(UC_IR_subwin.dcl.channel_Id, filePath);
                    MessageBox.Show(fm.languageFun.GetFormText("L0982"));
                    break;

                case MemoryDataDone.ManualDone:
                    System.Windows.Forms.SaveFileDialog saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
                    saveFileDialog1.Filter = fm.languageFun.resourceCode.GetString("C022");
                    // FilterIndex is 1-based. JPG selects the first filter and any other type the
                    // second, so the C022 filter string must list the JPG entry first.
                    saveFileDialog1.FilterIndex = (fm.dfm.data_System_File.fileType == FileType.JPG) ? 1 : 2;
                    // Cancelling the dialog skips the snapshot without any message.
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        FrameWork.FrameWork.SnapChannel(UC_IR_subwin.dcl.channel_Id, saveFileDialog1.FileName);
                    }
                    break;
            }
        }

        #endregion

        #region 快速ISO

        /// <summary>
        /// Sets up a quick isotherm on a newly opened file. It runs only when both flag_ISO and
        /// flag_Filter are set, no template is being opened, and the channel mode is not one of the
        /// three S_AD modes.
        /// </summary>
        public void SetopenFileISO(UserC_IR_SubWin UC_IR_SubWin, DataOpenWindow temp_DataOpen)
        {
            if (!temp_DataOpen.flag_ISO || !temp_DataOpen.flag_Filter)
            {
                return;
            }

            if (fm.openTemplateFile.flag_openTemplate)
            {
                return;
            }

            if (UC_IR_SubWin.dcl.channelMode == ChannelMode.S_AD_From_NET ||
                UC_IR_SubWin.dcl.channelMode == ChannelMode.S_AD_From_USB ||
                UC_IR_SubWin.dcl.channelMode == ChannelMode.S_AD_From_Memory)
            {
                return;
            }

            // Colour piece 0 is set to opaque green with the isotherm on before the range is
            // worked out. The modes below set its range, and OutMaxAndMinTemp also uses piece 1.
            UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[0].color = Color.Green;
            UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[0].flag_Isotherm = true;
            UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[0].flag_Transparent = false;

            // Gets the image-wide maximum and minimum ("-1" means no single graphic) so the filter
            // temperatures can be kept within them.
            var arr_basicTemp = fm.opeateListView.getBasicTempData(UC_IR_SubWin, "-1");
            float maxTemp = arr_basicTemp[0];
            float minTemp = arr_basicTemp[1];

            // filter_Temp[0] is lowered to the image maximum and filter_Temp[1] raised to the
            // image minimum. This changes the caller's array. For example, with an image range of
            // 20 to 80, a filter of 100 becomes 80.
            if (temp_DataOpen.filter_Temp[0] > maxTemp)
            {
                temp_DataOpen.filter_Temp[0] = maxTemp;
            }
            if (temp_DataOpen.filter_Temp[1] < minTemp)
            {
                temp_DataOpen.filter_Temp[1] = minTemp;
            }

            switch (temp_DataOpen.filter_Mode)
            {
                case TempFilter.LessThan_MaxTemp:
                    setIrIsotherm(UC_IR_SubWin, temp_DataOpen.filter_Temp[0], minTemp);
                    break;
                case TempFilter.LessThanOrEqual_MinTemp:
                    setIrIsotherm(UC_IR_SubWin, temp_DataOpen.filter_Temp[1], minTemp);
                    break;
                case TempFilter.MoreThan_MinTemp:
                    setIrIsotherm(UC_IR_SubWin, maxTemp, temp_DataOpen.filter_Temp[1]);
                    break;
                case TempFilter.MoreThanOrEqual_MaxTemp:
                    setIrIsotherm(UC_IR_SubWin, maxTemp, temp_DataOpen.filter_Temp[0]);
                    break;
                case TempFilter.BetweenMaxAndMinTemp:
                    setIrIsotherm(UC_IR_SubWin, temp_DataOpen.filter_Temp[0], temp_DataOpen.filter_Temp[1]);
                    break;
                // Shows two bands: green from filter_Temp[0] up to the maximum as region 0, and
                // blue from the minimum up to filter_Temp[1] as region 1.
                case TempFilter.OutMaxAndMinTemp:
                    setIrIsotherm(UC_IR_SubWin, maxTemp, temp_DataOpen.filter_Temp[0]);
                    var aaa = temp_DataOpen.filter_Temp[1];
                    var bbb = minTemp;
                    FrameWork.FrameWork.SetIsothermalRegion(UC_IR_SubWin.dcl.channel_Id, 0, 1, bbb, aaa, Color.Blue);
                    setIrIsothermData(UC_IR_SubWin, 1, aaa, bbb);
                    break;
            }
        }

        public void setIrIsotherm(UserC_IR_SubWin UC_IR_SubWin, float maxTemp, float minTemp)
        {
            // Region 0 is always set in green. The same range is stored in colour piece 0 so the
            // legend bar matches what is drawn.
            FrameWork.FrameWork.SetIsothermalRegion(UC_IR_SubWin.dcl.channel_Id, 0, 0, minTemp, maxTemp, Color.Green);
            setIrIsothermData(UC_IR_SubWin, 0, maxTemp, minTemp);
        }

        public void setIrIsothermData(UserC_IR_SubWin UC_IR_SubWin, int index, float maxTemp, float minTemp)
        {
            UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[index].max_isotherm = maxTemp;
            UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[index].min_isotherm = minTemp;
            // The legend rectangle is recomputed each time a range is stored, so the bar stays in
            // step with the new limits.
            UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[index].colorPiceLoc = getISObarSize(UC_IR_SubWin,
                UC_IR_SubWin.dcl.IrSet_DataIsotherm.colorPices[index]);
        }

        /// <summary>
        /// Returns [max, min] for the palette. The channel's level/span range is used when either
        /// stored limit is an unset sentinel (-9999 lower or 9999 upper). The measured extremes are
        /// used when a stored limit lies more than 0.05 outside them.
        /// </summary>
        public float[] GetPaletteMaxAndMinTemp(UserC_IR_SubWin UC_IR_SubWin, float[] iChecks)
        {
            var tempArr = new float[2];
            // Example: iChecks of {9999, -9999} fall back to the level/span temperatures.
            if (((Math.Abs(iChecks[1] - (-9999)) < 0.0001f) || (Math.Abs(9999 - iChecks[0]) < 0.0001f)))
            {
                fm.convertTemp.GetLevelSpanTemp(UC_IR_SubWin.dcl.channel_Id, ref tempArr[1], ref tempArr[0]);
            }
            else if ((iChecks[1] + 0.05 < UC_IR_SubWin.dcl.specificPoints.minTemp.temp) ||
                     (iChecks[0] - 0.05 > UC_IR_SubWin.dcl.specificPoints.maxTemp.temp))
            {
                tempArr[0] = UC_IR_SubWin.dcl.specificPoints.maxTemp.temp;
                tempArr[1] = UC_IR_SubWin.dcl.specificPoints.minTemp.temp;
            }
            else
            {
                fm.convertTemp.GetLevelSpanTemp(UC_IR_SubWin.dcl.channel_Id, ref tempArr[1], ref tempArr[0]);
            }
            return tempArr;
        }

        /// <summary>
        /// 获取等温图上限和下限温度数据
        /// </summary>
        /// <param name="UC_IR_SubWin">相机彩图项集合</param>
        /// <param name="iChecks">相机设置文件中温度上下限</param>
        /// <returns></returns>
        public float[] GetISOPaletteMaxAndMinTemp(UserC_IR_SubWin UC_IR_SubWin, float[] iChecks)
        {
            var tempArr = new float[3];
            fm.convertTemp.GetLevelSpanTemp(UC_IR_SubWin.dcl.channel_Id, ref tempArr[1], ref tempArr[0]);
            tempArr[0] = tempArr[0];
            tempArr[1] = tempArr[1];
            tempArr[2] = (tempArr[1] + tempArr[0]) / 2;

            return tempArr;
        }

        /// <summary>
        /// Returns true when the array is null or empty, or when any value is at least 9999 or at
        /// most -273. Callers can treat true as "limits unusable".
        /// </summary>
        public bool checkTempLimit(float[] tempMaxMinTemp)
        {
            if (tempMaxMinTemp == null || tempMaxMinTemp.Length <= 0)
            {
                return true;
            }
            for (int i = 0; i < tempMaxMinTemp.Length; i++)
            {
                if ((tempMaxMinTemp[i] >= 9999) || (tempMaxMinTemp[i] <= -273))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// 图例属性
        /// </summary>
        /// <param name="UC_IR_SubWin"></param>
        /// <param name="pice"></param>
        /// <returns></returns>
        private Rectangle getISObarSize(UserC_IR_SubWin UC_IR_SubWin, ColorPice pice)
        {
            // Maps an isotherm range onto a 256-unit legend bar whose top is the palette maximum.
            // The width stays 25.
            Rectangle rect = new Rectangle(0, 0, 25, 30);
            float maxISO = pice.max_isotherm;
            float minISO = pice.min_isotherm;
            // The palette range comes from GetPaletteMaxAndMinTemp using the image adjust limits,
            // so the bar follows the same fallbacks.
            float[] tempArr = GetPaletteMaxAndMinTemp(UC_IR_SubWin, UC_IR_SubWin.dcl.IrSet_DataImageAdjust.temp_Lx);
            float MaxTemp = tempArr[0];
            float MinTemp = tempArr[1];
            float span = Math.Abs(MaxTemp - MinTemp);
            // A zero span becomes 1 so the divisions below cannot divide by zero.
            if (span <= 0)
            {
                span = 1;
            }
            // An isotherm top above the palette maximum is pinned to the top of the bar and
            // clipped to that maximum before the height is taken.
            if (MaxTemp < maxISO)
            {
                rect.Y = 0;
                maxISO = MaxTemp;
            }
            else
            {
                // Example: palette 0 to 100 and isotherm 40 to 80 give Y = 256*20/100 = 51.2,
                // which rounds to 51. Height = 256*40/100 = 102.4, which rounds to 102.
                rect.Y = Convert.ToInt32((256) * (Math.Abs(MaxTemp - maxISO) / span));
            }
            rect.Height = Convert.ToInt32((256) * (Math.Abs(maxISO - minISO) / span));
            // A height over 256 puts the bar back at the top. Y is also capped at 256 so the bar
            // never starts below the scale.
            rect.Y = (rect.Height > 256) ? 0 : rect.Y;
            if (rect.Y >= 256)
            {
                rect.Y = 256;
            }

            return rect;
        }

        #endregion

    }
}
