/*
 * Rebuilds report pages from a template file or from the template already open. openTemplate picks
 * the template version, loads a DataFormMainConfig for it and works out how many passes are needed
 * for the given image files. openTemplate(param, config, circle) then builds one set of pages per
 * pass. Each page is filled in a fixed order: IR windows, CCD images, trends, grids, text boxes
 * and arrow lines. Each object is placed alone in fm.dfmConfig.singlePageData before the template
 * is asked to add its control. Embedded files are first written to
 * filePathSystem.templateFolderSingle, and in batch mode getOrginFilePath hands out the caller's
 * files one at a time through fileIndex.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using MileRex.Business;
using MileRex.Data;
using MileRex.Report.Component;
using MileRex.Report.Data;
using MileRex.Report.Data;
using MileRex.Report.Component;
using MileRex.Report.ReportFunction;
using MileRex.Report.UserControls;
using ChannelMode = MileRex.ChannelMode;
using MileRex.Report.Data;
using MileRex.Report.Business;
using MileRex.DataAccess;
using MileRex.UserControls;
using MileRex.UserControls.UserC_Channel;
using MileRex.FrameWork;
using MileRex.Component;
using MileRex.Data.DataChannelSubItem;

namespace MileRex.Report.ReportFunction
{
    /// <summary>
    /// Keeps the state of one template-opening run between calls. The page loop in openTemplate,
    /// the per-page open methods and getOrginFilePath all read or move fileIndex, flag_openTemplate
    /// and flag_bachReport. Much of the other state lives on fm and fm.dfm.
    /// </summary>
    public class OpenTemplateFile
    {
        /// <summary>
        /// Main form that gives access to every service used here: operateXml, aFunction,
        /// openInterfaceFun and proFunction, plus the shared dfm and dfmConfig data that the create
        /// methods read and replace.
        /// </summary>
        public FormMain fm;
        /// <summary>
        /// Added to a fractional page count before Convert.ToInt32 rounds it, so a partly filled
        /// last page still counts. For example, 5 files at 2 per page give 2.5 + 0.5 = 3 pages.
        /// </summary>
        public float factor = 0.5f;
        /// <summary>
        /// Cursor into templateParam.files during a batch run. openTemplate resets it to 0, and
        /// getOrginFilePath moves it forward once for each IR slot it fills.
        /// </summary>
        private int fileIndex = 0;
        /// <summary>
        /// True only while openTemplate is building pages. The finally block clears it even when a
        /// page fails.
        /// </summary>
        public bool flag_openTemplate = false;
        /// <summary>
        /// Copy of the caller's batch flag for the length of one openTemplate run. It is cleared
        /// again in the finally block.
        /// </summary>
        public bool flag_bachReport = false;
        /// <summary>
        /// Last parameter object passed through openTemplate. It is set after the version checks
        /// and before any pages are built.
        /// </summary>
        private OpenTemplateParam m_TemplateParam;

        /// <summary>
        /// Result of getDataSourcPath. For V4, fileName holds the literal string "null", which
        /// ReadTempLate(string) also checks for. For V1 and V2 it holds the DataSource.ini path,
        /// which exists only for V2. For V3 it stays null.
        /// </summary>
        public struct TemplateDataSource
        {
            public OpenTemlateType openTemlateType;
            public TemplateVersion version;
            public string fileName;
        }

        public OpenTemplateFile(FormMain fm)
        {
            this.fm = fm;
        }

        #region 打开模板

        /// <summary>  
        /// 描述：打开模板
        /// 使用实例：
        /// 创建日期：2014/2/26
        /// </summary>  
        public TemplateVersion openTemplate(OpenTemplateParam templateParam)
        {
            #region  模板版本的处理
            //处理不是模版的类型
            if (!checkIRWFile(templateParam))
                return TemplateVersion.False;
            // Only reached when checkIRWFile let the file through, so in Report mode an IRW or
            // IRWX path has already returned False. This check therefore applies to IRWX files in
            // other modes, and it refuses while any window in checkCanOpenIRWFile's listed channel
            // modes is open.
            if (templateParam.fileType == FileType.IRWX)
            {
                //检查是否能打开Word文件
                bool flag_open = this.checkCanOpenIRWFile();
                if (!flag_open)
                {
                    return TemplateVersion.False;
                }
            }
            // The version decides the path below: V1 rebuilds from the old XML, and V3 reads the
            // packed file. V2 and V4 go through ReadTempLate and an explicit pass count taken from
            // checkTemplateFile.
            TemplateDataSource templateDataSource = getDataSourcPath(templateParam);

            // Runs before the switch, so the form state changes even when a V1 or V3 file later
            // fails to parse.
            fm.aFunction.openTemplateFileChangeState(templateParam.templatePath);
            m_TemplateParam = templateParam;
            //根据不同的版本进行重新组装数据
            switch (templateDataSource.version)
            {
                case TemplateVersion.V3://V3版本
                    openTemplateV3(templateParam);
                    break;
                case TemplateVersion.V1://V1版本由之前xml重新组装相应的数据
                    openTemplateV1(templateParam);
                    break;
                case TemplateVersion.V2://V2以后的版本可以由DataSource重新组建相应数据   
                case TemplateVersion.V4://V4是新建模板
                    // The pass count is the number of times the whole page set is rebuilt. -1
                    // means the count could not be worked out (no usable panels, or an unreadable
                    // file) and the import stops. 0 is raised to 1 so the template is still built
                    // once.
                    int fileCount = checkTemplateFile(templateParam);

                    if (fileCount == -1)          //匹配错误，中断导入
                    {
                        return TemplateVersion.False;
                    }
                    else if (fileCount == 0)
                    {
                        fileCount = 1;
                    }

                    // Set before ReadTempLate so that getOrginFilePath later uses the V2 or V4
                    // path rules for this run.
                    templateParam.templateVersion = templateDataSource.version;
                    //刷新DFConfig
                    DataFormMainConfig templateConfig = ReadTempLate(templateDataSource);
                    // Fills in a default DataTemplate for IRT or IRTX files whose stored config
                    // has none, before any pages are built from it.
                    templateConfig = checkTemplateParamer(templateParam, templateConfig);
                    openTemplateV3(templateParam, templateConfig, fileCount);
                    break;
            }
            #endregion

            // Returns the detected version, not whether the pages were built. A V1 or V3 file that
            // fails to parse still returns its version after showing a message.
            return templateDataSource.version;
        }

        /// <summary>
        /// Opens a V1 template by clearing the V1 XML loader and parsing the file into its
        /// temp_dfmConfig. That config is then built as one pass, with batch mode switched off.
        /// </summary>
        public void openTemplateV1(OpenTemplateParam templateParam)
        {
            //清空xml
            fm.xmlOperateV1.initDataSource();
            //打开文件
            int t = fm.xmlOperateV1.openXMLFile(templateParam.templatePath);
            // openXMLFile returns -1 when the file cannot be read. The user then gets the C035
            // language message and nothing is built.
            if (t == -1)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("C035"));
                return;
            }
            // A V1 template is always built as a single non-batch pass. With the flag cleared,
            // getOrginFilePath does not hand out caller files and uses the V1 folder rule instead.
            templateParam.flag_bachReport = false;
            fm.xmlOperateV1.temp_dfmConfig = checkTemplateParamer(templateParam, fm.xmlOperateV1.temp_dfmConfig);
            this.openTemplateV3(templateParam, fm.xmlOperateV1.temp_dfmConfig, 1);
        }

        /// <summary>
        /// Opens a V3 template packed into one file. The file is split into its parts, the config
        /// is read, file extensions are normalised and the number of passes is derived from the
        /// caller's files and the template's irCount.
        /// </summary>
        public void openTemplateV3(OpenTemplateParam templateParam)
        {
            //方式3
            fm.xmlOperateV1.decomposeFile2IRT(templateParam.templatePath);
            // The config is read from the same path after decomposeFile2IRT has run, so the split
            // must happen first.
            DataFormMainConfig templateConfig = fm.operateXml.getTemplateV3Template(templateParam.templatePath);
            // A file that yields no config or no page list is rejected with the C035 message, and
            // no pages are built.
            if (templateConfig == null || templateConfig.templatePageData == null)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("C035"));
                return;
            }
            // resetDataConfig works on a copy and rewrites every IR and CCD file name to the first
            // extension in the system file filters.
            templateConfig = resetDataConfig(templateConfig);
            templateConfig = checkTemplateParamer(templateParam, templateConfig);
            // Marks the run as V3 so that getOrginFilePath maps each stored file name into the
            // per-template temp folder.
            templateParam.templateVersion = TemplateVersion.V3;
            int templatePageCount = 0;
            // Without caller files there is one pass. Otherwise the count is files per IR slot,
            // rounded up through factor. For example, 7 files and irCount 4 give 1.75 + 0.5, which
            // rounds to 2. An irCount of 0 means one pass.
            if (templateParam.files == null || templateParam.files.Length == 0)
            {
                templatePageCount = 1;
            }
            else
            {
                int remainder = templateConfig.irCount == 0 ? 0 : templateParam.files.Length % templateConfig.irCount;

                templatePageCount = templateConfig.irCount == 0 ? 1 : Convert.ToInt32(templateParam.files.Length * 1.0f / templateConfig.irCount + (remainder == 0 ? 0 : factor));
                if (templatePageCount == 0)
                {
                    templatePageCount = 1;
                }
            }
            openTemplateV3(templateParam, templateConfig, templatePageCount);
        }

        /*
         * 获取模板文件临时库
         * 更新临时库
         * 打开模板文件
         * 
         * */
        public void openTemplateV3(OpenTemplateParam templateParam, DataFormMainConfig dfmConfig, int circle)
        {
            // Called for its side effect: it sets filePathSystem.templateFolderSingle, which
            // clearCreatFolderAndWritefiles and later getOrginFilePath use. The returned string
            // itself is not needed here.
            string tempPath = getTemplateFolderSingle(templateParam.templatePath);
            // Embedded files are unpacked only when opening from a file. Opening from the live
            // template reuses the folder contents already in place.
            bool flagWriteFiles = templateParam.openType == OpenTemlateType.ByFile ? true : false;
            clearCreatFolderAndWritefiles(dfmConfig, flagWriteFiles);

            this.openTemplate(templateParam, dfmConfig, circle);
        }

        /// <summary>
        /// Derives the per-template temp folder from the template name and stores it in
        /// filePathSystem.templateFolderSingle as shared state. For example, templateFolder "T"
        /// with the path "D:\x\Rep.IRT" gives "T\rep".
        /// </summary>
        public string getTemplateFolderSingle(string templatePath)
        {
            // When the template file does not exist, such as a new or in-memory template, the
            // shared root templateFolder is used instead.
            if (!File.Exists(templatePath))
            {
                return fm.dfm.filePathSystem.templateFolderSingle = fm.dfm.filePathSystem.templateFolder;
            }
            string fileName = Path.GetFileNameWithoutExtension(templatePath).ToLower();
            fm.dfm.filePathSystem.templateFolderSingle = fm.dfm.filePathSystem.templateFolder + "\\" + fileName;
            return fm.dfm.filePathSystem.templateFolderSingle;
        }

        /// <summary>
        /// Resets the per-template folder and writes every embedded IR and CCD byte stream into it.
        /// getTemplateFolderSingle must have set templateFolderSingle first, or the files land in
        /// whatever folder the previous run left there.
        /// </summary>
        public void clearCreatFolderAndWritefiles(DataFormMainConfig dfmConfig, bool flagWriteFiles)
        {
            if (!flagWriteFiles) return;
            //清空临时文件夹
            fm.operateXml.clearTempFolder(fm.dfm.filePathSystem.templateFolderSingle);
            //创建模板临时文件夹
            fm.operateXml.creatTempFolder(fm.dfm.filePathSystem.templateFolderSingle);
            //写入模板文件
            this.writeAllfiles(dfmConfig);
        }

        public void clearFolder()
        {
            fm.operateXml.clearTempFolder(fm.dfm.filePathSystem.templateFolderSingle);
        }

        /// <summary>
        /// Only IRT and IRTX templates get a missing DataTemplate replaced. The replacement uses
        /// the system's current report page parameters and page type. Other file types and configs
        /// that already have one are returned as they are.
        /// </summary>
        public DataFormMainConfig checkTemplateParamer(OpenTemplateParam templateParam, DataFormMainConfig dfmConfig)
        {
            if (templateParam.fileType == FileType.IRTX || templateParam.fileType == FileType.IRT)
            {
                if (dfmConfig.dataTemplate == null)
                {
                    dfmConfig.dataTemplate = new DataTemplate();
                    dfmConfig.dataTemplate.pageParameter = fm.dfm.data_System_Report.reportPagePara;
                    dfmConfig.dataTemplate.PageTypeReport = fm.dfm.data_System_Report.PageTypeReport;
                }
            }
            return dfmConfig;
        }

        /// <summary>
        /// Builds circle passes of the template's pages on the current report. Each pass starts
        /// from a new copy of dfmConfig, gets a template control from createTemplate and then
        /// creates every page's objects. Memory is sampled on the first pass, and a warning stops
        /// the run early. The finally block always restores the shared dfm flags, even after an
        /// exception.
        /// </summary>
        public void openTemplate(OpenTemplateParam templateParam, DataFormMainConfig dfmConfig, int circle)
        {
            // A GDI handle count already at m_MinGDIHandleCount stops the open before anything is
            // touched. Inside the loop, each page is also checked against m_MaxGDIHandleCount.
            if (fm.dfm.m_GDICount >= DataFormMain.m_MinGDIHandleCount)
            {
                fm.aFunction.showWarning();
                return;
            }

            UserC_TempLate UC_template1 = null;
            //把图谱，图表的数据复制到模板管理器
            fm.dfm.m_dataAssign = DataAssign.From_Copy;
            fm.dfm.flag_AddCommand = false;
            // True means the next creatPage call uses the panel the template already has, instead
            // of adding a new one. It is cleared after the first page is created.
            bool flag_creatTemplate = true;
            // Restarting at 0 makes the first IR slot of the first page take files[0] in a batch
            // run.
            fileIndex = 0;
            flag_openTemplate = true;
            flag_bachReport = templateParam.flag_bachReport;

            try
            {
                // pageStartEndIndex[0] is the page just before the first page with IR data, and
                // [1] is the page just after the last one. These bound the header and footer pages
                // that are kept only once.
                int[] pageStartEndIndex = this.checkPageStartEndIndex(dfmConfig);
                int pageStartCenter = pageStartEndIndex[0];
                int pageEndCenter = pageStartEndIndex[1];
                bool flag_insufficient = false;
                //用于计算内存
                int startingMemory = 0;
                int endMemory = 0;
                int diff = 0;
                bool flag_first = false;
                // One pass per group of caller files. A run that stops on a memory or GDI warning
                // leaves the passes already built in place.
                for (int i = 0; i < circle; i++)
                {
                    flag_first = i == 0 ? true : false;

                    if (flag_first)
                    {
                        // The first pass records memory before and after it is built. Later passes
                        // use the difference between those two readings to decide whether another
                        // pass fits.
                        startingMemory = fm.aFunction.getSystemMemoryWarning(false);
                    }
                    //清空fmconfig
                    this.initDataFormMainConfig(dfmConfig);
                    //依据表的方式进行创建
                    UC_template1 = this.createTemplate(templateParam, i);
                    // A merge-type template gets a new template control on every pass, so its
                    // first page must again reuse that control's own panel.
                    if (templateParam.type == TemplateType.New_Create_IR_Merge)
                    {
                        flag_creatTemplate = true;
                    }
                    // Only V3 runs copy the batch flag onto the template returned here, and only
                    // when one was created. createTemplate sets it again on the template it
                    // returns.
                    if (UC_template1 != null && templateParam.templateVersion == TemplateVersion.V3)
                    {
                        UC_template1.dataTemplate.flag_BatchReport = templateParam.flag_bachReport;
                    }
                    // index counts pages in the current pass, including skipped ones. On every
                    // pass after the first, pages up to pageStartCenter are skipped. On every pass
                    // before the last, pages from pageEndCenter on are skipped. With pages [empty,
                    // IR, IR, empty], the first pass builds pages 0 to 2, middle passes build 1 to
                    // 2, and the last pass builds 1 to 3.
                    int index = 0;
                    foreach (TemplatePageData templatePageData in fm.dfmConfig.templatePageData)
                    {
                        // From the second pass on, the memory used by the first pass is checked
                        // before each page.
                        if (!flag_first)
                        {
                            diff = Math.Abs(startingMemory - endMemory);
                            flag_insufficient = fm.aFunction.getSystemMemoryWarning(diff);
                        }
                        // Reaching the GDI maximum has the same effect as a memory warning: the
                        // page loop breaks and the pass loop shows the warning and stops.
                        if (fm.dfm.m_GDICount >= DataFormMain.m_MaxGDIHandleCount)
                        {
                            flag_insufficient = true;
                        }
                        if (flag_insufficient)
                            break;

                        //5.1.0.4N修改成开头结尾两页无效
                        if (i != 0 && index <= pageStartCenter)
                        {
                            index++;
                            continue;
                        }
                        else if (i != circle - 1 && index >= pageEndCenter)
                        {
                            index++;
                            continue;
                        }
                        //创建页面
                        bool pageCreated = this.creatPage(UC_template1, flag_creatTemplate);
                        // creatPage returns false when there is no current template control. The
                        // whole open then stops without the final memory warning, though the
                        // finally block still resets the shared flags.
                        if (!pageCreated)
                            return;
                        index++;
                        // Only the first page built in the run, or in a merge pass, reuses the
                        // existing panel. Every later page asks creatPage for a new one.
                        flag_creatTemplate = false;
                        // The object order matters. IR windows must exist before trends and grids,
                        // because those look up IR windows by their sn to attach charts and rows.
                        fm.aFunction.refreshBar();
                        this.openIrFile(templatePageData, templateParam);
                        fm.aFunction.refreshBar();
                        this.openCCDFile(templatePageData, templateParam);
                        fm.aFunction.refreshBar();
                        this.openFormTrend(templatePageData, templateParam);
                        fm.aFunction.refreshBar();
                        this.creatGridView(templatePageData, templateParam);
                        fm.aFunction.refreshBar();
                        this.creatTextBox(templatePageData, templateParam);
                        fm.aFunction.refreshBar();
                        this.creatArrowLine(templatePageData);
                        fm.aFunction.refreshBar();
                    }
                    // endMemory is taken only once, after the first full pass. It is the baseline
                    // the later passes compare against.
                    if (flag_first)
                    {
                        endMemory = fm.aFunction.getSystemMemoryWarning(false);
                    }

                    if (flag_insufficient)
                    {
                        fm.aFunction.showWarning();
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                // An exception while building is logged and shown, but not rethrown. Pages already
                // created stay on the report.
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                // These resets run on every exit, including the early return when creatPage fails,
                // so later user edits are not treated as template copies.
                fm.dfm.m_dataAssign = DataAssign.New;
                fm.dfm.flag_AddCommand = true;
                fm.dfmConfig.edit = Edit.None;
                flag_openTemplate = false;
                flag_bachReport = false;
            }
        }

        /// <summary>
        /// Finds the pages that hold IR data. Example: pages [empty, empty, IR, empty] give {1, 3}.
        /// When no page has IR data, both entries stay 0.
        /// </summary>
        public int[] checkPageStartEndIndex(DataFormMainConfig dfmConfig)
        {
            int[] pageStartEndIndex = new int[2];
            int pageCount = dfmConfig.templatePageData.Length;

            for (int i = 0; i < dfmConfig.templatePageData.Length; i++)
            {
                if (dfmConfig.templatePageData[i].dic_templateIrData.Count > 0)
                {
                    // Can be -1 when page 0 already has IR data. No page index is then ever
                    // skipped at the front.
                    pageStartEndIndex[0] = i - 1;
                    break;
                }
            }
            for (int i = pageCount - 1; i >= 0; i--)
            {
                if (dfmConfig.templatePageData[i].dic_templateIrData.Count > 0)
                {
                    // Can equal the page count when the last page has IR data. No page is then
                    // skipped at the end.
                    pageStartEndIndex[1] = i + 1;
                    break;
                }
            }
            return pageStartEndIndex;
        }

        /// <summary>
        /// Same build loop as openTemplate, but without the memory and GDI checks, without skipping
        /// header and footer pages and without progress bar refreshes. Every page is built on every
        /// pass.
        /// </summary>
        public void openTemplate_20140220(OpenTemplateParam templateParam, DataFormMainConfig dfmConfig, int circle)
        {
            UserC_TempLate UC_template1 = null;
            //把图谱，图表的数据复制到模板管理器
            fm.dfm.m_dataAssign = DataAssign.From_Copy;
            fm.dfm.flag_AddCommand = false;
            bool flag_creatTemplate = true;
            fileIndex = 0;
            flag_openTemplate = true;
            flag_bachReport = templateParam.flag_bachReport;

            try
            {
                for (int i = 0; i < circle; i++)
                {
                    //清空fmconfig
                    this.initDataFormMainConfig(dfmConfig);
                    //依据表的方式进行创建
                    UC_template1 = this.createTemplate(templateParam, i);
                    if (templateParam.type == TemplateType.New_Create_IR_Merge)
                    {
                        flag_creatTemplate = true;
                    }
                    if (UC_template1 != null && templateParam.templateVersion == TemplateVersion.V3)
                    {
                        UC_template1.dataTemplate.flag_BatchReport = templateParam.flag_bachReport;
                    }

                    foreach (TemplatePageData templatePageData in fm.dfmConfig.templatePageData)
                    {

                        //创建页面
                        bool pageCreated = this.creatPage(UC_template1, flag_creatTemplate);
                        if (!pageCreated)
                            return;
                        flag_creatTemplate = false;
                        this.openIrFile(templatePageData, templateParam);
                        this.openCCDFile(templatePageData, templateParam);
                        this.openFormTrend(templatePageData, templateParam);
                        this.creatGridView(templatePageData, templateParam);
                        this.creatTextBox(templatePageData, templateParam);
                        this.creatArrowLine(templatePageData);
                    }
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                fm.dfm.m_dataAssign = DataAssign.New;
                fm.dfm.flag_AddCommand = true;
                fm.dfmConfig.edit = Edit.None;
                flag_openTemplate = false;
                flag_bachReport = false;
            }
        }
        /// <summary>
        /// Moves to the next node that is not an end element. It returns false once the reader
        /// reaches the end of the input.
        /// </summary>
        private static bool MoveToNextElement(XmlTextReader xmlIn)
        {
            if (!xmlIn.Read())
                return false;
            while (xmlIn.NodeType == XmlNodeType.EndElement)
                if (!xmlIn.Read())
                    return false;
            return true;
        }
        /// <summary>
        /// Decides the template version. ByTemplate opens give V4 and the sentinel file name
        /// "null". A packed V3 file is recognised by operateXml. Otherwise a DataSource.ini in a
        /// sibling folder named after the template marks V2, and its absence marks V1.
        /// </summary>
        public TemplateDataSource getDataSourcPath(OpenTemplateParam templateParam)
        {
            TemplateDataSource templateDataSource = new TemplateDataSource();//文件名
            templateDataSource.openTemlateType = templateParam.openType;
            templateDataSource.fileName = null;
            templateDataSource.version = TemplateVersion.False;
            if (templateParam.openType == OpenTemlateType.ByTemplate)
            {
                // The literal string "null" is what ReadTempLate(string) tests for in order to
                // read from the current template instead of from a file.
                templateDataSource.fileName = "null";
                templateDataSource.version = TemplateVersion.V4;
                return templateDataSource;
            }
            // V3 files are recognised from their content through operateXml, before any extension
            // parsing, so V3 needs no side folder.
            if (fm.operateXml.isV3Template(templateParam.templatePath))
            {
                templateDataSource.version = TemplateVersion.V3;
                return templateDataSource;
            }
            // Takes the last three characters of the extension in upper case. An extension shorter
            // than three characters, or no extension at all, makes Substring throw here.
            string sExtention = Path.GetExtension(templateParam.templatePath).ToString().Trim();
            string sFileType = sExtention.Substring(sExtention.Length - 3, 3).ToUpper();

            // Example: "D:\a\rep.irt" gives the folder "D:\a\rep_IRT" and the file
            // "D:\a\rep_IRT\DataSource.ini", which FormatPath then normalises.
            string sFolder = Path.GetDirectoryName(templateParam.templatePath) + "\\"
                      + Path.GetFileNameWithoutExtension(templateParam.templatePath) + "_" + sFileType.ToString();
            string sPath = sFolder + "\\DataSource.ini";
            sPath = fm.fileIoOperate.FormatPath(sPath, true);
            templateDataSource.fileName = sPath;
            templateDataSource.version = TemplateVersion.V2;
            // The path is stored even for V1, where it does not exist. ReadTempLate reads it only
            // for V2.
            if (!File.Exists(sPath))
            {
                templateDataSource.version = TemplateVersion.V1;
            }
            return templateDataSource;
        }

        /// <summary>
        /// Returns how many passes the template needs, or -1 on failure. For the live template, the
        /// count is files divided by the IR windows on all its panels, rounded up through factor.
        /// For a file, it reads pageCount and irCount from the packed XML and divides the batch
        /// files by irCount with integer ceiling.
        /// </summary>
        public int checkTemplateFile(OpenTemplateParam templateParam)
        {
            if (templateParam.openType == OpenTemlateType.ByTemplate)
            {
                if (fm.dfm.curObject.UC_template != null)
                {
                    // Counts IR windows across all panels. For example, panels holding 2 and 1
                    // windows with 5 files give 5/3 + 0.5 ≈ 2.17, which rounds to 2 passes.
                    int panelCount = 0;
                    foreach (Com_ReportPanel panel in fm.dfm.curObject.UC_template.dataTemplate.manageObjList.list_ReportPanel)
                    {
                        panelCount += panel.dataTemplatePage.manageObjList.list_fAnalysis.Count;
                    }
                    if (panelCount == 0)
                    {
                        return -1;
                    }
                    // Reached only when panelCount is positive, so the modulo cannot divide by
                    // zero.
                    int remainder = templateParam.files.Length % panelCount;
                    return Convert.ToInt32(templateParam.files.Length * 1.0f / panelCount + (remainder == 0 ? 0 : factor));
                }
                return -1;
            }
            else
            {
                // The file path unpacks the template into a temporary XML file and reads only as
                // far as the first Content element. The temporary file is always deleted in the
                // finally block.
                FileStream fs = null;
                XmlTextReader reader = null;
                int[] tempAtt = new int[3];
                string tempPath = "";
                int circleCount = 0;
                try
                {
                    // tempPath is set before the stream opens, so the temporary file is deleted
                    // even when opening or parsing fails.
                    tempPath = fm.operateXml.decomposeFile2Template(templateParam.templatePath);
                    fs = new FileStream(tempPath, FileMode.Open, FileAccess.ReadWrite);
                    reader = new XmlTextReader(fs);
                    reader.WhitespaceHandling = WhitespaceHandling.None;

                    // The expected layout is a Template root, then TemplateContents, then Content
                    // carrying pageCount and irCount. Any other layout throws an empty
                    // ArgumentException, which the catch turns into -1.
                    reader.MoveToContent();

                    //返回到跟节点
                    while (!reader.Name.Equals("Template"))
                    {
                        if (!MoveToNextElement(reader))
                        {
                            throw new System.ArgumentException("");
                        }
                    }

                    //获取属性
                    reader.GetAttribute("FormatVersion");
                    reader.GetAttribute("FileType");

                    #region 获取内容
                    //获取内容
                    MoveToNextElement(reader);
                    if (!reader.Name.Equals("TemplateContents"))
                    {
                        throw new System.ArgumentException("");
                    }
                    MoveToNextElement(reader);
                    if (!reader.Name.Equals("Content"))
                    {
                        throw new System.ArgumentException("");
                    }

                    // A missing attribute makes GetAttribute return null, so ToString throws and
                    // the method returns -1 after a message. A non-numeric value fails in
                    // Convert.ToInt32 with the same result.
                    tempAtt[0] = Convert.ToInt32(reader.GetAttribute("pageCount").ToString());
                    tempAtt[1] = Convert.ToInt32(reader.GetAttribute("irCount").ToString());
                    // Outside batch mode the template is built once, whatever its irCount.
                    if (!templateParam.flag_bachReport)
                    {
                        tempAtt[2] = 1;
                    }
                    else
                    {
                        if (tempAtt[1] == 0)
                        {
                            tempAtt[2] = 1;
                        }
                        else
                        {
                            // Integer ceiling of files per IR slot. For example, 5 files with
                            // irCount 2 give (5 + 1) / 2 = 3 passes. With no files the result is
                            // 0, which openTemplate raises to 1.
                            tempAtt[2] = (templateParam.files.Length + tempAtt[1] - 1) / tempAtt[1];
                        }
                    }
                    #endregion
                    circleCount = tempAtt[2];
                }
                catch (Exception ex)
                {
                    FileIOOperate.WriteLog(ex.ToString(), "");
                    MessageBox.Show(ex.ToString());
                    circleCount = -1;
                }
                finally
                {
                    if (reader != null)
                    {
                        reader.Close();
                    }
                    if (fs != null)
                    {
                        fs.Close();
                        fs.Dispose();
                    }
                    // Deletes the temporary template file produced by decomposeFile2Template.
                    // Reader and stream are closed just before this, so the file is no longer held
                    // open.
                    if (!string.IsNullOrEmpty(tempPath))
                    {
                        File.Delete(tempPath);
                    }
                }
                return circleCount;
            }
        }

        /// <summary>
        /// Returns the template control to fill for a pass. An IRW or IRWX opened by file only
        /// records irw_Path and returns null. The first pass always creates a new template. Later
        /// passes create another only for New_Create_IR_Merge and otherwise keep filling the
        /// current one.
        /// </summary>
        public UserC_TempLate createTemplate(OpenTemplateParam templateParam, int templateIndex)
        {
            UserC_TempLate UC_template = null;
            string fileExtention = fm.fileIoOperate.getExtetion(templateParam.templatePath);
            bool flag_irwOrirwx = false;
            // The extension comparison is case-insensitive on both sides, so ".irwx" and ".IRWX"
            // match alike.
            if (fileExtention.ToUpper() == Enum.GetName(typeof(FileType), FileType.IRW).ToUpper() ||
                fileExtention.ToUpper() == Enum.GetName(typeof(FileType), FileType.IRWX).ToUpper())
            {
                flag_irwOrirwx = true;
            }
            /*作用报告创建 Every Report Form*/
            if (templateParam.openType == OpenTemlateType.ByFile)
            {
                // For IRW or IRWX by file, nothing is created. The page loop then runs with a null
                // template control.
                if (flag_irwOrirwx)
                {
                    fm.dfm.irw_Path = templateParam.templatePath;
                    return UC_template;
                }
            }

            // A batch run whose format flags lack TemplateFormat.Template passes false to
            // createTemplate as flagAddState.
            bool flagAddState = true;
            if (templateParam.flag_bachReport)
            {
                if ((templateParam.format & TemplateFormat.Template) != TemplateFormat.Template)
                {
                    flagAddState = false;
                }
            }
            // Pass 0 always gets a new template control from openInterfaceFun.
            if (templateIndex == 0)
            {
                UC_template = fm.openInterfaceFun.createTemplate(templateParam.templatePath, flagAddState);
            }
            else
            {
                if (templateParam.type == TemplateType.New_Create_IR_Merge)
                {
                    UC_template = fm.openInterfaceFun.createTemplate(templateParam.templatePath, flagAddState);
                }
                else
                {
                    UC_template = fm.dfm.curObject.UC_template;
                }
            }
            // The batch flag is written both to the returned template and to the template
            // currently selected on dfm.curObject, which createTemplate is expected to have made
            // current.
            UC_template.dataTemplate.flag_BatchReport = templateParam.flag_bachReport;
            fm.dfm.curObject.UC_template.dataTemplate.flag_BatchReport = templateParam.flag_bachReport;

            return UC_template;
        }

        //产生新的模板页面数据
        TemplatePageData creatNewTemplatePateData(TemplatePageData templatePageData)
        {
            // Copies one page with a new GUID sn for every IR window, trend, grid, CCD image and
            // text box. References between objects are moved to the new IR sns. Arrow lines are
            // not copied: the new page's arrow dictionary stays empty.
            TemplatePageData templatePageDataNew = new TemplatePageData();
            templatePageDataNew.dic_templateIrData = new Dictionary<string, DataChannel>();
            templatePageDataNew.dic_templateCCDData = new Dictionary<string, DataVisualChannel>();
            templatePageDataNew.dic_templateTrendData = new Dictionary<string, DataFormTrend>();
            templatePageDataNew.dic_templateGridViewData = new Dictionary<string, DataTemplateGridView>();
            templatePageDataNew.dic_templateTextBoxData = new Dictionary<string, DataRichTextBoxConfig>();
            templatePageDataNew.dic_templateArrowlineData = new Dictionary<string, DataArrowLine>();
            DataChannel dcl = null;
            // Maps each old IR window sn to its new GUID. Trends and grids use it to point at the
            // copied windows instead of the originals.
            Dictionary<string, string> dic_oldsnToNew = new Dictionary<string, string>();

            foreach (string key in templatePageData.dic_templateIrData.Keys)
            {
                dcl = templatePageData.dic_templateIrData[key].CopyTo() as DataChannel;
                // Each chart inside the copied channel is given the new window sn, so the charts
                // stay tied to their window.
                dcl.formSn = Guid.NewGuid().ToString();
                dic_oldsnToNew.Add(key, dcl.formSn);

                foreach (ChartInfo chartInfo in dcl.chartInfoDic.Values)
                {
                    chartInfo.formSn = dcl.formSn;
                }

                templatePageDataNew.dic_templateIrData.Add(dcl.formSn, dcl);
            }
            DataFormTrend datafTrend = null;
            DataFormTrend datafTrendNew = null;
            // A copied trend keeps only the IR windows that were also copied. Its chart lists are
            // moved under the new window sns. Chart sns inside the lists are copied unchanged.
            foreach (string key in templatePageData.dic_templateTrendData.Keys)
            {
                datafTrend = templatePageData.dic_templateTrendData[key] as DataFormTrend;
                datafTrendNew = datafTrend.CopyData();
                datafTrendNew.formSn = Guid.NewGuid().ToString();
                // The copied lists are emptied first, so only remapped references remain.
                datafTrendNew.list_fAnalysis.Clear();
                datafTrendNew.dic_channelChart = new Dictionary<string, List<string>>();
                foreach (string s in datafTrend.list_fAnalysis)
                {
                    if (dic_oldsnToNew.ContainsKey(s))
                    {
                        datafTrendNew.list_fAnalysis.Add(dic_oldsnToNew[s]);
                        List<string> list_sn = new List<string>();
                        foreach (string chart_s in datafTrend.dic_channelChart[s])
                        {
                            list_sn.Add(chart_s);
                        }
                        datafTrendNew.dic_channelChart.Add(dic_oldsnToNew[s], list_sn);
                    }
                }

                templatePageDataNew.dic_templateTrendData.Add(datafTrendNew.formSn, datafTrendNew);
            }

            DataTemplateGridView datagridview = null;
            DataTemplateGridView datagridviewNew = null;
            // Grids are remapped like trends. A Free grid also has each cell tag that contains an
            // old window sn rewritten to hold the new sn.
            foreach (string key in templatePageData.dic_templateGridViewData.Keys)
            {
                datagridview = templatePageData.dic_templateGridViewData[key] as DataTemplateGridView;
                datagridviewNew = datagridview.CopyData();
                datagridviewNew.gridSn = Guid.NewGuid().ToString();
                datagridviewNew.list_fAnalysis.Clear();
                datagridviewNew.dic_channelChart = new Dictionary<string, List<string>>();
                foreach (string s in datagridview.list_fAnalysis)
                {
                    if (dic_oldsnToNew.ContainsKey(s))
                    {
                        datagridviewNew.list_fAnalysis.Add(dic_oldsnToNew[s]);
                        List<string> list_sn = new List<string>();
                        foreach (string chart_s in datagridview.dic_channelChart[s])
                        {
                            list_sn.Add(chart_s);
                        }
                        datagridviewNew.dic_channelChart.Add(dic_oldsnToNew[s], list_sn);

                        // Free grid cells refer to windows through their tag text. For example, a
                        // tag holding the old sn becomes the same text with the new GUID in its
                        // place.
                        if (datagridview.gridViewType == GridViewType.Free)
                        {
                            string sCellTag = "";
                            for (int i = 0; i < datagridviewNew.gridViewConfig.rowCount; i++)
                            {
                                for (int j = 0; j < datagridviewNew.gridViewConfig.columnGroupCount; j++)
                                {
                                    object objTag = datagridviewNew.gridViewConfig.colunmGroup[j].rowCellGroup.rowPara[i].cellValue.tag;
                                    if (objTag == null) continue;

                                    sCellTag = objTag.ToString();
                                    if (sCellTag.Contains(s))
                                    {
                                        sCellTag = sCellTag.Replace(s, dic_oldsnToNew[s]);
                                        datagridviewNew.gridViewConfig.colunmGroup[j].rowCellGroup.rowPara[i].cellValue.tag = sCellTag;
                                    }
                                }
                            }
                        }
                    }
                }

                templatePageDataNew.dic_templateGridViewData.Add(datagridviewNew.gridSn, datagridviewNew);
            }

            DataVisualChannel dataVisualChannel = null;
            DataVisualChannel dataVisualChannelNew = null;
            // CCD images and text boxes refer to no other page object, so they only get new sns.
            foreach (string key in templatePageData.dic_templateCCDData.Keys)
            {

                dataVisualChannel = templatePageData.dic_templateCCDData[key] as DataVisualChannel;
                dataVisualChannelNew = dataVisualChannel.CopyTo();
                dataVisualChannelNew.formCCDSn = Guid.NewGuid().ToString();
                templatePageDataNew.dic_templateCCDData.Add(dataVisualChannelNew.formCCDSn, dataVisualChannelNew);
            }

            DataRichTextBoxConfig datatextbox = null;
            DataRichTextBoxConfig datatextboxNew = null;
            foreach (string key in templatePageData.dic_templateTextBoxData.Keys)
            {

                datatextbox = templatePageData.dic_templateTextBoxData[key] as DataRichTextBoxConfig;
                datatextboxNew = datatextbox.CopyTo();
                datatextboxNew.sn = Guid.NewGuid().ToString();
                templatePageDataNew.dic_templateTextBoxData.Add(datatextboxNew.sn, datatextboxNew);
            }

            return templatePageDataNew;
        }

        /// <summary>
        /// Pastes a copy of one page's objects into the current page. It uses a fixed
        /// MemoryTempFolder as the per-template folder, writes the page's embedded files there,
        /// then opens IR, CCD, trends, grids and text boxes with their data taken unchanged,
        /// without the template-parameter rewriting.
        /// </summary>
        public void copyTemplatePageObj(TemplatePageData templatePageData1)
        {
            fm.dfm.m_dataAssign = DataAssign.From_Copy;
            TemplatePageData templatePageData = creatNewTemplatePateData(templatePageData1);
            // Overwrites the shared templateFolderSingle. The next template open must call
            // getTemplateFolderSingle again before relying on it.
            fm.dfm.filePathSystem.templateFolderSingle = fm.dfm.filePathSystem.templateFolder + "\\" + "MemoryTempFolder";
            //清空临时文件夹
            fm.operateXml.clearTempFolder(fm.dfm.filePathSystem.templateFolderSingle);
            //创建模板临时文件夹
            fm.operateXml.creatTempFolder(fm.dfm.filePathSystem.templateFolderSingle);
            //写入模板文件
            this.writeSatfiles(templatePageData);
            // The parameterless overloads skip resetDataChannel and the file-path mapping, so the
            // copied file names must already point into MemoryTempFolder.
            this.openIrFile(templatePageData);
            this.openCCDFile(templatePageData);
            this.openFormTrend(templatePageData);
            this.creatGridView(templatePageData);
            this.creatTextBox(templatePageData);
            fm.dfm.m_dataAssign = DataAssign.New;
            fm.operateXml.clearTempFolder("");
        }

        /// <summary>
        /// Gets a panel ready for the next page. Normal mode needs none and always succeeds.
        /// Without a current template control the result is false, which stops openTemplate.
        /// flag_init true reuses the template's first panel, and false adds a new one.
        /// </summary>
        public bool creatPage(UserC_TempLate UC_template, bool flag_init)
        {
            if (fm.dfm.m_systemMode == SystemMode.Normal)
            {
                return true;
            }

            if (fm.dfm.curObject.UC_template == null)
            {
                return false;
            }
            if (!flag_init)
            {
                UC_template.templateFun.addPanel(UC_template.panel_container, P_Position.New);
            }

            return true;
        }

        /// <summary>  
        /// 描述：打开ir图片
        /// 使用实例：
        /// 创建日期：2014/5/20
        /// </summary>  
        public void openIrFile(TemplatePageData templatePageData, OpenTemplateParam templateParam)
        {
            // For each IR slot, the stored file name is replaced by the mapped or batch file, the
            // channel data is rebuilt by resetDataChannel, and the file is opened. With FileData,
            // the new window's charts are then matched to the template's charts and its isotherm,
            // layer and palette state is refreshed.
            DataChannel dcl_old = null;
            string orginPath = "";

            foreach (DataChannel dcl in templatePageData.dic_templateIrData.Values)
            {
                // In a batch run, each IR slot takes the next caller file here. This assignment is
                // what moves fileIndex forward.
                orginPath = getOrginFilePath(dcl.fileFullName, templateParam, FileType.IR_JPG);
                dcl.fileFullName = orginPath;

                //把旧模板上的数据替换成新的模板上
                dcl_old = this.resetDataChannel(dcl, templateParam);

                //非数据路径打开的时候使用，
                openTemplateIrFile(dcl_old, false);
                // resetDataChannel can switch m_dataAssign to From_MemoryCopyTemplate. This puts
                // it back to the page-building mode for the next object.
                fm.dfm.m_dataAssign = DataAssign.From_Copy;

                // FileData takes chart and image settings from the newly opened file. TempData
                // keeps the template's charts, which resetDataChannel copied into the channel.
                if (templateParam.reportDataAssignStyle == ReportDataAssignStyle.FileData)
                {
                    // Checks whether a window for this file name already exists. When none exists,
                    // the isotherm call passes false and layer information is also read, and the
                    // palette index is reset after the charts are matched.
                    FormAnalysis fAnalysisVisual = fm.aFunction.getfAnalysisByFileName(dcl.fileFullName);
                    if (fAnalysisVisual == null)
                    {
                        fm.proFunction.getFileIsothermInfo(fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin, false);
                        fm.proFunction.GetChannelLayerInfo(fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin);//获取层信息
                    }
                    else
                    {
                        fm.proFunction.getFileIsothermInfo(fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin);
                    }
                    // Renames the new window's charts to the template's chart sns by layer type,
                    // so trends and grids that refer to those sns find them.
                    resetFormAnalysisData(fm.dfm.curObject.fAnalysis, dcl);
                    if (fAnalysisVisual == null)
                    {
                        fm.proFunction.resetPalleteIndex(fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin);
                    }
                    resetPalette(fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin);
                }
            }
        }

        /// <summary>
        /// Opens every IR channel on a page with its stored data, without any file-path mapping or
        /// channel rebuilding.
        /// </summary>
        public void openIrFile(TemplatePageData templatePageData)
        {
            foreach (DataChannel dcl in templatePageData.dic_templateIrData.Values)
            {
                this.openIrFile(dcl);
            }
        }

        /// <summary>
        /// Opens one IR channel as the current window. The channel is placed alone in
        /// singlePageData under the fixed key right before the open call. After a successful open,
        /// temperatures are converted from Celsius to the system standard, the matching CCD image
        /// is attached and the charts are redrawn.
        /// </summary>
        public void openIrFile(DataChannel dcl)
        {
            // singlePageData's dictionaries are created together by initSinglePageStruct, so the
            // IR dictionary is used to tell whether that has happened.
            if (fm.dfmConfig.singlePageData.dic_templateIrData == null)
            {
                fm.dfmConfig.initSinglePageStruct();
            }
            fm.dfmConfig.singlePageData.dic_templateIrData.Clear();
            fm.dfmConfig.singlePageData.dic_templateIrData.Add("Defualt", dcl);
            // Folder-mode channels are started as folder playback from the stored path instead of
            // being opened as one file.
            if (dcl.channelMode == ChannelMode.S_AD_From_Folder)//不需要打开数据 在顺序读取播放下创建
            {
                fm.aFunction.openPlayFolder(dcl.fileFullName);
            }
            else
            {
                // When the open fails, the conversion and chart steps are skipped. They act on
                // dfm.curObject, which would still be the previous window.
                if (fm.openInterfaceFun.openSystemChannelFile(dcl.fileFullName, dcl.channelMode) == null)
                {
                    return;
                }
            }
            // The channel's stored data is in Celsius and is converted to fm.dfm.tempStandard.
            // resetDataChannel performs the opposite conversion on settings taken from an already
            // open window.
            fm.convertTemp.convertSystemTempdataEvent(fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, TemperatureStandard.C, fm.dfm.tempStandard);
            this.openInterrelateVisualImage(fm.dfm.curObject.fAnalysis);

            this.operateIrChannel(fm.dfm.curObject.fAnalysis);
        }
        /// <summary>
        /// Same as openIrFile(DataChannel), but the caller chooses whether charts are sorted, and
        /// the scale's temperatures are refreshed at the end. openIrFile(page, param) passes false.
        /// </summary>
        public void openTemplateIrFile(DataChannel dcl, bool flagSortChart)
        {
            if (fm.dfmConfig.singlePageData.dic_templateIrData == null)
            {
                fm.dfmConfig.initSinglePageStruct();
            }
            fm.dfmConfig.singlePageData.dic_templateIrData.Clear();
            fm.dfmConfig.singlePageData.dic_templateIrData.Add("Defualt", dcl);
            if (dcl.channelMode == ChannelMode.S_AD_From_Folder)//不需要打开数据 在顺序读取播放下创建
            {
                fm.aFunction.openPlayFolder(dcl.fileFullName);
            }
            else
            {
                if (fm.openInterfaceFun.openSystemChannelFile(dcl.fileFullName, dcl.channelMode) == null)
                {
                    return;
                }
            }
            fm.convertTemp.convertSystemTempdataEvent(fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, TemperatureStandard.C, fm.dfm.tempStandard);
            this.openInterrelateVisualImage(fm.dfm.curObject.fAnalysis);

            this.operateIrChannel(fm.dfm.curObject.fAnalysis, flagSortChart);
            // A template's window is not shown before its picture is taken, so its scale is given
            // the file's temperatures here, as the scale's Load does for a shown window.
            fm.proFunction.updataScaleMaxMinTemp(fm.dfm.curObject.fAnalysis);
        }

        /// <summary>
        /// Maps a file name stored in a template to the file to open. IRW and IRWX templates use
        /// the per-template temp folder. Batch runs hand out the next caller file for non-CCD
        /// types. Otherwise V1 and V2 use the template's side folder, V3 uses the temp folder, and
        /// V4 keeps the name.
        /// </summary>
        public string getOrginFilePath(string fileName, OpenTemplateParam templateParam, FileType fileType)
        {
            string orginPath = fileName;
            // IRW and IRWX take precedence over batch mode, so their slots never consume caller
            // files.
            if (templateParam.fileType == FileType.IRW || templateParam.fileType == FileType.IRWX)
            {
                getTemplateFolderSingle(templateParam.templatePath);
                orginPath = fm.dfm.filePathSystem.templateFolderSingle + "\\" + Path.GetFileName(fileName);
                return orginPath;
            }
            // CCD slots never consume batch files. Each IR slot takes files[fileIndex]. For
            // example, with files [a, b] and three IR slots, the slots get a, b and then keep
            // their stored name.
            if (templateParam.flag_bachReport)
            {
                if (fileType != FileType.CCD)
                {
                    if (templateParam.files.Length > 0)
                    {
                        if (fileIndex >= templateParam.files.Length)
                        {
                            return orginPath;
                        }
                        else
                        {
                            orginPath = templateParam.files[fileIndex];
                            fileIndex++;
                            return orginPath;
                        }
                    }
                }
            }
            // An empty template path leaves the stored name unchanged, since no folder can be
            // derived from it.
            if (string.IsNullOrEmpty(templateParam.templatePath)) return orginPath;
            switch (templateParam.templateVersion)
            {
                // Example: template "D:\t\rep.irt" with stored name "x\img.jpg" gives
                // "D:\t\rep_IRT\img.jpg". This is the same folder getDataSourcPath looks in.
                case TemplateVersion.V1:
                case TemplateVersion.V2:
                    string path = Path.GetDirectoryName(templateParam.templatePath);
                    int index = templateParam.templatePath.LastIndexOf(".");
                    string extetion = templateParam.templatePath.Substring(index + 1).ToUpper();
                    string origin = "_" + extetion + "\\" + Path.GetFileName(fileName);
                    orginPath = path + "\\" + Path.GetFileNameWithoutExtension(templateParam.templatePath)
                                + origin;
                    break;
                case TemplateVersion.V3:
                    // Also refreshes templateFolderSingle from the template path, so the result
                    // points where openTemplateV3 unpacked the embedded files.
                    getTemplateFolderSingle(templateParam.templatePath);
                    orginPath = fm.dfm.filePathSystem.templateFolderSingle + "\\" + Path.GetFileName(fileName);
                    break;
                // A V4 template is the live report, so its stored names are opened as they are.
                case TemplateVersion.V4:

                    break;
            }
            return orginPath;
        }

        /// <summary>  
        /// 打开CCD文件
        /// </summary> 
        public void openCCDFile(TemplatePageData templatePageData, OpenTemplateParam templateParam)
        {
            // CCD images tied to an IR window (S_CCD_From_Match) are skipped. addMatchFile opens
            // them together with their IR window.
            foreach (DataVisualChannel dvcl in templatePageData.dic_templateCCDData.Values)
            {
                if (dvcl.channelMode != ChannelMode.S_CCD_From_Match)
                {
                    dvcl.filefullPath_CCD = getOrginFilePath(dvcl.filefullPath_CCD, templateParam, FileType.CCD);
                    // For a logo image, the report wizard's logo path replaces the mapped path,
                    // but only when a wizard is given and its file exists.
                    if (dvcl.imageType == VisualImageType.Logo)
                    {
                        if (templateParam.dataWizardReport != null)
                        {
                            if (File.Exists(templateParam.dataWizardReport.str_bmp_log))
                            {
                                dvcl.filefullPath_CCD = templateParam.dataWizardReport.str_bmp_log;
                            }
                        }
                    }

                    // The image is placed alone in singlePageData right before the open call, like
                    // the other create methods here.
                    fm.dfmConfig.singlePageData.dic_templateCCDData.Clear();
                    fm.dfmConfig.singlePageData.dic_templateCCDData.Add("Defualt", dvcl);
                    //打开CCD图谱，立即请求拷贝数据库文件信息
                    fm.openInterfaceFun.openSystemChannelFile(dvcl.filefullPath_CCD, dvcl.channelMode);
                }
            }
        }

        /// <summary>  
        /// 打开CCD文件
        /// </summary> 
        public void openCCDFile(TemplatePageData templatePageData)
        {
            // Opens the page's stand-alone CCD images with their stored paths and no mapping.
            // Matched images are again left to their IR windows.
            foreach (DataVisualChannel dvcl in templatePageData.dic_templateCCDData.Values)
            {
                if (dvcl.channelMode != ChannelMode.S_CCD_From_Match)
                {
                    this.openCCDFile(dvcl);
                }
            }
        }
        /// <summary>
        /// Opens one CCD image from its stored path and mode, with the image alone in
        /// singlePageData during the call.
        /// </summary>
        public void openCCDFile(DataVisualChannel dvcl)
        {
            if (fm.dfmConfig.singlePageData.dic_templateIrData == null)
            {
                fm.dfmConfig.initSinglePageStruct();
            }
            fm.dfmConfig.singlePageData.dic_templateCCDData.Clear();
            fm.dfmConfig.singlePageData.dic_templateCCDData.Add("Defualt", dvcl);
            fm.openInterfaceFun.openSystemChannelFile(dvcl.filefullPath_CCD, dvcl.channelMode);
        }

        /// <summary>  
        /// 打开曲线
        /// </summary> 
        public void openFormTrend(TemplatePageData templatePageData, OpenTemplateParam templateParam)
        {
            // With FileData, each trend's chart lists are rebuilt from the charts of the IR
            // windows now open. Otherwise the template's lists are used.
            // openFormTrend(DataFormTrend) does the creating in both cases.
            DataFormTrend datafTrend = null;
            foreach (DataFormTrend sourceTrend in templatePageData.dic_templateTrendData.Values)
            {
                // resetFormTendData changes the stored trend in place, so the template's own page
                // data ends up with the new chart lists.
                if (templateParam.reportDataAssignStyle == ReportDataAssignStyle.FileData)
                {
                    datafTrend = this.resetFormTendData(sourceTrend);
                }
                else
                {
                    datafTrend = sourceTrend;
                }

                //创建曲线
                this.openFormTrend(datafTrend);
            }
        }

        /// <summary>  
        /// 打开曲线
        /// </summary> 
        public void openFormTrend(TemplatePageData templatePageData)
        {
            foreach (DataFormTrend sourceTrend in templatePageData.dic_templateTrendData.Values)
            {
                //创建曲线
                this.openFormTrend(sourceTrend);
            }
        }
        /// <summary>
        /// Creates a trend window of the stored type while its data sits alone in singlePageData,
        /// then adds the stored charts to it.
        /// </summary>
        public void openFormTrend(DataFormTrend datafTrend)
        {
            FormTrend fTrend = null;
            if (fm.dfmConfig.singlePageData.dic_templateIrData == null)
            {
                fm.dfmConfig.initSinglePageStruct();
            }
            fm.dfmConfig.singlePageData.dic_templateTrendData.Clear();
            fm.dfmConfig.singlePageData.dic_templateTrendData.Add("Defualt", datafTrend);
            // The new window's dataTrend is read back in addTrendChart. The windows and charts it
            // lists must already be open.
            fTrend = fm.openInterfaceFun.creatFormTrend(datafTrend.trendType);
            //曲线拖到桌面创建
            addTrendChart(fTrend);
        }
        /// <summary>  
        ///描述：创建曲线加载数据
        ///使用实例：
        ///创建日期：2014/1/2 20:49:30
        /// </summary>  
        public void addTrendChart(FormTrend fTrend)
        {
            // Adds every chart listed in the trend's dic_channelChart, keyed by IR window sn.
            // Windows that cannot be found are skipped, with none of their charts added. All
            // charts are added unchecked.
            FormAnalysis fAnalysis = null;
            DataFormTrend datafTrend = fTrend.UC_C_trend.dataTrend;

            foreach (string fAnalysis_sn in datafTrend.dic_channelChart.Keys)
            {
                fAnalysis = fm.aFunction.getfAnalysisBySn(fAnalysis_sn);
                if (fAnalysis != null)
                {
                    foreach (string chart_sn in datafTrend.dic_channelChart[fAnalysis_sn])
                    {
                        fTrend.operateTrend.addDataToChart(fAnalysis.UC_C_subwin.UC_IR_subwin, chart_sn, fTrend.UC_C_trend.dataTrend, CheckeTrendData.UnChecked);
                    }
                }
            }
        }

        //设置当前对象
        public UserC_TempLate setCurrentObj(Com_TabPage comTabPage)
        {
            // Returns the tab page's template control, or null when the page has none.
            if (comTabPage.UC_template != null)
            {
                return comTabPage.UC_template;
            }
            return null;
        }

        /// <summary>
        /// Creates the page's grids in the current tab's template. With FileData, Fixed grids are
        /// first pointed at the charts of the newly opened file. Otherwise the layer names of the
        /// current window's charts are stored under the grid key for a later FileData open. Fixed
        /// grids whose IR window is missing are skipped.
        /// </summary>
        public void creatGridView(TemplatePageData templatePageData, OpenTemplateParam templateParam)
        {
            if (fm.dfm.m_systemMode == SystemMode.Normal)
            {
                return;
            }

            UserC_TempLate UC_template = fm.dfm.curObject.UC_template;
            Com_ReportDataGridView gridView = null;
            DataTemplateGridView dataGridView = null;
            DataTemplateGridView dataGridViewInfo = null;
            UserC_TempLate curTemp = null;
            List<String> list_strInfo = null;
            foreach (string sKey in templatePageData.dic_templateGridViewData.Keys)
            {
                dataGridViewInfo = templatePageData.dic_templateGridViewData[sKey];
                curTemp = null;
                dataGridView = dataGridViewInfo.CopyData();
                // The tab's template is what holds dic_chartSnToNameList, so both branches need
                // it. With no template, the grid is still created from an unchanged copy.
                if (templateParam.reportDataAssignStyle == ReportDataAssignStyle.FileData)
                {
                    curTemp = setCurrentObj((Com_TabPage)fm.UC_tab_bottomn.tabControl_bottom.SelectedTab);
                    if (curTemp != null)
                    {
                        dataGridView = resetDataGridView(dataGridViewInfo, sKey, curTemp);
                    }
                }
                else
                {
                    curTemp = setCurrentObj((Com_TabPage)fm.UC_tab_bottomn.tabControl_bottom.SelectedTab);
                    if (curTemp != null)
                    {
                        list_strInfo = copyMemoryChartSnNameDic(dataGridViewInfo, curTemp);
                        // Any earlier entry for this grid key is replaced, so the stored names
                        // always come from the latest open.
                        if (curTemp.dic_chartSnToNameList.ContainsKey(sKey))
                        {
                            curTemp.dic_chartSnToNameList.Remove(sKey);
                        }
                        curTemp.dic_chartSnToNameList.Add(sKey, list_strInfo);
                    }
                }
                // Fixed grids can only be created when their first IR window can be found in
                // Report mode.
                if (this.checkFixedGridView(dataGridView))
                {
                    gridView = this.creatGridView(dataGridView, false);
                    // Row metadata stored with the page is attached after creation, when the page
                    // has an entry for this grid.
                    if (templatePageData.dic_dgvMD_list != null && templatePageData.dic_dgvMD_list.ContainsKey(sKey))
                    {
                        gridView.dgvMD_list = templatePageData.dic_dgvMD_list[sKey];
                    }
                    // Sizes or fills the grid's rows according to the application mode. See
                    // opreateWizardGridView.
                    opreateWizardGridView(gridView as Com_ReportDataGridView, templateParam.dataWizardReport);
                }

            }
            fm.dfm.lastAddObj = AddObject.None;
        }
        /// <summary>
        /// False only for a Fixed grid whose first listed window is not open in Report mode. Fixed
        /// grids are expected to list at least one window.
        /// </summary>
        private bool checkFixedGridView(DataTemplateGridView dataGridView)
        {
            if (dataGridView.gridViewType == GridViewType.Fixed)
            {
                //获取data
                string sn = dataGridView.list_fAnalysis[0];
                FormAnalysis fAnalyis = null;
                fAnalyis = fm.aFunction.getfAnalysisBySn(sn, SystemMode.Report);
                if (fAnalyis == null) return false;
            }
            return true;
        }
        /// <summary>
        /// Creates every grid on the page with its stored data. Unlike the template path, Fixed
        /// grids are not checked and no chart remapping is done.
        /// </summary>
        public void creatGridView(TemplatePageData templatePageData)
        {
            if (fm.dfm.m_systemMode == SystemMode.Normal)
            {
                return;
            }

            UserC_TempLate UC_template = fm.dfm.curObject.UC_template;

            foreach (DataTemplateGridView dataGridView in templatePageData.dic_templateGridViewData.Values)
            {
                this.creatGridView(dataGridView, false);
            }
            fm.dfm.lastAddObj = AddObject.None;
        }
        /// <summary>
        /// Adds one grid control at its stored location and size and fills it according to its
        /// type. Normal mode adds nothing and returns null. A failed addControls call also returns
        /// null.
        /// </summary>
        public Com_ReportDataGridView creatGridView(DataTemplateGridView dataGridView, bool flagUserInsert)
        {
            if (fm.dfm.m_systemMode == SystemMode.Normal)
            {
                return null;
            }

            UserC_TempLate UC_template = fm.dfm.curObject.UC_template;
            Com_ReportDataGridView gridView_print = null;
            if (fm.dfmConfig.singlePageData.dic_templateIrData == null)
            {
                fm.dfmConfig.initSinglePageStruct();
            }
            // The grid data is placed alone in singlePageData, and lastAddObj is set to Table,
            // before addControls, so the new control is made as a grid.
            fm.dfmConfig.singlePageData.dic_templateGridViewData.Clear();
            fm.dfmConfig.singlePageData.dic_templateGridViewData.Add("Defualt", dataGridView);
            fm.dfm.lastAddObj = AddObject.Table;
            gridView_print = UC_template.templateFun.addControls(fm.dfm.curObject.com_reportPanel,
                            dataGridView.gridViewConfig.location, dataGridView.gridViewConfig.size, flagUserInsert) as Com_ReportDataGridView;
            if (gridView_print == null) return null;

            // Filling starts from the first row.
            gridView_print.dataGridView.gridViewConfig.rowIndex = 0;
            // Fixed grids take values from their IR window's charts. Init and Free grids are both
            // built as free grids. Other types are left empty.
            switch (dataGridView.gridViewType)
            {
                case GridViewType.Fixed:
                    UC_template.createGridView.insertDataToDataGridView(gridView_print, DataAssign.From_Copy);
                    break;
                case GridViewType.Init:
                    //参数下拉选择
                    UC_template.createGridView.creatFreeDataGridView(gridView_print);
                    break;
                case GridViewType.Free:
                    //按照给定的方式进行自由配置
                    UC_template.createGridView.creatFreeDataGridView(gridView_print);
                    break;
                default:
                    break;
            }
            //报告页面拷贝的时候去掉选中单元格
            gridView_print.ClearSelection();
            // Selection has already been cleared, so a grid copied from a template shows no
            // selected cell.
            return gridView_print;
        }

        /// <summary>  
        /// 打开文本框
        /// </summary> 
        public void creatTextBox(TemplatePageData templatePageData, OpenTemplateParam templateParam)
        {
            if (fm.dfm.m_systemMode == SystemMode.Normal)
            {
                return;
            }
            ExRichTextBox textBox = null;
            foreach (DataRichTextBoxConfig dataTextBox in templatePageData.dic_templateTextBoxData.Values)
            {
                textBox = this.creatTextBox(dataTextBox);
                // Title and data text boxes are then filled from the report wizard or from their
                // IR window. Normal boxes keep their stored RTF.
                opreateWizardTextBox(textBox, templateParam.dataWizardReport);
            }
        }

        /// <summary>  
        /// 打开文本框
        /// </summary> 
        public void creatTextBox(TemplatePageData templatePageData)
        {
            if (fm.dfm.m_systemMode == SystemMode.Normal)
            {
                return;
            }
            foreach (DataRichTextBoxConfig dataTextBox in templatePageData.dic_templateTextBoxData.Values)
            {
                this.creatTextBox(dataTextBox);
            }
        }
        /// <summary>
        /// Adds one rich text box at its stored location and size with its RTF content. It returns
        /// null when addControls does not give back a text box.
        /// </summary>
        public ExRichTextBox creatTextBox(DataRichTextBoxConfig dataTextBox)
        {
            if (fm.dfmConfig.singlePageData.dic_templateIrData == null)
            {
                fm.dfmConfig.initSinglePageStruct();
            }
            fm.dfmConfig.singlePageData.dic_templateTextBoxData.Clear();
            fm.dfmConfig.singlePageData.dic_templateTextBoxData.Add("Defualt", dataTextBox);
            fm.dfm.lastAddObj = AddObject.TextBox;
            ExRichTextBox textBox;
            textBox = fm.dfm.curObject.UC_template.templateFun.addControls(fm.dfm.curObject.com_reportPanel,
                            dataTextBox.location, dataTextBox.size, false) as ExRichTextBox;
            if (textBox == null)
            {
                return null;
            }
            // The stored RTF keeps the box's formatting, which opreateWizardTextBox may later
            // override.
            textBox.Rtf = dataTextBox.rtf;
            return textBox;
        }

        /// <summary>  
        /// 描述：批量处理箭头创建
        /// 使用实例：
        /// 创建日期：2014/3/26
        /// </summary>  
        public void creatArrowLine(TemplatePageData templatePageData)
        {
            // Creates every arrow line on the page. Normal mode and pages without arrow data add
            // nothing.
            if (fm.dfm.m_systemMode == SystemMode.Normal)
            {
                return;
            }
            if (templatePageData.dic_templateArrowlineData == null) return;
            foreach (DataArrowLine dataArrowLine in templatePageData.dic_templateArrowlineData.Values)
            {
                this.creatArrowLine(dataArrowLine);
            }
        }
        /// <summary>
        /// Arrows are passed to addControls through a new transfer panel on the current report
        /// panel. The panel carries a copy of the arrow data, and lastAddObj is set to Arrow. The
        /// created control is not used further.
        /// </summary>
        public void creatArrowLine(DataArrowLine dataArrowLine)
        {
            if (fm.dfmConfig.singlePageData.dic_templateIrData == null)
            {
                fm.dfmConfig.initSinglePageStruct();
            }
            //管理容器创建
            fm.dfm.curObject.com_reportPanel.com_Transfer_panel = new Com_Transfer_Panel(fm);
            //数据拷贝一份到臨時管理器上
            fm.dfm.curObject.com_reportPanel.com_Transfer_panel.dataArrowLine
                        = dataArrowLine.CopyTo() as DataArrowLine;
            fm.dfm.lastAddObj = AddObject.Arrow;
            UserC_Drag_Drop_Object UC_Drag_Drop_obj1 = (UserC_Drag_Drop_Object)fm.dfm.curObject.UC_template.templateFun.addControls(fm.dfm.curObject.com_reportPanel, dataArrowLine.location,
                          dataArrowLine.size, false);
        }
        /// <summary>
        /// Side-by-side arrangements (left/right, right/left, top/bottom, bottom/top) ask aFunction
        /// for the CCD file that goes with the IR file. Orgin and any other arrangement give "".
        /// </summary>
        public string getInterrelateVisualImage(string filePath, ViewArrange viewArrange)
        {
            string filefullPath_CCD = "";
            switch (viewArrange)
            {
                case ViewArrange.LeftRight:
                case ViewArrange.RightLeft:
                case ViewArrange.TopBottom:
                case ViewArrange.BottomTop:
                    filefullPath_CCD = getInterralteVisualFile(filePath);
                    break;
                case ViewArrange.Orgin:
                    break;
            }
            return filefullPath_CCD;
        }
        /// <summary>
        /// Returns aFunction's CCD file name for the given IR file.
        /// </summary>
        public string getInterralteVisualFile(string filePath)
        {
            string visualFilePath = "";
            string jpgPath = fm.aFunction.getCCDFileName(filePath, FileType.CCD);
            visualFilePath = jpgPath;
            return visualFilePath;
        }
        /// <summary>
        /// Opens the CCD image that goes with the window's IR file. See addMatchFile.
        /// </summary>
        public FormVisualImage openInterrelateVisualImage(FormAnalysis fAnalysis)
        {
            return this.addMatchFile(fAnalysis);
        }
        public void operateIrChannel(FormAnalysis fAnalysis)
        {
            this.operateIrChannel(fAnalysis, true);
        }

        /// <summary>
        /// Draws every stored chart on the window, then applies the stored settings of each
        /// non-description chart. Channel-wide image settings come last. A null window does
        /// nothing.
        /// </summary>
        public void operateIrChannel(FormAnalysis fAnalysis, bool flagSort)
        {
            if (fAnalysis == null) return;
            MileRex.UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            //重新排序用来调整labelY轴高度变  

            if (flagSort)
            {
                sortChartInfo(UC_IR_subwin);
            }

            // addChart runs before the per-chart settings of the same chart, since those are keyed
            // by the LayerId that addChart assigns.
            foreach (ChartInfo chartInfo in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                addChart(UC_IR_subwin, chartInfo);

                //图表要放到图谱调节后上面才不会刷新导致异常的线条
                if (chartInfo.chart_id != Graphic.Description)
                {
                    this.SetGrapaImage(UC_IR_subwin, chartInfo.sn);
                }

            }

            // Channel-wide labels, range, adjustment, isotherm and palette are applied after all
            // charts.
            this.SetChannelImage(UC_IR_subwin);
        }
        //图表重新排序
        public void sortChartInfo(MileRex.UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin)
        {
        }
        /// <summary>
        /// True when the chart's stored layer name contains the display name the drawing layer
        /// gives for its chart type.
        /// </summary>
        public bool checkChartNameFromFile(MileRex.UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, ChartInfo chartInfo)
        {
            string importInfo = chartInfo.chartParam.LayerName;
            string fileInfo = UC_IR_subwin.dwg.getChartDisplay(chartInfo.chart_id);
            if (importInfo.Contains(fileInfo))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Re-creates a stored chart on an IR window. The per-type counter is raised when the
        /// chart's name uses the type's display name. A chart already loaded from the file stops
        /// there. Otherwise it gets a new layer id and is drawn, bound to events and registered in
        /// the window's chart list.
        /// </summary>
        public void addChart(MileRex.UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, ChartInfo chartInfo)
        {
            //图谱数据编号序号处理
            bool flagCheckChartSn = checkChartNameFromFile(UC_IR_subwin, chartInfo);
            // Counting happens even for charts loaded from the file, so numbering of new charts
            // continues after them.
            if (flagCheckChartSn)
            {
                UC_IR_subwin.dg.countChart[(int)chartInfo.chartParam.LayerTypeId]++;
            }

            // Charts already loaded with the file exist on the drawing layer and are not drawn
            // again.
            if (chartInfo.flag_fromFile) return;

            ChartInfo chartInfo_des = UC_IR_subwin.dwg.checkLayerExistDes(chartInfo);

            // Every non-description chart gets a new layer id from the drawing layer. A
            // description already tied to the chart is moved to the same id, so they stay paired.
            if (chartInfo.chart_id != Graphic.Description)
            {
                chartInfo.chartParam.LayerId = UC_IR_subwin.dwg.getLayerID(true);
            }

            chartInfo.channel_id = UC_IR_subwin.dcl.channel_Id;

            if (chartInfo_des != null && chartInfo.chart_id != Graphic.Description)
            {
                chartInfo_des.chartParam.LayerId = chartInfo.chartParam.LayerId;
            }
            if (chartInfo.chart_id == Graphic.Description)
            {
                // The description with sn "-1" belongs to the whole image and always sits on layer
                // 0. Descriptions are created and never drawn as charts.
                if (chartInfo.sn == "-1")
                {
                    chartInfo.chartParam.LayerId = 0;
                }
                fm.proFunction.getDescriptionText(UC_IR_subwin, chartInfo.dataDescription, chartInfo.chartParam.LayerId);
                UC_IR_subwin.dwg.creatDescription(chartInfo.chartParam.LayerId, chartInfo.dataDescription, false);
                return;
            }
            // Drawn in its initial state first, then in its normal state.
            UC_IR_subwin.dwg.drawChart(chartInfo.chartParam, LAYER_STATUS.E_LAYER_INIT);
            UC_IR_subwin.dwg.drawChart(chartInfo.chartParam, LAYER_STATUS.E_LAYER_NORMAL);
            if (chartInfo.chart_id != Graphic.TempDiff || chartInfo.chart_id != Graphic.Description)
            {
                UC_IR_subwin.dwg.bindChartEvent(chartInfo, true);
            }

            // A line with a stored vernier also gets its vernier drawn.
            if (chartInfo.chart_id == Graphic.Line && chartInfo.vernierInfo.flag_Exsit == true)
            {
                UC_IR_subwin.dwg.drawVernier(chartInfo);
            }
            // Registering after drawing keeps chartInfoDic unchanged when the chart is already
            // present.
            if (!UC_IR_subwin.dg.chartInfoDic.ContainsKey(chartInfo.sn))
            {
                UC_IR_subwin.dg.chartInfoDic.Add(chartInfo.sn, chartInfo);
            }
            // The chart is added to the list view unless radioBtn_curIR_L0572 is checked.
            if (!fm.UC_dataShow.radioBtn_curIR_L0572.Checked)
            {
                fm.opeateListView.addListViewsChartItem(UC_IR_subwin.fAnalysis, chartInfo.sn);
            }
        }
        /// <summary>
        /// Same steps as addChart without the name counting, plus resortChartName at the end. Redo
        /// and undo re-create charts through this path.
        /// </summary>
        public void addChartRedoUndo(MileRex.UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, ChartInfo chartInfo)
        {
            if (chartInfo.flag_fromFile) return;

            ChartInfo chartInfo_des = UC_IR_subwin.dwg.checkLayerExistDes(chartInfo);

            if (chartInfo.chart_id != Graphic.Description)
            {
                chartInfo.chartParam.LayerId = UC_IR_subwin.dwg.getLayerID(true);
            }

            chartInfo.channel_id = UC_IR_subwin.dcl.channel_Id;

            if (chartInfo_des != null && chartInfo.chart_id != Graphic.Description)
            {
                chartInfo_des.chartParam.LayerId = chartInfo.chartParam.LayerId;
            }
            if (chartInfo.chart_id == Graphic.Description)
            {
                if (chartInfo.sn == "-1")
                {
                    chartInfo.chartParam.LayerId = 0;
                }
                fm.proFunction.getDescriptionText(UC_IR_subwin, chartInfo.dataDescription, chartInfo.chartParam.LayerId);
                UC_IR_subwin.dwg.creatDescription(chartInfo.chartParam.LayerId, chartInfo.dataDescription, false);
                return;
            }
            UC_IR_subwin.dwg.drawChart(chartInfo.chartParam, LAYER_STATUS.E_LAYER_INIT);
            UC_IR_subwin.dwg.drawChart(chartInfo.chartParam, LAYER_STATUS.E_LAYER_NORMAL);
            if (chartInfo.chart_id != Graphic.TempDiff || chartInfo.chart_id != Graphic.Description)
            {
                UC_IR_subwin.dwg.bindChartEvent(chartInfo, true);
            }

            if (chartInfo.chart_id == Graphic.Line && chartInfo.vernierInfo.flag_Exsit == true)
            {
                UC_IR_subwin.dwg.drawVernier(chartInfo);
            }
            if (!UC_IR_subwin.dg.chartInfoDic.ContainsKey(chartInfo.sn))
            {
                UC_IR_subwin.dg.chartInfoDic.Add(chartInfo.sn, chartInfo);
            }
            if (!fm.UC_dataShow.radioBtn_curIR_L0572.Checked)
            {
                fm.opeateListView.addListViewsChartItem(UC_IR_subwin.fAnalysis, chartInfo.sn);
            }

            UC_IR_subwin.dwg.resortChartName(UC_IR_subwin.dg, chartInfo.sn, false);
        }
        /// <summary>
        /// In Report mode, a window placed left of its container is moved to x = 0, and its y
        /// position is kept.
        /// </summary>
        public void setReportImageLocation(FormAnalysis fAnalysis)
        {
            if (fAnalysis == null) return;
            if (fm.dfm.m_systemMode == SystemMode.Report)
            {
                Point p = fAnalysis.UC_C_subwin.controlParent.Location;
                if (p.X < 0)
                {
                    p.X = 0;
                    fAnalysis.UC_C_subwin.controlParent.Location = p;
                }
            }
        }

        /// <summary>
        /// Opens the CCD image that goes with an IR window and links it to the window. The image is
        /// the one from the view arrangement, or a file containing the window sn if that one is
        /// missing; an explicit fileFullNameCCD wins over both. Windows without a blank placeholder
        /// get nothing.
        /// </summary>
        public FormVisualImage addMatchFile(FormAnalysis fAnalysis)
        {
            if (fAnalysis == null) return null;
            DataChannel dcl = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl;
            // With ViewArrange.Orgin this is "", and getMachiFile then also returns "".
            string filefullPath_CCD = getInterrelateVisualImage(dcl.fileFullName, dcl.viewArrange);
            if (!File.Exists(filefullPath_CCD))
            {
                // Searches the image's folder, then the template folder, for a file whose path
                // contains the window sn. writeSatfiles names matched CCD files this way.
                filefullPath_CCD = getMachiFile(dcl.formSn, filefullPath_CCD);
            }

            if (dcl.fileFullNameCCD != null)
            {
                filefullPath_CCD = dcl.fileFullNameCCD;
            }
            // The check comes after the path work but before any window is opened.
            if (fAnalysis.UC_C_subwin.UC_blank == null) return null;

            // The CCD window is opened in New mode instead of the copy mode used during template
            // building. The previous mode is restored right after, whether or not the open
            // succeeded.
            DataAssign save_dataAssign = fm.dfm.m_dataAssign;
            fm.dfm.m_dataAssign = DataAssign.New;

            object openedForm = fm.openInterfaceFun.openSystemChannelFile(filefullPath_CCD, ChannelMode.From_New);
            //修改数据
            this.setReportImageLocation(fAnalysis);
            fm.dfm.m_dataAssign = save_dataAssign;
            if (openedForm == null) return null;

            // The IR channel keeps a reference to its CCD window.
            dcl.dclConfig.fVisualImage = openedForm as FormVisualImage;

            DataVisualChannel dvcl = fm.dfm.curObject.fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl;
            // formSn_IR joins the IR window sn and file name. writeSatfiles uses it as the file
            // name when saving a matched CCD image.
            dvcl.formSn_IR = dcl.formSn + dcl.filePath.nameWithoutExtention;
            #region
            // An image read straight from the template folder has its bytes loaded into streamFile
            // once, so it can be written out again with the template.
            if (Path.GetDirectoryName(dvcl.filefullPath_CCD) == fm.dfm.filePathSystem.templateFolder)
            {
                if (dvcl.streamFile == null)
                {
                    dvcl.streamFile = fm.fileIoOperate.readFileData(dvcl.filefullPath_CCD);
                }
            }
            #endregion
            return fm.proFunction.setMatchObjectState(fm.dfm.curObject.fVisualImage, fAnalysis.UC_C_subwin.UC_blank);

        }
        
        /// <summary>
        /// Finds a file whose full path contains sn: first in filePath's folder, then in the
        /// template folder. Returns "" when filePath is empty or nothing matches.
        /// </summary>
        public string getMachiFile(string sn, string filePath)
        {
            string filefullPath_CCD = "";
            if (string.IsNullOrEmpty(filePath)) return "";
            DirectoryInfo Dir = new DirectoryInfo(Path.GetDirectoryName(filePath));

            FileInfo[] FI = Dir.GetFiles();
            //先到临时库进行匹配
            filefullPath_CCD = getFileName(sn, FI);
            if (string.IsNullOrEmpty(filefullPath_CCD))
            {
                //再到系统的模板库匹配CCD文件
                Dir = new DirectoryInfo(fm.dfm.filePathSystem.templateFolder);
                FI = Dir.GetFiles();
                filefullPath_CCD = getFileName(sn, FI);
            }
            return filefullPath_CCD;
        }

        /// <summary>
        /// Returns the first file in array order whose full path contains sn, or "".
        /// </summary>
        public string getFileName(string sn, FileInfo[] fileInfos)
        {
            foreach (FileInfo fileInfo in fileInfos)
            {
                if (fileInfo.FullName.Contains(sn))
                {
                    return fileInfo.FullName;
                }
            }
            return "";
        }

        /// <summary>
        /// The path "null" is the V4 sentinel and reads the config from the current template, with
        /// a copy of its DataTemplate. Any other path is read as a serialized DataFormMainConfig.
        /// </summary>
        public DataFormMainConfig ReadTempLate(string path)
        {
            DataFormMainConfig dfmConfig = null;
            if (path == "null")
            {
                dfmConfig = fm.operateXml.getTemplateData(fm.dfm.curObject.UC_template);
                dfmConfig.dataTemplate = fm.dfm.curObject.UC_template.dataTemplate.CopyTo() as DataTemplate;
                return dfmConfig;
            }
            dfmConfig = new DataFormMainConfig();
            dfmConfig = IFormatterSet.ReadData<DataFormMainConfig>(path, dfmConfig);
            return dfmConfig;
        }

        /// <summary>
        /// Only V4 (current template) and V2 (DataSource.ini) are read here. Other versions return
        /// null, which is why openTemplate sends V1 and V3 elsewhere.
        /// </summary>
        public DataFormMainConfig ReadTempLate(TemplateDataSource templateDataSource)
        {
            DataFormMainConfig dfmConfig = null;
            switch (templateDataSource.version)
            {
                case TemplateVersion.V4:
                    dfmConfig = fm.operateXml.getTemplateData(fm.dfm.curObject.UC_template);
                    dfmConfig.dataTemplate = fm.dfm.curObject.UC_template.dataTemplate.CopyTo() as DataTemplate;
                    break;
                case TemplateVersion.V2:
                    dfmConfig = new DataFormMainConfig();
                    dfmConfig = IFormatterSet.ReadData<DataFormMainConfig>(templateDataSource.fileName, dfmConfig);
                    break;
            }
            return dfmConfig;
        }

        /// <summary>
        /// Installs a new copy of the template config as fm.dfmConfig. Each pass starts from the
        /// stored template rather than from what the previous pass changed. A new empty
        /// singlePageData is created, since the create methods refill it one object at a time.
        /// </summary>
        private void initDataFormMainConfig(DataFormMainConfig temp_dfmConfig)
        {
            fm.dfmConfig = null;
            fm.dfmConfig = temp_dfmConfig.CopyTo() as DataFormMainConfig;
            if (fm.dfmConfig.list_com_reportPanelSelect == null)
            {
                fm.dfmConfig.list_com_reportPanelSelect = new List<Com_ReportPanel>();
            }
            fm.dfmConfig.singlePageData = new TemplatePageData();
            fm.dfmConfig.initSinglePageStruct();
        }

        /// <summary>
        /// Applies the channel-wide settings to an IR window through the sn "-1", which stands for
        /// the whole image. Merge and splicing channels only get labels and temperature difference.
        /// The others also get range, image adjustment, isotherm and palette.
        /// </summary>
        private void SetChannelImage(MileRex.UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_SubWin)
        {
            List<string> strSnList = new List<string>();
            strSnList.Add("-1");
            fm.proFunction.IrSetTempLabel(UC_IR_SubWin, strSnList, UC_IR_SubWin.dcl.IrSet_DataImageLable);
            fm.proFunction.TempDiff(UC_IR_SubWin, UC_IR_SubWin.dcl.IrSet_DataImageLable);

            ChannelMode channelMode = UC_IR_SubWin.dcl.channelMode;
            if (channelMode == ChannelMode.S_Merge_From_IDE || channelMode == ChannelMode.S_Splicing_From_IDE)
            {
                return;
            }

            fm.proFunction.setTempRange(UC_IR_SubWin);
            fm.proFunction.SetImageAdjust(UC_IR_SubWin, strSnList, UC_IR_SubWin.dcl.IrSet_DataImageAdjust);
            fm.proFunction.setIrIsotherm(UC_IR_SubWin);
            this.resetPalette(UC_IR_SubWin);
        }
        /// <summary>
        /// Puts the window's palette bitmap on its palette panel, then applies the channel's
        /// isotherm and palette settings to the whole image (sn "-1", layer 0).
        /// </summary>
        public void resetPalette(MileRex.UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_SubWin)
        {
            Bitmap image = fm.proFunction.getPaletteBmp(UC_IR_SubWin);
            UC_IR_SubWin.UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_pallete.BackgroundImage = image;

            List<string> strSnList = new List<string>();
            strSnList.Add("-1");
            fm.proFunction.SetIsothermal(UC_IR_SubWin, strSnList, UC_IR_SubWin.dcl.IrSet_DataIsotherm, false, -1);
            fm.proFunction.SetPalette(UC_IR_SubWin, 0, UC_IR_SubWin.dcl.IrSet_DataPalette);
        }

        /// <summary>
        /// Applies one chart's stored temperature parameters, labels, adjustment, isotherm,
        /// difference, graph and palette settings, using its current LayerId. The sn must be in
        /// chartInfoDic, or the lookup throws.
        /// </summary>
        private void SetGrapaImage(MileRex.UserControls.UserC_Channel.UserC_IR_SubWin UC_IR_subwin, string chartList_sn)
        {
            List<string> strSnList = new List<string>();
            strSnList.Add(chartList_sn);
            //复制图表基本信息
            ChartInfo chartInfo = UC_IR_subwin.dg.chartInfoDic[chartList_sn];
            fm.proFunction.SetTempParameter(UC_IR_subwin.dcl.channel_Id, chartInfo.chartParam.LayerId, chartInfo.dataTempParameter.tempParameterStruct);

            fm.proFunction.IrSetTempLabel(UC_IR_subwin, strSnList, chartInfo.dataImageLable);
            fm.proFunction.SetImageAdjust(UC_IR_subwin, strSnList, chartInfo.dataImageAdjust);
            fm.proFunction.SetIsothermal(UC_IR_subwin, strSnList, chartInfo.dataIsotherm, false, -1);
            fm.proFunction.TempDiff(UC_IR_subwin, chartInfo.dataImageLable);
            fm.proFunction.SetGraph(UC_IR_subwin, chartInfo.chartParam.LayerId, chartInfo.dataGraphSet);
            fm.proFunction.SetPalette(UC_IR_subwin, chartInfo.chartParam.LayerId, chartInfo.dataPalette);
        }

        /// <summary>
        /// Writes the embedded files of every page into templateFolderSingle. Returns false only
        /// when the config has no page list.
        /// </summary>
        private bool writeAllfiles(DataFormMainConfig dfmConfig)
        {
            if (dfmConfig.templatePageData == null)
            {
                return false;
            }
            foreach (TemplatePageData page in dfmConfig.templatePageData)
            {
                this.writeSatfiles(page);
            }
            return true;
        }

        /// <summary>
        /// Writes each IR and CCD byte stream under its file name in templateFolderSingle. Objects
        /// without bytes are skipped by writeFile. Files with the same name overwrite each other.
        /// </summary>
        private bool writeSatfiles(TemplatePageData templatePageData)
        {
            string path = fm.dfm.filePathSystem.templateFolderSingle;
            string sFile;
            foreach (DataChannel dataChannel in templatePageData.dic_templateIrData.Values)
            {
                sFile = path + "\\" + Path.GetFileName(dataChannel.fileFullName);
                this.writeFile(sFile, dataChannel.streamFile);
            }
            foreach (DataVisualChannel visualChannel in templatePageData.dic_templateCCDData.Values)
            {
                sFile = path + "\\" + Path.GetFileName(visualChannel.filefullPath_CCD);
                switch ((ChannelMode)visualChannel.channelMode)
                {
                    // A matched CCD image with a formSn_IR is saved as formSn_IR plus its
                    // extension, the name getMachiFile later searches for.
                    case ChannelMode.S_CCD_From_Match:
                        if (!string.IsNullOrEmpty(visualChannel.formSn_IR))
                        {
                            sFile = path + "\\" + visualChannel.formSn_IR + Path.GetExtension(visualChannel.filefullPath_CCD);
                        }
                        break;
                }
                this.writeFile(sFile, visualChannel.streamFile);
            }
            return true;
        }


        /// <summary>  
        /// 描述：序列化版本文件写入硬盘
        /// 使用实例：
        /// 创建日期：2014/5/5
        /// </summary>  
        public static void WriteData(string filename, object obj)
        {
            try
            {
                // Writes obj with BinaryFormatter, replacing any existing file. A failure is shown
                // in a message box and not rethrown.
                System.Runtime.Serialization.IFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                Stream stream = new FileStream(filename, System.IO.FileMode.Create, System.IO.FileAccess.Write, FileShare.ReadWrite);
                formatter.Serialize(stream, obj);
                stream.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show("序列化写入失败" + ex.ToString());
            }
        }
        /// <summary>
        /// 创建文件
        /// </summary>
        /// <param name="saveFile">要创建的文件名和路径</param>
        /// <param name="fileData">要创建文件的字节流</param>
        public void writeFile(string saveFile, byte[] fileData)
        {
            // Objects without stored bytes produce no file.
            if (fileData == null) return;
            // FileMode.Create replaces an existing file of the same name.
            System.IO.FileStream fs = new System.IO.FileStream(saveFile, System.IO.FileMode.Create, System.IO.FileAccess.Write);

            //写入该文件
            fs.Write(fileData, 0, fileData.Length);
            fs.Flush();
            fs.Close();
        }

        /// <summary>
        /// In Report mode, IRW and IRWX paths are rejected. Empty paths and all other extensions,
        /// and every path in other modes, are allowed. A path without a dot is compared as a whole.
        /// </summary>
        public bool checkIRWFile(OpenTemplateParam templateParam)
        {
            if (fm.dfm.m_systemMode == SystemMode.Report)
            {
                if (string.IsNullOrEmpty(templateParam.templatePath)) return true;
                int index = templateParam.templatePath.LastIndexOf('.');
                string fileExtention = templateParam.templatePath.Substring(index + 1, templateParam.templatePath.Length - index - 1);
                if (fileExtention.ToUpper() == Enum.GetName(typeof(FileType), FileType.IRW) ||
                    fileExtention.ToUpper() == Enum.GetName(typeof(FileType), FileType.IRWX))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Builds the channel data to open for a template IR slot. A window already open for the
        /// file supplies its data, with its temperature settings converted from the system standard
        /// to Celsius. Otherwise the template channel is copied (no files given), or a new channel
        /// takes over its layout. The channel mode is always taken from the file name.
        /// </summary>
        public DataChannel resetDataChannel(DataChannel dcl, OpenTemplateParam templateParam)
        {
            // In Normal mode this returns the template channel itself, so the else branch below
            // changes the template's own data.
            DataChannel dcl_new = this.getExistChannelData(dcl);
            if (dcl_new == null)
            {
                dcl_new = new DataChannel();

                // No caller files means the template's own images are reopened with all their
                // stored settings.
                if (templateParam.files.Length == 0)
                {
                    dcl_new = dcl.CopyTo() as DataChannel;
                }
                else//报告模式桌面创建的
                {
                    // TempData keeps the template's charts and labels on the new channel. FileData
                    // leaves them to come from the file.
                    if (templateParam.reportDataAssignStyle == ReportDataAssignStyle.TempData)
                    {
                        dcl_new.chartInfoDic = dcl.chartInfoDic;
                        dcl_new.IrSet_DataImageLable = dcl.IrSet_DataImageLable;
                    }
                    // This mode stays set until openIrFile puts From_Copy back after the channel
                    // is opened.
                    fm.dfm.m_dataAssign = DataAssign.From_MemoryCopyTemplate;
                    dcl_new.dclConfig.location = dcl.dclConfig.location;
                    dcl_new.imageSize = dcl.imageSize;
                    dcl_new.fileFullName = dcl.fileFullName;
                    dcl_new.formSn = dcl.formSn;
                    dcl_new.viewArrange = dcl.viewArrange;
                    dcl_new.channelMode = dcl.channelMode;
                    dcl_new.IrImageInfomation = dcl.IrImageInfomation == null ? null : dcl.IrImageInfomation.CopyTo() as DataImageInfomation;
                    dcl_new.streamFile = dcl.streamFile;
                }
            }
            else
            {
                if (templateParam.reportDataAssignStyle == ReportDataAssignStyle.TempData)
                {
                    dcl_new.chartInfoDic = dcl.chartInfoDic;
                    dcl_new.IrSet_DataImageLable = dcl.IrSet_DataImageLable;
                }
                // Details stay visible only for the left/right arrangement.
                if (dcl.viewArrange != ViewArrange.LeftRight)
                {
                    dcl_new.flag_showDetails = false;
                }
                // Settings taken from an open window are in the system standard. They go back to
                // Celsius here, and openIrFile converts them forward again after opening.
                dcl_new.IrSet_DataImageAdjust.convertTemp(fm, fm.dfm.tempStandard, TemperatureStandard.C);
                dcl_new.IrSet_DataIsotherm.convertTemp(fm, fm.dfm.tempStandard, TemperatureStandard.C);
                dcl_new.IrSet_DataImageLable.convertTemp(fm, fm.dfm.tempStandard, TemperatureStandard.C);
            }
            // The mode comes from the file name and replaces whatever the branches above set.
            ChannelMode channelMode = (ChannelMode)FrameWork.FrameWork.GetFileChannelType(dcl_new.fileFullName);
            dcl_new.channelMode = channelMode;
            if (dcl_new.IrImageInfomation == null)
            {
                dcl_new.IrImageInfomation = new DataImageInfomation();
            }
            // The explicit CCD path always follows the template, so addMatchFile prefers it.
            dcl_new.fileFullNameCCD = dcl.fileFullNameCCD;
            return dcl_new;
        }

        /// <summary>
        /// Returns the data of a window already open for the channel's file. It is a copy of that
        /// window's channel with the template's location, size, name, sn, arrangement and mode.
        /// Normal mode returns the input unchanged, and a file with no open window returns null.
        /// </summary>
        public DataChannel getExistChannelData(DataChannel dcl)
        {
            DataChannel dcl_exist = new DataChannel();
            FormAnalysis fAnalysis_exist = fm.aFunction.getfAnalysisByFileName(dcl.fileFullName);
            if (fm.dfm.m_systemMode == SystemMode.Normal)
            {
                return dcl;
            }
            if (fAnalysis_exist == null)
            {
                return null;
            }
            dcl_exist = fAnalysis_exist.UC_C_subwin.UC_IR_subwin.dcl.CopyTo() as DataChannel;
            // The open window's chartInfoDic object itself is assigned, not copied.
            dcl_exist.chartInfoDic = fAnalysis_exist.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic;
            dcl_exist.dclConfig.location = dcl.dclConfig.location;
            dcl_exist.imageSize = dcl.imageSize;
            dcl_exist.fileFullName = dcl.fileFullName;
            dcl_exist.formSn = dcl.formSn;
            dcl_exist.viewArrange = dcl.viewArrange;
            dcl_exist.channelMode = dcl.channelMode;
            return dcl_exist;
        }

        /// <summary>  
        /// 描述：按图层类型匹配旧图表编号
        /// 使用实例：
        /// 创建日期：2014/3/26
        /// </summary>  
        public void resetFormAnalysisData(FormAnalysis fAnalysis, DataChannel dcl_old)
        {
            // Gives each chart of the newly opened window the sn of a template chart with the same
            // layer type, first match first. Example: template charts A and B are lines and the
            // window has lines X and Z plus rectangle Y. X takes A's sn, Z takes B's, and Y keeps
            // its own.
            List<ChartInfo> list_chartSn_old = new List<ChartInfo>();
            List<ChartInfo> list_chartInfo_new = new List<ChartInfo>();
            foreach (ChartInfo chartInfo in dcl_old.chartInfoDic.Values)
            {
                list_chartSn_old.Add(chartInfo);//把图表存储的ID保存
            }
            foreach (ChartInfo chartInfo in fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Values)
            {
                list_chartInfo_new.Add(chartInfo);
            }
            //匹配图层ID
            Dictionary<string, ChartInfo> dic = new Dictionary<string, ChartInfo>();
            foreach (ChartInfo chartInfoNew in list_chartInfo_new)
            {
                // A matched template chart is removed, so the next chart of the same type takes
                // the next one.
                ChartInfo chartInfoOld = getChartInfo(list_chartSn_old, chartInfoNew);
                if (chartInfoOld != null)
                {
                    chartInfoNew.sn = chartInfoOld.sn;
                    list_chartSn_old.Remove(chartInfoOld);
                }
                // The new dictionary replaces the old one. A sn shared by a kept chart and an
                // adopted one makes Add throw.
                dic.Add(chartInfoNew.sn, chartInfoNew);
            }
            fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic = dic;
        }
        /// <summary>
        /// First template chart whose layer type equals the new chart's, or null.
        /// </summary>
        public ChartInfo getChartInfo(List<ChartInfo> list_chartSn_old, ChartInfo chartInfo_new)
        {
            foreach (ChartInfo chartInfo_old in list_chartSn_old)
            {
                if (chartInfo_old.chartParam.LayerTypeId == chartInfo_new.chartParam.LayerTypeId)
                {
                    return chartInfo_old;
                }
            }
            return null;
        }

        /// <summary>  
        /// 描述：曲线按照当前模板去查找相应的bottom曲线
        /// 使用实例：
        /// 创建日期：2014/2/02
        /// </summary>  
        public DataFormTrend resetFormTendData(DataFormTrend datafTrend)
        {
            // Rebuilds the trend's chart lists from the IR windows now open. Distribution trends
            // take line and curve charts, histogram trends take circle, rectangle and polygon
            // charts, and others take none. Windows that are not open keep their stored lists.
            FormAnalysis fAnalysis = null;//曲线中存储的一个图谱
            // Works on a serialized copy, so the dictionary can be changed while its keys are
            // iterated.
            Dictionary<string, List<string>> dic = MileRex.DataAccess.IFormatterSet.CopyTo<Dictionary<string, List<string>>>(datafTrend.dic_channelChart);

            List<string> list_chartId = null;
            foreach (string key in datafTrend.dic_channelChart.Keys)
            {
                fAnalysis = fm.aFunction.getfAnalysisBySn(key);
                if (fAnalysis != null)//找到对应的图谱数据
                {
                    list_chartId = new List<string>();
                    foreach (ChartInfo chartInfo in fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Values)
                    {
                        // continue skips a chart that does not suit the trend type. Only the break
                        // cases reach the Add below.
                        switch (chartInfo.chart_id)
                        {
                            case Graphic.Line:
                            case Graphic.Curve:
                                if (datafTrend.trendType != TrendType.Distribution)
                                {
                                    continue;
                                }
                                break;
                            case Graphic.Circle:
                            case Graphic.Rectangle:
                            case Graphic.Polygon:
                                if (datafTrend.trendType != TrendType.Histogram)
                                {
                                    continue;
                                }
                                break;
                            default:
                                continue;
                        }
                        list_chartId.Add(chartInfo.sn);
                    }
                    if (dic[key].Contains(key))
                    {
                        list_chartId.Add(key);
                    }
                    // Remove and Add replace the window's stored list with the new one.
                    dic.Remove(key);
                    dic.Add(key, list_chartId);
                }
            }
            datafTrend.dic_channelChart = dic;
            return datafTrend;
        }

        /// <summary>  
        /// 描述：创建表格
        /// 使用实例：
        /// 创建日期：2013/9/26
        /// </summary>  
        public DataTemplateGridView resetGridViewData(DataTemplateGridView dataGridView)
        {
            DataTemplateGridView dataGridView_exist = new DataTemplateGridView();
            return dataGridView_exist;
        }
        /// <summary>
        /// Fills a text box from live data. Normal boxes are left alone. A Title takes the wizard
        /// title when a wizard template is open, and is left alone in Normal application mode.
        /// Other types read the field matching their type from their IR window's image information
        /// and stay unchanged when it is empty.
        /// </summary>
        public void opreateWizardTextBox(ExRichTextBox richTextBox, DataWizardReport dataWizard)
        {
            string str = "";
            if (richTextBox.dataTextBoxConfig.boxType == TextBoxType.Normal) return;
            FormAnalysis fAnalysis;
            if (richTextBox.dataTextBoxConfig.boxType == TextBoxType.Title)
            {
                // When no wizard template is open outside Normal application mode, str stays ""
                // and the title box is emptied below.
                if (fm.operateVizardFun.flagOpenWizardTemplate)
                {
                    str = dataWizard.strTitle;
                }
                else
                {
                    if (fm.dfm.m_appMode == ApplicationMode.Normal)
                    {
                        return;
                    }
                }

            }
            else
            {
                // The box's formSn is looked up with getfAnalysisBySnFileName. An unknown window
                // gives "" and leaves the box unchanged.
                fAnalysis = null;
                fAnalysis = fm.aFunction.getfAnalysisBySnFileName(richTextBox.dataTextBoxConfig.formSn);

                str = this.getFormAnalysisDesc(fAnalysis, richTextBox.dataTextBoxConfig.boxType);
                if (string.IsNullOrEmpty(str)) return;
            }
            // The text is replaced and then fully selected, so the font, alignment and colour
            // below apply to all of it.
            if (richTextBox.dataTextBoxConfig.boxType != TextBoxType.Normal)
            {
                richTextBox.Text = "";
                richTextBox.Text = str;
                richTextBox.SelectionLength = richTextBox.Text.Length;
            }
            richTextBox.SelectionFont = richTextBox.dataTextBoxConfig.font;
            richTextBox.SelectionAlignment = richTextBox.dataTextBoxConfig.alignment;
            richTextBox.SelectionColor = richTextBox.dataTextBoxConfig.SelectionColor;
        }
        /// <summary>
        /// Returns the image information field that matches the box type. A null window or an
        /// unlisted type gives "".
        /// </summary>
        public string getFormAnalysisDesc(FormAnalysis fAnalysis, TextBoxType type)
        {
            string str = "";
            if (fAnalysis == null) return "";
            switch (type)
            {
                #region
                case TextBoxType.Address:
                    str = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrImageInfomation.strAddress;
                    break;
                case TextBoxType.Introduction:
                    str = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrImageInfomation.strIntroduction;
                    break;
                case TextBoxType.JobNo:
                    str = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrImageInfomation.strJobNumber;
                    break;
                case TextBoxType.Action:
                    str = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrImageInfomation.strAction;
                    break;
                case TextBoxType.SubTitle:
                    str = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrImageInfomation.strSubTitle;
                    break;
                case TextBoxType.UserName:
                    str = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrImageInfomation.strUserName;
                    break;
                case TextBoxType.Summary:
                    str = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrImageInfomation.strSummation;
                    break;
                case TextBoxType.Comment:
                    str = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrImageInfomation.strRemarks;
                    break;
                #endregion
            }
            return str;
        }

        /// <summary>  
        /// 描述：存储图表名字
        /// 使用实例：
        /// 创建日期：2015/1/7
        /// </summary>  
        public List<string> copyMemoryChartSnNameDic(DataTemplateGridView dataGridView, UserC_TempLate UC_template1)
        {
            // Collects the layer names of the current window's charts whose sns appear in the
            // grid's list for its first window, in list order. Example: list [a, b] with a named
            // "P1" and b named "L1" gives ["P1", "L1"]. resetDataGridView matches these names in a
            // newly opened file.
            FormAnalysis fAnalysis = fm.dfm.curObject.fAnalysis;
            List<string> list_chartName = new List<string>();
            List<string> list_chartSn = null;
            // Empty when there is no current window or the grid lists no window.
            if (fAnalysis != null && dataGridView.list_fAnalysis.Count > 0)
            {
                Dictionary<string, List<string>> dic = MileRex.DataAccess.IFormatterSet.CopyTo<Dictionary<string, List<string>>>(dataGridView.dic_channelChart);
                list_chartSn = MileRex.DataAccess.IFormatterSet.CopyTo<List<string>>(dic[dataGridView.list_fAnalysis[0]]);
                foreach (string s in list_chartSn)
                {
                    foreach (ChartInfo chartInfo in fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Values)
                    {
                        if (UC_template1.dic_chartSnToNameList == null)
                        {
                            UC_template1.dic_chartSnToNameList = new Dictionary<string, List<string>>();
                        }
                        if (s.CompareTo(chartInfo.sn) == 0)
                        {
                            list_chartName.Add(chartInfo.chartParam.LayerName);
                            break;
                        }
                    }
                }
            }
            return list_chartName;
        }
        /// <summary>
        /// Points a Fixed grid at the charts of the file now open in its first window. When names
        /// were stored for sKey, charts with those layer names are added. Otherwise every chart of
        /// the window is added. The result is a copy with a single entry for that window, and early
        /// exits return the input unchanged.
        /// </summary>
        public DataTemplateGridView resetDataGridView(DataTemplateGridView dataGridView, string sKey, UserC_TempLate UC_template1)
        {
            if (dataGridView.gridViewType != GridViewType.Fixed) return dataGridView;
            DataTemplateGridView dataGrid = dataGridView.CopyData();
            // Grids without a window, or whose first window is not open, keep their stored data.
            if (dataGrid.list_fAnalysis.Count == 0) return dataGridView;
            string sn = dataGrid.list_fAnalysis[0];
            FormAnalysis fAnalyis = null;
            fAnalyis = fm.aFunction.getfAnalysisBySn(sn);
            if (fAnalyis == null) return dataGridView;
            List<Graphic> list_graphic = MileRex.DataAccess.IFormatterSet.CopyTo<List<Graphic>>(dataGridView.list_graphic);
            Dictionary<string, List<string>> dic = MileRex.DataAccess.IFormatterSet.CopyTo<Dictionary<string, List<string>>>(dataGridView.dic_channelChart);
            Dictionary<Graphic, System.Collections.Hashtable> dic_Source = MileRex.DataAccess.IFormatterSet.CopyTo<Dictionary<Graphic, System.Collections.Hashtable>>(dataGridView.dic_dgvSource);
            List<string> list_snSave = new List<string>();
            List<string> list_sn = MileRex.DataAccess.IFormatterSet.CopyTo<List<string>>(dic[sn]);
            // For each stored name, matching charts not yet listed are added. The search for that
            // name stops after the first match whose graphic type is new to list_graphic.
            if (UC_template1.dic_chartSnToNameList.ContainsKey(sKey))
            {
                foreach (string s in UC_template1.dic_chartSnToNameList[sKey])
                {
                    foreach (ChartInfo chartInfo in fAnalyis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Values)
                    {
                        if (chartInfo.chartParam.LayerName.CompareTo(s) == 0 && !list_sn.Contains(chartInfo.sn))
                        {
                            list_sn.Add(chartInfo.sn);
                            if (!list_graphic.Contains(chartInfo.chart_id))
                            {
                                list_graphic.Add(chartInfo.chart_id);
                                break;
                            }
                        }
                    }
                }
            }
            else
            {
                // Without stored names, every chart on the window not already listed is added.
                foreach (ChartInfo chartInfo in fAnalyis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Values)
                {
                    if (!list_sn.Contains(chartInfo.sn))
                    {
                        list_sn.Add(chartInfo.sn);
                        if (!list_graphic.Contains(chartInfo.chart_id))
                        {
                            list_graphic.Add(chartInfo.chart_id);
                        }
                    }
                }
            }
            // Only the first window's entry is kept in dic_channelChart, so rows for other windows
            // are dropped.
            dataGrid.dic_dgvSource = dic_Source;
            dataGrid.dic_channelChart.Clear();
            dataGrid.dic_channelChart.Add(sn, list_sn);
            return dataGrid;
        }

        /// <summary>
        /// Outside Vidzard mode, the grid's rows are grown or cut to the configured rowCount. When
        /// rows were added, the control height becomes rows × row height plus three header margins.
        /// In Vidzard mode, rows are filled with the window's image data and then its chart data,
        /// and the rows left over are deleted.
        /// </summary>
        public void opreateWizardGridView(Com_ReportDataGridView gridView, DataWizardReport dataWizard)
        {
            if (gridView == null) return;
            //以底部第一个图形界面为主
            int i = 0;
            int dgvRowCount;
            int tempCount;
            if (fm.dfm.m_appMode != ApplicationMode.Vidzard)
            {
                dgvRowCount = gridView.dataGridView.gridViewConfig.rowCount;
                tempCount = 0;
                if (gridView.RowCount <= 0) return;
                int RowHeight = gridView.Rows[0].Height;

                // Example: config 5 rows, grid 7 rows: two rows are deleted and the method returns
                // without resizing. With a 3-row grid, two rows are added at the first row's
                // height, and then the height is set.
                if ((dgvRowCount) < (gridView.RowCount + 0))
                {
                    tempCount = gridView.RowCount - dgvRowCount;
                    for (i = 0; i < tempCount; i++)
                    {
                        gridView.deleteRow(gridView.Rows.Count - 1);
                    }
                    return;
                }
                else
                {
                    tempCount = dgvRowCount - gridView.RowCount;
                    for (i = 0; i < tempCount; i++)
                    {
                        gridView.Rows.Add();
                        gridView.Rows[gridView.RowCount - 1].Height = RowHeight;
                    }
                }
                // Example: 5 rows of height 20 with a margin height of 10 give 5 × 20 + 30 = 130.
                int headerHieght = gridView.UC_Drag_Drop_obj.margin.Height;
                gridView.UC_Drag_Drop_obj.Height = (gridView.Rows.Count) * RowHeight + headerHieght * 3;
                return;
            }
            //Vidzard
            if (gridView == null) return;
            // Free grids are left as configured. Other grids are filled from the grid's first
            // window or, failing that, from the panel's first window.
            if (gridView.dataGridView.gridViewType == GridViewType.Free) return;

            FormAnalysis fAnalysis = null;
            if (gridView.dataGridView.list_fAnalysis.Count > 0)
            { fAnalysis = fm.aFunction.getfAnalysisBySn(gridView.dataGridView.list_fAnalysis[0]); }
            else if (gridView.com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis.Count > 0)
            {
                fAnalysis = gridView.com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis[0];
            }

            if (fAnalysis == null) return;
            // The wizard's tables are refreshed from the chosen window before they are written
            // into the grid.
            dataWizard.chartDataTable = fm.operateVizardFun.getChannelChartsData(fAnalysis.UC_C_subwin.UC_IR_subwin);
            dataWizard.imageDataTable = fm.operateVizardFun.getChannelsData(fAnalysis.UC_C_subwin.UC_IR_subwin);

            //清空gridView
            foreach (DataGridViewRow row in gridView.Rows)
            {
                foreach (DataGridViewColumn column in gridView.Columns)
                {
                    row.Cells[column.Index].Value = "";
                }
            }
            // Image rows come first, then chart rows, in columns 0 and 1, stopping when the grid
            // runs out of rows.
            i = 0;
            foreach (DataRow dr in dataWizard.imageDataTable.Rows)
            {
                if (gridView.Rows.Count <= i)
                {
                    break;
                }
                gridView.Rows[i].Cells[0].Value = dr[0].ToString();
                gridView.Rows[i].Cells[1].Value = dr[1].ToString();
                i++;
            }
            foreach (DataRow dr in dataWizard.chartDataTable.Rows)
            {
                if (gridView.Rows.Count <= i)
                {
                    break;
                }
                gridView.Rows[i].Cells[0].Value = dr[0].ToString();
                gridView.Rows[i].Cells[1].Value = dr[1].ToString();
                i++;
            }
            // Example: a 10-row grid with 3 image rows and 4 chart rows loses 3 rows. When there
            // is more data than rows, the count is negative and nothing is deleted.
            tempCount = gridView.Rows.Count - (dataWizard.imageDataTable.Rows.Count + dataWizard.chartDataTable.Rows.Count);
            for (i = 0; i < tempCount; i++)
            {
                gridView.deleteRow(gridView.Rows.Count - 1);
            }
        }

        /// <summary>
        /// Returns a copy of the config in which every IR and CCD file name ends in the first
        /// extension of the system's IR or CCD file filter. Any exception is swallowed, and the
        /// copy is returned with the names changed so far.
        /// </summary>
        public DataFormMainConfig resetDataConfig(DataFormMainConfig dfmConfig)
        {
            DataFormMainConfig dfmConfig_new = dfmConfig.CopyTo() as DataFormMainConfig;
            try
            {
                int index = 0;
                string sFileExtention;
                // The first character of each filter is dropped and the text after its last ';' is
                // cut off. Example: a filter "*.abc;*.def" becomes ".ABC".
                string sFileExtentionIR = fm.dfm.hashtable_fileFilterSearch[0].ToString().ToUpper().Substring(1);
                string sFileExtentionCCD = fm.dfm.hashtable_fileFilterSearch[1].ToString().ToUpper().Substring(1);
                index = sFileExtentionIR.LastIndexOf(';');

                string sIrExtention = (index > 0) ? sFileExtentionIR.Substring(0,index) : sFileExtentionIR;

                index = sFileExtentionCCD.LastIndexOf(';');
                string sCCDExtention = (index > 0) ? sFileExtentionCCD.Substring(0, index) : sFileExtentionCCD;

                foreach (TemplatePageData tPageData in dfmConfig_new.templatePageData)
                {
                    foreach (DataChannel dcl in tPageData.dic_templateIrData.Values)
                    {
                        // A file name without a dot makes Substring throw, which ends the
                        // rewriting through the empty catch.
                        index = dcl.fileFullName.LastIndexOf('.');
                        sFileExtention = dcl.fileFullName.Substring(0, index);
                        dcl.fileFullName = sFileExtention + sIrExtention;
                    }
                    foreach (DataVisualChannel dvcl in tPageData.dic_templateCCDData.Values)
                    {
                        index = dvcl.filefullPath_CCD.LastIndexOf('.');
                        sFileExtention = dvcl.filefullPath_CCD.Substring(0, index);
                        dvcl.filefullPath_CCD = sFileExtention + sCCDExtention;
                    }
                }
            }
            catch
            {
            }
            return dfmConfig_new;
        }


        /// <summary>
        /// False when any open window uses one of the four listed channel modes, and a message is
        /// shown for each such window.
        /// </summary>
        public bool checkCanOpenIRWFile()
        {
            bool flag_open = true;

            foreach (FormAnalysis fAnalysis in fm.dfm.manageObjList.list_fAnalysis)
            {
                switch (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channelMode)
                {
                    case ChannelMode.S_AD_From_IDE_D:
                    case ChannelMode.S_AD_From_NET:
                    case ChannelMode.S_AD_From_USB:
                    case ChannelMode.S_AD_From_IDE_H264_Video:
                        flag_open = false;
                        String message = fm.languageFun.resourceCode.GetString("M086");
                        String Tip = fm.languageFun.resourceCode.GetString("Info");
                        MessageBox.Show(message,Tip);
                        break;
                }
            }

            return flag_open;
        }

        #endregion
    }
}
