/*
 * Hosts one trend view as a resizable tool window: the constructor builds a UserC_Container_Trend
 * and an OperateTrend around this form, records an add command with the redo/undo helper, makes
 * the chart draggable inside its parent and adds the container's child-control count to a shared
 * GDI counter in fm.dfm. Closing runs in two steps: FormClosing keeps the close reason and Closed
 * passes it to closeForm, which records a delete command, removes channel message handlers, drops
 * the form from its owner list on a user close, calls operateTrend.disposeThread and disposes the
 * form. Buttons in a group box drive the 3D image view.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using MileRex.Data;
using WPFChart3D;
using WpfChart3D;
using MileRex.Business;
using System.Drawing;
using MileRex.UserControls;
using MileRex.UserControls.Trend;
using MileRex.UserControls.UserC_Channel;

namespace MileRex
{
    public class FormTrend: Form
    {
        //Handle
        [DllImport("user32.dll")]
        public static extern bool ReleaseCapture();
        [DllImport("user32.dll", EntryPoint = "SendMessage")]
        public static extern bool SendMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);
        /// <summary>
        /// Standard Win32 values for the system-command message, the move command and the caption
        /// hit-test code, the values commonly paired with ReleaseCapture and SendMessage to start a
        /// window drag.
        /// </summary>
        public const int WM_SYSCOMMAND = 0x0112;
        public const int SC_MOVE = 0xF010;
        public const int HTCAPTION = 2;
        //property------------
        public FormMain fm;

        private FormAnalysis _fAnalysis;
        public FormAnalysis fAnalysis
        {
            get { return _fAnalysis; }
            set { _fAnalysis = value; }
        }

        public Vertex3D[] Data3D;
        public UserC_Container_Trend UC_C_trend;
        public SystemMode systemMode;
        public string formSn;

        public OperateTrend operateTrend;
        public UserC_IR_SubWin UC_IR_subwin;

        private float _factor;
        public float factor
        {
            get { return _factor; }
            set { _factor = value; }
        }

        /// <summary>
        /// Set in initEvent and added to fm.dfm.m_GDICount; closeForm subtracts it again only for a
        /// user close whose container parent is a UserC_Drag_Drop_Object.
        /// </summary>
        private int _childControlsCount = 0;
        public int m_ChildControlsCount
        {
            get { return _childControlsCount; }
            set { _childControlsCount = value; }
        }

        private System.ComponentModel.IContainer components;
        private Button button_movePostion_L1076;
        private Button button_ReviewPostion_L1079;
        private Button button_MoveTurnHorizontal_L1077;
        private Button button_moveTurnVertical_L1078;
        public GroupBox groupBox_Operate_L1075;

        /// <summary>
        /// fm is assigned before initDataObject because every later init step reads fm.dfm or fm's
        /// helpers.
        /// </summary>
        public FormTrend(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            initDataObject();
            initFunctionObject();
        }

        public void initDataObject()
        {
            systemMode = fm.dfm.m_systemMode;
            UC_C_trend = new UserC_Container_Trend(this);
            operateTrend = new OperateTrend(this);
            dataAssign();
        }

        public void dataAssign()
        {     
        }

        public void initFunctionObject()
        {
            initEvent();
        }

        /// <summary>
        /// dataTrend.size is set before the redo/undo add command is recorded, and the mover is
        /// attached before child controls are counted.
        /// </summary>
        public void initEvent()
        {
            fm.languageFun.setControlLanguage(this);
            UC_C_trend.dataTrend.size = this.Size;
            fm.redoUndoFun.operatefTrendCommand(UC_C_trend, "add Trend Form");
            initControlMover(true);
            _childControlsCount = fm.aFunction.getControlChilds(UC_C_trend.Parent, 1);
            fm.dfm.m_GDICount += _childControlsCount;
        }

        protected override void CreateHandle()
        {
            if (!this.IsHandleCreated)
            {
                try
                {
                    try
                    {
                        base.CreateHandle();
                    }
                    catch
                    {
                    }
                }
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
        /// In Vidzard application mode or SingleCom system mode nothing is attached or detached;
        /// otherwise true attaches and false detaches movement of the analysis chart inside
        /// controlParent, both with the same report panel and Direction.Any.
        /// </summary>
        public void initControlMover(bool flagInit)
        {
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
            {
                return;
            }
            if (fm.dfm.m_systemMode == SystemMode.SingleCom)
            {
                return;
            }
            if (flagInit)
            {
                ControlMover.InitMoveInParent(UC_C_trend.UC_Panel_trend.chart_Analysis_L0475,
                    UC_C_trend.controlParent, fm.dfm.curObject.com_reportPanel, Direction.Any);
            }
            else
            {
                ControlMover.DisposeMoveInParent(UC_C_trend.UC_Panel_trend.chart_Analysis_L0475,
                    UC_C_trend.controlParent, fm.dfm.curObject.com_reportPanel, Direction.Any);
            }
        }

        /// <summary>
        /// Closed's EventArgs carry no CloseReason, so FormClosing stores it here for
        /// FormTrend_Closed.
        /// </summary>
        private CloseReason closeReason;

        private void FormTrend_FormClosing(object sender, FormClosingEventArgs e)
        {
            closeReason = e.CloseReason;
        }

        /// <summary>
        /// The trend is closed on Closed, just before FormClosed: under Mono an MDI child is
        /// disposed between the two, and closeForm reads the container's handle.
        /// </summary>
        private void FormTrend_Closed(object sender, EventArgs e)
        {
            closeForm(closeReason);
        }

        /// <summary>
        /// Closes with a redo/undo delete command recorded.
        /// </summary>
        public void closeForm(CloseReason closeResaon)
        {
            closeForm(closeResaon, true);
        }

        /// <summary>
        /// Steps run in this order because disposeHandle walks dataTrend.list_fAnalysis and
        /// dataTrend is set to null only afterwards; the form disposes itself last.
        /// </summary>
        public void closeForm(CloseReason closeResaon,bool flagRedoUndo)
        {
            if (flagRedoUndo)
            {
                fm.redoUndoFun.operatefTrendCommand(UC_C_trend, "delete Trend Form");
            }
            UC_C_trend.dataTrend.m_flagDispose = true;
            disposeHandle();

            // Only a user close removes the form from a list; for other reasons the lists are left
            // as they are.
            if (closeResaon == CloseReason.UserClosing)
            {
                // The runtime type name is compared exactly, so a subclass of
                // UserC_Drag_Drop_Object takes the else branch; on a match the drag-drop wrapper
                // is also taken out of its report panel and disposed.
                if (UC_C_trend.controlParent.GetType().ToString() == "MileRex.UserControls.UserC_Drag_Drop_Object")
                {
                    UserC_Drag_Drop_Object parent = UC_C_trend.controlParent as UserC_Drag_Drop_Object;
                    fm.dfm.m_GDICount -= m_ChildControlsCount;

                    parent.com_reportPanel.dataTemplatePage.manageObjList.list_fTrend.Remove(this);

                    parent.com_reportPanel.Controls.Remove(parent);
                    parent.Dispose();
                }
                else
                {
                    fm.dfm.manageObjList.list_fTrend.Remove(this);
                }
            }
            operateTrend.disposeThread();
            UC_C_trend.UC_Panel_trend.disposeClass();
            UC_C_trend.dataTrend = null;
            initControlMover(false);
            this.Dispose();
        }

        /// <summary>
        /// For each analysis serial number in the trend's data, looks up the analysis form, skips
        /// ids with no form, and removes the message handler bound to that form's channel id and
        /// this container's handle.
        /// </summary>
        public void disposeHandle()
        {
            FormAnalysis tem_fAnalysis = null;
            foreach (string id in UC_C_trend.dataTrend.list_fAnalysis)
            {
                tem_fAnalysis = fm.aFunction.getfAnalysisBySn(id);
                if (tem_fAnalysis != null)
                {
                    FrameWork.FrameWork.RemoveChannelMsgHandler(tem_fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, this.UC_C_trend.Handle);
                }
            }
        }

        /// <summary>
        /// Activating makes this the current trend form in fm.dfm.curObject.
        /// </summary>
        private void FormTrend_Activated(object sender, EventArgs e)
        {
            fm.dfm.curObject.fTrend = this;
        }

        private void FormTrend_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// When the 3D interface reports it needs review, the image is rebuilt first, so the start
        /// position is set on the new control.
        /// </summary>
        private void button_MovePostion_Click(object sender, EventArgs e)
        {
            if (UC_C_trend.com_3DIrImage.UC_3DInterface.Get3DImageNeedReview())
            {
                trend3DImageReview();
            }

            UC_C_trend.com_3DIrImage.UC_3DInterface.OnBntClickSetPos(SetPosition_Enum.setSatrtPos_SuiteFor);
        }

        private void button_MoveTurn_Click(object sender, EventArgs e)
        {
            UC_C_trend.com_3DIrImage.UC_3DInterface.OnBntClickSetPos(SetPosition_Enum.setSatrtPos_SheetAndVertical);
        }

        private void button_MoveTurnVertical_Click(object sender, EventArgs e)
        {
            UC_C_trend.com_3DIrImage.UC_3DInterface.OnBntClickSetPos(SetPosition_Enum.setSatrtPos_Horizontal);
        }


        /// <summary>
        /// The old 3D control is disposed and cleared, and show3DImage must assign a new
        /// com_3DIrImage, since the next lines dereference it; it is then set to pseudo-color and
        /// fed Data3D with a fresh Axis_Data and the id "-1".
        /// </summary>
        public void trend3DImageReview()
        {
            UC_C_trend.com_3DIrImage.Dispose();
            UC_C_trend.com_3DIrImage = null;

            fm.proFunction.show3DImage(UC_C_trend, UC_IR_subwin);
            UC_C_trend.com_3DIrImage.UC_3DInterface.initObject(ZAxesDataType.other, Chart3DType.PseudoColor);

            UC_C_trend.com_3DIrImage.setSurfacePlotEx(UC_IR_subwin, "-1",
                                                        new OperateTrend.Axis_Data(), Data3D);
            UC_C_trend.com_3DIrImage.Refresh();
            UC_C_trend.com_3DIrImage.Show();
        }
        private void button_ReviewPostion_Click(object sender, EventArgs e)
        {
            trend3DImageReview();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// The group box holding the four 3D buttons starts with Visible set to false.
        /// </summary>
        private void InitializeComponent()
        {
            this.button_movePostion_L1076 = new System.Windows.Forms.Button();
            this.button_ReviewPostion_L1079 = new System.Windows.Forms.Button();
            this.button_MoveTurnHorizontal_L1077 = new System.Windows.Forms.Button();
            this.button_moveTurnVertical_L1078 = new System.Windows.Forms.Button();
            this.groupBox_Operate_L1075 = new System.Windows.Forms.GroupBox();
            this.groupBox_Operate_L1075.SuspendLayout();
            this.SuspendLayout();
            // 
            // button_movePostion_L1076
            // 
            this.button_movePostion_L1076.BackColor = System.Drawing.Color.Transparent;
            this.button_movePostion_L1076.Location = new System.Drawing.Point(8, 16);
            this.button_movePostion_L1076.Name = "button_movePostion_L1076";
            this.button_movePostion_L1076.Size = new System.Drawing.Size(60, 23);
            this.button_movePostion_L1076.TabIndex = 4;
            this.button_movePostion_L1076.Text = "方向";
            this.button_movePostion_L1076.UseVisualStyleBackColor = false;
            this.button_movePostion_L1076.Click += new System.EventHandler(this.button_MovePostion_Click);
            // 
            // button_ReviewPostion_L1079
            // 
            this.button_ReviewPostion_L1079.BackColor = System.Drawing.Color.Transparent;
            this.button_ReviewPostion_L1079.Location = new System.Drawing.Point(202, 16);
            this.button_ReviewPostion_L1079.Name = "button_ReviewPostion_L1079";
            this.button_ReviewPostion_L1079.Size = new System.Drawing.Size(60, 23);
            this.button_ReviewPostion_L1079.TabIndex = 7;
            this.button_ReviewPostion_L1079.Text = "还原";
            this.button_ReviewPostion_L1079.UseVisualStyleBackColor = false;
            this.button_ReviewPostion_L1079.Click += new System.EventHandler(this.button_ReviewPostion_Click);
            // 
            // button_MoveTurnHorizontal_L1077
            // 
            this.button_MoveTurnHorizontal_L1077.BackColor = System.Drawing.Color.Transparent;
            this.button_MoveTurnHorizontal_L1077.Location = new System.Drawing.Point(72, 16);
            this.button_MoveTurnHorizontal_L1077.Name = "button_MoveTurnHorizontal_L1077";
            this.button_MoveTurnHorizontal_L1077.Size = new System.Drawing.Size(60, 23);
            this.button_MoveTurnHorizontal_L1077.TabIndex = 8;
            this.button_MoveTurnHorizontal_L1077.Text = "翻转1";
            this.button_MoveTurnHorizontal_L1077.UseVisualStyleBackColor = false;
            this.button_MoveTurnHorizontal_L1077.Click += new System.EventHandler(this.button_MoveTurn_Click);
            // 
            // button_moveTurnVertical_L1078
            // 
            this.button_moveTurnVertical_L1078.BackColor = System.Drawing.Color.Transparent;
            this.button_moveTurnVertical_L1078.Location = new System.Drawing.Point(137, 16);
            this.button_moveTurnVertical_L1078.Name = "button_moveTurnVertical_L1078";
            this.button_moveTurnVertical_L1078.Size = new System.Drawing.Size(60, 23);
            this.button_moveTurnVertical_L1078.TabIndex = 8;
            this.button_moveTurnVertical_L1078.Text = "翻转2";
            this.button_moveTurnVertical_L1078.UseVisualStyleBackColor = false;
            this.button_moveTurnVertical_L1078.Click += new System.EventHandler(this.button_MoveTurnVertical_Click);
            // 
            // groupBox_Operate_L1075
            // 
            this.groupBox_Operate_L1075.BackColor = System.Drawing.Color.Transparent;
            this.groupBox_Operate_L1075.Controls.Add(this.button_moveTurnVertical_L1078);
            this.groupBox_Operate_L1075.Controls.Add(this.button_MoveTurnHorizontal_L1077);
            this.groupBox_Operate_L1075.Controls.Add(this.button_ReviewPostion_L1079);
            this.groupBox_Operate_L1075.Controls.Add(this.button_movePostion_L1076);
            this.groupBox_Operate_L1075.Location = new System.Drawing.Point(48, 350);
            this.groupBox_Operate_L1075.Name = "groupBox_Operate_L1075";
            this.groupBox_Operate_L1075.Size = new System.Drawing.Size(263, 50);
            this.groupBox_Operate_L1075.TabIndex = 9;
            this.groupBox_Operate_L1075.TabStop = false;
            this.groupBox_Operate_L1075.Text = "操作";
            this.groupBox_Operate_L1075.Visible = false;
            // 
            // FormTrend
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(391, 410);
            this.Controls.Add(this.groupBox_Operate_L1075);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.MaximizeBox = false;
            this.Name = "FormTrend";
            this.ShowInTaskbar = false;
            this.Text = "FormTrend";
            this.TransparencyKey = System.Drawing.Color.Transparent;
            this.Load += new System.EventHandler(this.FormTrend_Load);
            this.Activated += new System.EventHandler(this.FormTrend_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormTrend_FormClosing);
            this.Closed += new System.EventHandler(this.FormTrend_Closed);
            this.groupBox_Operate_L1075.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion

    }
}
