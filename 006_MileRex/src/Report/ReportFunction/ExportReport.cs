/*
 * Exports report templates to Word or PDF, one template at a time or every template flagged for
 * batch output, and builds wizard-mode reports from a list of data files. Word export turns each
 * report panel into its own temporary .doc through a Convert2Word instance. Each panel's analysis
 * images, visual images, trend charts, text boxes, tables and arrow lines are inserted, then the
 * pages are copied or merged into the target with a header and footer. PDF export either delegates
 * to OpreatePDF or draws panel and wizard bitmaps into fm.creatPDF. One progress window is shared
 * by all these methods: initProgressBar opens it, closeProgressBar closes it, and flagBatchReport
 * stops per-template calls inside a batch from resetting it.
 */
namespace MileRex.Report.ReportFunction
{
    using MileRex.Business;
    using MileRex.Component;
    using MileRex.Data;
    using MileRex.FrameWork;
    using MileRex.Report.Component;
    using MileRex.Report.UserControls;
    using MileRex.UserControls;
    using MileRex.UserControls.Trend;
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Drawing.Imaging;
    using System.Drawing.Text;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Windows.Forms;

    /// <summary>
    /// Holds per-export state (the Word converter, the progress window and the batch and PDF flags)
    /// in fields, so exports run through one instance must not overlap.
    /// </summary>
    public class ExportReport
    {
        private const int WM_USER = 0x400;
        /// <summary>
        /// Rich edit message that renders a character range onto a device context; 0x439 is WM_USER
        /// (0x400) plus 0x39.
        /// </summary>
        private const int EM_FORMATRANGE = 0x439;
        /// <summary>
        /// Main form: supplies language texts, document data, file helpers, the PDF writer and the
        /// print previews used throughout.
        /// </summary>
        public FormMain fm;
        /// <summary>
        /// Replaced by initReport at the start of every Word export of a template and closed in
        /// that export's finally block.
        /// </summary>
        public Convert2Word toWord;
        /// <summary>
        /// Null whenever no progress window is open; initProgressBar creates it lazily and
        /// closeProgressBar closes it and sets it back to null.
        /// </summary>
        private FormProgress fProgress;
        /// <summary>
        /// True for the whole of a batch loop; initProgressBar then returns at once, so each
        /// template's export keeps the window and maximum set up for the batch.
        /// </summary>
        public bool flagBatchReport;
        /// <summary>
        /// Set to Pdf only while creatBatchPDF runs; getProgressBarMaxValue then counts one step
        /// per grid instead of one per grid row.
        /// </summary>
        private TemplateFormat m_TemplateFormat = TemplateFormat.None;
        /// <summary>
        /// Shown when Office is not installed; the constructor replaces this default with the
        /// localized resource text.
        /// </summary>
        public string strErro = "请先安装好微软office软件再做报告!";
        /// <summary>
        /// Created by createWizardReport, which reopens the template into it for every data file
        /// and disposes it after the loop.
        /// </summary>
        private MileRex.Business.InteropWord wizaradWord;
        /// <summary>
        /// Set to true by initWizardData.
        /// </summary>
        public bool flag_WizardReport;

        /// <summary>
        /// fm is used at once to load the localized error text, so it must be non-null with its
        /// language functions ready.
        /// </summary>
        public ExportReport(FormMain fm)
        {
            this.fm = fm;
            strErro = fm.languageFun.getResourceStr(DataResouce.Code, "M039");
        }

        //************************************************************
        // 功能：  	创建批量报告
        // 入口参数：fileName 保存文件全路径名
        //           templateFormat 模板格式
        //                  Doc = 0, Pdf = 1, Template = 2
        // 返  回：	
        // 备  注:     
        //************************************************************ 
        public void creatBatchReportFormat(string fileName, TemplateFormat templateFormat, bool flagClear)
        {
            // Only Doc and Pdf produce output here; Docx, Template and any other value fall
            // through to default and export nothing.
            switch (templateFormat) //0 word and 1 pdf
            {
                case TemplateFormat.Doc:
                    creatBatchReport(fileName);
                    break;
                case TemplateFormat.Pdf:
                    // creatBatchPDF catches its own exceptions, so the reset to None below is
                    // always reached and later single exports count grid rows again.
                    m_TemplateFormat = TemplateFormat.Pdf;
                    creatBatchPDF(fileName);   
                    m_TemplateFormat = TemplateFormat.None;
                    break;
                default:
                    break;
            }
            // Batch templates are disposed after any non-Template format when flagClear is set,
            // even if that format exported nothing.
            if (templateFormat != TemplateFormat.Template)
            {
                if (flagClear)
                {
                    clearBatchReportTemplate();
                }
            }
            // Redraws the main form after templates may have been disposed.
            fm.Refresh();
        }


        //************************************************************
        // 功能：  	创建WORD或PDF报告
        // 入口参数：fileName 保存文件全路径名
        //           templateFormat 模板格式
        //                  Doc = 0, Pdf = 1, Template = 2
        // 返  回：	
        // 备  注:     
        //************************************************************ 
        public void creatReportFormat(MileRex.Report.UserControls.UserC_TempLate UC_template, string fileName, TemplateFormat templateFormat)
        {
            // Unlike the batch entry point this neither clears templates nor closes the progress
            // bar; callers handle both.
            switch (templateFormat)//0 word and 1 pdf
            {
                case TemplateFormat.Doc:
                    creatReport(UC_template, fileName);
                    break;
                case TemplateFormat.Pdf:
                    creatPDF(UC_template, fileName);
                    break;
                default:
                    break;
            }
        }

        //************************************************************
        // 功能：  	当前处于批量模式下产生报告
        // 入口参数： 
        // 返  回：	
        // 备  注:     
        //************************************************************ 
        public void creatBatchReport(string fileName)
        {
            // Checked before the progress window opens, so a missing Office install only shows the
            // message.
            if (!fm.dfm.flag_InstallOffice)      //没有安装OFFICE
            {
                System.Windows.Forms.MessageBox.Show(strErro);
                return;
            }
            try
            {
                // The first batch template keeps the given name; later ones get an index suffix
                // and a forced .doc extension, e.g. dir\rep.doc, dir\rep_1.doc, dir\rep_2.doc.
                int iNum = 0; //批量模板数
                // Must come before flagBatchReport is set, because initProgressBar returns
                // immediately while the flag is true; the null template makes it sum the maximums
                // of all batch templates.
                initProgressBar(null);
                flagBatchReport = true;
                string str_fileName;
                string showInfo;
                List<UserC_TempLate> list_UC_template = new List<UserC_TempLate>();
                foreach (UserC_TempLate UC_template in fm.dfm.manageObjList.list_UC_template)
                {
                    if (UC_template.dataTemplate.flag_BatchReport)
                    {
                        str_fileName = (iNum == 0) ? fileName : Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName) + "_" + iNum.ToString() + ".doc";
                        showInfo = fm.languageFun.GetCodeText("C065") + (iNum + 1).ToString();
                        // One progress step per template, on top of the steps each page export
                        // adds.
                        fProgress.upDataBarClewText(showInfo, 1);
                        // creatReport sees flagBatchReport set, so its own initProgressBar call
                        // leaves the batch window and maximum untouched.
                        creatReport(UC_template, (str_fileName));
                        list_UC_template.Add(UC_template);
                        iNum++;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // An exception ends the loop, so templates after the failing one are not exported.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // Runs even after a failure, restoring the cursor and clearing the batch flag so
                // later single exports size their own progress bar.
                closeProgressBar();
                flagBatchReport = false;
            }
        }

        //************************************************************
        // 功能：  	当前处于非批量模式下产生报告 WORD or PDF
        // 入口参数： fileName
        // 返  回：	
        // 备  注:     
        //************************************************************ 
        public void creatReport(string fileName)
        {
            // Nothing is done when fm.fileIoOperate.fileExsit rejects the name.
            if (!fm.fileIoOperate.fileExsit(fileName))
            {
                return;
            }
            fileName = fm.fileIoOperate.FormatPath(fileName, true);
            try
            {
                fm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                // The extension without its dot is upper-cased and matched against the enum names,
                // e.g. "a.Docx" gives "DOCX" and "a.pdf" gives "PDF"; a name with no extension
                // makes Substring throw, which the catch below logs and shows.
                string extensionName = Path.GetExtension(fileName).Substring(1, Path.GetExtension(fileName).Length - 1).ToUpper();
                if (extensionName == System.Enum.GetName(typeof(TemplateFormat), TemplateFormat.Doc).ToUpper()
                    || extensionName == System.Enum.GetName(typeof(TemplateFormat), TemplateFormat.Docx).ToUpper())
                {
                    // Always exports the template of the current object, fm.dfm.curObject.
                    creatReport(fm.dfm.curObject.UC_template, fileName);
                }
                else if (extensionName == System.Enum.GetName(typeof(TemplateFormat), TemplateFormat.Pdf).ToUpper())
                {
                    creatPDF(fm.dfm.curObject.UC_template, fileName);
                }
            }
            catch (System.Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
            finally
            {
                // Also resets the wait cursor set above, even when no progress window was opened,
                // because closeProgressBar restores the cursor before its null check.
                closeProgressBar();
            }
            
        }

        //************************************************************
        // 功能： 创建批量PDF 
        // 入口参数：  fileName 完整文件名
        // 返  回：	
        // 备  注:     
        //************************************************************  
        public void creatBatchPDF(string fileName)
        {
            // Unlike creatBatchReport there is no Office check and no per-template progress step;
            // naming follows the same scheme with a .pdf suffix.
            try
            {
                int iNum = 0; //批量模板数
                initProgressBar(null);
                flagBatchReport = true;
                string str_fileName;
                foreach (UserC_TempLate UC_template in fm.dfm.manageObjList.list_UC_template)
                {
                    if (UC_template.dataTemplate.flag_BatchReport)
                    {
                        str_fileName = (iNum == 0) ? fileName : Path.GetDirectoryName(fileName) + "\\" + Path.GetFileNameWithoutExtension(fileName) + "_" + iNum.ToString() + ".pdf";
                        creatPDF(UC_template, str_fileName);
                        iNum++;
                    }
                }
            }
            catch (System.Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
            finally
            {
                closeProgressBar();
                flagBatchReport = false;
            }
        }

        //************************************************************
        // 功能： 创建PDF              
        // 入口参数：UC_template 模板对象, fileName 完整文件名
        // 返  回：	
        // 备  注:     
        //************************************************************ 
        public void creatPDF(UserC_TempLate UC_template, string fileName)
        {
            // No progress or exception handling here; the calling methods catch and report
            // failures.
            OpreatePDF opreatePDF = new OpreatePDF(UC_template, fileName);
            opreatePDF.creatPDF();
        }

        /// <summary>
        /// The bitmap from CaptureWindow and getClipboardImage only serves as a canvas: it is
        /// cleared to the panel's back colour, the controls are drawn by getControlImage, then the
        /// text boxes go on top through combinImage.
        /// </summary>
        public System.Drawing.Bitmap getPDFPanelImage(Com_ReportPanel com_reportPanel)
        {
            FrameWork.CaptureWindow(com_reportPanel.Handle, "");
            Bitmap bmp = FrameWork.getClipboardImage();

            using (Graphics pGraphics = Graphics.FromImage(bmp))
            {
                pGraphics.Clear(com_reportPanel.BackColor);
                fm.templatePrintPreview.getControlImage(com_reportPanel, pGraphics);
                combinImage(com_reportPanel, pGraphics);
            }
            return bmp;
        }
        /// <summary>
        /// For each text box, renders its rich text into a bitmap the size of the box's parent and
        /// paints it with an optional border at the parent's location; Enabled is forced true while
        /// drawing and restored afterwards.
        /// </summary>
        public void combinImage(Com_ReportPanel com_reportPanel, System.Drawing.Graphics pGraphics)
        {
            Bitmap bmpChild;
            bool flag_Enabled = com_reportPanel.Enabled;
            com_reportPanel.Enabled = true;
            int iX; int iY; int width; int height;
            foreach (ExRichTextBox textBox in com_reportPanel.dataTemplatePage.manageObjList.list_TextBox)
            {
                iX = textBox.Parent.Location.X;
                iY = textBox.Parent.Location.Y;
                width = textBox.Parent.Width;
                height = textBox.Parent.Height;
                bmpChild = new Bitmap(width, height);
                using (Graphics pGraphics1 = Graphics.FromImage(bmpChild))
                {
                    pGraphics1.SmoothingMode = SmoothingMode.AntiAlias;
                    pGraphics1.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    pGraphics1.CompositingQuality = CompositingQuality.HighQuality;
                    pGraphics1.Clear(com_reportPanel.BackColor);
                    pGraphics1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

                    // A transparent pen draws nothing, so a box whose border is marked transparent
                    // gets no visible outline.
                    Color color = (textBox.dataTextBoxConfig.flag_borderTransparency) ? Color.Transparent : Color.Black;
                    Pen p = new Pen(color, 1.0f);
                    drawString(pGraphics1, textBox.UC_Drag_Drop_obj);
                    pGraphics.DrawImage(bmpChild, iX, iY, bmpChild.Width, bmpChild.Height);
                    // Width and height are reduced by 1 so the outline stays inside the box: a
                    // 100x40 parent at (iX,iY) gets a rectangle covering columns iX to iX+99 and
                    // rows iY to iY+39.
                    pGraphics.DrawRectangle(p, iX, iY, width - 1, height - 1);
                }
            }
            com_reportPanel.Enabled = flag_Enabled;
        }
        //************************************************************
        // 功能：  	创建WORD报告
        // 入口参数：UC_template模板对象; fileName文件全路径名
        // 返  回：	
        // 备  注:     
        //************************************************************ 
        public void creatReport(UserC_TempLate UC_template, string fileName)
        {
            // Runs its checks in order (Office installed, template present, non-empty name, name
            // accepted by fileExsit) and returns silently on the first that fails.
            if (!fm.dfm.flag_InstallOffice)      //没有安装OFFICE
            {
                System.Windows.Forms.MessageBox.Show(strErro);
                return;
            }

            #region check
            if (UC_template == null)
            {
                return;
            }

            if (fileName == "")
            {
                return;
            }

            if (!fm.fileIoOperate.fileExsit(fileName))
            {
                return;
            }
            #endregion

            #region varaible
            List<string> combineDocs = new List<string>();
            string tempDir = fm.fileIoOperate.checkTempDir();

            int iNum = 0;
            string str_fileName;
            string showInfo = "";

            // A TW customized template in Advanced mode is handed entirely to customReport,
            // skipping the progress bar and all page conversion below.
            bool flagSuccess = creatCustomizationReport(UC_template, fileName);
            if (flagSuccess)
            {
                return;
            }
            #endregion
 
            // initProgressBar has to run first because initReport writes straight into
            // fProgress.label_clew; inside a batch the window already exists.
            initProgressBar(UC_template);
            initReport(fileName);
            DataWizardReport reportWizard = new DataWizardReport();

            try
            {
                // Each panel becomes its own temporary document named by its 1-based position,
                // e.g. three panels give tempDir\1.doc, 2.doc and 3.doc.
                foreach (Com_ReportPanel comReport in UC_template.dataTemplate.manageObjList.list_ReportPanel)
                {            
                    FrameWork.CaptureWindow(comReport.Handle, "");
                    iNum++;
                    str_fileName = tempDir + iNum.ToString() + ".doc";
                    showInfo = fm.languageFun.GetCodeText("C057");
                    fProgress.upDataBarClewText(showInfo, 1);
                    toWord.CreateWordFile(str_fileName, UC_template.dataTemplate.pageParameter); //创建WORD文件
                    // The scale and origin come from the first panel's size only; later panels
                    // reuse them.
                    if (iNum == 1)//第一次测试画布缩小的比例及定位起点
                    {
                        toWord.initfactor(comReport.Size);
                    }
                    comReport.Visible = true;
                    convertToWord((Com_ReportPanel)comReport, iNum);
                    toWord.SaveAs(str_fileName);
                    combineDocs.Add(str_fileName);
                }
                // Both header/footer overloads are called; each returns early in the mode it does
                // not serve, and both act only when at most one page was produced.
                fm.operateVizardFun.initWizardReportData(reportWizard);
                addPageHeaderFooter(combineDocs, reportWizard);
                addPageHeaderFooter(combineDocs, UC_template.dataTemplate.pageParameter.strPageHeader, UC_template.dataTemplate.pageParameter.strPageFooter);
                showInfo = fm.languageFun.GetCodeText("C058");
                fProgress.upDataBarClewText(showInfo, 1);
            }
            catch (System.Exception e)
            {
                MessageBox.Show(e.ToString());
            }
            finally
            {
                // Closing in finally means the combine step below still runs after a failure and
                // merges whichever pages were saved.
                toWord.Close();
            }
            // With several pages the header and footer are applied while merging; Vidzard mode
            // takes them from the wizard data, other modes from the template's page parameters.
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
            {
                combineDoc(combineDocs, fileName, reportWizard.strHeader, reportWizard.strFooter);
            }
            else
            {
                combineDoc(combineDocs, fileName, UC_template.dataTemplate.pageParameter.strPageHeader, UC_template.dataTemplate.pageParameter.strPageFooter);
            }
        }

        /// <summary>
        /// Returns true only for a TW template in Advanced mode, after delegating the whole export
        /// to customReport; every other case returns false.
        /// </summary>
        public bool creatCustomizationReport(MileRex.Report.UserControls.UserC_TempLate UC_template, string fileName)
        {
            if (UC_template.dataTemplate.customTemplate == CustomizationTemplate.TW)
            {
                if (fm.dfm.m_appMode == ApplicationMode.Advanced)
                {
                    fm.customReport.creatBatchReport(UC_template, fileName);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Applies the wizard header and footer to the open document only in Vidzard mode and only
        /// for at most one page; multi-page output gets them from combineDoc.
        /// </summary>
        public void addPageHeaderFooter(List<string> list_reportFiles, MileRex.Data.DataWizardReport reportWizard)
        {
            if (fm.dfm.m_appMode != ApplicationMode.Vidzard)
            {
                return;
            }

            if (list_reportFiles.Count > 1)
            {
                return;
            }

            toWord.setPageHeaderFooter(reportWizard.strHeader, reportWizard.strFooter);
        }

        /// <summary>
        /// Counterpart for every mode except Vidzard, using the template's own header and footer
        /// strings.
        /// </summary>
        public void addPageHeaderFooter(List<string> list_reportFiles, string strHeader, string strFooter)
        {
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
            {
                return;
            }

            if (list_reportFiles.Count > 1)
            {
                return;
            }

            toWord.setPageHeaderFooter(strHeader, strFooter);
        }
        /// <summary>
        /// creatReport leaves the progress window open, so this wrapper closes it and the cursor
        /// after the export, whether or not it fails.
        /// </summary>
        public void creatReportCloseProgressBar(UserC_TempLate UC_template, string fileName)
        {
            try
            {
                creatReport(UC_template, fileName);
            }
            catch (System.Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
            finally
            {
                closeProgressBar();
            }
        }


        /// <summary>
        /// Empty list does nothing; a single page is copied over the output, overwriting it, and
        /// its temporary file is deleted; several pages are merged by WordCombine, which is always
        /// closed.
        /// </summary>
        private void combineDoc(List<string> combineDocs, string oOutputDoc)
        {
            if (combineDocs.Count == 0)
            {
                return;
            }
            if (combineDocs.Count == 1)
            {
                // A failed copy is not caught here and propagates to the caller; only the deletion
                // of the temporary page is guarded.
                System.IO.File.Copy(combineDocs[0], oOutputDoc, true);
                try
                {
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(combineDocs[0]);
                    fileInfo.Delete();
                }
                catch (System.Exception e)
                {
                    FileIOOperate.WriteLog(e.ToString(), "");
                    System.Windows.Forms.MessageBox.Show(e.ToString());
                }
                return;
            }

            WordCombine wordCmb = new WordCombine(combineDocs, oOutputDoc);
            try
            {
                wordCmb.makeWordCombine();
            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
            finally
            {
                wordCmb.Close();
            }
        }

        /// <summary>
        /// Same as the overload above, except that the merge also writes the given header and
        /// footer; with a single page they were already set on it by addPageHeaderFooter.
        /// </summary>
        private void combineDoc(List<string> combineDocs, string oOutputDoc, string header, string footer)
        {
            if (combineDocs.Count == 0)
            {
                return;
            }
            if (combineDocs.Count == 1)
            {
                System.IO.File.Copy(combineDocs[0], oOutputDoc, true);
                try
                {
                    System.IO.FileInfo fileInfo = new System.IO.FileInfo(combineDocs[0]);
                    fileInfo.Delete();
                }
                catch (System.Exception e)
                {
                    FileIOOperate.WriteLog(e.ToString(), "");
                    System.Windows.Forms.MessageBox.Show(e.ToString());
                }
                return;
            }

            WordCombine wordCmb = new WordCombine(combineDocs, oOutputDoc);
            try
            {
                wordCmb.makeWordCombine(header, footer);
            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
            finally
            {
                wordCmb.Close();
            }
        }
        /// <summary>
        /// Vidzard maps to Wizard; Advanced and every other mode map to Adwanced.
        /// </summary>
        public EnumChnageImage getChangeImageType(DataWizardReport dataWizard)
        {
            EnumChnageImage changeImage = EnumChnageImage.Adwanced;
            switch (fm.dfm.m_appMode)
            {
                case ApplicationMode.Advanced:
                    changeImage = EnumChnageImage.Adwanced;
                     break;
                case ApplicationMode.Vidzard:
                    changeImage = EnumChnageImage.Wizard;
                     break;
            }
            return changeImage;
        }

        //---  进度条
        #region
        /// <summary>
        /// 转换成WORD
        /// </summary>
        /// <param name="wordPannel"></param>
        /// <param name="pageIndex"></param>
        private void convertToWord(Com_ReportPanel wordPannel, int pageIndex)
        {
            if (wordPannel.dataTemplatePage == null)
            {
                return;
            }

            string clewText = "";
            string str_fileName = "";
            int itemIndex = 0;
            foreach (FormAnalysis fAnalysis in wordPannel.dataTemplatePage.manageObjList.list_fAnalysis)
            {
                // Analysis windows in any of these five channel modes are skipped and do not
                // advance the counter; continue here moves to the next foreach item.
                switch (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode)
                {
                    case ChannelMode.S_AD_From_Memory:
                    case ChannelMode.S_AD_From_Merge:
                    case ChannelMode.S_AD_From_Splicing:
                    case ChannelMode.S_AD_MergeIR_From_IDE_S:
                    case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                        continue;
                }
                itemIndex++;
                clewText = clewTextStart(pageIndex) + fm.languageFun.GetCodeText("C046") + clewTextEnd(itemIndex, 1);
                fProgress.upDataBarClewText(clewText, 1);
                // Activated before its bitmap is written to a fresh temporary file and inserted at
                // its container's location with the sub-window's size.
                fAnalysis.Activate();
                str_fileName = getImageFileName();
                fm.proFunction.getIrImageBitmap(fAnalysis.UC_C_subwin, str_fileName, ImageFormat.Bmp);
                toWord.InsertPicture(str_fileName, fAnalysis.UC_C_subwin.controlParent.Location, fAnalysis.UC_C_subwin.Size);
            }
            itemIndex = 0;
            foreach (FormVisualImage fVisualImage in wordPannel.dataTemplatePage.manageObjList.list_fVisualImage)
            {
                // A file name is generated for every visual image, but only those outside the
                // three listed channel modes are drawn and inserted.
                str_fileName = getImageFileName();
                switch (fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.channelMode)
                {
                    case ChannelMode.S_CCD_From_Merge:
                    case ChannelMode.S_CCD_From_Memory:
                    case ChannelMode.S_CCD_From_Match:
                        break;
                    default:
                        itemIndex++;
                        clewText = clewTextStart(pageIndex) + fm.languageFun.GetCodeText("C047") + clewTextEnd(itemIndex, 1);
                        fProgress.upDataBarClewText(clewText, 1);
                        fm.proFunction.getVisualImageBitmap(fVisualImage.UC_C_subwin, str_fileName, true);
                        toWord.InsertPicture(str_fileName, fVisualImage.UC_C_subwin.controlParent.Location, fVisualImage.UC_C_subwin.Size);
                        break;
                }
            }
            itemIndex = 0;
            foreach (MileRex.FormTrend fTrend in wordPannel.dataTemplatePage.manageObjList.list_fTrend)
            {
                str_fileName = getImageFileName();
                itemIndex++;
                clewText = clewTextStart(pageIndex) + fm.languageFun.GetCodeText("C048") + clewTextEnd(itemIndex, 1);
                fProgress.upDataBarClewText(clewText, 1);
                Size size = fTrend.UC_C_trend.Size;
                IntPtr Handle = fTrend.UC_C_trend.Handle;
                // For the two 3D trend types the 3D image window is captured instead, and the
                // inserted height is the trend height less UserC_3D_Twirling.H_Control.
                if (fTrend.UC_C_trend.dataTrend.trendType == TrendType.ScatterPlot3D || fTrend.UC_C_trend.dataTrend.trendType == TrendType.Distribution3D)
                {
                    Handle = fTrend.UC_C_trend.com_3DIrImage.Handle;
                    size = new Size(fTrend.UC_C_trend.Size.Width, fTrend.UC_C_trend.Size.Height - UserC_3D_Twirling.H_Control);
                }
                FrameWork.CaptureWindow(Handle, str_fileName);
                toWord.InsertPicture(str_fileName, fTrend.UC_C_trend.controlParent.Location, size);
            }
            itemIndex = 0;
            foreach (ExRichTextBox textBox in wordPannel.dataTemplatePage.manageObjList.list_TextBox)
            {
                itemIndex++;
                clewText = clewTextStart(pageIndex) + fm.languageFun.GetCodeText("C049") + clewTextEnd(itemIndex, 1);
                fProgress.upDataBarClewText(clewText, 1);
                toWord.InsertTextBox(textBox, textBox.dataTextBoxConfig.flag_borderTransparency);
            }
            itemIndex = 0;
            foreach (Com_ReportDataGridView grid in wordPannel.dataTemplatePage.manageObjList.list_gridView)
            {
                itemIndex++;
                // Tables advance the bar by 0 here; InsertTable is given fProgress itself.
                clewText = clewTextStart(pageIndex) + fm.languageFun.GetCodeText("C050") + clewTextEnd(itemIndex, (grid.ColumnCount * grid.RowCount));
                fProgress.upDataBarClewText(clewText, 0);
                toWord.InsertTable(grid, fProgress);
            }
            itemIndex = 0;
            foreach (UserC_Drag_Drop_Object obj in wordPannel.dataTemplatePage.manageObjList.list_arrowLine)
            {
                itemIndex++;
                clewText = clewTextStart(pageIndex) + fm.languageFun.GetCodeText("C051") + clewTextEnd(itemIndex, 1);
                fProgress.upDataBarClewText(clewText, 1);
                toWord.InsertArrowLine(obj.dataVercotrUC.dataArrowLine);
            }
        }


        /// <summary>
        /// The whole panel is drawn as one bitmap and placed at the page origin (new Point() is
        /// 0,0).
        /// </summary>
        private void convertToPDF(Com_ReportPanel wordPannel, int pageIndex)
        {
            Bitmap bmp = null;
            bmp = getPDFPanelImage(wordPannel);
            fm.creatPDF.insertImage(bmp, new Point());
        }

        public void insertLine(DataArrowLine arrowLine)
        {
            fm.creatPDF.insertLine(arrowLine.size, arrowLine.startPoint, arrowLine.endPoint);
        }

        /// <summary>
        /// White pixels of the captured window become transparent before insertion; errors are
        /// logged and shown, not rethrown.
        /// </summary>
        public void insertImage(IntPtr handle, Point location)
        {
            try
            {
                Bitmap bit = MileRex.FrameWork.FrameWork.CaptureWindow(handle);
                bit.MakeTransparent(Color.White);
                fm.creatPDF.insertImage(bit, location);
            }
            catch (System.Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// Changes the caller's bitmap in place: its white pixels are made transparent before it is
        /// inserted.
        /// </summary>
        public void insertImage(Bitmap bmp, Point location)
        {
            try
            {
                bmp.MakeTransparent(Color.White);
                fm.creatPDF.insertImage(bmp, location);
            }
            catch (System.Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Without an argument MakeTransparent uses the bitmap's default transparent colour rather
        /// than white.
        /// </summary>
        public void insertTransparentImage(IntPtr handle, Point location)
        {
            try
            {
                Bitmap bit = MileRex.FrameWork.FrameWork.CaptureWindow(handle);
                bit.MakeTransparent();
                fm.creatPDF.insertImage(bit, location);
            }
            catch (System.Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        /// <summary>
        /// A new GUID per call gives each inserted picture its own temporary file name.
        /// </summary>
        private string getImageFileName()
        {
            return fm.fileIoOperate.checkTempDir() + System.Guid.NewGuid().ToString() + "_word.bmp";
        }
        /// <summary>
        /// Localized prefix followed by the page number; with clewTextEnd, page 2, item 3 gives
        /// prefix + "2" + kind text + "_3...".
        /// </summary>
        private string clewTextStart(int pageIndex)
        {
            return fm.languageFun.GetCodeText("C066") + pageIndex.ToString();
        }

        private string clewTextEnd(int itemIndex, int value)
        {
            return "_" + itemIndex.ToString() + "...";
        }


        /// <summary>
        /// Requires fProgress to exist; a new Convert2Word bound to the target name is created for
        /// every template export.
        /// </summary>
        private void initReport(string fileName)
        {
             fProgress.label_clew.Text = fm.languageFun.GetCodeText("C062");
            toWord = new Convert2Word(fileName, fm);
        }

        private void updataClew(string clewText, int cout)
        {
            if (fProgress == null)
            {
                return;
            }
            fProgress.upDataBarClewText(clewText, cout);
        }


        /// <summary>
        /// Returns at once during a batch so the batch maximum survives; otherwise creates the
        /// window once (wait cursor, topmost) and recomputes the maximum with the position reset to
        /// 0.
        /// </summary>
        private void initProgressBar(UserC_TempLate UC_template)
        {
            if (flagBatchReport)
            {
                return;
            }
            if (fProgress == null)
            {
                fProgress = new FormProgress();
                fm.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                fProgress.initTipInfo(fm.languageFun.getControlText("label_reportting_L1113"));
                fProgress.Show();
                fProgress.TopMost = true;
            }
            fProgress.label_clew.Text = fm.languageFun.GetCodeText("C063");
            fProgress.xpProgressBar_report.PositionMax = getProgressBarMaxValue(UC_template);
            fProgress.xpProgressBar_report.Position = 0;
            fProgress.Refresh();
        }
        /// <summary>
        /// The cursor is reset before the null check, so it is restored even when no window is
        /// open; after closing, fProgress is null and the next export creates a new window.
        /// </summary>
        private void closeProgressBar()
        {
            fm.Cursor = System.Windows.Forms.Cursors.Default;
            if (fProgress == null)
            {
                return;
            }
            string showInfo = fm.languageFun.GetCodeText("C064");
            fProgress.upDataBarClewText(showInfo, 1);
            fProgress.Close();
            fProgress = null;
        }

        /// <summary>
        /// Each panel counts analyses + visual images + trends + text boxes + 1, plus its grid
        /// count for PDF or the sum of grid rows for Word; then 1 is added, and 2 more outside a
        /// batch.
        /// </summary>
        private int getProgressBarMaxValue(UserC_TempLate UC_template)
        {
            int iMaxValue1 = 0;
            int iMaxValue2 = 0;
            if (UC_template == null)
            {
                return getProgressBarMaxValue();
            }
            foreach (Com_ReportPanel comReport in UC_template.dataTemplate.manageObjList.list_ReportPanel)
            {
                iMaxValue1 += comReport.dataTemplatePage.manageObjList.list_fAnalysis.Count + comReport.dataTemplatePage.manageObjList.list_fVisualImage.Count
                           + comReport.dataTemplatePage.manageObjList.list_fTrend.Count + comReport.dataTemplatePage.manageObjList.list_TextBox.Count + 1;
                if (m_TemplateFormat == TemplateFormat.Pdf)
                {
                    iMaxValue1 += comReport.dataTemplatePage.manageObjList.list_gridView.Count;
                }
                else
                {
                    foreach (Com_ReportDataGridView grid in comReport.dataTemplatePage.manageObjList.list_gridView)
                    {
                        iMaxValue1 += grid.Rows.Count;
                    }
                }
            }
            iMaxValue1++;
            // Example: one panel with 2 analyses, 1 visual image, 3 text boxes and one 10-row
            // grid, exported to Word outside a batch: 7 + 10 = 17, then 18, then 20.
            if (!flagBatchReport)
            {
                iMaxValue2 += 2;
            }
            return iMaxValue1 + iMaxValue2;
        }

        /// <summary>
        /// Sum over batch-flagged templates plus 2; creatBatchReport calls this before setting
        /// flagBatchReport, so each template also adds its own 2.
        /// </summary>
        private int getProgressBarMaxValue()
        {
            int value = 0;
            foreach (UserC_TempLate UC_template in fm.dfm.manageObjList.list_UC_template)
            {
                if (UC_template.dataTemplate.flag_BatchReport)
                {
                    value += getProgressBarMaxValue(UC_template);
                }
            }
            return value += 2;
        }

        /// <summary>
        /// Before each text box's text is drawn, the whole bitmap is painted again at the origin,
        /// so text from earlier boxes is covered by it.
        /// </summary>
        public void getRichTextBoxBitmap(Com_ReportPanel com_reportPanel, System.Drawing.Graphics gp, Bitmap bmp)
        {
            if (com_reportPanel == null)
            {
                return;
            }
            foreach (ExRichTextBox textBox in com_reportPanel.dataTemplatePage.manageObjList.list_TextBox)
            {
                gp.DrawImage(bmp, 0, 0, bmp.Width, bmp.Height);
                drawString(gp, textBox.UC_Drag_Drop_obj);
            }
        }

        [DllImport("USER32.dll")]
        private static extern IntPtr SendMessage(IntPtr hWnd, int msg, IntPtr wp, IntPtr lp);

        /// <summary>
        /// The exact runtime type name is compared, so subclasses of UserC_Drag_Drop_Object are
        /// ignored; only containers of TextBox type are rendered.
        /// </summary>
        public void drawString(Graphics gs, Control control)
        {
            #region---zzz
            if (control.GetType().ToString() == "MileRex.UserControls.UserC_Drag_Drop_Object")
            {
                UserC_Drag_Drop_Object uC_Drag_Drop_Object = control as UserC_Drag_Drop_Object;
                if (uC_Drag_Drop_Object._childControlType != ChildControlType.TextBox)
                {
                    return;
                }
                // Margin.Size is (left+right, top+bottom), so with 3 on each side on a 200x80
                // control the rectangle is (6,6) with size 188x68.
                Rectangle rec = new Rectangle(control.Margin.Size.Width, control.Margin.Size.Height, control.Size.Width - 2 * control.Margin.Size.Width, control.Size.Height - 2 * control.Margin.Size.Height);
                if (control.Controls.Count > 0)
                {
                    ExRichTextBox textBox = uC_Drag_Drop_Object.childControl as ExRichTextBox;

                    RECT rectg = new RECT();
                    // FORMATRANGE rectangles are in twips; each pixel edge is multiplied by 14.4
                    // and truncated, e.g. bottom 74 becomes 1065 and right 194 becomes 2793.
                    rectg.Top = (int)(rec.Top * 14.4);
                    rectg.Bottom = (int)(rec.Bottom * 14.4);
                    rectg.Left = (int)(rec.Left * 14.4);
                    rectg.Right = (int)(rec.Right * 14.4);
                    RECT rectg1 = new RECT();
                    rectg1.Top = (int)(rec.Top * 14.4);
                    rectg1.Bottom = (int)(rec.Bottom * 14.4);
                    rectg1.Left = (int)(rec.Left * 14.4);
                    rectg1.Right = (int)(rec.Right * 14.4);
                    // GetHdc locks the Graphics until ReleaseHdc below, so no Graphics drawing may
                    // happen in between.
                    IntPtr hdc = gs.GetHdc();

                    FORMATRANGE fmrg = new FORMATRANGE();

                    // The range covers the whole text, from character 0 to its length.
                    fmrg.chrg.cpMax = textBox.Text.Length;
                    fmrg.chrg.cpMin = 0;
                    fmrg.hdc = hdc;
                    fmrg.hdcTarget = hdc;
                    fmrg.rc = rectg;
                    fmrg.rcPage = rectg1;

                    IntPtr lParam = IntPtr.Zero;
                    IntPtr wParam = IntPtr.Zero;
                    // A non-zero wParam tells the control to render, not just measure.
                    wParam = new IntPtr(1);
                    IntPtr lPara = IntPtr.Zero;
                    // The struct is copied into unmanaged memory because the message takes a
                    // pointer; the block is freed once SendMessage returns.
                    lPara = System.Runtime.InteropServices.Marshal.AllocCoTaskMem(System.Runtime.InteropServices.Marshal.SizeOf(fmrg));
                    System.Runtime.InteropServices.Marshal.StructureToPtr(fmrg, lPara, false);
                    SendMessage(textBox.Handle, EM_FORMATRANGE, wParam, lPara);
                    System.Runtime.InteropServices.Marshal.FreeCoTaskMem(lPara);
                    gs.ReleaseHdc(hdc);
                }
            }
            #endregion
        }

        /// <summary>
        /// Walks the list from the end so that indices still ahead stay valid if disposeResources
        /// removes the template; afterwards the current template is taken from the selected bottom
        /// tab's Tag.
        /// </summary>
        public void clearBatchReportTemplate()
        {
            try
            {
                UserC_TempLate UC_template;
                for (int iIndex = fm.dfm.manageObjList.list_UC_template.Count - 1; iIndex >= 0; iIndex--)
                {
                    UC_template = fm.dfm.manageObjList.list_UC_template[iIndex];
                    if (UC_template.dataTemplate.flag_BatchReport)
                    {
                        UC_template.disposeResources();
                    }
                }
                Com_TabPage tabPage = fm.UC_tab_bottomn.tabControl_bottom.SelectedTab as Com_TabPage;
                if (tabPage != null)
                {
                    fm.dfm.curObject.UC_template = tabPage.Tag as UserC_TempLate;
                }
            }
            catch (System.Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }
        /// <summary>
        /// Clears the batch flag on every template, leaving the templates themselves in place.
        /// </summary>
        public void resetBatchReportTemplateState()
        {
            try
            {
                UserC_TempLate UC_template;
                for (int iIndex = fm.dfm.manageObjList.list_UC_template.Count - 1; iIndex >= 0; iIndex--)
                {
                    UC_template = fm.dfm.manageObjList.list_UC_template[iIndex];
                    UC_template.dataTemplate.flag_BatchReport = false;
                }
            }
            catch (System.Exception e)
            {
                FileIOOperate.WriteLog(e.ToString(), "");
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }

        #region
        /// <summary>
        /// 计算箭头线的三点，箭头点是两个点之一，这个看你的输入的前后两个点的次序
        /// </summary>
        /// <param name="ptFrom">一个点</param>
        /// <param name="ptTo">另一个点</param>
        /// <returns>箭头线的点的集合</returns>
        public Point[] getCapPoint(Point ptFrom, Point ptTo)
        {

            #region
            MileRex.Business.CreatPDF.tARROWSTRUCT as1;
            as1.fTheta = 10.1f;
            as1.nWidth = 8;


            Point pt;
            Point[] pts = new Point[3];
            float dx = 0f;
            float[] points = new float[2];
            float[] ctrlpoints = new float[3];

            pt = new Point();
            pts[0].X = ptTo.X;//箭头端点
            pts[0].Y = ptTo.Y;

            points[0] = (Single)pts[0].X - ptFrom.X;
            points[1] = (Single)pts[0].Y - ptFrom.Y;

            ctrlpoints[0] = -points[1];
            ctrlpoints[1] = points[0];

            dx = (Single)Math.Sqrt((points[0] * points[0] + points[1] * points[1]));
            if (dx < 0.01d)
            {
                return new Point[2];
            }
            //求出单位长度
            float l = (float)as1.nWidth / (2 * dx);
            // Math.Tan takes radians; tracing (0,0) to (100,0): l = 0.04, l1 is about 0.1, the
            // base centre is (90,0), and the result is (90,4) and (90,-4).
            float l1 = Convert.ToSingle((double)as1.nWidth / (2 * (Math.Tan(as1.fTheta) / 2) * dx));

            //计算箭头中间的点位置
            pt.X = (int)(pts[0].X + (-l1) * points[0]);
            pt.Y = (int)(pts[0].Y + (-l1) * points[1]);
            //箭头一个边的点位置
            pts[1].X = (int)(pt.X + l * ctrlpoints[0]);
            pts[1].Y = (int)(pt.Y + l * ctrlpoints[1]);
            //箭头一个边的点位置
            pts[2].X = (int)(pt.X + (-l) * ctrlpoints[0]);
            pts[2].Y = (int)(pt.Y + (-l) * ctrlpoints[1]);

            return new Point[] { pts[1], pts[2] };
            #endregion
        }
        #endregion

        /// <summary>
        /// ///////////导出向导报告///////////
        /// /////////向导模式...........////////////
        /// </summary>
        /// <param name="templateFilePath"></param>
        /// <param name="reportFileName"></param>
        /// <param name="list_fileName"></param>
        /// <param name="templateFormat"></param>
        public void createWizardReport(string templateFilePath, string reportFileName, List<string> list_fileName, TemplateFormat templateFormat)
        {
            try
            {
                List<string> list_combineDocs = new List<string>();
                List<Bitmap> list_Bitmap = new List<Bitmap>();
                Bitmap bmpCur;
                string docCur;
                string tempDir;
                DataWizardReport dataWizard;

                tempDir = fm.fileIoOperate.checkTempDir();
                dataWizard = new DataWizardReport();
                wizaradWord = new InteropWord();
                int iNum = 0;
                try
                {
                    foreach (string filename in list_fileName)
                    {
                        wizaradWord.Open(templateFilePath);
                        fm.initVizardFun.openVizardFile(filename);
                        // Deletes the previous file's images before new data is built; on the
                        // first pass it gets a fresh object, and any deletion error is swallowed
                        // inside cleanImage.
                        cleanImage(dataWizard);
                            dataWizard = new DataWizardReport();
                            fm.operateVizardFun.initWizardReportData(dataWizard);
                            saveImage(dataWizard);
                        switch (templateFormat)//0 word and 1 pdf
                        {
                            case TemplateFormat.Doc:
                                docCur = creatWizardWord(templateFilePath, dataWizard);
                                // creatWizardWord's return value is discarded; pages are saved
                                // under a 0-based index, e.g. 0.doc, 1.doc.
                                docCur = tempDir + iNum.ToString() + ".doc";
                                wizaradWord.SaveAs(docCur);
                                list_combineDocs.Add(docCur);
                                break;
                            case TemplateFormat.Pdf:
                                bmpCur = createWizardPDFImage(templateFilePath, dataWizard);
                                list_Bitmap.Add(bmpCur);
                                break;
                            case TemplateFormat.Template:
                                // Word pictures are inserted from the image files first, because
                                // createWizardPDFImage deletes those files.
                                docCur = creatWizardWord(templateFilePath, dataWizard);
                                docCur = tempDir + iNum.ToString() + ".doc";
                                wizaradWord.SaveAs(docCur);
                                bmpCur = createWizardPDFImage(templateFilePath, dataWizard);
                                list_combineDocs.Add(docCur);
                                list_Bitmap.Add(bmpCur);
                                break;
                            default:
                                break;
                        }
                        iNum++;
                    }
                }
                catch
                {
                }
                finally
                {
                    wizaradWord.Dispose();
                }
                cleanImage(dataWizard);
                operateWizardReport(reportFileName, list_combineDocs, list_Bitmap);
            }
            catch (System.Exception e)
            {
                System.Windows.Forms.MessageBox.Show(e.ToString());
            }
        }


        /// <summary>
        /// 保存报告前，对当前文件数据初始化。
        /// </summary>
        /// <returns></returns>
        public MileRex.Data.DataWizardReport initWizardData(string irFileName)
        {
            flag_WizardReport = true;
            bool flagCopyData_Old = fm.initVizardFun.flagCopyData;
            fm.initVizardFun.flagCopyData = true;
            DataWizardReport reportWizard1 = new DataWizardReport();
            fm.operateVizardFun.initWizardReportData(reportWizard1);
            saveImage(reportWizard1);
            fm.initVizardFun.flagCopyData = flagCopyData_Old;
            return reportWizard1;
        }

        /// <summary>
        /// The logo is written to the fixed name Log.bmp in the temp directory, overwriting it on
        /// every call; str_bmp_log is set only when a logo exists.
        /// </summary>
        public void saveImage(DataWizardReport reportWizard)
        {
            string tempDir = fm.fileIoOperate.checkTempDir();
            if (reportWizard.bmp_logo != null)
            {
                reportWizard.str_bmp_log = tempDir + "Log.bmp";
                reportWizard.bmp_logo.Save(reportWizard.str_bmp_log);
            }
        }
        /// <summary>
        /// All four deletions share one try, so the first failure, such as a null path, skips the
        /// remaining files.
        /// </summary>
        public void cleanImage(DataWizardReport reportWizard)
        {
            if (reportWizard == null)
            {
                return;
            }
            try
            {
                System.IO.File.Delete(reportWizard.str_bmp_Ir);
                System.IO.File.Delete(reportWizard.str_bmp_distribution);
                System.IO.File.Delete(reportWizard.str_bmp_hostrogram);
                System.IO.File.Delete(reportWizard.str_bmp_log);
            }
            catch
            { }
        }
        private DataWizardReport initReportWizardParameter()
        {
            return new DataWizardReport();
        }

        /// <summary>
        /// Fills named places in the open template: the IR image always, the distribution and
        /// histogram images only when their bitmaps exist, and the Tool_Info table.
        /// </summary>
        private string creatWizardWord(string templateFilePath, DataWizardReport reportWizard)
        {
                wizaradWord.AddPageHeaderFooter("");
                wizaradWord.InsertPicture(reportWizard.str_bmp_Ir, "IR_Image");
                if (reportWizard.bmp_distribution != null)
                {
                    wizaradWord.InsertPicture(reportWizard.str_bmp_distribution, "Distribution");
                }
                if (reportWizard.bmp_hostrogram != null)
                {
                    wizaradWord.InsertPicture(reportWizard.str_bmp_hostrogram, "Ratio_char");
                }
                wizaradWord.insertTable("Tool_Info", reportWizard.chartDataTable);
            return "";
        }

        /// <summary>
        /// The printed page is drawn first, then the image files are deleted; the returned bitmap
        /// is the preview's drawing surface.
        /// </summary>
        private Bitmap createWizardPDFImage(string templateFilePath, DataWizardReport reportWizard)
        {
            fm.wizardPrintPreview.drawTemplateContent(TemplateMode.Mode1, null, reportWizard);
            cleanImage(reportWizard);
            return fm.wizardPrintPreview.drawP.bmp;
        }


        private void creatWizardWord(string reportFileName, List<string> list_combineDocs)
        {
            reportFileName = reportFileName + ".doc";
            combineDoc(list_combineDocs, reportFileName);
        }


        /// <summary>
        /// A page break is added between images but not after the last, e.g. three bitmaps give
        /// three pages with two addNewPage calls.
        /// </summary>
        private void createWizardPDF(string reportFileName, List<Bitmap> list_Bitmap)
        {
            reportFileName = reportFileName + ".pdf";
            fm.creatPDF.init(reportFileName);
            int iNum = 0;
            foreach (Bitmap bmp in list_Bitmap)
            {
                iNum++;
                fm.creatPDF.insertImage(bmp, new Point(0, 0));
                if (iNum < list_Bitmap.Count)
                {
                    fm.creatPDF.addNewPage();
                }
            }
            fm.creatPDF.disposeResource();
        }

        /// <summary>
        /// Both outputs are always written; an empty page list leaves combineDoc with nothing to
        /// do.
        /// </summary>
        private void operateWizardReport(string reportFileName, List<string> list_combineDocs, List<Bitmap> list_Bitmap)
        {
            creatWizardWord(reportFileName, list_combineDocs);
            createWizardPDF(reportFileName, list_Bitmap);
        }

        #endregion

        #region---zzz
        /// <summary>
        /// These layouts mirror the Win32 structures that EM_FORMATRANGE reads, so field order and
        /// sequential layout must stay as declared.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct CHARRANGE
        {
            public int cpMin;
            public int cpMax;
        }
        [StructLayout(LayoutKind.Sequential)]
        private struct FORMATRANGE
        {
            public IntPtr hdc;
            public IntPtr hdcTarget;
            public RECT rc;
            public RECT rcPage;
            public CHARRANGE chrg;
        }
        [StructLayout(LayoutKind.Sequential)]
        private struct RECT
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }
        #endregion
    }
}
