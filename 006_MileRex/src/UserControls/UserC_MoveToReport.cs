/*
 * Lets the user choose which open analysis and visual image windows are copied into a report, or
 * copy all of them at once. The constructor takes the main form from the move-data dialog and
 * hands it to both file viewers. It then fills the IR viewer with analysis windows in one of three
 * IDE channel modes whose file exists, and the CCD viewer with CCD-from-IDE image windows whose
 * flag_RelatingFile is false. moveDataToReport reads the two checkboxes, builds the window and
 * trend lists, and runs checkCopyData before the file move and the data copy.
 */
using MileRex.Component;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.Business;

namespace MileRex.UserControls
{
    public partial class UserC_MoveToReport : UserControl
    {

        /// <summary>
        /// Copied from fMoveData in dataAssign; every list builder below reads fm.dfm, so it must
        /// be set before initForm runs.
        /// </summary>
        FormMain fm;
        FormMoveDataToReport fMoveData;

        public UserC_MoveToReport(FormMoveDataToReport fMoveData)
        {
            InitializeComponent();
            // Has to be stored before initDataObject, because dataAssign reads fMoveData.fm.
            this.fMoveData = fMoveData;
            initDataObject();
            initFunctionObject();
        }
        #region initData
        public void initDataObject()
        {
            dataAssign();
        }
        public void dataAssign()
        {
            fm = fMoveData.fm;
            userC_ViewFile_IR.fm = fm;
            userC_ViewFile_CCD.fm = fm;
            // Check boxes let getMoveData_fAnalysis and getMoveData_fViausalImage find the chosen
            // rows by their Checked state.
            userC_ViewFile_IR.listView_files.CheckBoxes = true;
            userC_ViewFile_CCD.listView_files.CheckBoxes = true;
        }
        #endregion
        #region init Function
        public void initFunctionObject()
        {
            initEvent();
        }
        public void initEvent()
        {
            initForm();
        }
        public void initForm()
        {
            // Both lists are built outside the try block, so an exception while building them is
            // not logged here.
            List<FormAnalysis> list_fAnalysis = getfAnalysisList();
            List<FormVisualImage> list_fVisualImage = getfVisualImageList();
            try
            {
                userC_ViewFile_IR.list_fAnalysis = list_fAnalysis;
                userC_ViewFile_CCD.list_fVisualImage = list_fVisualImage;
                // The OK button is only enabled here, when either viewer has a current window
                // after its list is assigned; it is never disabled in this method.
                if ((userC_ViewFile_IR.fAnalysis_current != null) || (userC_ViewFile_CCD.fVisualImage_current != null))
                {
                    fMoveData.button_ok_L0405.Enabled = true;
                }
            }
            catch (Exception e)
            {
                // The full exception text is written to the log and also shown to the user.
                FileIOOperate.WriteLog(e.ToString(), "");
                MessageBox.Show(e.ToString());
            }
        }
        public List<FormAnalysis> getfAnalysisList()
        {
            List<FormAnalysis> list_fAnalysis = new List<FormAnalysis>();

            foreach (FormAnalysis fAnalysis in fm.dfm.manageObjList.list_fAnalysis)
            {
                // Windows in any other channel mode are skipped, as are those whose IR file no
                // longer exists on disk.
                ChannelMode channelMode = fAnalysis.UC_C_subwin.channelMode;
                switch (channelMode)
                {
                    case ChannelMode.S_AD_From_IDE_S:
                    case ChannelMode.S_Merge_From_IDE:
                    case ChannelMode.S_Splicing_From_IDE:
                        if (System.IO.File.Exists(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fileFullName))
                        {
                            list_fAnalysis.Add(fAnalysis);
                        }
                        break;
                }
            }
            return list_fAnalysis;
        }
        public List<FormVisualImage> getfVisualImageList()
        {
            List<FormVisualImage> list_fVisualImage = new List<FormVisualImage>();
            foreach (FormVisualImage fVisualImage in fm.dfm.manageObjList.list_fVisualImage)
            {
                ChannelMode channelMode = fVisualImage.UC_C_subwin.channelMode;
                switch (channelMode)
                {
                    case ChannelMode.S_CCD_From_IDE:
                        // Only image windows with flag_RelatingFile false are offered for the
                        // report.
                        if (fVisualImage.UC_C_subwin.UC_CCD_subwin.dvcl.flag_RelatingFile == false)
                        {
                            list_fVisualImage.Add(fVisualImage);

                        }
                        break;
                }
            }
            return list_fVisualImage;
        }

        public List<FormTrend> getfTendList(List<FormAnalysis> list_fAnalysis)
        {
            List<FormTrend> list_fTrend = new List<FormTrend>();
            foreach (FormTrend fTrend in fm.dfm.manageObjList.list_fTrend)
            {
                // A trend is added once when any of its analyses is found in the selection, even
                // if it is linked to two or more selected analyses.
                foreach (string formSn in fTrend.UC_C_trend.dataTrend.list_fAnalysis)
                {
                    if (checkExsitFormAnalysis(formSn, list_fAnalysis))
                    {
                        list_fTrend.Add(fTrend);
                        break;
                    }


                }
            }
            return list_fTrend;
        }
        /// <summary>
        /// Linear search on formSn; returns false when list_fAnalysis is empty.
        /// </summary>
        public bool checkExsitFormAnalysis(string formSn, List<FormAnalysis> list_fAnalysis)
        {
            foreach (FormAnalysis fAnalysis in list_fAnalysis)
            {
                if (fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.formSn == formSn)
                {
                    return true;
                }
            }
            return false;
        }

        private void checkBox_moveAll_Click(object sender, EventArgs e)
        {
            // Bound to both Click and CheckedChanged, so one click runs it twice; the result
            // depends only on the checkbox state, so the second run changes nothing.
            userC_ViewFile_IR.Enabled = userC_ViewFile_CCD.Enabled = !checkBox_moveAll_L1048.Checked;
            checkBox_creatNew_L1049.Enabled = checkBox_moveAll_L1048.Checked;
            // Clearing create-new whenever it is disabled means addToNewDocument can only be true
            // while move-all is checked.
            if (!checkBox_creatNew_L1049.Enabled)
            {
                checkBox_creatNew_L1049.Checked = false;
            }
        }
        #endregion
        public bool moveDataToReport()
        {
            bool addToNewDocument = checkBox_creatNew_L1049.Checked;
            if (checkBox_moveAll_L1048.Checked)
            {
                bool result_check = fm.proFunction.checkCopyData();
                if (result_check == false)
                {
                    return false;
                }
                // Move-all passes the full managed lists, not the filtered lists shown in the
                // viewers. The second argument is true here and false in the selection path.
                fm.opreateChannelSet.moveFileToReportChecked(addToNewDocument, true, fm.dfm.manageObjList.list_fAnalysis);
                fm.proFunction.copyAnalysisDataToReport(addToNewDocument, fm.dfm.manageObjList.list_fAnalysis, fm.dfm.manageObjList.list_fVisualImage, fm.dfm.manageObjList.list_fTrend);
            }
            else
            {
                List<FormAnalysis> list_fAnalysis = getMoveData_fAnalysis();

                List<FormVisualImage> list_fVisualImage = getMoveData_fViausalImage();

                // Trends come from the chosen analyses, so an empty analysis selection always
                // yields an empty trend list.
                List<FormTrend> list_fTrend = getfTendList(list_fAnalysis);

                // Fails with message M047 only when neither viewer has a checked row.
                if ((list_fAnalysis.Count == 0)&&(list_fVisualImage.Count==0))
                {
                    string str = fm.languageFun.GetCodeText("M047");
                    MessageBox.Show(str);
                    return false;
                }

                // Runs after the empty-selection check, so that message comes first; a failed
                // check returns false before anything is moved.
                bool result_check = fm.proFunction.checkCopyData();
                if (result_check == false)
                {
                    return false;
                }

                // The file move comes before the data copy, as in the move-all branch.
                fm.opreateChannelSet.moveFileToReportChecked(addToNewDocument, false, list_fAnalysis);
                fm.proFunction.copyAnalysisDataToReport(addToNewDocument, list_fAnalysis, list_fVisualImage, list_fTrend);
            }
            return true;
        }

        public List<FormAnalysis> getMoveData_fAnalysis()
        {
            List<FormAnalysis> list_fAnalysis_selected = new List<FormAnalysis>();
            int i = 0;
            foreach (ListViewItem imageListview in userC_ViewFile_IR.listView_files.Items)
            {
                if (imageListview.Checked)
                {
                    // Assumes row i of the list view matches item i of comboBox_file, so both must
                    // stay in the same order.
                    ListItem listItem = (ListItem)userC_ViewFile_IR.comboBox_file.Items[i];

                    list_fAnalysis_selected.Add(listItem._fAnalysis);
                }
                i++;
            }
            return list_fAnalysis_selected;
        }
        public List<FormVisualImage> getMoveData_fViausalImage()
        {
            List<FormVisualImage> list_fVisualImage_selected = new List<FormVisualImage>();
            int i = 0;
            foreach (ListViewItem imageListview in userC_ViewFile_CCD.listView_files.Items)
            {
                if (imageListview.Checked)
                {
                    // Uses the same index pairing as the IR viewer, but reads fVisualImage instead
                    // of _fAnalysis.
                    ListItem listItem = (ListItem)userC_ViewFile_CCD.comboBox_file.Items[i];

                    list_fVisualImage_selected.Add(listItem.fVisualImage);
                }
                i++;
            }
            return list_fVisualImage_selected;
        }
    }
}
