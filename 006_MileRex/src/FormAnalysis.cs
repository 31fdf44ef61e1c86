/*
 * Hosts one analysis window for an opened channel and ties it to shared state in fm.dfm. The
 * constructor copies channel mode, system mode and form serial from fm.dfm, builds a
 * UserC_Container_SubWin around this form, creates a RealTimeRecording and sets the title. Only
 * when the sub-window's dcl.bFlag is true does initEvent size the view, set menus, push an undo
 * command and add the child-control count to fm.dfm.m_GDICount. Resize events pass old and new
 * sizes to resizeForm, and activation marks this form as current. closeForm tears down
 * connections, report entries and controls, then disposes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ChannelSub;
using MileRex.Business;
using MileRex.UserControls.UserC_Channel;
using MileRex.FrameWork;


namespace MileRex
{
    public partial class FormAnalysis : Form
    {
        public FormMain fm;//FormMain

        public ChannelMode channelMode;//channelMode

        public InitFormFunction initFormFun;//initFormFunction

        /// <summary>
        /// Created in dataAssign with this form, so each analysis form gets its own recorder.
        /// </summary>
        public RealTimeRecording realTimeRecord;//realTimeRecording

        /// <summary>
        /// Built in initDataObject; closeForm disposes it and sets it to null, so it is null after
        /// the form closes.
        /// </summary>
        public UserControls.UserC_Channel.UserC_Container_SubWin UC_C_subwin;//Container_SubWin

        /// <summary>
        /// The constructor leaves this null; closeForm only disposes it when it has been set.
        /// </summary>
        public Context context;//Job context

        /// <summary>
        /// Raised by RunUpdateUserDataEvent; it has no handlers until subscribers attach them.
        /// </summary>
        public event UpdateUserData UpdateUserDataEvent;

        public delegate void UpdateUserData();

        /// <summary>
        /// This default is replaced by fm.dfm.formSN in initDataObject.
        /// </summary>
        public string formSn = "fAnalysis_formSn";

        public SystemMode systemMode;//platform mode:“360/311/AAT”

        /// <summary>
        /// Captured at the end of the constructor, so it holds the width after initEvent has had
        /// the chance to resize the form.
        /// </summary>
        public int w_form;//the width of the form 

        public int h_form;//The high of the form

        public bool bFlagLock;

        private Size _compomentSize;//To specify the size of the chart

        /// <summary>
        /// A plain accessor over _compomentSize with no checks.
        /// </summary>
        public Size compomentSize
        {
            get {
                return this._compomentSize;
            }
            set {
                this._compomentSize = value;
            }
        }

        /// <summary>
        /// The sub-window size saved at ResizeBegin and passed as the previous size to resizeForm
        /// at ResizeEnd.
        /// </summary>
        Size lastSize = new Size();//The size of the previous Analysis form

        private System.ComponentModel.IContainer components = null;

        #region ------------------------------ Initialize form components ----------------------------------
        /// <summary>
        /// Order matters: InitializeComponent must create the form, fm must be set before
        /// initDataObject reads fm.dfm, and the sub-window must exist before initFunctionObject
        /// checks its dcl.bFlag.
        /// </summary>
        public FormAnalysis(FormMain fm)
        {
            InitializeComponent();

            this.fm = fm;

            initDataObject();

            initFunctionObject();

            w_form = this.Width;

            h_form = this.Height;
        }

        /// <summary>
        /// Initialize data processing class
        /// </summary>
        public void initDataObject()
        {
            this.channelMode = fm.dfm.m_channelMode;

            systemMode = fm.dfm.m_systemMode;

            formSn = fm.dfm.formSN;

            // This must be built before the next line, because dcl is reached through this
            // container.
            UC_C_subwin = new UserControls.UserC_Channel.UserC_Container_SubWin(this);

            // Gives the data class the same channel mode as the form; closeForm checks both
            // copies.
            UC_C_subwin.UC_IR_subwin.dcl.channelMode = channelMode;

            dataAssign();
        }

        /// <summary>
        /// Assigns QueryCondition initialization data member variable
        /// </summary>
        public void dataAssign()
        {
            realTimeRecord = new Business.RealTimeRecording(this);//Real-time recording assigned into this

            // The title is derived from the IR sub-window, so this must run after UC_C_subwin is
            // assigned.
            this.Text = fm.aFunction.initTitle(this.UC_C_subwin.UC_IR_subwin);
        }  

        /// <summary>
        /// Initialize the associated tool class
        /// </summary>
        public void initFunctionObject()
        {
            //缺少数据无标记
            if (this.UC_C_subwin.UC_IR_subwin.dcl.bFlag == false)
            {
                // When bFlag is false, initEvent is skipped: no sizing, menu setup, undo command
                // or language text. m_ChildControlsCount then stays 0, so fm.dfm.m_GDICount is not
                // raised.
                return;
            }
            this.initEvent();//Initializes the event
        }
        
        /// <summary>
        /// To initialize the event
        /// </summary>
        public void initEvent()
        {
            fm.initFormFun.initFormAnalysisSize(this.UC_C_subwin);//Display component initializes the size

            fm.initFormFun.setFormMinnumSize(this);//To initialize the minimum size of form controls

            fm.setEdition.setFormAnalysisState(this);//To initialize the function of menu, toolbar

            // Pairs with the "delete Ir Form" command pushed in closeForm.
            fm.redoUndoFun.operateIrCommand(this.UC_C_subwin.UC_IR_subwin, "add Ir Form");//record all records undoStack undo command

            // The details list is optional and is refreshed only after a UserC_ListView_Details
            // has been attached.
            if (UC_listView_details != null)
            {
                UC_listView_details.operateDetails.UpDataCannnelInfo();
            }
            fm.languageFun.setControlLanguage(this);

            // The count is kept so the same amount can be taken back when the form closes inside a
            // report host.
            m_ChildControlsCount = fm.aFunction.getControlChilds(this.UC_C_subwin.Parent,2);

            // Example: if getControlChilds returns 12, m_GDICount grows by 12, and closeForm's
            // report-host branch subtracts the same 12.
            fm.dfm.m_GDICount += m_ChildControlsCount;
        }

        #endregion

        #region  ----------------------------- other -------------------------------------

        /// <summary>
        /// Uses the same tolerant handle creation as FormAbout: exceptions from base.CreateHandle
        /// are discarded, and RecreateHandle is tried once when no handle resulted.
        /// </summary>
        protected override void CreateHandle()
        {
            if (!this.IsHandleCreated)
            {
                try
                {
                    base.CreateHandle();
                }
                catch { }
                finally
                {
                    if (!this.IsHandleCreated)
                    {
                        this.RecreateHandle();
                    }
                }
            }
        }

        /// <summary>
        /// Run UpdateUserDataEvent
        /// </summary>
        public void RunUpdateUserDataEvent()
        {
            // With no subscribers the event is null, so the check makes the call a no-op.
            if (UpdateUserDataEvent != null)
            {
                UpdateUserDataEvent();
            }    
        }

        private void InitSystemSetting()
        {
            // The default open settings are applied only when the batch report explorer exists.
            if (fm.UC_tab_left.UC_batchReport_explorer != null)
            {
                fm.UC_tab_left.UC_batchReport_explorer.fOpen.UC_openDefualtSet.Apply();
            }
        }

        



        #endregion    

        protected override void WndProc(ref System.Windows.Forms.Message m)
        {            
            base.WndProc(ref m);
        }

        #region ------------------------ form resize -------------------------------      
        /// <summary>
        /// FormAnalysis_ResizeBegin
        /// </summary>
        private void FormAnalysis_ResizeBegin(object sender, EventArgs e)
        {
            // Only the IR sub-window size is stored, not the form size.
            this.lastSize = UC_C_subwin.UC_IR_subwin.Size;
        }

        /// <summary>
        /// FormAnalysis_ResizeEnd
        /// </summary>
        private void FormAnalysis_ResizeEnd(object sender, EventArgs e)
        {
            // In Report mode a resize makes no resizeForm call and no details refresh.
            if (fm.dfm.m_systemMode == SystemMode.Report)
            {
                return;
            }

            fm.initFormFun.resizeForm(this, lastSize, UC_C_subwin.UC_IR_subwin.Size);
            
            // After a resize, the details list switches its channel type and is refreshed from
            // this form.
            if (UC_listView_details != null)
            {
                UC_listView_details.operateDetails.SwitchCannnelType();//切换通道类型

                fm.aFunction.updataChannelDetailsInfo(this);
            }
        }
        #endregion

        #region ------------------------ form activated/closed -------------------------------

        public void FormAnalysis_Activated(object sender, EventArgs e)
        {
            // Each activation makes this the current analysis form, even if it had been activated
            // before.
            fm.dfm.curObject.fAnalysis = this;
            
            // Only the first activation updates the zoom text and resizes, and the flag is then
            // cleared. Example: a factor of 0.75 gives 75, so the button shows "75%".
            if (UC_C_subwin.UC_IR_subwin.dcl.flag_IsFirstActive==true)//设置图像缩放的百分比
            {
                fm.tSpBtn_zoomSize_L0186.Text = (UC_C_subwin.UC_IR_subwin.dcl.imageSize.factor * 100).ToString() + "%";
                fm.initFormFun.resizeForm(UC_C_subwin.UC_IR_subwin.dcl.imageSize.factor);
                UC_C_subwin.UC_IR_subwin.dcl.flag_IsFirstActive = false;
            }

            fm.opeateListView.setCurrentListViewState(this);
        }

        /// <summary>
        /// FormAnalysis_FormClosed
        /// </summary>
        private void FormAnalysis_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The close reason is passed on so that only a user close removes the list-view item.
            closeForm(e.CloseReason);
        }

        public void closeForm(CloseReason closeReason)
        {
            // Returns without any teardown when the sub-window or its dcl is already gone.
            if (UC_C_subwin.UC_IR_subwin == null)
            {
                return;
            }

            if (UC_C_subwin.UC_IR_subwin.dcl == null)
            {
                return;
            }

            // These flags are set before any other step, so they already hold while the cleanup
            // below runs.
            UC_C_subwin.UC_IR_subwin.dcl.m_flagDispose = true;
            UC_C_subwin.UC_IR_subwin.dcl.bFlag = false;

            // A report drag-and-drop host is detected by its full type name string. Only then are
            // its selection lists cleared, the host removed from the report panel and the report
            // list, and the host disposed.
            if (UC_C_subwin.controlParent.GetType().ToString() == "MileRex.UserControls.UserC_Drag_Drop_Object")
            {
                UserControls.UserC_Drag_Drop_Object  reportControl= UC_C_subwin.controlParent as UserControls.UserC_Drag_Drop_Object;
                // Takes back the count that initEvent added to fm.dfm.m_GDICount.
                fm.dfm.m_GDICount -= m_ChildControlsCount;

                reportControl.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fAnalysis.Clear();
                reportControl.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fVisualImage.Clear();
                reportControl.com_reportPanel.dataTemplatePage.manageSelectObjList.list_fTrend.Clear();
                reportControl.com_reportPanel.dataTemplatePage.manageSelectObjList.list_gridView.Clear();
                reportControl.com_reportPanel.dataTemplatePage.manageSelectObjList.list_TextBox.Clear();

                reportControl.com_reportPanel.Controls.Remove(reportControl);
                fm.UC_tab_right.UC_reportInfo_explorer.UC_reportData_Info.operateReport.DeleteItem(this);
                reportControl.Dispose();
                reportControl = null;
            }

            // Closing a spliced channel restores the satellite channel state.
            if (UC_C_subwin.UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Splicing)
            {
                fm.aFunction.setSplitChannelState(true);//To restore the state of used satellite channel identification
            }
            // Only a user close deletes the form's list-view item; other close reasons leave it in
            // place.
            if (closeReason == CloseReason.UserClosing)
            {
                fm.opeateListView.deleteListViewsFormItem(this);//deletes the item corresponding to the value of the 'this' sting from listViewsForm ,and the RemoveControlInParentControl 
            }

            if (this.channelMode == ChannelMode.S_AD_From_Splicing)
            {
                fm.ShowSplitChannel = false;
            }

            fm.aFunction.setNetConnectState(UC_C_subwin.UC_IR_subwin, false);
            fm.aFunction.deleteDatabinForm(this.UC_C_subwin.UC_IR_subwin);//delete DatabinForm
            fm.aFunction.deletFormTrendChart(this.UC_C_subwin.UC_IR_subwin, "-1");//deletes the trend chart corresponding to the current form.
            fm.aFunction.deleteReportGridView(this.UC_C_subwin.UC_IR_subwin, "-1");//del  

            fm.aFunction.setUSBConnectMenueItemState(this.UC_C_subwin.UC_IR_subwin.dcl.channelMode, true);

            UC_C_subwin.UC_IR_subwin.dataExport.disposeRealTimeDataExport();

            fm.redoUndoFun.operateIrCommand(this.UC_C_subwin.UC_IR_subwin, "delete Ir Form");//record all records undoStack undo command

            // Network channels are disconnected by connectID, and then their channel_Id is bound
            // to connection -1.
            if (this.UC_C_subwin.UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_NET)
            {
                FrameWork.FrameWork.NetDisconnect(this.UC_C_subwin.UC_IR_subwin.dcl.connectID);
                FrameWork.FrameWork.BindChannelToConn(this.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, -1);
            }

            // This form is removed from the returned list before the count check. Example: when
            // flag_ChannelState is set and this form is the last one under the parent, the
            // non-fusion list is empty after removal, Count is 0, and the fuse button is enabled
            // again.
            List<FormAnalysis> fAnalysisList = fm.aFunction.getfAnalysisByParent(UC_C_subwin.controlParent);
            fAnalysisList.Remove(this);
            if (fm.dfm.flag_ChannelState)
            {
                List<FormAnalysis> fAnalysisListNoFusion = fm.aFunction.getfAnalysisByParent1(UC_C_subwin.controlParent);
                fAnalysisListNoFusion.Remove(this);
                if (fAnalysisListNoFusion.Count < 1)
                {
                    fm.tSpBtn_Miscellaneous_Fuse_L0156.Enabled = true;
                }
            }

            fm.aFunction.SetFormToolStipButton_FocusIR();
            fm.aFunction.SetFormToolStipButton_FocusChart(this);
            fm.handleSetListViewState(UC_C_subwin.UC_IR_subwin.dcl.fileFullName, false, FileType.SAT);
            // The channel is closed after the list views and toolbar buttons are updated, while
            // dcl still holds channel_Id.
            FrameWork.FrameWork.CloseChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            fAnalysisList = null;

            // context is optional; it is disposed and cleared only when present.
            if (context != null)
            {
                context.disposeContext();
                context = null;
            }

            // Disposal works from the inside out: the IR sub-window releases its class data, then
            // the sub-window control, then the container, and finally this form. Each reference is
            // set to null after disposal.
            UC_C_subwin.channelInit = null;

            UC_C_subwin.UC_IR_subwin.disposeClass();
            UC_C_subwin.UC_IR_subwin.Dispose();
            UC_C_subwin.UC_IR_subwin = null;

            UC_C_subwin.Dispose();            
            UC_C_subwin = null;

            this.Dispose();            
        }

        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing">Whether to release managed resources</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent does not assign components, so base.Dispose does the release of
            // the form and its child controls.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Windows form designer generated code

        /// <summary>
        ///  Initializes the component
        /// </summary>
        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormAnalysis
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(391, 251);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.HelpButton = true;
            this.MaximizeBox = false;
            this.Name = "FormAnalysis";
            this.Text = "FormAnalysis";
            this.ResizeBegin += new System.EventHandler(this.FormAnalysis_ResizeBegin);
            this.Activated += new System.EventHandler(this.FormAnalysis_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormAnalysis_FormClosed);
            this.ResizeEnd += new System.EventHandler(this.FormAnalysis_ResizeEnd);
            this.ResumeLayout(false);

        }
        #endregion


        public static string BLANK = " - ";
        /// <summary>
        /// This may be null; both uses in this form check it first.
        /// </summary>
        public UserC_ListView_Details UC_listView_details
        {
            get { return _UC_listView_details; }
            set { _UC_listView_details = value; }
        }
        private UserC_ListView_Details _UC_listView_details;

        public UserC_SpliceSet UC_SpliceSet;


        public TableLayoutPanel tableLayoutPanel;

        /// <summary>
        /// Set in initEvent; it stays 0 when initEvent is skipped.
        /// </summary>
        public int m_ChildControlsCount
        {
            get
            {
                return _childControlsCount;
            }
            set
            {
                _childControlsCount = value;
            }
        }
        private int _childControlsCount = 0;
    }
}
