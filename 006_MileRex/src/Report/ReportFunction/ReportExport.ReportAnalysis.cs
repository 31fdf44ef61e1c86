/*
 * Handles selecting, copying, cutting and pasting report objects on a template page, and draws
 * arrow-line bitmaps. Clicking an object toggles it in the page's per-type selection lists and
 * tints its background. Selecting a trend or grid also selects the analysis windows it lists as
 * sources. copyDataToMemory saves a copy of each selected object into
 * fm.dfmConfig.singlePageSelectData, keyed by serial number, and records the edit mode.
 * affixObject later pastes that buffer, and for a Cut it first removes the originals through
 * deleteCutObject. creatBitmap draws an arrowed line in a bitmap sized to the drag and stores the
 * line's endpoints and direction on the page.
 */
using System;
using System.Collections.Generic;
using System.Drawing;    
using System.Windows.Forms;
using System.Drawing.Imaging;

using MileRex;
using MileRex.Data;
using MileRex.Report;
using MileRex.Report.Component;
using MileRex.UserControls;
using MileRex.UserControls.Trend;
using MileRex.UserControls.UserC_Channel;
using MileRex.FrameWork;

namespace MileRex.Report.ReportFunction
{
    public class ReportAnalysis
    {    
        /// <summary>
        /// Gives access to the shared copy buffer in fm.dfmConfig, the XML save helpers in
        /// fm.operateXml, and the current template.
        /// </summary>
        private FormMain fm;

        public ReportAnalysis(FormMain fm)
        {
            this.fm = fm;
        }

        //----------------------------------------------------选中，复制，剪切，粘贴-----------------------------------------------------
        public void copyObjectToMemory(Edit edit, UserC_Drag_Drop_Object UC_Drag_Drop_obj)
        {
            // Null input does nothing. The panel's clearSelectObj runs before the toggle. The copy
            // then reads the reportPanel of fm.dfm's current object, not the clicked object's own
            // panel.
            if (UC_Drag_Drop_obj == null)
            {
                return;
            }
            if (UC_Drag_Drop_obj.com_reportPanel != null)
            {
                UC_Drag_Drop_obj.com_reportPanel.clearSelectObj();
            }

            managerSelectObj(UC_Drag_Drop_obj);
            copyDataToMemory(edit, fm.dfm.curObject.UC_template.dataTemplate.reportPanel);
        }


        /// <summary>
        /// Toggles one object in the matching list of manageSelectObjList. If it is already listed,
        /// it is removed and its background goes back to BackColor_Origin. If not, it is added and
        /// tinted BackColor_SelectCopy. A null object or child control returns at once, and types
        /// with no case are ignored.
        /// </summary>
        public void managerSelectObj(UserC_Drag_Drop_Object UC_Drag_Drop_obj)
        {
            if (UC_Drag_Drop_obj == null || UC_Drag_Drop_obj.childControl == null)
            {
                return;
            }
            switch (UC_Drag_Drop_obj.childControlType)
            {
                case ChildControlType.FormAnalysis:
                    UserC_Container_SubWin c_container_irWin = (UserC_Container_SubWin)UC_Drag_Drop_obj.childControl;
                    // An analysis window stays selected when checkDataSource reports it as a
                    // source of a selected trend or grid.
                    if (UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fAnalysis.Contains(c_container_irWin.fAnalysis))
                    {
                        if (checkDataSource(UC_Drag_Drop_obj) == true)
                        {
                            return;
                        }
                        UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fAnalysis.Remove(c_container_irWin.fAnalysis);
                        UC_Drag_Drop_obj.BackColor = UserC_Drag_Drop_Object.BackColor_Origin;
                    }
                    else
                    {
                        UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fAnalysis.Add(c_container_irWin.fAnalysis);
                        UC_Drag_Drop_obj.BackColor = UserC_Drag_Drop_Object.BackColor_SelectCopy;
                        // Selecting an analysis window also adds its linked visual image form when
                        // that form exists.
                        FormVisualImage fVisualImage = c_container_irWin.UC_IR_subwin.dcl.dclConfig.fVisualImage;
                        if (fVisualImage != null)
                        {
                            UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fVisualImage.Add(fVisualImage);
                        }
                    }
                    break;
                case ChildControlType.FormVisualImage:
                    UserC_Container_SubWin c_container_ccdWin = (UserC_Container_SubWin)UC_Drag_Drop_obj.childControl;
                    if (UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fVisualImage.Contains(c_container_ccdWin.fVisualImage))
                    {
                        UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fVisualImage.Remove(c_container_ccdWin.fVisualImage);
                        UC_Drag_Drop_obj.BackColor = UserC_Drag_Drop_Object.BackColor_Origin;
                    }
                    else
                    {
                        UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fVisualImage.Add(c_container_ccdWin.fVisualImage);
                        UC_Drag_Drop_obj.BackColor = UserC_Drag_Drop_Object.BackColor_SelectCopy;
                    }
                    break;
                case ChildControlType.FormTrend:
                    UserC_Container_Trend c_trend = (UserC_Container_Trend)UC_Drag_Drop_obj.childControl;
                    if (UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fTrend.Contains(c_trend.fTrend))
                    {
                        UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fTrend.Remove(c_trend.fTrend);
                        UC_Drag_Drop_obj.BackColor = UserC_Drag_Drop_Object.BackColor_Origin;
                    }
                    else
                    {
                        UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fTrend.Add(c_trend.fTrend);
                        UC_Drag_Drop_obj.BackColor = UserC_Drag_Drop_Object.BackColor_SelectCopy;
                        // Selecting a trend pulls in every analysis window it uses as a source
                        // (see copyDataSource).
                        copyDataSource(UC_Drag_Drop_obj);
                    }
                    break;
                case ChildControlType.TextBox:
                    ExRichTextBox textBox = (ExRichTextBox)UC_Drag_Drop_obj.childControl;
                    if (UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_TextBox.Contains(textBox))
                    {
                        UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_TextBox.Remove(textBox);
                        UC_Drag_Drop_obj.BackColor = UserC_Drag_Drop_Object.BackColor_Origin;
                    }
                    else
                    {
                        UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_TextBox.Add(textBox);
                        UC_Drag_Drop_obj.BackColor = UserC_Drag_Drop_Object.BackColor_SelectCopy;
                    }
                    break;
                case ChildControlType.GridView:
                    Com_ReportDataGridView gridView = (Com_ReportDataGridView)UC_Drag_Drop_obj.childControl;
                    if (UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_gridView.Contains(gridView))
                    {
                        UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_gridView.Remove(gridView);
                        UC_Drag_Drop_obj.BackColor = UserC_Drag_Drop_Object.BackColor_Origin;
                    }
                    else
                    {
                        UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_gridView.Add(gridView);
                        UC_Drag_Drop_obj.BackColor = UserC_Drag_Drop_Object.BackColor_SelectCopy;
                        // A grid pulls in its source analysis windows the same way a trend does.
                        copyDataSource(UC_Drag_Drop_obj);
                    }
                    break;
                default:
                    break;
            }
        }

        //清除被选择状态，如果被选为数据源则保留选择状态
        public bool checkDataSource(UserC_Drag_Drop_Object UC_Drag_Drop_obj)
        {
            // flag becomes true only when SystemAPI.GetKeyState is negative for key code 162 or
            // 163 and the window's formSn appears in the list_fAnalysis of any selected trend or
            // grid. When neither state is negative, it returns false and deselection goes ahead.
            // The cast below expects an analysis container, which is the only case that calls this
            // method.
            bool flag = false;
            if ((SystemAPI.GetKeyState(162) < 0) || (SystemAPI.GetKeyState(163) < 0))
            {
                UserC_Container_SubWin c_container_irWin = (UserC_Container_SubWin)UC_Drag_Drop_obj.childControl;
                foreach (FormTrend fTrend in UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fTrend)
                {
                    foreach (string sn in fTrend.UC_C_trend.dataTrend.list_fAnalysis)
                    {
                        if (c_container_irWin.UC_IR_subwin.dcl.formSn == sn)
                        {
                            flag = true;
                        }
                    }
                }
                foreach (Com_ReportDataGridView gridView in UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_gridView)
                {
                    foreach (string sn in gridView.dataGridView.list_fAnalysis)
                    {
                        if (c_container_irWin.UC_IR_subwin.dcl.formSn == sn)
                        {
                            flag = true;
                        }
                    }
                }
            }
            // A true result shows a message and blocks the deselection in managerSelectObj.
            if (flag == true)
            {
                MessageBox.Show("当前窗体已被选为数据源，不能清除被选择状态！");
            }
            return flag;
        }

        /// <summary>
        /// For a trend or grid, each source serial in its list_fAnalysis is passed to
        /// copyIrChannel. Other control types add nothing.
        /// </summary>
        public void copyDataSource(UserC_Drag_Drop_Object UC_Drag_Drop_obj)
        {
            switch (UC_Drag_Drop_obj.childControlType)
            {
                case ChildControlType.FormTrend:
                    UserC_Container_Trend c_trend = (UserC_Container_Trend)UC_Drag_Drop_obj.childControl;
                    foreach (string sn in c_trend.dataTrend.list_fAnalysis)
                    {
                        copyIrChannel(UC_Drag_Drop_obj, sn);
                    }
                    break;
                case ChildControlType.GridView:
                    Com_ReportDataGridView gridView = (Com_ReportDataGridView)UC_Drag_Drop_obj.childControl;
                    foreach (string sn in gridView.dataGridView.list_fAnalysis)
                    {
                        copyIrChannel(UC_Drag_Drop_obj, sn);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// Searches every analysis window on the page (manageObjList, not just the selection) for
        /// the given formSn and stops at the first match. A match is added and tinted only if it is
        /// not already selected, so repeated sources are not added twice. An unknown serial changes
        /// nothing.
        /// </summary>
        public void copyIrChannel(UserC_Drag_Drop_Object UC_Drag_Drop_obj, string formSn)
        {
            foreach(FormAnalysis fAnalysis in UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis)
            {
                if (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn == formSn)
                {
                    if (UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fAnalysis.Contains(fAnalysis) == false)
                    {
                        UC_Drag_Drop_obj.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fAnalysis.Add(fAnalysis);
                        (fAnalysis.UC_C_subwin.controlParent as UserC_Drag_Drop_Object).BackColor = UserC_Drag_Drop_Object.BackColor_SelectCopy;
                    }
                    break;
                }
            }
        }

        public void copyDataToMemory(Edit edit, Com_ReportPanel com_reportPanel_new)
        {
            // Each call starts a new TemplatePageData, so an earlier copy or cut buffer is thrown
            // away.
            fm.dfmConfig.singlePageSelectData = new TemplatePageData();
            fm.dfmConfig.initSinglePageSelectStruct();
            fm.dfmConfig.edit = edit;

            // Makes sure slot 0 exists, then always points it at the given panel. Any entries
            // after slot 0 are kept and walked by the loop below.
            if (fm.dfmConfig.list_com_reportPanelSelect == null)
            {
                fm.dfmConfig.list_com_reportPanelSelect = new List<Com_ReportPanel>();
            }
            if (fm.dfmConfig.list_com_reportPanelSelect.Count == 0)
            {
                fm.dfmConfig.list_com_reportPanelSelect.Add(com_reportPanel_new);
            }
            fm.dfmConfig.list_com_reportPanelSelect[0] = com_reportPanel_new;

            foreach (Com_ReportPanel com_reportPanel in fm.dfmConfig.list_com_reportPanelSelect)
            {                
                if (com_reportPanel != null)
                {
                    // Within each type, an object is saved and copied only when its serial
                    // (formSn, formCCDSn, gridSn or sn) is not yet a key. This keeps Add from
                    // failing on a duplicate serial. Each object runs its operateXml save or init
                    // call before its copy is taken.
                    foreach (FormAnalysis fAnalysis in com_reportPanel.dataTemplatePage.manageSelectObjList.list_fAnalysis)
                    {
                        UserC_IR_SubWin c_irSubWin = fAnalysis.UC_C_subwin.UC_IR_subwin;
                        if (fm.dfmConfig.singlePageSelectData.dic_templateIrData.ContainsKey(c_irSubWin.dcl.formSn) == false)
                        {
                            fm.operateXml.saveIRData(fAnalysis, true);
                            fm.dfmConfig.singlePageSelectData.dic_templateIrData.Add(c_irSubWin.dcl.formSn, c_irSubWin.dcl.CopyTo());
                            fm.dfmConfig.edit = edit;

                            UserC_Drag_Drop_Object UC_Drag_Drop_obj = fAnalysis.UC_C_subwin.controlParent as UserC_Drag_Drop_Object;
                            // For a Cut, this marks the source object as cut. For a Copy, the
                            // selection tint stays.
                            changeParentColor(UC_Drag_Drop_obj, edit);
                        }
                    }
                    foreach (FormVisualImage fVisualImage in com_reportPanel.dataTemplatePage.manageSelectObjList.list_fVisualImage)
                    {
                        UserC_CCD_SubWin c_ccdSubWin = fVisualImage.UC_C_subwin.UC_CCD_subwin;
                        if (fm.dfmConfig.singlePageSelectData.dic_templateCCDData.ContainsKey(c_ccdSubWin.dvcl.formCCDSn) == false)
                        {
                            fm.operateXml.saveVisualImageData(fVisualImage, true);
                            fm.dfmConfig.singlePageSelectData.dic_templateCCDData.Add(c_ccdSubWin.dvcl.formCCDSn, c_ccdSubWin.dvcl.CopyTo());
                            fm.dfmConfig.edit = edit;

                            UserC_Drag_Drop_Object UC_Drag_Drop_obj = fVisualImage.UC_C_subwin.controlParent as UserC_Drag_Drop_Object;
                            changeParentColor(UC_Drag_Drop_obj, edit);
                        }
                    }
                    foreach (FormTrend fTrend in com_reportPanel.dataTemplatePage.manageSelectObjList.list_fTrend)
                    {
                        if (fm.dfmConfig.singlePageSelectData.dic_templateTrendData.ContainsKey(fTrend.UC_C_trend.dataTrend.formSn) == false)
                        {
                            fm.operateXml.saveTrendData(fTrend);
                            fm.dfmConfig.singlePageSelectData.dic_templateTrendData.Add(fTrend.UC_C_trend.dataTrend.formSn, fTrend.UC_C_trend.dataTrend.CopyData());
                            fm.dfmConfig.edit = edit;

                            UserC_Drag_Drop_Object UC_Drag_Drop_obj = fTrend.UC_C_trend.controlParent as UserC_Drag_Drop_Object;
                            changeParentColor(UC_Drag_Drop_obj, edit);
                        }
                    }
                    foreach (Com_ReportDataGridView gridView in com_reportPanel.dataTemplatePage.manageSelectObjList.list_gridView)
                    {
                        if (fm.dfmConfig.singlePageSelectData.dic_templateGridViewData.ContainsKey(gridView.dataGridView.gridSn) == false)
                        {
                            fm.operateXml.initFreeDataConfig(gridView);
                            fm.dfmConfig.singlePageSelectData.dic_templateGridViewData.Add(gridView.dataGridView.gridSn, gridView.dataGridView.CopyData());
                            fm.dfmConfig.edit = edit;
                            changeParentColor(gridView.UC_Drag_Drop_obj, edit);
                        }
                    }
                    foreach (ExRichTextBox textBox in com_reportPanel.dataTemplatePage.manageSelectObjList.list_TextBox)
                    {
                        if (fm.dfmConfig.singlePageSelectData.dic_templateTextBoxData.ContainsKey(textBox.dataTextBoxConfig.sn) == false)
                        {
                            fm.operateXml.initTextBoxDataConfig(textBox);
                            fm.dfmConfig.singlePageSelectData.dic_templateTextBoxData.Add(textBox.dataTextBoxConfig.sn, textBox.dataTextBoxConfig.CopyTo());
                            fm.dfmConfig.edit = edit;
                            changeParentColor(textBox.UC_Drag_Drop_obj, edit);
                        }
                    }
                }
            }    
        }

        /// <summary>
        /// Only Edit.Cut changes the color, to BackColor_Cut. Any other mode leaves the current
        /// background as it is.
        /// </summary>
        public void changeParentColor(UserC_Drag_Drop_Object UC_Drag_Drop_obj, Edit edit)
        {
            if (edit == Edit.Cut)
            {
                UC_Drag_Drop_obj.BackColor = UserC_Drag_Drop_Object.BackColor_Cut;
            }
        }

        //-----------------------------------------------------------剪切,粘贴------------------------------------------------------------------

        public void affixObject(Com_ReportPanel com_reportPanel)
        {
            // Pasting needs a panel that is not null, a buffered copy or cut (edit not None), and
            // a target page whose selectObjEdit is None. flag_AddCommand is false while
            // copyTemplatePageObj runs and is set true again afterwards. For a Cut, the originals
            // are removed before the buffer is pasted.
            if (com_reportPanel != null)
            {
                if (fm.dfmConfig.edit != Edit.None)
                {
                    if (com_reportPanel.dataTemplatePage.selectObjEdit == Edit.None)
                    {
                        fm.dfm.flag_AddCommand = false;
                        if (fm.dfmConfig.edit == Edit.Cut)
                        {
                            fm.reportAnalysis.deleteCutObject(fm.dfmConfig.list_com_reportPanelSelect);
                        }
                        fm.openTemplateFile.copyTemplatePageObj(fm.dfmConfig.singlePageSelectData);
                        fm.dfm.flag_AddCommand = true;
                    }
                }
            }
        }

        /// <summary>
        /// For each panel, this closes or disposes the selected objects whose serial is in the
        /// buffer, then clears all five selection lists. Analysis windows are gathered into a
        /// separate list first and closed afterwards, so list_fAnalysis is not being walked while
        /// closeForm runs. Every selected trend is closed without checking the buffer.
        /// </summary>
        public void deleteCutObject(List<Com_ReportPanel> list_com_reportPanel)
        {
            List<FormAnalysis> list_fAnalysis;
            foreach (Com_ReportPanel com_reportPanel in list_com_reportPanel)
            {
                list_fAnalysis = new List<FormAnalysis>();
                foreach(FormAnalysis fAnalysis in com_reportPanel.dataTemplatePage.manageSelectObjList.list_fAnalysis)
                {
                    if (fm.dfmConfig.singlePageSelectData.dic_templateIrData.ContainsKey(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn))
                    {
                        list_fAnalysis.Add(fAnalysis);
                    }
                }
                foreach (FormAnalysis fAnalysis in list_fAnalysis)
                {
                    fAnalysis.closeForm(CloseReason.UserClosing);
                }
                foreach (FormVisualImage fVisualImage in com_reportPanel.dataTemplatePage.manageSelectObjList.list_fVisualImage)
                {
                    if (fm.dfmConfig.singlePageSelectData.dic_templateCCDData.ContainsKey(fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.formCCDSn))
                    {
                        fVisualImage.closeForm(CloseReason.UserClosing);
                    }
                }
                foreach (FormTrend fTrend in com_reportPanel.dataTemplatePage.manageSelectObjList.list_fTrend)
                {
                    fTrend.closeForm(CloseReason.UserClosing);
                }
                foreach (Com_ReportDataGridView gridView in com_reportPanel.dataTemplatePage.manageSelectObjList.list_gridView)
                {
                    if (fm.dfmConfig.singlePageSelectData.dic_templateGridViewData.ContainsKey(gridView.dataGridView.gridSn))
                    {
                        gridView.disposeResource();
                    }
                }
                foreach (ExRichTextBox textBox in com_reportPanel.dataTemplatePage.manageSelectObjList.list_TextBox)
                {
                    if (fm.dfmConfig.singlePageSelectData.dic_templateTextBoxData.ContainsKey(textBox.dataTextBoxConfig.sn))
                    {
                        textBox.disposeResource();
                    }
                }
                com_reportPanel.dataTemplatePage.manageSelectObjList.list_fAnalysis.Clear();
                com_reportPanel.dataTemplatePage.manageSelectObjList.list_fVisualImage.Clear();
                com_reportPanel.dataTemplatePage.manageSelectObjList.list_fTrend.Clear();
                com_reportPanel.dataTemplatePage.manageSelectObjList.list_gridView.Clear();
                com_reportPanel.dataTemplatePage.manageSelectObjList.list_TextBox.Clear();
            }
        }

        /// <summary>
        /// lineCap keeps both line ends 2 pixels in from the bitmap edge. The minimum sizes stop
        /// the bitmap from being smaller than 30x30.
        /// </summary>
        private static int lineCap = 2;
        private static int bitmapMinW = 30;
        private static int bitmapMinH = 30;
        //创建图片
        public Bitmap creatBitmap(Com_ReportPanel com_reportPanel, Point startP, Point endP)
        {
            // Example: a drag from (10,50) to (100,55) gives a 90x5 extent. The height is raised
            // to 30, so the bitmap is 90x30.
            int bitW = Math.Abs(startP.X - endP.X);
            if (bitW < bitmapMinW)
            {
                bitW = bitmapMinW;
            }
            int bitH = Math.Abs(startP.Y - endP.Y);
            if (bitH < bitmapMinH)
            {
                bitH = bitmapMinH;
            }
            Bitmap bit = new Bitmap(bitW, bitH);
            Graphics graphics = Graphics.FromImage(bit);
            graphics.Clear(Color.White);
            Pen pen = initPen();
            // The endpoints come from the raw drag extent, not from the bitmap size. In the
            // example above, the line runs from (2,2) to (88,3) inside the 90x30 bitmap.
            Point[] pArray = getStartEndPoint(com_reportPanel, startP, endP, bit.Size);
            graphics.DrawLine(pen, pArray[0], pArray[1]);
            // Only the Graphics is disposed here. The pen and the returned bitmap are left to the
            // caller.
            graphics.Dispose();

            return bit;
        }

        /// <summary>
        /// Makes a new 3-pixel black pen with the same 3x3 arrow cap at both ends on every call.
        /// </summary>
        public Pen initPen()
        {
            Pen pen = new Pen(Color.Black, 3f); //箭头的宽度为3
            System.Drawing.Drawing2D.AdjustableArrowCap arrowCap = new System.Drawing.Drawing2D.AdjustableArrowCap(3f, 3f); //设置箭头比较粗壮
            pen.CustomStartCap = arrowCap;
            pen.CustomEndCap = arrowCap;

            return pen;
        }

        /// <summary>
        /// Chooses the diagonal and the ResizeDirection from the drag, then stores both endpoints
        /// on the page. If X rises while Y falls, or the other way round, the line runs bottom-left
        /// to top-right (NE). Equal X gives a vertical line and equal Y a horizontal one. Any other
        /// drag runs top-left to bottom-right (NW).
        /// </summary>
        public Point[] getStartEndPoint(Com_ReportPanel com_reportPanel, Point startP, Point endP, Size imageSize)
        {
            Point[] pArray = new Point[2];
            int bitW = Math.Abs(startP.X - endP.X);
            int bitH = Math.Abs(startP.Y - endP.Y);

            // The NE test comes first. A drag with equal X or equal Y fails it and falls through
            // to the vertical or horizontal branch.
            if ((startP.X < endP.X && startP.Y > endP.Y) || (startP.X > endP.X && startP.Y < endP.Y))
            {
                pArray[0].X = lineCap;
                pArray[0].Y = bitH - lineCap;
                pArray[1].X = bitW - lineCap;
                pArray[1].Y = lineCap;
                com_reportPanel.dataTemplatePage.lineDirection = ResizeDirection.NE;
            }
            else if (startP.X == endP.X) //垂直线
            {
                pArray[0].X = lineCap;
                pArray[0].Y = lineCap;
                pArray[1].X = lineCap;
                pArray[1].Y = bitH - lineCap;
                com_reportPanel.dataTemplatePage.lineDirection = ResizeDirection.Vertical;
            }
            else if (startP.Y == endP.Y) //水平线
            {
                pArray[0].X = lineCap;
                pArray[0].Y = lineCap;
                pArray[1].X = bitW - lineCap;
                pArray[1].Y = lineCap;
                com_reportPanel.dataTemplatePage.lineDirection = ResizeDirection.Horizontal;
            }
            else
            {
                pArray[0].X = lineCap;
                pArray[0].Y = lineCap;
                pArray[1].X = bitW - lineCap;
                pArray[1].Y = bitH - lineCap;
                com_reportPanel.dataTemplatePage.lineDirection = ResizeDirection.NW;
            }
            // The stored endpoints are in bitmap coordinates and include the lineCap inset.
            com_reportPanel.dataTemplatePage.lineStartP = pArray[0];
            com_reportPanel.dataTemplatePage.lineEndP = pArray[1];

            return pArray;
        }
    }
}
