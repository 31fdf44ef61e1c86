/*
 * Lists analysis windows that can be chosen as a data source and, on OK, copies report data into
 * the window this dialog was opened from, then closes that window. The constructor stores the
 * calling analysis window and takes the main form from it. It wires the file list's selection
 * event, then sets the language and position and fills the list. The list is built by walking
 * every template's report panels and their pages for analysis windows. A window is kept only if
 * its device serial matches the caller's and its data file still exists on disk.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.Report.UserControls;
using System.IO;
using MileRex.Report.Component;
using MileRex.Business;
using ChannelSub;

namespace MileRex {
    public partial class FormDataSync_L20051 : Form {
      
        /// <summary>
        /// Null until initDataObject copies it from the calling window; every later step reads it.
        /// </summary>
        FormMain fm;
        /// <summary>
        /// Its formSn filters the candidates, and its location and size are given to the new
        /// current window on OK.
        /// </summary>
        FormAnalysis fAnalysis;
 
        public FormDataSync_L20051(FormAnalysis fAnalysis) {
            InitializeComponent();
            this.fAnalysis = fAnalysis;
            // Must run before initFunctionObject, because initEvent and initState use fm.
            this.initDataObject ();
            this.initFunctionObject ();
        }

        public void initDataObject() {
            this.fm = fAnalysis.fm;
            //输出生成红外图像的data_template的绝对地址包括Page    
            userC_ViewFile_IR.FormAnalysisEvent +=new UserControls.UserC_ViewFile.FormAnalysisHander(userC_ViewFile_IR_strPathEvent);           
        }
        /// <summary>
        /// Acts only in Analysis mode and for a non-null selection. It shows the tab text and the
        /// page index as a path, e.g. tab "T1" and index "2" give "T1/Page(2)".
        /// </summary>
        void userC_ViewFile_IR_strPathEvent(FormAnalysis fAnalysis_current ) {
            if (fm.dfm.m_systemMode == SystemMode.Analysis) {
                //判断是否是产生红外图像路径
                if (fAnalysis_current != null) {
                    UserControls.UserC_Drag_Drop_Object uc_drag_drop_obj=fAnalysis_current.UC_C_subwin.controlParent as UserControls.UserC_Drag_Drop_Object ;
                    string labIndex= uc_drag_drop_obj.com_reportPanel.getLabIndex();
                    string str=  uc_drag_drop_obj.UC_template.TabPag.Text.Trim() + "/Page(" + labIndex.Trim() + ")";
                    textBox_path.Text = str;
                } 
            }
        }

        public void dataAssign() {
        }
        public void initFunctionObject() {
            initEvent();
        }
        public void initEvent() {            
            fm.languageFun.setControlLanguage (this);
            fm.aFunction.getAbsolutenessPoint(fAnalysis.UC_C_subwin.controlParent, this, fm);
            initState();
        }
        public  void initState() {
            //不允许多选
            userC_ViewFile_IR.fm=fm;
            userC_ViewFile_IR.listView_files.CheckBoxes = false;
            userC_ViewFile_IR.list_fAnalysis = getFormAnalysis();
            // OK is enabled only when at least one candidate was found.
            if (userC_ViewFile_IR.list_fAnalysis.Count > 0) {
                button_ok_L0405.Enabled = true;                 
            } else {
                button_ok_L0405.Enabled = false;
            }
             
        }
        /// <summary>
        /// A window is kept when its serial equals the caller's and its fileFullName exists. When
        /// no window passes, message M075 is shown during construction and an empty list is
        /// returned.
        /// </summary>
        public List<FormAnalysis> getFormAnalysis() {
            //生成红外图像的路径
            List<FormAnalysis> list = new List<FormAnalysis>();
            foreach (UserC_TempLate u in fm.dfm.manageObjList.list_UC_template) {
                foreach (Com_ReportPanel c in u.dataTemplate.manageObjList.list_ReportPanel) {
                    list.AddRange(c.dataTemplatePage.manageObjList.list_fAnalysis);
                }
            }
            //查找设备型号一致且数据文件存在
            List<FormAnalysis> list1= new List<FormAnalysis>();
            foreach (FormAnalysis f in list) {
                if (f.UC_C_subwin.UC_IR_subwin.dcl .formSn == fAnalysis.UC_C_subwin.UC_IR_subwin.dcl .formSn
                    && System.IO.File.Exists (f.UC_C_subwin.UC_IR_subwin.dcl.fileFullName )) {
                        list1.Add(f);                          
                }       
            }
            if (list1.Count == 0) {
                System.Windows.Forms.MessageBox.Show(fm.languageFun.GetCodeText("M075"));
            }
            return list1;           
        }

        /// <summary>
        /// Trend windows under the selected window's parent are collected before the first copy.
        /// They are then handed to the second copy, into the current analysis window.
        /// </summary>
        private void button_ok_L0405_Click(object sender, EventArgs e) {
            //复制选中的报告数据
            DialogResult result= fm.proFunction.overwriteData () ;
            // Only No aborts here; any other answer goes on to the copy.
            if (result == DialogResult.No)
                return;
            //拷贝分析页面            
            System.Drawing.Point  location = fAnalysis.Location;
            System.Drawing.Size size = fAnalysis.Size;
            FormAnalysis fAnalysis_new = userC_ViewFile_IR.fAnalysis_current;
            // With no selection, nothing is copied and the dialog stays open.
            if (fAnalysis_new == null)
                return;
            List<FormTrend> list_fTrend_reg = fm.aFunction .getfTrendByParent (fAnalysis_new .UC_C_subwin .controlParent);
            fAnalysis_new.UC_C_subwin.UC_IR_subwin.dcl.viewArrange = ViewArrange.Orgin;//分开后
            fm.proFunction.copyReportDataToAnalysis(fAnalysis_new);
            // If the copy left no current analysis window, both the caller and this dialog stay
            // open.
            if (fm.dfm.curObject.fAnalysis == null) return;//不存在可截图目标
            fm.dfm.curObject.fAnalysis.Location = location;
            fm.dfm.curObject.fAnalysis.Size = size; 
            // Rescaled with the selected window's image-size factor after taking the caller's
            // location and size.
            fm.initFormFun.resizeForm(fm.dfm.curObject.fAnalysis, fAnalysis_new.UC_C_subwin.UC_IR_subwin.dcl.imageSize.factor);

            // The caller is closed before the second copy, which writes into the current window.
            fAnalysis.closeForm(CloseReason.UserClosing);
            fm.proFunction.copyReportDataToAnalysis(fm.dfm.curObject.fAnalysis, list_fTrend_reg);

            this.Close();
        }



        private void button_cancel_L0406_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Exceptions from the base call are swallowed; if no handle exists afterwards,
        /// RecreateHandle is tried.
        /// </summary>
        protected override void CreateHandle() {
            if (!this.IsHandleCreated) {
                try {
                    try {
                        base.CreateHandle();
                    } catch {
                    }
                } finally {
                    if (!this.IsHandleCreated) {
                        this.RecreateHandle();
                    }
                }
            }
        }
 
    }
}
