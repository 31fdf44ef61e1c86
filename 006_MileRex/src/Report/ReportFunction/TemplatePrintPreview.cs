/*
 * Runs preview and printing of report templates and wizard reports through the owner form's shared
 * print document, and paints panel content onto a Graphics. setupPreview, DoPrint and their wizard
 * versions set noOfItems and then show a dialog. printDoc_BeginPrint resets currentItem, and each
 * printDoc_PrintPage call prints one report panel until currentItem reaches noOfItems.
 * getControlImage paints a panel's infrared and visual images, trends, grids and arrow lines. Most
 * of these are taken with FrameWork.CaptureWindow and read back with getClipboardImage. drawString
 * renders rich text, either by sending EM_FORMATRANGE to the text box or through
 * ExRichTextBox.Print.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.InteropServices;
using MileRex.Report.UserControls;
using MileRex.UserControls;
using MileRex.Report.Component;
using System.Drawing.Imaging;
using MileRex.UserControls.Trend;
using MileRex.FrameWork;
using MileRex.Data;
using System.Drawing.Drawing2D;

namespace MileRex.Report.ReportFunction
{
    public class TemplatePrintPreview
    {
        /// <summary>
        /// Owner form shared by every method: it supplies the language text, the print document,
        /// the helper function objects and the current template.
        /// </summary>
        private FormMain fm = null;
        const int WM_USER = 0x0400;

        /// <summary>
        /// 0x0400 + 57 = 1081 (0x439), the rich edit message that formats and draws a character
        /// range onto a device context.
        /// </summary>
        const int EM_FORMATRANGE = WM_USER + 57;

        /// <summary>
        /// Sequential layout keeps the fields in declared order, so Marshal.StructureToPtr writes
        /// them in the order the native message reads them.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct CHARRANGE
        {

            /// <summary>
            /// First character of the range to format; drawString sets 0.
            /// </summary>
            public int cpMin;

            /// <summary>
            /// End of the range; drawString sets it to the text length, so the whole text is
            /// formatted.
            /// </summary>
            public int cpMax;

        }

        /// <summary>
        /// Rectangle passed by value inside FORMATRANGE; drawString fills it with scaled panel
        /// coordinates.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {

            public int Left;

            public int Top;

            public int Right;

            public int Bottom;

        }

        /// <summary>
        /// Message block for EM_FORMATRANGE. drawString passes the same device context as both hdc
        /// and hdcTarget, and the same rectangle as rc and rcPage.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct FORMATRANGE
        {

            public IntPtr hdc;

            public IntPtr hdcTarget;

            public RECT rc;

            public RECT rcPage;

            public CHARRANGE chrg;

        }

        /// <summary>
        /// Sends a window message synchronously, so a buffer passed in lp can be freed as soon as
        /// the call returns.
        /// </summary>
        [DllImport("USER32.dll")]

        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);
        
        /// <summary>
        /// Every method reads fm, so it must be given a usable owner form.
        /// </summary>
        public TemplatePrintPreview(FormMain fm)
        {
            this.fm = fm;
        }
        /// <summary>
        /// preview the report
        /// </summary>
        /// <param name="UC_template"></param>
        public void setupPreview(UserC_TempLate UC_template)
        {
            // A new PrinterSettings describes the default printer. IsValid is false when that
            // printer cannot be used, and then no dialog is opened.
            PrinterSettings ps = new PrinterSettings(); ;
            if (!ps.IsValid)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M010"));
                return;
            }
            // Paper size is set from the template's page parameters before the dialog opens, so
            // the preview pages use the template's size.
            fm.aFunction.resetPrintDocumnetPaperSize(UC_template.dataTemplate.pageParameter);

            // Grid drawing is called with false for each panel that shows a grid before the
            // preview, and with true for the same panels after it.
            foreach (Com_ReportPanel com_reportPanel in UC_template.dataTemplate.manageObjList.list_ReportPanel)
            {
                if (com_reportPanel.bIsShowGrid)
                    fm.proFunction.drawRectangleEx(com_reportPanel, false, com_reportPanel.iGridWidth, com_reportPanel.iGridHeight, com_reportPanel.gridColor, com_reportPanel.iGridWeight);
            }

            // PrintPage stops after this many pages, one per report panel.
            noOfItems = UC_template.dataTemplate.manageObjList.list_ReportPanel.Count;

            PrintPreviewDialog print_preview_dialog = new System.Windows.Forms.PrintPreviewDialog();
            print_preview_dialog.WindowState = FormWindowState.Maximized;
            print_preview_dialog.ShowIcon = false;
            print_preview_dialog.Document = fm.printDoc;
            // ShowDialog is modal, so the grid loop below runs only after the user closes the
            // preview.
            print_preview_dialog.ShowDialog();

            foreach (Com_ReportPanel com_reportPanel in UC_template.dataTemplate.manageObjList.list_ReportPanel)
            {
                if (com_reportPanel.bIsShowGrid)
                    fm.proFunction.drawRectangleEx(com_reportPanel, true, com_reportPanel.iGridWidth, com_reportPanel.iGridHeight, com_reportPanel.gridColor, com_reportPanel.iGridWeight);
            }
        }
        /// <summary>
        /// print the report
        /// </summary>
        public void DoPrint(UserC_TempLate UC_template)
        {
            // This path checks the installed printer list, not the default printer as the preview
            // does.
            if (!checkPrint())
                return;

            if (UC_template == null)
                return;

            // As in preview, paper size and page count are set before the dialog, because the
            // print run reads them as soon as Print starts.
            fm.aFunction.resetPrintDocumnetPaperSize(UC_template.dataTemplate.pageParameter);

            noOfItems = UC_template.dataTemplate.manageObjList.list_ReportPanel.Count;

            PrintDialog printDialog = new PrintDialog();

            printDialog.Document = fm.printDoc;
            if (printDialog.ShowDialog() == DialogResult.Cancel)
                return;

            // Any exception from the print run is caught and reported as a printer problem;
            // nothing is rethrown.
            try
            {
                this.fm.printDoc.Print();
            }
            catch
            {
                MessageBox.Show("Check the printer, Try again!");
            }

        }

        /// <summary>
        /// preview the wizard report
        /// </summary>
        public void setupWizarPreview()
        {
            PrinterSettings ps = new PrinterSettings(); ;
            if (!ps.IsValid)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M010"));
                return;
            }
            // A wizard report is one page, so PrintPage ends the run after the first page.
            noOfItems = 1;

            PrintPreviewDialog print_preview_dialog = new System.Windows.Forms.PrintPreviewDialog();
            print_preview_dialog.WindowState = FormWindowState.Maximized;
            print_preview_dialog.ShowIcon = false;
            print_preview_dialog.Document = fm.printDoc;
            print_preview_dialog.ShowDialog();
        }
        /// <summary>
        /// print the wizard report
        /// </summary>
        public void DoWizardPrint()
        {
            // Same flow as DoPrint without a template: no paper-size reset, and one page.
            if (!checkPrint())
                return;

            noOfItems = 1;

            PrintDialog printDialog = new PrintDialog();
            printDialog.Document = fm.printDoc;
            if (printDialog.ShowDialog() == DialogResult.Cancel)
                return;

            try
            {
                this.fm.printDoc.Print();
            }
            catch
            {
                MessageBox.Show("Check the printer, Try again!");
            }
        }
        /// <summary>
        /// check the printer status
        /// </summary>
        public bool checkPrint()
        {
            // Enumerating printers can throw. Any exception is treated the same as an empty list.
            try
            {
                if (PrinterSettings.InstalledPrinters.Count <= 0)
                {
                    MessageBox.Show("No printers are installed!");
                    return false;
                }
            }
            catch
            {
                MessageBox.Show("No printers are installed!");
                return false;
            }
            return true;
        }

        /// <summary>
        /// Page count for the current run. It is set by the caller that starts preview or printing,
        /// and compared against currentItem.
        /// </summary>
        int noOfItems;
        /// <summary>
        /// Index of the next panel to print. It is reset at the start of each run and advanced once
        /// per page.
        /// </summary>
        int currentItem;

        public void printDoc_BeginPrint(object sender, PrintEventArgs e)
        {
            // Without this reset, a second preview or print of the same document would start past
            // the last panel and print blank pages.
            this.currentItem = 0;
        }
        /// <summary>
        /// Each call prints the report panel at currentItem and then moves on. noOfItems must
        /// already be set by the caller that started the run. A page past the last panel is left
        /// blank.
        /// </summary>
        public void printDoc_PrintPage(object sender, PrintPageEventArgs e)
        {
            // Grid selections in every panel of the current template are cleared before each page
            // is rendered.
            setUnfocus(fm.dfm.curObject.UC_template);

            // Panels come from fm.dfm.curObject.UC_template, the current template, not from the
            // template argument of the method that started the run.
            if (currentItem < fm.dfm.curObject.UC_template.dataTemplate.manageObjList.list_ReportPanel.Count)
                fm.proFunction.getPanelImage(fm.dfm.curObject.UC_template.dataTemplate.manageObjList.list_ReportPanel[currentItem], e.Graphics, "");

            currentItem++;

            // With noOfItems = 3, the three calls raise currentItem to 1, 2 and 3; HasMorePages is
            // true, true, then false, giving three pages.
            if (currentItem >= noOfItems)
                e.HasMorePages = false;
            else
                e.HasMorePages = true;
        }

        /// <summary>
        /// getClipboardImage by Control
        /// </summary>
        /// <param name="com_reportPanel">parent control,null represent Template</param>
        /// <returns>pic</returns>
        public Bitmap setControlImage(Com_ReportPanel com_reportPanel, bool flagAdd)
        {
            Bitmap bmp = null; //对于SC_AD模式图像
            List<FormAnalysis> list_fAnalysis;
            // A null panel means the main view's window lists are used; otherwise the lists of
            // that panel's page are used.
            if (com_reportPanel == null)
                list_fAnalysis = fm.dfm.manageObjList.list_fAnalysis;
            else
                list_fAnalysis = com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis;
            List<FormVisualImage> list_fImage;
            if (com_reportPanel == null)
                list_fImage = fm.dfm.manageObjList.list_fVisualImage;
            else
                list_fImage = com_reportPanel.dataTemplatePage.manageObjList.list_fVisualImage;

            // Only analysis windows in S_AD_From_IDE_S mode and visual windows in S_CCD_From_IDE
            // mode are passed to setChannelImageBitmap with flagAdd. Windows in other modes are
            // skipped.
            foreach (FormAnalysis formAnalysis in list_fAnalysis)
            {
                ChannelMode channelMode = formAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode;
                switch (channelMode)
                {
                    case ChannelMode.S_AD_From_IDE_S:
                        fm.proFunction.setChannelImageBitmap(formAnalysis.UC_C_subwin, flagAdd);
                        break;
                }
            }
            foreach (FormVisualImage fomrVisualImage in list_fImage)
            {
                ChannelMode channelMode = fomrVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.channelMode;
                switch (channelMode)
                {
                    case ChannelMode.S_CCD_From_IDE:
                        fm.proFunction.setChannelImageBitmap(fomrVisualImage.UC_C_subwin, flagAdd);
                        break;
                }
            }
            return bmp;
        }
        /// <summary>
        /// getClipboardImage by Control
        /// </summary>
        /// <param name="com_reportPanel">parent control,null represent Template</param>
        /// <param name="gp">graphics</param>
        /// <returns>pic</returns>
        public Bitmap getControlImage(Com_ReportPanel com_reportPanel, Graphics gp)
        {
            Bitmap bmp = null; //对于SC_AD模式图像
            List<FormAnalysis> list_fAnalysis;
            if (com_reportPanel == null)
                list_fAnalysis = fm.dfm.manageObjList.list_fAnalysis;
            else
                list_fAnalysis = com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis;
            List<FormVisualImage> list_fImage;
            if (com_reportPanel == null)
                list_fImage = fm.dfm.manageObjList.list_fVisualImage;
            else
                list_fImage = com_reportPanel.dataTemplatePage.manageObjList.list_fVisualImage;
            List<FormTrend> list_fTrend;
            if (com_reportPanel == null)
                list_fTrend = fm.dfm.manageObjList.list_fTrend;
            else
                list_fTrend = com_reportPanel.dataTemplatePage.manageObjList.list_fTrend;

            // For a null panel, the grid, arrow-line and text-box lists are new empty lists, so
            // only images and trends are drawn.
            List<Com_ReportDataGridView> list_gridView;
            if (com_reportPanel == null)
                list_gridView = new List<Com_ReportDataGridView>();
            else
                list_gridView = com_reportPanel.dataTemplatePage.manageObjList.list_gridView;

            List<UserC_Drag_Drop_Object> list_arrowLine;
            if (com_reportPanel == null)
                list_arrowLine = new List<UserC_Drag_Drop_Object>();
            else
                list_arrowLine = com_reportPanel.dataTemplatePage.manageObjList.list_arrowLine;

            List<ExRichTextBox> list_ExRichTextBox;
            if (com_reportPanel == null)
                list_ExRichTextBox = new List<ExRichTextBox>();
            else
                list_ExRichTextBox = com_reportPanel.dataTemplatePage.manageObjList.list_TextBox;

            // Infrared windows in S_AD_From_IDE_S mode draw a Bmp-format bitmap scaled to the
            // subwindow's size. A window whose bitmap is null is skipped.
            foreach (FormAnalysis formAnalysis in list_fAnalysis)
            {
                ChannelMode channelMode = formAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode;
                switch (channelMode)
                {
                    case ChannelMode.S_AD_From_IDE_S:
                        bmp = fm.proFunction.getIrImageBitmap(formAnalysis.UC_C_subwin, "", ImageFormat.Bmp);
                        if (bmp != null)
                        {
                            Point ploc;
                            // For the main view, the position is the subwindow's Location mapped
                            // to screen coordinates, moved up by the form border height. Inside a
                            // panel, the position is the parent control's location in panel
                            // coordinates.
                            if (com_reportPanel == null)
                            {
                                ploc = formAnalysis.UC_C_subwin.PointToScreen(formAnalysis.UC_C_subwin.Location);
                                Size formFormBorderSize = fm.aFunction.getFormBorderData(formAnalysis);
                                ploc.Y = ploc.Y - formFormBorderSize.Height;
                            }
                            else
                            {
                                ploc = new Point(formAnalysis.UC_C_subwin.controlParent.Location.X, formAnalysis.UC_C_subwin.controlParent.Location.Y);
                            }
                            gp.DrawImage(bmp, ploc.X, ploc.Y, formAnalysis.UC_C_subwin.Width, formAnalysis.UC_C_subwin.Height);

                        }
                        break;
                }
            }
            // Visual windows in S_CCD_From_IDE mode follow the same placement rules as the
            // infrared windows above.
            foreach (FormVisualImage fomrVisualImage in list_fImage)
            {
                ChannelMode channelMode = fomrVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.channelMode;
                switch (channelMode)
                {
                    case ChannelMode.S_CCD_From_IDE:
                        bmp = fm.proFunction.getVisualImageBitmap(fomrVisualImage.UC_C_subwin, "", true);
                        if (bmp != null)
                        {
                            Point ploc;
                            if (com_reportPanel == null)
                            {
                                ploc = fomrVisualImage.UC_C_subwin.PointToScreen(fomrVisualImage.UC_C_subwin.Location);
                                Size formFormBorderSize = fm.aFunction.getFormBorderData(fomrVisualImage);
                                ploc.Y = ploc.Y - formFormBorderSize.Height;
                            }
                            else
                            {
                                ploc = new Point(fomrVisualImage.UC_C_subwin.controlParent.Location.X, fomrVisualImage.UC_C_subwin.controlParent.Location.Y);
                            }
                            gp.DrawImage(bmp, ploc.X, ploc.Y, fomrVisualImage.UC_C_subwin.Width, fomrVisualImage.UC_C_subwin.Height);

                        }
                        break;
                }
            }
            // Each trend is captured as a window and read back with getClipboardImage. The capture
            // replaces bmp, so a null result skips only this trend.
            foreach (FormTrend trend in list_fTrend)
            {
                int iPicHeight = trend.UC_C_trend.Height;
                // When a 3D view is present, only that view is captured, and the drawn height is
                // reduced by UserC_3D_Twirling.H_Control. A trend 300 high is drawn 300 −
                // H_Control high.
                if (trend.UC_C_trend.com_3DIrImage != null)
                {
                    FrameWork.FrameWork.CaptureWindow(trend.UC_C_trend.com_3DIrImage.Handle);

                    bmp = FrameWork.FrameWork.getClipboardImage();
                    iPicHeight -= UserC_3D_Twirling.H_Control;

                }
                else
                {
                    FrameWork.FrameWork.CaptureWindow(trend.UC_C_trend.Handle);

                    bmp = FrameWork.FrameWork.getClipboardImage();
                }
                if (bmp != null)
                {
                    Point ploc;
                    if (com_reportPanel == null)
                    {
                        ploc = trend.UC_C_trend.PointToScreen(trend.UC_C_trend.Location);
                        Size formFormBorderSize = fm.aFunction.getFormBorderData(trend);
                        ploc.Y = ploc.Y - formFormBorderSize.Height;
                    }
                    else
                    {
                        ploc = new Point(trend.UC_C_trend.controlParent.Location.X, trend.UC_C_trend.controlParent.Location.Y);
                    }
                    gp.DrawImage(bmp, ploc.X, ploc.Y, trend.UC_C_trend.Width, iPicHeight);

                }

            }
            // The grid's parent window is captured, and the image is placed at the drag-drop
            // wrapper's location and size. This only happens inside a panel.
            foreach (Com_ReportDataGridView gridView in list_gridView)
            {
                FrameWork.FrameWork.CaptureWindow(gridView.Parent.Handle);
                bmp = FrameWork.FrameWork.getClipboardImage();
                if (bmp == null)
                    continue;
                if (com_reportPanel != null)
                {
                    Point ploc = new Point(gridView.UC_Drag_Drop_obj.Location.X, gridView.UC_Drag_Drop_obj.Location.Y);
                    gp.DrawImage(bmp, ploc.X, ploc.Y, gridView.UC_Drag_Drop_obj.Width, gridView.UC_Drag_Drop_obj.Height);
                }
            }
            // Arrow lines are drawn last, over the earlier images. MakeTransparent removes the
            // white background of the capture, so only the line covers what lies beneath.
            foreach (UserC_Drag_Drop_Object  arrowLine in list_arrowLine)
            {
                FrameWork.FrameWork.CaptureWindow(arrowLine.Handle);
                bmp = FrameWork.FrameWork.getClipboardImage();
                if (bmp == null)
                    continue; 
                Point ploc = new Point(arrowLine.Location.X, arrowLine.Location.Y);
                ploc.X = arrowLine.Location.X;
                ploc.Y = arrowLine.Location.Y;
                bmp.MakeTransparent(Color.White);
                gp.DrawImage(bmp, ploc.X, ploc.Y, arrowLine.Size.Width, arrowLine.Size.Height);
            }
            // Returns the bitmap from the last capture attempt, which is null if nothing was
            // captured or if the last capture failed.
            return bmp;
        }
        /// <summary>
        /// remove props
        /// </summary>
        /// <param name="UC_template"></param>
        public void setUnfocus(UserC_TempLate UC_template)
        {
            if (UC_template == null)
                return;
            // Each panel takes focus in turn, so the last panel in the list ends up focused.
            foreach (Com_ReportPanel com_reportPanel in UC_template.dataTemplate.manageObjList.list_ReportPanel)
            {
                foreach (Com_ReportDataGridView gridView in com_reportPanel.dataTemplatePage.manageObjList.list_gridView)
                {
                    gridView.ClearSelection();
                }
                com_reportPanel.Focus();
            }
        }
        /// <summary>
        /// drawString by Control
        /// </summary>
        /// <param name="reportPanel">parent control</param>
        /// <param name="gp">graphics</param>
        public void drawString(Com_ReportPanel com_reportPanel, Graphics gp)
        {
            if (com_reportPanel == null)
                return;
            // The exact type name is compared, so controls of classes derived from
            // UserC_Drag_Drop_Object are not drawn here.
            foreach (Control ctrl in com_reportPanel.Controls)
            {
                if (ctrl.GetType().ToString() == "MileRex.UserControls.UserC_Drag_Drop_Object")
                {
                    UserC_Drag_Drop_Object dragDropObject = ctrl as UserC_Drag_Drop_Object;
                    if (dragDropObject._childControlType == ChildControlType.TextBox)
                    {
                        // The rectangle is inset by the margin on each side. A control at (10,20),
                        // 200×50, with margin 3×3 gives a rectangle at (13,23), 194×44.
                        Rectangle textRectangle = new Rectangle(ctrl.Location.X + ctrl.Margin.Size.Width, ctrl.Location.Y + ctrl.Margin.Size.Height, ctrl.Size.Width - 2 * ctrl.Margin.Size.Width, ctrl.Size.Height - 2 * ctrl.Margin.Size.Height);
                        // The wrapper must hold a child control, because the text box is taken
                        // from childControl.
                        if (ctrl.Controls.Count > 0)
                        {
                            ExRichTextBox textBox = dragDropObject.childControl as ExRichTextBox;
                            RECT printfRect, pageRect;
                            // Each edge is multiplied by 14.4 and truncated. Using the rectangle
                            // above: Left 13 → 187, Top 23 → 331, Right 207 → 2980, Bottom 67 →
                            // 964.
                            printfRect.Top = (int)(textRectangle.Top * 14.4);
                            printfRect.Bottom = (int)(textRectangle.Bottom * 14.4);
                            printfRect.Left = (int)(textRectangle.Left * 14.4);
                            printfRect.Right = (int)(textRectangle.Right * 14.4);
                            pageRect.Top = (int)(textRectangle.Top * 14.4);
                            pageRect.Bottom = (int)(textRectangle.Bottom * 14.4);
                            pageRect.Left = (int)(textRectangle.Left * 14.4);
                            pageRect.Right = (int)(textRectangle.Right * 14.4);

                            // The Graphics must not be used between GetHdc and ReleaseHdc, which
                            // is why the release follows the message.
                            IntPtr hdc = gp.GetHdc();

                            FORMATRANGE fmtRange;
                            fmtRange.chrg.cpMax = textBox.Text.Length;
                            fmtRange.chrg.cpMin = 0;
                            fmtRange.hdc = hdc;
                            fmtRange.hdcTarget = hdc;
                            fmtRange.rc = printfRect;
                            fmtRange.rcPage = pageRect;

                            IntPtr res = IntPtr.Zero;
                            const int WM_USER = 0x0400;
                            const int EM_FORMATRANGE = WM_USER + 57;
                            IntPtr wParam = IntPtr.Zero;
                            // A nonzero wParam makes EM_FORMATRANGE draw the text, not just
                            // measure it.
                            wParam = new IntPtr(1);
                            IntPtr lParam = IntPtr.Zero;
                            // The structure is copied to unmanaged memory sized by Marshal.SizeOf,
                            // because SendMessage takes a pointer. The memory is freed once the
                            // synchronous call returns.
                            lParam = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(System.Runtime.InteropServices.Marshal.SizeOf(fmtRange));
                            System.Runtime.InteropServices.Marshal.StructureToPtr(fmtRange, lParam, false);
                            SendMessage(textBox.Handle, EM_FORMATRANGE, wParam, lParam);

                            System.Runtime.InteropServices.Marshal.FreeCoTaskMem(lParam);
                            gp.ReleaseHdc(hdc);
                        }
                    }
                }
            }
        }
        /// <summary>
        /// drawString by Control
        /// </summary>
        /// <param name="reportPanel">parent control</param>
        /// <param name="e">eventArgs</param>
        public void drawString(Com_ReportPanel com_reportPanel, PrintPageEventArgs e)
        {
            if (com_reportPanel == null)
                return;
            // Uses the same wrapper and text-box matching as the Graphics overload, but rendering
            // is left to ExRichTextBox.Print over the full text range and the page event.
            foreach (Control ctrl in com_reportPanel.Controls)
            {
                if (ctrl.GetType().ToString() == "MileRex.UserControls.UserC_Drag_Drop_Object")
                {
                    UserC_Drag_Drop_Object dragDropObject = ctrl as UserC_Drag_Drop_Object;
                    if (dragDropObject._childControlType == ChildControlType.TextBox)
                    {
                        Rectangle textRectangle = new Rectangle(ctrl.Location.X + ctrl.Margin.Size.Width, ctrl.Location.Y + ctrl.Margin.Size.Height, ctrl.Size.Width - 2 * ctrl.Margin.Size.Width, ctrl.Size.Height - 2 * ctrl.Margin.Size.Height);
                        if (ctrl.Controls.Count > 0)
                        {
                            ExRichTextBox textBox = dragDropObject.childControl as ExRichTextBox;
                            textBox.Print(0, textBox.Text.Length, e);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// wizard to data
        /// </summary>
        /// <returns>dataWizardReport</returns>
        public DataWizardReport initPrintPriviewWizard()
        {
            // The report data is initialized before its images are saved, and saveImage works on
            // the filled object that is returned.
            DataWizardReport dataWizardReport = new DataWizardReport();
            fm.operateVizardFun.initWizardReportData(dataWizardReport);
            fm.exportReport.saveImage(dataWizardReport);
            return dataWizardReport;
        }
    }
}
