/*
 * Closes report-page forms of the main form's current template when files are moved into a report.
 * moveFileToReportChecked chooses the path: nothing happens for a new template. With flagAll,
 * every trend, analysis and visual-image form of the current page is closed. Otherwise, only the
 * page analysis forms whose formSn matches one of the given forms are closed. The lists involved
 * are reached through fm.dfm.curObject.UC_template of the FormMain passed to the constructor.
 */
using System.Collections.Generic;
using MileRex.UserControls.UserC_Channel;
using MileRex.Report.UserControls;
using MileRex.Report.Component;
using MileRex.FrameWork;
using MileRex.Data;
using System.Windows.Forms;
using MileRex.Report.Data;


namespace MileRex.Business
{
    public class OperateChannelSetting
    {
        FormMain fm;
        public OperateChannelSetting(FormMain fm)
        {
            this.fm = fm;
        }

        /// <summary>
        /// 通过用户设置重新装载生成报告的参数
        /// 修改通道性质（如目标发射率） 
        /// </summary>
        /// <param name="UC_IR_subwin"></param>
        public void changeReportSettingByAnalysisSet(UserC_IR_SubWin UC_IR_subwin)
        {
            
         
            UserC_IR_SubWin UC_IR_subwin_report = null;
            foreach (UserC_TempLate UC_template in fm.dfm.manageObjList.list_UC_template)
            {
                foreach (Com_ReportPanel com_reportPanel in UC_template.dataTemplate.manageObjList.list_ReportPanel)
                {
                    foreach (FormAnalysis form in com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis)
                    {
                        UC_IR_subwin_report = form.UC_C_subwin.UC_IR_subwin;
                        if (UC_IR_subwin_report.dcl.formSn == UC_IR_subwin.dcl.formSn)
                        {
                        }
                    }
                }
            }
         
        }
        /// <summary>
        /// 新建模板时，关闭当前模板的界面
        /// </summary>
        /// <param name="flagNewTemplate"></param>
        /// <param name="flagAll"></param>
        /// <param name="list_fAnalysis"></param>

        public void moveFileToReportChecked(bool flagNewTemplate ,bool flagAll, List<FormAnalysis> list_fAnalysis)
        {
            // A new template needs no closing here, so flagAll and the list are ignored.
            if (flagNewTemplate)
            {
                return;
            }

            if (flagAll)
            {
                closeAllFile();
                return;
            }

            // Matches are looked up in the current template's report page, not in list_fAnalysis
            // itself, and each given form closes at most one page form.
            List<FormAnalysis> list_fAnalysisTemplate = fm.dfm.curObject.UC_template.dataTemplate.reportPanel.dataTemplatePage.manageObjList.list_fAnalysis;
            
            foreach (FormAnalysis fAnalysis in list_fAnalysis)
            {
                //1）如果界面的已经打开
                checkFileDelete(fAnalysis, list_fAnalysisTemplate);
           }
         }

        /// <summary>
        /// Closes the first form in list_fAnalysis whose formSn equals that of fAnalysis and
        /// returns true. It returns false when nothing matches or the list is empty. Returning
        /// right after closeForm leaves the foreach at once, so the loop never resumes on a list
        /// that closing may have changed.
        /// </summary>
        public bool checkFileDelete(FormAnalysis fAnalysis,List<FormAnalysis> list_fAnalysis)
        {
           
            foreach (FormAnalysis fAnalysis1 in list_fAnalysis)
            {
                if (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn == fAnalysis1.UC_C_subwin.UC_IR_subwin.dcl.formSn)
                {
                    fAnalysis1.closeForm(CloseReason.UserClosing);
                    return true;
                }
            }

            return false;
        
        }



        public void closeAllFile()
        {

            List<FormAnalysis> list_fAnalysis = fm.dfm.curObject.UC_template.dataTemplate.reportPanel.dataTemplatePage.manageObjList.list_fAnalysis;

            List<FormVisualImage> list_fVisualImage = fm.dfm.curObject.UC_template.dataTemplate.reportPanel.dataTemplatePage.manageObjList.list_fVisualImage;

            List<FormTrend> list_fTrend = fm.dfm.curObject.UC_template.dataTemplate.reportPanel.dataTemplatePage.manageObjList.list_fTrend;


            // Each list is walked from its last index down, so the remaining indices stay valid if
            // closeForm removes the form from its list. Trend forms close first, then analysis
            // forms, then visual-image forms.
            for (int i = list_fTrend.Count - 1; i >= 0; i--)
            {
                list_fTrend[i].closeForm(CloseReason.UserClosing);
            }

            for (int i = list_fAnalysis.Count - 1; i >= 0; i--)
            {
                list_fAnalysis[i].closeForm(CloseReason.UserClosing);
            }

            for (int i = list_fVisualImage.Count - 1; i >= 0; i--)
            {
                list_fVisualImage[i].closeForm(CloseReason.UserClosing);
            }
        }
    }
}
