/*
 * Builds the toolbar context menus that let users show or hide single buttons, and saves those
 * visibility flags per system edition for the next start. It also places a 3D thermal view in a
 * trend panel, and produces screenshots of report panels, infrared and visual channel windows, and
 * channel scale bars. Most capture methods first call FrameWork.CaptureWindow on a window handle
 * and then read the result back through getClipboardImage or the returned Bitmap. Infrared
 * composites paint fresh channel bitmaps over that capture at offsets chosen from the subwindow's
 * ViewArrange. The finished image is put on the clipboard and, when a path is given, written to
 * disk.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.DataAccess;
using MileRex.Report.Component;
using MileRex.UserControls.Trend;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    public partial class ProfessionalFunction
    {
        #region 工具条控制

        #region 绑定工具类控件的上下文菜单

        /// <summary>
        /// Builds a context menu for one toolbar with a checkable item for each ToolStripButton
        /// that the current edition allows; unchecking an item hides its button through item_Click.
        /// Saved flags from dic_BtnFlag take priority over the designer state: a flag stored under
        /// the toolbar's own name sets the toolbar's visibility, and a flag under a button's name
        /// sets both the button and its check mark. Buttons that are not ToolStripButtons, such as
        /// separators or drop-downs, get no menu item.
        /// </summary>
        private void ToolMenuItem(ToolStrip tools, Dictionary<string, ButtonFlag> dic_BtnFlag)
        {
            ContextMenuStrip contextStrip = new ContextMenuStrip();
            // System rendering makes the menu use the native look rather than the toolbar's
            // renderer.
            contextStrip.RenderMode = ToolStripRenderMode.System;
            // The Opening handler refreshes item texts every time the menu opens, so a language
            // change made after this call still shows up.
            contextStrip.Opening += new System.ComponentModel.CancelEventHandler(contextStrip_Opening);

            if (dic_BtnFlag.ContainsKey(tools.Name))
            {
                tools.Visible = dic_BtnFlag[tools.Name].buttonVisible;
            }
            for (int j = 0; j < tools.Items.Count; j++)
            {
                // GetControlEditViable filters out buttons that the current edition does not
                // offer, so they never get a menu item.
                if ((tools.Items[j] is ToolStripButton) && (fm.setEdition.GetControlEditViable(tools.Items[j])))
                {
                    {
                        // This button is listed only in the MileRex application mode.
                        if (tools.Items[j].Name == "toolStripButton_Vizard" && fm.dfm.m_appMode != ApplicationMode.MileRex)
                            continue;

                        // Buttons in this list never get a menu entry, so the user cannot hide
                        // them and their visibility is not restored from dic_BtnFlag here.
                        if (tools.Items[j].Name == "toolStripButton_preview_L0086"
                            || tools.Items[j].Name == "toolStripButton_Print_L0087"
                            || tools.Items[j].Name == "tSpBtn_TempLabel_SpotTemp_L1042"
                            || tools.Items[j].Name == "toolStripButton_preview_L0086"
                            || tools.Items[j].Name == "toolStripButton_Print_L0087"
                            || tools.Items[j].Name == "tSpBtn_Font_Color_L0190"
                            || tools.Items[j].Name == "tSBtn_reduction_L20079"
                            || tools.Items[j].Name == "toolStripButton_TempAddition_L20080")
                        {
                            continue;
                        }
                        ToolStripMenuItem item = new ToolStripMenuItem();
                        item.Text = tools.Items[j].Text;
                        // The Tag holds the button itself so the Opening and Click handlers can
                        // reach it without searching the toolbar.
                        item.Tag = tools.Items[j];
                        item.Click += new EventHandler(item_Click);
                        contextStrip.Items.Add(item);

                        // Example: if the saved flag for a button has buttonVisible false, the
                        // item is unchecked and the button is hidden at once.
                        if (dic_BtnFlag.ContainsKey(tools.Items[j].Name))
                        {
                            item.Checked = dic_BtnFlag[tools.Items[j].Name].buttonVisible;
                            tools.Items[j].Visible = item.Checked;
                        }
                        else
                        {
                            // With no saved flag, the check mark starts as the inverse of the
                            // button's current Visible value.
                            item.Checked = !tools.Items[j].Visible;
                        }
                    }
                }
            }
            tools.ContextMenuStrip = contextStrip;
        }

        // 当显示上下文菜单，更新菜单项(涉及到语言)
        private void contextStrip_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every item in this menu was added by ToolMenuItem as a ToolStripMenuItem tagged with
            // a ToolStripButton, so both casts hold.
            ContextMenuStrip contextStrip = (ContextMenuStrip)sender;
            foreach (ToolStripMenuItem tsMenu in contextStrip.Items)
            {
                ToolStripButton tsButton = (ToolStripButton)tsMenu.Tag;
                // The text is copied from the button on each opening, because the button's text
                // changes when the UI language changes.
                tsMenu.Text = tsButton.Text;

                // Items are only ever hidden here, never shown again, so an item stays hidden for
                // the rest of the session once the edition rejects its button.
                if (!fm.setEdition.GetControlEditViable(tsButton))
                {
                    tsMenu.Visible = false;
                }
            }
        }

        private void item_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem menuItem = (ToolStripMenuItem)sender;
            // The check mark and the button's visibility are toggled together, so a checked item
            // always means a shown button.
            menuItem.Checked = !menuItem.Checked;
            ((ToolStripButton)menuItem.Tag).Visible = menuItem.Checked;
        }

        /// <summary>
        /// Shows or hides a whole toolbar from its Shortcuts menu item; the check mark follows the
        /// toolbar.
        /// </summary>
        public void SetMenuItem(ToolStripMenuItem menuItem, ToolStrip toolStrip)
        {
            // The toolbar is toggled first and the check mark is then copied from it, so the two
            // cannot drift apart.
            toolStrip.Visible = !toolStrip.Visible;
            menuItem.Checked = toolStrip.Visible;
        }

        /// <summary>
        /// Collects the visibility of every ToolStripButton on the listed toolbars into one
        /// dictionary keyed by button name and writes it to a file for the current system edition.
        /// ToolMenuItem reads these flags back through its dic_BtnFlag argument. Only buttons are
        /// recorded here, not the toolbars themselves.
        /// </summary>
        public void saveButtonFlag()
        {
            Dictionary<string, ButtonFlag> list_btn = new Dictionary<string, ButtonFlag>();

            AddButtonInfo(fm.toolStrip_chart, ref list_btn);
            AddButtonInfo(fm.toolStrip_Graph, ref list_btn);
            AddButtonInfo(fm.toolStrip_file, ref list_btn);
            AddButtonInfo(fm.toolStrip_monitors, ref list_btn);
            AddButtonInfo(fm.toolStrip_Miscellaneous, ref list_btn);
            AddButtonInfo(fm.toolStrip_ImageEdit, ref list_btn);
            AddButtonInfo(fm.toolStrip_zoom, ref list_btn);

            // In SystemMode.MileRex the font and report-control toolbars are made visible before
            // their buttons' visibility is read.
            if (fm.dfm.m_systemMode == SystemMode.MileRex)
            {
                fm.toolStrip_font.Visible = true;
                fm.toolStrip_reportControl.Visible = true;
            }
            AddButtonInfo(fm.toolStrip_font, ref list_btn);
            AddButtonInfo(fm.toolStrip_reportControl, ref list_btn);
            AddButtonInfo(fm.toolStrip_TempLabel, ref list_btn);
            AddButtonInfo(fm.toolStrip_edit, ref list_btn);

            // The edition is appended to the file path, so each system edition keeps its own set
            // of flags.
            IFormatterSet.WriteData(fm.dfm.filePathSystem.systemButtonFlag + fm.dfm.SystemEdition.ToString(),
                                      list_btn);
        }

        /// <summary>
        /// Adds one ButtonFlag per ToolStripButton on the toolbar, keyed by its Name.
        /// Dictionary.Add throws if a key already exists, so button names must be unique across all
        /// toolbars passed in one saveButtonFlag run.
        /// </summary>
        private void AddButtonInfo(ToolStrip tsp, ref Dictionary<string, ButtonFlag> list_btn)
        {
            for (int i = 0; i < tsp.Items.Count; i++)
            {
                if (tsp.Items[i] is ToolStripButton)
                {
                    ButtonFlag btn = new ButtonFlag();
                    btn.buttonName = tsp.Items[i].Name;
                    btn.buttonVisible = tsp.Items[i].Visible;
                    list_btn.Add(tsp.Items[i].Name, btn);
                }
            }
        }

        #endregion

        #endregion

        #region 趋势3D画面

        /// <summary>
        /// Replaces the trend panel's chart with a new Com_3DIRImage that fills the panel and uses
        /// the infrared channel's palette. A new control is created on each call and stored in
        /// UC_C_trend.com_3DIrImage.
        /// </summary>
        public void show3DImage(UserC_Container_Trend UC_C_trend, UserC_IR_SubWin UC_IR_subwin)
        {
            UC_C_trend.com_3DIrImage = new Com_3DIRImage();
            UC_C_trend.UC_Panel_trend.chart_Analysis_L0475.Visible = false;
            UC_C_trend.UC_Panel_trend.BackColor = UserC_Container_Trend.backColor;
            UC_C_trend.com_3DIrImage.Dock = DockStyle.Fill;
            UC_C_trend.com_3DIrImage.UC_C_trend = UC_C_trend;
            UC_C_trend.com_3DIrImage.Parent = UC_C_trend.UC_Panel_trend;
            // The 3D view takes its palette from the infrared subwindow's data palette, so both
            // views use the same colours.
            UC_C_trend.com_3DIrImage.UC_3DInterface.m_ImagePalette = UC_IR_subwin.dcl.IrSet_DataPalette.paletteType.image;
            UC_C_trend.com_3DIrImage.Visible = true;
            // For machine types 29 and 33 the grid is set to 240 by 320 and OffSet to -20; for any
            // other machine type the control's own defaults stay in place.
            if (UC_IR_subwin.dcl.get_S_AD_From_IDE_S.machineType == 29 ||
                UC_IR_subwin.dcl.get_S_AD_From_IDE_S.machineType == 33)
            {
                UC_C_trend.com_3DIrImage.set3DInterfaceGird(240, 320);
                UC_C_trend.com_3DIrImage.UC_3DInterface.OffSet = -20;
            }
            // The language is set last so that it also reaches the newly created 3D control and
            // its children.
            fm.languageFun.setControlLanguage(UC_C_trend.com_3DIrImage);
        }

        #endregion  

        #region 截图

        /// <summary>
        /// 得到弹出窗口的截图
        /// </summary>
        /// <param name="com_reportPanel"></param>
        /// <param name="gp"></param>
        /// <returns></returns>
        public Bitmap getPanelImage(Com_ReportPanel com_reportPanel, Graphics gp, string fileName)
        {
            // If no panel is given, wasEnabled stays true and the main form is captured instead.
            bool wasEnabled = true;
            // With a panel, the panel is enabled for the capture and the drawing calls, and its
            // earlier Enabled state is restored at the end.
            if (com_reportPanel != null)
            {
                wasEnabled = com_reportPanel.Enabled;
                com_reportPanel.Enabled = true;
                // The window is captured first; the image is then read back through
                // getClipboardImage.
                FrameWork.FrameWork.CaptureWindow(com_reportPanel.Handle, "");
            }
            else
            {
                FrameWork.FrameWork.CaptureWindow(fm.Handle, "");
            }
            //截图
            Bitmap controlImage = FrameWork.FrameWork.getClipboardImage();
            // With no Graphics from the caller, a Graphics is created on the captured bitmap
            // itself, so all later drawing changes the returned image.
            if (gp == null)
            {
                gp = Graphics.FromImage(controlImage);
                gp.DrawImage(controlImage, 0, 0, controlImage.Width, controlImage.Height);
            }
            else
            {
                gp.DrawImage(controlImage, 0, 0, controlImage.Width, controlImage.Height);
            }
            // For a panel, the surface is cleared to the panel's back colour, which wipes the
            // capture just drawn; getControlImage and combinImage then draw onto the empty
            // surface.
            if (com_reportPanel != null)
            {
                gp.Clear(com_reportPanel.BackColor);
            }
           
            fm.templatePrintPreview.getControlImage(com_reportPanel, gp);

            //合并导出图片
            if (com_reportPanel != null)
            {

                fm.exportReport.combinImage(com_reportPanel, gp);
                com_reportPanel.Enabled = wasEnabled;
            }
            // Without a panel the Graphics is disposed here, including one that was passed in by
            // the caller, so the caller must not use it afterwards.
            if (com_reportPanel == null)
            {
                gp.Dispose();
            }
            // The bitmap is saved only for a non-empty file name; it is returned either way.
            if (!string.IsNullOrEmpty(fileName))
            {
                controlImage.Save(fileName);
            }
            return controlImage;
        }

        /// <summary>
        /// Print-page version of getPanelImage: it draws the capture onto the page's Graphics, lets
        /// getControlImage draw onto it, and adds a footer through drawString with the same
        /// PrintPageEventArgs. Unlike getPanelImage, it does not change the panel's Enabled state
        /// and does not clear the surface.
        /// </summary>
        public Bitmap getPanelImage1(Com_ReportPanel com_reportPanel, System.Drawing.Printing.PrintPageEventArgs e, string fileName)
        {
            if (com_reportPanel != null)
            {
                FrameWork.FrameWork.CaptureWindow(com_reportPanel.Handle, "");
            }
            else
            {
                FrameWork.FrameWork.CaptureWindow(fm.Handle, "");
            }
            //截图
            Bitmap controlImage = FrameWork.FrameWork.getClipboardImage();
            Graphics gp = e.Graphics;
            // If the page supplies no Graphics, a Graphics is created on the capture itself and
            // nothing is drawn onto it at this point.
            if (gp == null)
            {
                gp = Graphics.FromImage(controlImage);
            }
            else
            {
                gp.DrawImage(controlImage, 0, 0, controlImage.Width, controlImage.Height);
            }

            fm.templatePrintPreview.getControlImage(com_reportPanel, gp);

            fm.templatePrintPreview.drawString(com_reportPanel, e); //画页脚
            // Without a panel the Graphics is disposed here, even when it came from the print
            // event.
            if (com_reportPanel == null)
            {
                gp.Dispose();
            }
            if (!string.IsNullOrEmpty(fileName))
            {
                controlImage.Save(fileName);
            }
            return controlImage;
        }

        /// <summary>
        /// 截图 到剪贴板
        /// </summary>
        /// <param name="handle"></param>
        public void copyImageToClipBoard(IntPtr handle)
        {
            FrameWork.FrameWork.CaptureWindow(handle);
        }

        /// <summary>
        /// Builds the full infrared composite for the analysis form's subwindow; getIrImageBitmap
        /// places it on the clipboard, and the empty path means nothing is saved.
        /// </summary>
        public void copyImageToClipBoard(FormAnalysis fAnalysis)
        {
            getIrImageBitmap(fAnalysis.UC_C_subwin, "", ImageFormat.Bmp);
        }

        /// <summary>
        /// Fetches a channel's temperature scale as raw 32-bit pixels in two calls. The first call,
        /// with a null buffer, only returns the byte count and the dimensions; the second fills a
        /// buffer of that size. A count of 0 means no scale is available and the method returns
        /// null.
        /// </summary>
        public Bitmap getChannelScaleBitmap(int channelID, Panel panel1)
        {
            Bitmap nSD_Bitmap = null;
            byte[] imgData = null;

            int width = 0;
            int height = 0;

            int size = FrameWork.FrameWork.GetChannelTempScaleBitmap(channelID, imgData, ref width, ref height);
            if (size == 0)
            {
                return null;
            }

            imgData = new byte[size];
            FrameWork.FrameWork.GetChannelTempScaleBitmap(channelID, imgData, ref width, ref height);
            // The bytes are copied straight into Scan0, so size must match width × height × 4 with
            // no row padding; for example, a 20 × 256 scale needs 20,480 bytes.
            nSD_Bitmap = new Bitmap(width, height, PixelFormat.Format32bppRgb);
            Rectangle rec = new Rectangle(0, 0, width, height);
            System.Drawing.Imaging.BitmapData bmpData = nSD_Bitmap.LockBits(rec, ImageLockMode.ReadWrite, PixelFormat.Format32bppRgb);
            IntPtr ptrBmp = bmpData.Scan0;
            System.Runtime.InteropServices.Marshal.Copy(imgData, 0, ptrBmp, size);
            nSD_Bitmap.UnlockBits(bmpData);
            imgData = null;
            return nSD_Bitmap;
        }

        public Bitmap getChannelBitmap(int channelID, Size size, bool flagResize, string filePath)
        {
            // A 1 × 1 placeholder is passed by ref; GetChannelRGB supplies the channel image
            // through that reference.
            Bitmap bmpOrigin = new Bitmap(1, 1);

            FrameWork.FrameWork.GetChannelRGB(channelID, ref bmpOrigin, filePath, SaveAsStyle.E_UNTEMP_GRAPH);

            // new Bitmap(image, size) scales the image to the requested size; without flagResize
            // the channel image is returned at its own size.
            Bitmap bmp = flagResize ? new Bitmap(bmpOrigin, size) : bmpOrigin;

            //图形处理
            bmpOrigin = bmp;
            return bmp;
        }

        /// <summary>
        /// Unlike getChannelBitmap, the target bitmap is created at the given original size before
        /// GetChannelOrgRGB is called, and no scaling is done.
        /// </summary>
        public Bitmap getChannelOrgBitmap(int channelID, Size sizeOrigin, string filePath)
        {
            Bitmap bmp = new Bitmap(sizeOrigin.Width, sizeOrigin.Height);
            FrameWork.FrameWork.GetChannelOrgRGB(channelID, ref bmp, filePath, SaveAsStyle.E_UNTEMP_GRAPH);
            return bmp;
        }


        // 增加参数"SaveAsStyle saveAsStyle"，用于实现第3页 和 第5页 的Scatter Image (DCL的画法，图像类型不同)
        public Bitmap getChannelBitmap(int channelID, Size size, bool flagResize, string filePath, SaveAsStyle saveAsStyle)
        {
            Bitmap bmpOrigin = new Bitmap(1, 1);

            FrameWork.FrameWork.GetChannelRGB(channelID, ref bmpOrigin, filePath, saveAsStyle);

            Bitmap bmp = flagResize ? new Bitmap(bmpOrigin, size) : bmpOrigin;

            //图形处理
            bmpOrigin = bmp;
            return bmp;
        }

        /// <summary>
        /// Captures a visual (CCD) channel and returns the captured image. When resizing with a
        /// file path, the file receives a copy scaled to the subwindow's size, while the return
        /// value is still the unscaled capture.
        /// </summary>
        public Bitmap getVisualImageBitmap(UserC_Container_SubWin UC_C_subwin, string filePath, bool flagResize)
        {
            string tempfile = "";
            // When resizing, CCDChannelSaveAs gets an empty path so the file is written only once,
            // by the resized save below.
            tempfile = flagResize ? "" : filePath;

            FrameWork.FrameWork.CCDChannelSaveAs(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, tempfile);
            if (flagResize && filePath != "")
            {
                Image image = FrameWork.FrameWork.getClipboardImage();
                if (image != null)
                {
                    Bitmap bmp_resize = new Bitmap(image, UC_C_subwin.Width, UC_C_subwin.Height);
                    bmp_resize.Save(filePath);
                }
                else
                {
                    // A missing capture is reported in a message box and nothing is saved; the
                    // final read still returns whatever getClipboardImage gives.
                    MessageBox.Show("Image null");
                }
            }
            else
            {
               return FrameWork.FrameWork.getClipboardImage();
            }

            return FrameWork.FrameWork.getClipboardImage();
        }

       /// <summary>
       /// 处理子窗口模式为Logo，resize图片
       /// </summary>
       /// <param name="UC_C_subwin"></param>
       /// <param name="filePath"></param>
       /// <param name="flagResize"></param>
       /// <returns></returns>
        public Bitmap getVisualImageBitmap(UserC_Container_SubWin UC_C_subwin, string filePath, bool flagResize, Data.DataWizardReport dataWizard)
        {
            Bitmap bmp = null;
            try
            {

                string tempfile = "";
                Image img = null;
                tempfile = flagResize ? "" : filePath;
                switch (UC_C_subwin.UC_CCD_subwin.dvcl.imageType)
                {
                    // The logo is always scaled and saved when a path is given, whatever
                    // flagResize is.
                    case VisualImageType.Logo:
                        img = dataWizard.bmp_logo;
                        break;
                    case VisualImageType.Normal:
                        FrameWork.FrameWork.CCDChannelSaveAs(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, tempfile);
                        // For Normal images without resizing or without a path, the unscaled
                        // capture is returned at once, and CCDChannelSaveAs has already written it
                        // to filePath when one was given.
                        if (!flagResize || filePath == "")
                        {
                            return FrameWork.FrameWork.getClipboardImage();
                        }

                        img = FrameWork.FrameWork.getClipboardImage();
                        break;
                }

                // For any other image type img stays null, the Bitmap constructor throws, and the
                // empty catch makes the method return null.
                bmp = new Bitmap(img, UC_C_subwin.Width, UC_C_subwin.Height);
                if (!string.IsNullOrEmpty(filePath))
                {
                    bmp.Save(filePath);
                }
            }
            catch
            { }

            return bmp;
        }

        /// <summary>
        /// Same flow as the subwindow overload, but the channel and target size are given directly
        /// and a null capture is not checked before scaling.
        /// </summary>
        public Bitmap getVisualImageBitmap(int channelID, Size size, string filePath, bool flagResize)
        {

            string tempfile = "";
            tempfile = flagResize ? "" : filePath;

            FrameWork.FrameWork.CCDChannelSaveAs(channelID, tempfile);
            if (flagResize && filePath != "")
            {
                Image image = FrameWork.FrameWork.getClipboardImage();
                Bitmap bmp_resize = new Bitmap(image, size.Width, size.Height);
                bmp_resize.Save(filePath);
            }
            else
            {
                return FrameWork.FrameWork.getClipboardImage();
            }

            return FrameWork.FrameWork.getClipboardImage();
        }

        /// <summary>
        /// 画通道图片
        /// </summary>
        /// <param name="UC_C_subwin"></param>
        /// <param name="flagAdd"></param>
        /// <returns></returns>
        public Bitmap setChannelImageBitmap(UserC_Container_SubWin UC_C_subwin, bool flagAdd)
        {
            ChannelMode channelMode = UC_C_subwin.channelMode;
            if (channelMode == ChannelMode.S_CCD_From_IDE)
            {
                return setCCDImageBitmap(UC_C_subwin, flagAdd);
            }
            return setIrImageBitmap(UC_C_subwin, flagAdd);
        }

        /// <summary>
        /// With flagADD the IR subwindow gets the channel image at its own size plus the scale
        /// bitmap as background, and a present visual window gets the visual image; without flagADD
        /// null images are passed to the IR subwindow. The subwindow is captured after the
        /// backgrounds are set, so the capture includes them.
        /// </summary>
        public Bitmap setIrImageBitmap(UserC_Container_SubWin UC_C_subwin, bool flagADD)
        {
            Bitmap map = flagADD ? getChannelBitmap(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.Size, true, "") : null;
            Bitmap bmp_scale = flagADD ? getChannelScaleBitmap(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale) : null;
            Bitmap map3 = null;
            if (UC_C_subwin.UC_blank != null)
            {
                map3 = flagADD ? UC_C_subwin.UC_blank.getBitmap() : null;
            }
            if (map3 != null)
            {
                // The visual image goes to the CCD subwindow reached through UC_blank's
                // fVisualImage, not to this container's own CCD subwindow.
                UC_C_subwin.UC_blank.fVisualImage.UC_C_subwin.UC_CCD_subwin.setBackGroudImage(map3);
            }
            UC_C_subwin.UC_IR_subwin.setBackGroudImage(map, bmp_scale);
            return FrameWork.FrameWork.CaptureWindow(UC_C_subwin.Handle);
        }

        public Bitmap setCCDImageBitmap(UserC_Container_SubWin UC_C_subwin, bool flagADD)
        {
            // The visual image is taken at the CCD panel's size with resizing on and an empty
            // path, so nothing is written to disk.
            Bitmap bitmap = flagADD ? getVisualImageBitmap(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, UC_C_subwin.UC_CCD_subwin.Panel_CCD_subwin_L0488.Size, "", true) : null;
            UC_C_subwin.UC_CCD_subwin.setBackGroudImage(bitmap);
            return FrameWork.FrameWork.CaptureWindow(UC_C_subwin.Handle);
        }

        /// <summary>
        /// Builds a composite of an infrared subwindow. The detail picture boxes are hidden while
        /// the window is captured and shown again afterwards. The fresh IR channel bitmap, the
        /// visual image and the scale bar are then painted over the capture at positions from
        /// viewArrange. The result goes to the clipboard, is saved when filePath is not empty, and
        /// is returned.
        /// </summary>
        public Bitmap getIrImageBitmap(UserC_Container_SubWin UC_C_subwin, string filePath, ImageFormat imageFormat)
        {
            fm.aFunction.setDetailsPicturboxState(UC_C_subwin, false);
            // The subwindow is captured twice; only the second bitmap is kept and painted on.
            Bitmap bmp = FrameWork.FrameWork.CaptureWindow(UC_C_subwin.Handle);
            bmp = FrameWork.FrameWork.CaptureWindow(UC_C_subwin.Handle);

            fm.aFunction.setDetailsPicturboxState(UC_C_subwin, true);
            Bitmap bmp_ir = getChannelBitmap(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.Size, true, "");
            Bitmap bmp_blank = null;

            // The panel argument is not read by getChannelScaleBitmap, so a new Panel is passed
            // here.
            bmp_blank = getChannelScaleBitmap(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, new Panel());

            Bitmap bmp_Visual = null;
            if (UC_C_subwin.UC_blank != null)
            {
                bmp_Visual = UC_C_subwin.UC_blank.getBitmap();
            }
            // iLeft and iTop move the IR image, while iBottom and iRight are used as the x and y
            // of the visual image. Example: with LeftRight and a 320-wide visual panel, the IR
            // image starts at x = 320; with TopBottom and a 240-high IR subwindow, the visual
            // image is drawn at y = 240.
            int iTop = 0, iLeft = 0, iBottom = 0, iRight = 0;

            switch (UC_C_subwin.UC_IR_subwin.dcl.viewArrange)
            {
                case ViewArrange.LeftRight:
                    // LeftRight and BottomTop read UC_blank's size, so those layouts need a visual
                    // panel to be present.
                    iLeft = UC_C_subwin.UC_blank.Width;
                    break;
                case ViewArrange.RightLeft:
                    iBottom = UC_C_subwin.UC_IR_subwin.Width + UC_C_subwin.UC_PS_fAnalysis.Width;
                    break;
                case ViewArrange.TopBottom:
                    iRight = UC_C_subwin.UC_IR_subwin.Height;
                    break;
                case ViewArrange.BottomTop:
                    iTop = UC_C_subwin.UC_blank.Height;
                    break;
                default:
                    break;
            }
            Graphics gp = Graphics.FromImage(bmp);
            try
            {
                gp.DrawImage(bmp_ir, iLeft, iTop, bmp_ir.Width, bmp_ir.Height);
                if (bmp_Visual != null)
                {
                    gp.DrawImage(bmp_Visual, iBottom, iRight, bmp_Visual.Width, bmp_Visual.Height);
                }
                // The scale bar goes right of the IR image, shifted by the scale panel's own
                // location. Example: iLeft 0, IR width 320 and scale panel at (10, 5) place it at
                // (330, 5).
                if (bmp_blank != null && UC_C_subwin.UC_PS_fAnalysis != null)
                {
                    gp.DrawImage(bmp_blank,
                                    iLeft + bmp_ir.Width + UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale.Location.X,
                                    iTop + UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale.Location.Y,
                                    bmp_blank.Width, bmp_blank.Height);
                }
                // The clipboard is set before the save, so a failed save still leaves the image on
                // the clipboard.
                saveImageToClipboard(bmp);
                if (filePath != "")
                {
                    bmp.Save(filePath, imageFormat);
                }
            }
            finally
            {
                // The Graphics is disposed in finally, so drawing or save errors do not leak it;
                // the bitmaps are left to the caller and the garbage collector.
                if (gp != null)
                {
                    gp.Dispose();
                }
            }
            return bmp;
        }

        /// <summary>
        /// Same composite as getIrImageBitmap; the type argument does not change the result here.
        /// </summary>
        public Bitmap getIrImageBitmapSplit(UserC_Container_SubWin UC_C_subwin, string filePath, ImageFormat imageFormat, int type)
        {
            fm.aFunction.setDetailsPicturboxState(UC_C_subwin, false);
            Bitmap bmp = FrameWork.FrameWork.CaptureWindow(UC_C_subwin.Handle);
            bmp = FrameWork.FrameWork.CaptureWindow(UC_C_subwin.Handle);

            fm.aFunction.setDetailsPicturboxState(UC_C_subwin, true);
            Bitmap bmp_ir = getChannelBitmap(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.Size, true, "");
            Bitmap bmp_blank = null;
            bmp_blank = getChannelScaleBitmap(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, new Panel());

            Bitmap bmp_Visual = null;
            if (UC_C_subwin.UC_blank != null)
            {
                bmp_Visual = UC_C_subwin.UC_blank.getBitmap();
            }
            int iTop = 0, iLeft = 0, iBottom = 0, iRight = 0;

            switch (UC_C_subwin.UC_IR_subwin.dcl.viewArrange)
            {
                case ViewArrange.LeftRight:
                    iLeft = UC_C_subwin.UC_blank.Width;
                    break;
                case ViewArrange.RightLeft:
                    iBottom = UC_C_subwin.UC_IR_subwin.Width + UC_C_subwin.UC_PS_fAnalysis.Width;
                    break;
                case ViewArrange.TopBottom:
                    iRight = UC_C_subwin.UC_IR_subwin.Height;
                    break;
                case ViewArrange.BottomTop:
                    iTop = UC_C_subwin.UC_blank.Height;
                    break;
                default:
                    break;
            }
            Graphics gp = Graphics.FromImage(bmp);
            try
            {
                gp.DrawImage(bmp_ir, iLeft, iTop, bmp_ir.Width, bmp_ir.Height);
                if (bmp_Visual != null)
                {
                    gp.DrawImage(bmp_Visual, iBottom, iRight, bmp_Visual.Width, bmp_Visual.Height);
                }
                if (bmp_blank != null && UC_C_subwin.UC_PS_fAnalysis != null)
                {
                    gp.DrawImage(bmp_blank,
                                    iLeft + bmp_ir.Width + UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale.Location.X,
                                    iTop + UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale.Location.Y,
                                    bmp_blank.Width, bmp_blank.Height);
                }
                saveImageToClipboard(bmp);
                if (filePath != "")
                {
                    bmp.Save(filePath, imageFormat);
                }
            }
            finally
            {
                if (gp != null)
                {
                    gp.Dispose();
                }
            }
            return bmp;
        }

        /// <summary>
        /// Type 2 returns only the visual panel's bitmap, or null when there is none. Any other
        /// type builds a new image as wide as the IR subwindow plus the analysis panel and as high
        /// as the IR subwindow. The IR image goes at the left and the captured analysis panel right
        /// after it. Example: IR 320 × 240 and analysis panel 80 wide give a 400 × 240 image with
        /// the panel at x = 320.
        /// </summary>
        public Bitmap getIrImageBitmapSplit1(UserC_Container_SubWin UC_C_subwin, string filePath, ImageFormat imageFormat, int type)
        {
            Bitmap bmp = null;
            if (type == 2)
            {
                if (UC_C_subwin.UC_blank != null)
                {
                    bmp = UC_C_subwin.UC_blank.getBitmap();

                    saveImageToClipboard(bmp);
                    // The visual image is saved only when a path is given, but it is put on the
                    // clipboard in every case where it exists.
                    if (filePath != "")
                    {
                        bmp.Save(filePath, imageFormat);
                    }
                }
                return bmp;
            }
            else
            {
                bmp = new Bitmap(UC_C_subwin.UC_IR_subwin.Width + UC_C_subwin.UC_PS_fAnalysis.Width, UC_C_subwin.UC_IR_subwin.Height);

                // The analysis panel is captured twice, and the second capture is the one drawn.
                Bitmap bmp_temp = FrameWork.FrameWork.CaptureWindow(UC_C_subwin.UC_PS_fAnalysis.Handle);
                bmp_temp = FrameWork.FrameWork.CaptureWindow(UC_C_subwin.UC_PS_fAnalysis.Handle);
                Bitmap bmp_ir = getChannelBitmap(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.Size, true, "");
                Bitmap bmp_blank = null;
                bmp_blank = getChannelScaleBitmap(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, new Panel());
                int iTop = 0, iLeft = 0;

                Graphics gp = Graphics.FromImage(bmp);
                try
                {
                    gp.DrawImage(bmp_ir, iLeft, iTop, bmp_ir.Width, bmp_ir.Height);
                    if (bmp_temp != null && UC_C_subwin.UC_PS_fAnalysis != null)
                    {
                        gp.DrawImage(bmp_temp, iLeft + bmp_ir.Width, iTop, bmp_temp.Width, bmp_temp.Height);
                    }
                    if (bmp_blank != null && UC_C_subwin.UC_PS_fAnalysis != null)
                    {
                        // The scale bar is laid over the drawn analysis panel at the scale panel's
                        // location within it.
                        gp.DrawImage(bmp_blank,
                                        iLeft + bmp_ir.Width + UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale.Location.X,
                                        iTop + UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale.Location.Y,
                                        bmp_blank.Width, bmp_blank.Height);
                    }
                    saveImageToClipboard(bmp);
                    if (filePath != "")
                    {
                        bmp.Save(filePath, imageFormat);
                    }
                }
                finally
                {
                    if (gp != null)
                    {
                        gp.Dispose();
                    }
                }
                return bmp;
            }
        }

        /// <summary>
        /// Wizard-report version that uses the wizard's IR bitmap and palette in place of a live
        /// channel image. The palette is set as the analysis panel's background before the capture
        /// so it appears in the image. Only LeftRight and TopBottom move anything; other layouts
        /// draw at the origin.
        /// </summary>
        public Bitmap getIrImageBitmap(UserC_Container_SubWin UC_C_subwin, string filePath, ImageFormat imageFormat, MileRex.Data.DataWizardReport dataWizardData)
        {
            fm.aFunction.setDetailsPicturboxState(UC_C_subwin, false);
            UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_pallete.BackgroundImage = dataWizardData.bmp_palette;//增加色带
            Bitmap bmp = FrameWork.FrameWork.CaptureWindow(UC_C_subwin.Handle);
            fm.aFunction.setDetailsPicturboxState(UC_C_subwin, true);
            Bitmap bmp_ir = dataWizardData.bmp_ir;
            Bitmap bmp_blank = getChannelScaleBitmap(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale);
            Bitmap bmp_Visual = null;
            if (UC_C_subwin.UC_blank != null)
            {
                bmp_Visual = UC_C_subwin.UC_blank.getBitmap();
            }
            int iTop = 0, iLeft = 0, iBottom = 0, iRight = 0;

            switch (UC_C_subwin.UC_IR_subwin.dcl.viewArrange)
            {
                case ViewArrange.LeftRight:
                    iLeft = UC_C_subwin.UC_blank.Width;
                    break;
                case ViewArrange.TopBottom:
                    iRight = UC_C_subwin.UC_IR_subwin.Height;
                    break;
                default:
                    break;
            }
            Graphics gp = Graphics.FromImage(bmp);
            try
            {
                Size size;
                size = UC_C_subwin.UC_IR_subwin.Size;
                // The wizard's IR bitmap is stretched to the IR subwindow's current size rather
                // than drawn at its own size.
                gp.DrawImage(bmp_ir, iLeft, iTop, UC_C_subwin.UC_IR_subwin.Width, UC_C_subwin.UC_IR_subwin.Height);
                if (bmp_Visual != null)
                {
                    gp.DrawImage(bmp_Visual, iBottom, iRight, bmp_Visual.Width, bmp_Visual.Height);
                }
                if (bmp_blank != null)
                {
                    // The scale bar's x uses the IR subwindow's width, and its y is the scale
                    // panel's location alone, without the iTop offset the other overloads add.
                    gp.DrawImage(bmp_blank,
                                    iLeft + size.Width + UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale.Location.X,
                                     UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale.Location.Y,
                                    bmp_blank.Width, bmp_blank.Height);
                }
                saveImageToClipboard(bmp);
                if (filePath != "")
                {
                    bmp.Save(filePath, imageFormat);
                }
            }
            finally
            {
                if (gp != null)
                {
                    gp.Dispose();
                }
            }
            return bmp;
        }

        /// <summary>
        /// FrameCount!=1 增加参数"SaveAsStyle saveAsStyle"，用于实现第3页 和 第5页 的Scatter Image (DCL的画法，图像类型不同)
        /// </summary>
        /// <param name="UC_C_subwin"></param>
        /// <param name="filePath"></param>
        /// <param name="imageFormat"></param>
        /// <param name="saveAsStyle"></param>
        /// <returns></returns>
        public Bitmap getIrImageBitmap(UserC_Container_SubWin UC_C_subwin, string filePath, ImageFormat imageFormat, SaveAsStyle saveAsStyle)
        {
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
            {
                return getIrImageBitmapWizard(UC_C_subwin, filePath, imageFormat, saveAsStyle);
            }

            if (UC_C_subwin.UC_IR_subwin.dcl.dclConfig.fVisualImage != null)
            {
                return getIrImageBitmapWizard(UC_C_subwin, filePath, imageFormat, saveAsStyle);
            }
            else
            {
                // The capture, and the hiding and showing of the detail picture boxes, happen
                // before the merge-mode check, so they also run when the fuse path is taken.
                fm.aFunction.setDetailsPicturboxState(UC_C_subwin, false);

                // 用正常的DCL的GetChannelRGB类型的红外图，解决 第3页和第5页 红外图异常问题
                Bitmap bmp = FrameWork.FrameWork.CaptureWindow(UC_C_subwin.Handle);

                fm.aFunction.setDetailsPicturboxState(UC_C_subwin, true);

                Bitmap bmp_ir = getChannelBitmap(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.Size, true, "", saveAsStyle);

                Bitmap bmp_blank = null;

                switch (UC_C_subwin.UC_IR_subwin.dcl.channelMode)
                {
                    case ChannelMode.S_AD_MergeIR_From_IDE_S:
                    case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                        // Merged channels return here, and the IR bitmap built above is not used.
                        return getFuseIrImageBitmap(UC_C_subwin, filePath, imageFormat, saveAsStyle);
                    default:
                        // Without an analysis panel there is no scale bar, and the composite has
                        // only the capture, the IR image and the visual image.
                        if (UC_C_subwin.UC_PS_fAnalysis != null)
                        {
                            bmp_blank = getChannelScaleBitmap(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale);
                        }

                        Bitmap bmp_Visual = null;
                        if (UC_C_subwin.UC_blank != null)
                        {
                            bmp_Visual = UC_C_subwin.UC_blank.getBitmap();
                        }
                        int iTop = 0, iLeft = 0, iBottom = 0, iRight = 0;

                        switch (UC_C_subwin.UC_IR_subwin.dcl.viewArrange)
                        {
                            case ViewArrange.LeftRight:
                                iLeft = UC_C_subwin.UC_blank.Width;
                                break;
                            case ViewArrange.RightLeft:
                                iBottom = UC_C_subwin.UC_IR_subwin.Width + UC_C_subwin.UC_PS_fAnalysis.Width;
                                break;
                            case ViewArrange.TopBottom:
                                iRight = UC_C_subwin.UC_IR_subwin.Height;
                                break;
                            case ViewArrange.BottomTop:
                                iTop = UC_C_subwin.UC_blank.Height;
                                break;
                            default:
                                break;
                        }

                        Graphics gp = Graphics.FromImage(bmp);
                        try
                        {
                            gp.DrawImage(bmp_ir, iLeft, iTop, bmp_ir.Width, bmp_ir.Height);

                            if (bmp_Visual != null)
                            {
                                gp.DrawImage(bmp_Visual, iBottom, iRight, bmp_Visual.Width, bmp_Visual.Height);
                            }

                            if (bmp_blank != null)
                            {
                                gp.DrawImage(bmp_blank,
                                                iLeft + bmp_ir.Width + UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale.Location.X,
                                                iTop + UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale.Location.Y,
                                                bmp_blank.Width, bmp_blank.Height);
                            }

                            saveImageToClipboard(bmp);

                            // IsNullOrEmpty lets this overload take a null path, where the other
                            // overloads compare with "" only.
                            if (!string.IsNullOrEmpty(filePath))
                            {
                                bmp.Save(filePath, imageFormat);
                            }
                        }
                        finally
                        {
                            if (gp != null)
                            {
                                gp.Dispose();
                            }
                        }
                        return bmp;
                }

            }
        }

        /// <summary>
        /// 保存图片 到剪贴板
        /// </summary>
        /// <param name="fileImage"></param>
        public void saveImageToClipboard(Image fileImage)
        {
            try
            {
                Clipboard.SetImage(fileImage);
            }
            catch
            {
            }
        }

        #endregion

    }
}
