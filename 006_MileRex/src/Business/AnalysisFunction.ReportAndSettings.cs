/*
 * Connects the main form's state (fm, fm.dfm) with analysis windows, the report view and the
 * LanlaBex display calls. The three overlay methods flip a per-window flag, mirror it into the
 * window's DataChannel and into LanlaBex, then call NeedPaint so the change is drawn. Other
 * methods copy settings from DataFormMain into a channel, open batch reports, renumber report
 * previews and build the default report folder. The remaining methods answer checks over
 * fm.dfm.formsList, the report panel and the agent setting.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using MileRex.Data;
using MileRex.DataAccess;
using MileRex.FrameWork;
using System.Windows.Forms;
using MileRex.ReportView;
using MileRex.Properties;
using ChannelSub;


namespace MileRex.Business
{
    public partial class AnalysisFunction
    {
        /// <summary>
        /// Returns true only in report mode, and only when the report panel's grid helper returns
        /// at least one grid for this window.
        /// </summary>
        public bool checkFormAnalysisExistDataGrid(FormAnalysis fAnalysis)
        {
            bool result = false;
            if (fm.IsReport == true)
            {
                if (fm.IsReport == true)
                {
                    List<ReportDataGridView> listx = fm.fReport.reportPanel.dgvOperation.getPannelDataGridView(fAnalysis, true, false);
                    if (listx.Count > 0)
                    {
                        result = true;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Panels are matched by reference equality of Tag, and only the first match is removed.
        /// The break after removal is needed because continuing a foreach over list_MyPanel after
        /// removing from it would throw.
        /// </summary>
        public void deleteFormTrendPanel(object tag)
        {
            foreach (MyPanel mPanel in fm.fReport.reportPanel.list_MyPanel)
            {
                if (mPanel.Tag == tag)
                {
                    fm.fReport.reportPanel.Controls.Remove(mPanel);
                    fm.fReport.reportPanel.list_MyPanel.Remove(mPanel);
                    
                    // While the current command is a chart insert or delete, the panel is kept in
                    // the undo/redo list; otherwise it is dropped from that list as well.
                    if (fm.reportView.m_Type == CommandDoneType.InserNewChart || fm.reportView.m_Type == CommandDoneType.DeteleChart)
                    {
                        break;
                    }

                    fm.fReport.reportPanel.listUnDoRedo_MyPanel.Remove(mPanel);

                    break;
                }
            }
        }

        /// <summary>
        /// Entering report mode shows the save-IRT menu item unless the agent is UIR, in which case
        /// its visibility is left unchanged. Leaving report mode always hides it.
        /// </summary>
        public void initReportStateItems(bool isIn)
        {
            if (isIn == true)
            {
                if (fm.dfm.systemAgent != AGENT.UIR)
                {
                    fm.menuItem_file_saveIRT.Visible = true;
                }
            }
            else
            {
                fm.menuItem_file_saveIRT.Visible = false;
            }
        }

        /// <summary>
        /// Toggles the max-temperature overlay from the window's showChannelMaxTempData flag.
        /// Turning it on also sends the channel's maxTempColor as the cross colour; turning it off
        /// leaves the colour as it was.
        /// </summary>
        public void showFormMaxTempState(FormAnalysis fAnalysis)
        {
            DataChannel dcl = fAnalysis.dcl;

            #region
            if (fAnalysis.showChannelMaxTempData == false)
            {
                fAnalysis.dcl.showMaxTemp = true;
                fAnalysis.dcl.showMaxTempData = true;
                fAnalysis.dcl.showMaxTempPos = true;

                LanlaBex.IsMaxTempShow(fAnalysis.formIndex, true);
                LanlaBex.IsFrameMaxCrossVisible(fAnalysis.formIndex, true);
                LanlaBex.SetIrFrameMaxPos(fAnalysis.formIndex, true);
                LanlaBex.SetIrMaxCrossColor(fAnalysis.formIndex, dcl.maxTempColor.R, dcl.maxTempColor.G, dcl.maxTempColor.B);

                fAnalysis.showChannelMaxTempData = true;
            }
            else
            {
                fAnalysis.dcl.showMaxTemp = false;
                fAnalysis.dcl.showMaxTempData = false;
                fAnalysis.dcl.showMaxTempPos = false;

                LanlaBex.IsMaxTempShow(fAnalysis.formIndex, false);
                LanlaBex.IsFrameMaxCrossVisible(fAnalysis.formIndex, false);
                LanlaBex.SetIrFrameMaxPos(fAnalysis.formIndex, false);
                fAnalysis.showChannelMaxTempData = false;
            }
            #endregion
            // Repaint is requested after either branch so the overlay change appears at once.
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        /// <summary>
        /// Works like showFormMaxTempState, using the min-temperature flags, calls and
        /// minTempColor.
        /// </summary>
        public void showFormMinTempState(FormAnalysis fAnalysis)
        {
            DataChannel dcl = fAnalysis.dcl;

            #region
            if (fAnalysis.showChannelMinTempData == false)
            {
                fAnalysis.dcl.showMinTemp = true;
                fAnalysis.dcl.showMinTempData = true;
                fAnalysis.dcl.showMinTempPos = true;

                LanlaBex.IsMinTempShow(fAnalysis.formIndex, true);
                LanlaBex.IsFrameMinCrossVisible(fAnalysis.formIndex, true);
                LanlaBex.SetIrFrameMinPos(fAnalysis.formIndex, true);
                LanlaBex.SetIrMinCrossColor(fAnalysis.formIndex, dcl.minTempColor.R, dcl.minTempColor.G, dcl.minTempColor.B);

                fAnalysis.showChannelMinTempData = true;
            }
            else
            {
                fAnalysis.dcl.showMinTemp = false;
                fAnalysis.dcl.showMinTempData = false;
                fAnalysis.dcl.showMinTempPos = false;

                LanlaBex.IsMinTempShow(fAnalysis.formIndex, false);
                LanlaBex.IsFrameMinCrossVisible(fAnalysis.formIndex, false);
                LanlaBex.SetIrFrameMinPos(fAnalysis.formIndex, false);
                fAnalysis.showChannelMinTempData = false;
            }
            #endregion

            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        /// <summary>
        /// Toggles the cursor-temperature readout: the LanlaBex cross flag and the three channel
        /// flags follow showChannelCursoTempData.
        /// </summary>
        public void showCursoTempState(FormAnalysis fAnalysis)
        {
            if (fAnalysis.showChannelCursoTempData == false)
            {
                LanlaBex.SetIRCrossTempFlag(fAnalysis.formIndex, true);
                fAnalysis.showChannelCursoTempData = true;

                fAnalysis.dcl.getPointTempFlag = true;
                fAnalysis.dcl.showPointCoordinate = true;
                fAnalysis.dcl.showCursorTemp = true;

            }
            else
            {
                LanlaBex.SetIRCrossTempFlag(fAnalysis.formIndex, false);
                fAnalysis.showChannelCursoTempData = false;

                fAnalysis.dcl.getPointTempFlag = false;
                fAnalysis.dcl.showPointCoordinate = false;
                fAnalysis.dcl.showCursorTemp = false;
            }

            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        /// <summary>
        /// Every snapshot is written to the same IR.BMP in the temp folder, replacing the previous
        /// one, and the full path is returned.
        /// </summary>
        public string snapFormAnalysisPic(FormAnalysis fAnalysis)
        {
            string tempDir = checkTempDir();
            string Snap2File = "IR.BMP";
            string Snap2FullName = tempDir + "\\" + Snap2File;

            LanlaBex.Snap(fAnalysis.formIndex, false);
            LanlaBex.SaveIRImage(fAnalysis.formIndex, Snap2FullName, 2);

            return Snap2FullName;
        }

        /// <summary>
        /// Copies recording options and the measurement parameters (emissivity, ambient
        /// temperature, distance, humidity, temperature adjustment) from the main settings into the
        /// given channel.
        /// </summary>
        public void dclRecordCopy(DataFormMain dfm,DataChannel Obj)
        {
            DataChannel dcl = Obj;
            dcl.record_max_time = dfm.record_max_time;
            dcl.speedNums = dfm.speedNums;
            dcl.recordPlaySpeed = dfm.recordPlaySpeed;
            dcl.recordFileType = dfm.recordFileType;
            dcl.ad_path = dfm.ad_path;
            dcl.IsCompress = dfm.IsCompress;
            dcl.IsWriteGrapFlag = dfm.IsWriteGrapFlag;

            dcl.emissivity = dfm.emissivity;
            dcl.evn_temp = dfm.evn_temp;
            dcl.distance = dfm.distance;
            dcl.humidity = dfm.humidity;
            dcl.temp_adjust = dfm.temp_adjust;
        }

        /// <summary>
        /// Colours come from the source channel, but lastChoiseFlag is taken from fm.dfm, not from
        /// sourcefm. The measurement parameters are overwritten only when sourcefm.m_Pramaterflag
        /// is true.
        /// </summary>
        public void dclInitCopy(DataFormMain sourcefm,DataChannel source, DataChannel Obj)
        {
            DataChannel sourceDCL = source;
            DataChannel dcl = Obj;

            dcl.lastIsothermColor = sourceDCL.lastIsothermColor;
            dcl.lastIsothermColor2 = sourceDCL.lastIsothermColor2;
            dcl.maxTempColor = sourceDCL.maxTempColor;
            dcl.minTempColor = sourceDCL.minTempColor;

            dcl.lastChoiseFlag = fm.dfm.lastChoiseFlag;

            if (sourcefm.m_Pramaterflag == true)
            {
                Obj.distance = sourcefm.m_distance;
                Obj.emissivity = sourcefm.m_emissivity;
                Obj.evn_temp = sourcefm.m_evn_temp;
                Obj.humidity = sourcefm.m_humidity;
                Obj.temp_adjust = sourcefm.m_temp_adjust;
            }
        }

        /// <summary>
        /// Copies the four file-recording options from the main settings into the channel.
        /// </summary>
        public void dclFileRecordCopy(DataFormMain dfm,DataChannel Obj)
        {
            DataChannel dcl = Obj;
            dcl.fileRecordCompress = dfm.fileRecordCompress;
            dcl.fileRecordWriteGrap = dfm.fileRecordWriteGrap;
            dcl.fileRecordPath = dfm.fileRecordPath;
            dcl.fileRecordType = dfm.fileRecordType;
        }

        /// <summary>
        /// The IRT helper is created on first use and then reused. The report name is set only when
        /// reportPath is not null.
        /// </summary>
        public void openBatchReport(string[] satFiles, string irtFile, bool openType,bool openModle,string reportPath)
        {
            if (fm.irt == null)
                fm.irt = new MileRex.ReportView.IRTOperation(fm);

            if(reportPath !=null)
                fm.irt.initReportName(reportPath);

            // A return value of 1 from openIRTFile shows the localized "irCountDiff" warning; any
            // other value is silent.
            if (1 == fm.irt.openIRTFile(fm, irtFile, satFiles, openType, openModle))
            {
                MessageBox.Show(fm.ds.MessageLanguage("irCountDiff",fm.dfm.systemLanguage)
                    , fm.ds.MessageLanguage("warning", fm.dfm.systemLanguage)
                    , MessageBoxButtons.OK
                    ,MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Renames every report preview as the localized template name plus a 1-based counter,
        /// giving names such as _1 and _2 in list order. Grid and image data are refreshed only
        /// while in report mode.
        /// </summary>
        public void upDateTempLateDataGridViewData()
        {
            if (fm.listFormReport != null)
            {
                int reportCount = 1;

                foreach (FormReportPreview reportFrm in fm.listFormReport)
                {
                    reportFrm.InitFReport.setForm();
                    reportFrm.Text = ds.sysytemsurpluslang("reporttemplate",fm.dfm.systemLanguage) + "_" + reportCount.ToString();
                    if (fm.IsReport)
                    {
                        fm.fReport.reportPanel.dgvOperation.refleshDataGridView(reportFrm, false);
                        foreach (ReportPanel panel in reportFrm.list_ReportPanel)
                        {
                            foreach (FormAnalysis fAnalysis in panel.list_FormAnalysisList)
                            {
                                fm.fReport.reportPanel.dgvOperation.UpDataImageData(fAnalysis);
                            }
                        }
                    }
                    reportCount++;
                }
            }
        }

        /// <summary>
        /// Does nothing when a template function is active.
        /// </summary>
        public void initSystemSetting(FormAnalysis fAnalysis)
        {
            if (fm.templetFun != null)
            {
                return;
            }
            // The show methods toggle rather than set, so each of these calls turns its overlay on
            // only if the window's flag is currently off.
            if (fm.dfm.showMaxTemp == true)
            {
                showFormMaxTempState(fAnalysis);
            }
            if (fm.dfm.showMinTemp == true)
            {
                showFormMinTempState(fAnalysis);
            }
            // The palette is changed only when initPalleteID is neither "-1" nor "Iron". The ID is
            // stored on the channel only after LanlaBex reports success.
            if (fm.dfm.initPalleteID != "-1" && "Iron" != fm.dfm.initPalleteID)
            {
                int value = fAnalysis.dwg.getPalletIndex(fm.dfm.initPalleteID, false);
                bool isSuccess = LanlaBex.SetChannelPaletteIndex(fAnalysis.formIndex, value);
                if (isSuccess == true)
                {
                    fAnalysis.dcl.dp.initPalleteID = fm.dfm.initPalleteID;
                    fAnalysis.dcl.dp = fAnalysis.dcl.dp;

                    using (FormPallete fPalTemp = new FormPallete(fAnalysis, "-1"))
                    {
                        fPalTemp.Close();
                    }
                }
            }

            if (1 == fm.dfm.lastChoiseFlag && fm.dfm.bTempAdjust)
            {
                float[] tempRange = new float[2];
                tempRange = fm.proFunction.checkTempRange(fAnalysis);
                // The temperature range is scaled by 100 and rounded before being passed on; for
                // example, 25.37 becomes 2537.
                int indexa = Convert.ToInt32(Math.Round(tempRange[0] * 100f, 0));
                int indexb = Convert.ToInt32(Math.Round(tempRange[1] * 100f, 0));
                LanlaBex.SetPaletteTemp(fAnalysis.formIndex,4,indexa,indexb);
            }

 
            LanlaBex.NeedPaint(fAnalysis.formIndex);
        }

        /// <summary>
        /// Builds a per-edition report folder under the user's Personal (Documents) folder and
        /// creates it if it is missing. For example, edition 'P' gives ...\ReportPro, and any
        /// unlisted edition gives ...\Report.
        /// </summary>
        public string getDefaultSaveFolders()
        {
            string folders = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            string report = "Report";

            switch (fm.dfm.systemEditionType)
            {
                case 'V':
                    report = "Report";
                    break;
                case 'S':
                    report = "ReportStd";
                    break;
                case 'P':
                    report = "ReportPro";
                    break;
                case 'R':
                    report = "ReportUSB";
                    break;
                case 'N':
                    report = "ReportNet";
                    break;
                case 'A':
                    report = "ReportAll";
                    break;
                case 'T':
                    report = "ReportTest";
                    break;
                default:
                    report = "Report";
                    break;
            }

            string defaultReportSavePath = folders + "\\" + report;
            if (!Directory.Exists(defaultReportSavePath))
            {
                Directory.CreateDirectory(defaultReportSavePath);
            }
            return defaultReportSavePath;
        }

        /// <summary>
        /// Returns a new ConfigOperation on every call.
        /// </summary>
        public ConfigOperation getConfigOp()
        {
            return new ConfigOperation(fm);
        }

        /// <summary>
        /// Fills the combo box with the texts of the machine submenu items in menu order and
        /// selects the first. Setting SelectedIndex to 0 throws if the submenu has no items.
        /// </summary>
        public void dataBindeMachineType(ComboBox combox)
        {
            combox.Items.Clear();

            foreach (MenuItem item in fm.menuItem_monitor_machine.MenuItems)
            {
                string machineName = item.Text;
                combox.Items.Add(machineName);
            }

            combox.SelectedIndex = 0;
        }

        /// <summary>
        /// Returns true when at most one analysis window (possibly none) is not marked as deleted
        /// by undo/redo.
        /// </summary>
        public bool checkFormAnalysislast()
        {
            int maxs = 0;
            foreach (FormAnalysis fAnalysis in fm.dfm.formsList)
            {
                if (fAnalysis.redoUndoDeleteFlag == false)
                {
                    maxs++;                
                }
            }

            if (maxs > 1)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// 检查是否存在formAnalysis
        /// </summary>
        public bool checkFormAnalysisExist()
        {
            // Counts only windows not marked as deleted by undo/redo; any one of them makes the
            // result true.
            int maxs = 0;
            foreach (FormAnalysis fAnalysis in fm.dfm.formsList)
            {
                if (fAnalysis.redoUndoDeleteFlag == false)
                {
                    maxs++;
                }
            }

            if (maxs > 0)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Fills a 16-byte buffer from the file and maps each byte to one char. The result is
        /// therefore always 16 characters long, including any zero bytes.
        /// </summary>
        public string checkDataLoadBin(string dataLoadBinPath)
        {
            byte[] info = new byte[16];
            LanlaBex.GetDataLoadType(dataLoadBinPath,info);

            StringBuilder strBuilder = new StringBuilder();
            for (int i = 0; i < info.Length; i++)
            {
                strBuilder.Append(Convert.ToChar(info[i]).ToString());
            }
            return strBuilder.ToString();
        }

        /// <summary>
        /// 用于处理融合图像和报表关联的问题
        /// </summary>
        public void menuItem_file_Popup(object sender, EventArgs e)
        {
            // Saving an IRT is disabled while a fusion form has been detached from its parent.
            bool isfindparent = checkFusionFormInReport();
            fm.menuItem_file_saveIRT.Enabled = !isfindparent;
        }

        /// <summary>
        /// Outside report mode this is always false. In report mode it is true as soon as any form
        /// in formCCDList has no Parent.
        /// </summary>
        public bool checkFusionFormInReport()
        {
            bool result = false;
            if (fm.IsReport == true)
            {
                foreach (FormCCDPLAY cForm in fm.formCCDList)
                {
                    if (cForm.Parent == null)
                    {
                        result = true;
                        break;
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Debug text is dropped when no debug form exists.
        /// </summary>
        public void showDebuInfo(string tex)
        {
            if (fm.fd == null)
            {
                return;
            }
            fm.fd.ShowText(tex);
        }

        /// <summary>
        /// 操作ListView在formAnalysislist里增加或者移除的判断条件
        /// </summary>
        public bool operateListViewFlag(FormAnalysis fAnalysis)
        {
            // Adding or removing the window in the list view is allowed only outside report mode,
            // and only when the report panel does not already list this window.
            bool result = true;
            if (fm.IsReport == true)
                result = false;
            else if(fm.fReport != null&& fm.fReport.reportPanel.list_FormAnalysisList.Contains(fAnalysis))
                result = false;
            return result;
        }
        /// <summary>
        /// 获取系统的实际版本
        /// </summary>
        public AGENT getSystemEgent()
        {
            AGENT result = fm.dfm.systemAgent;

            // flag_changeToDeuMin overrides the configured agent with DEU.
            if (fm.dfm.flag_changeToDeuMin)
            {
                result = AGENT.DEU;
            }
            return result;
        }

        /// <summary>
        /// 根据不同的版本设置不同的logo
        /// </summary>
        public void setSystemICON(Form f)
        {
            // CYDADEX, ZX, POTW and any unlisted agent leave the form's current icon unchanged.
            AGENT agent = getSystemEgent();
            switch (agent)
            {
                case AGENT.Quarezo:
                    f.Icon = Properties.Resources.Quarezo;
                    break;
                case AGENT.DEU:
                    f.Icon = Properties.Resources.LOGO_TALLAFEN;
                    break;
                case AGENT.DalroTra:
                    f.Icon = Properties.Resources.DalroTra;
                    break;
                case AGENT.DalroTra_FRV:
                    f.Icon = Properties.Resources.HR_CA_logo;
                    break;
                case AGENT.CYDADEX:
                case AGENT.ZX:
                case AGENT.POTW:
                    break;
                case AGENT.FRA:
                    f.Icon = Properties.Resources.Ray_CAM;
                    break;
                case AGENT.UIR:
                    f.Icon = Properties.Resources.UIR;
                    break;
                default: break;
            }
        }

        /// <summary>
        /// 检查换肤中是否存在改虚拟按键
        /// </summary>
        public bool checkChartSn(FormAnalysis fAnalysis, string chartSn)
        {
            // Compares chartSn with every key using ordinal string equality; the result is true if
            // any key matches.
            bool result = false;
            foreach (string key in fAnalysis.dg.chartInfoDic.Keys)
            {
                if (chartSn == key) {
                    result = true;
                }
            }      
            return result;
        }
    }
}
