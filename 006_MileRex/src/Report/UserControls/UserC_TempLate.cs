/*
 * Hosts one report template page: a grey container panel centred horizontally, plus a vertical
 * scroll bar whose value changes are passed to OperateTemplateFunction. The constructor runs in a
 * fixed order: designer layout, then data setup, then helper objects and events. Data setup
 * numbers the template, builds or copies its DataTemplate, and registers it in the form's template
 * list and GDI count. Events setup adds the marker panel and the container to the template.
 * disposeResources undoes the registration: it disposes report panels, detaches the tab page,
 * renumbers the remaining tab captions and subtracts the GDI count before disposing the control.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using MileRex.Report.Business;
using MileRex.Report.Data;
using MileRex.Report.Component;
using MileRex.Report.ReportFunction;

namespace MileRex.Report.UserControls
{
    public class UserC_TempLate : System.Windows.Forms.UserControl
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Panel panel_container;
        public System.Windows.Forms.VScrollBar vScrollBar_Panel;

        public String aStrTemplateName;
        public FormMain fm;
        public DataTemplate dataTemplate;
        public OperateTemplateFunction templateFun;
        public CreateGridView createGridView;
        public Dictionary<String, List<string>> dic_chartSnToNameList;

        public MileRex.UserControls.UserC_Drag_Drop_Object UC_drag_drop_obj_cur;
        public MileRex.UserControls.UserC_Drag_Drop_Object UC_drag_drop_obj_last;
        public Panel panelMark_cur;
        /// <summary>
        /// Shared by every instance; initDataObject increments it before building the name, so the
        /// third template constructed is named "Cur Template name 3".
        /// </summary>
        public static int iTemplateIndex = 0;

        #region  protected override void Dispose(bool disposing) 释放控件用到的资源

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
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。

        /// </summary> 
        private void InitializeComponent()
        {
            this.panel_container = new System.Windows.Forms.Panel();
            this.vScrollBar_Panel = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            // 
            // panel_container
            // 
            this.panel_container.BackColor = System.Drawing.SystemColors.ControlDark;
            this.panel_container.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_container.Location = new System.Drawing.Point(68, 49);
            this.panel_container.Margin = new System.Windows.Forms.Padding(0);
            this.panel_container.Name = "panel_container";
            this.panel_container.Size = new System.Drawing.Size(569, 618);
            this.panel_container.TabIndex = 2;
            this.panel_container.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.panel_container_ControlAdded);
            // 
            // vScrollBar_Panel
            // 
            this.vScrollBar_Panel.Dock = System.Windows.Forms.DockStyle.Right;
            this.vScrollBar_Panel.Location = new System.Drawing.Point(743, 0);
            this.vScrollBar_Panel.Maximum = 1420;
            this.vScrollBar_Panel.Name = "vScrollBar_Panel";
            this.vScrollBar_Panel.Size = new System.Drawing.Size(17, 684);
            this.vScrollBar_Panel.TabIndex = 3;
            this.vScrollBar_Panel.ValueChanged += new System.EventHandler(this.vScrollBar_Panel_ValueChanged);
            // 
            // UserC_TempLate
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.Controls.Add(this.vScrollBar_Panel);
            this.Controls.Add(this.panel_container);
            this.Name = "UserC_TempLate";
            this.Size = new System.Drawing.Size(760, 684);
            this.SizeChanged += new System.EventHandler(this.UserC_TempLate_SizeChanged);
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        #region  TabControl tabCtrl 提供控件用在那个TabCtrl 操作属性 【set】

        private TabControl tabCtrl;
        public TabControl TabCtrl
        {
            set
            {
                this.tabCtrl = value;
            }
        }

        #endregion 

        #region Com_TabPage tabPag  提供控件用在那个tabPage上的属性 【get/set】

        private MileRex.Component.Com_TabPage tabPag;
        public MileRex.Component.Com_TabPage TabPag
        {
            get { return this.tabPag; }
            set { this.tabPag = value; }
        }

        #endregion 

        #region int m_ChildControlsCount 提供针对GDi耗费情况 【get】只读型

        /// <summary>
        /// Amount this control adds to fm.dfm.m_GDICount in dataAssign and subtracts again in
        /// disposeResources; m_ChildControlsCount exposes the same value read-only.
        /// </summary>
        private int _childControlsCount = 6;
        public int m_ChildControlsCount
        {
            get { return this._childControlsCount; }
        }

        #endregion  

        #region Constructor

        /// <summary>
        /// Order matters here. InitializeComponent wires panel_container_ControlAdded before
        /// initEvent adds controls, fm must be stored before initDataObject reads fm.dfm, and
        /// templateFun must exist before initEvent calls addPanel. dic_chartSnToNameList is created
        /// last, so it is still null while those calls run.
        /// </summary>
        public UserC_TempLate(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            this.initDataObject();
            this.initFunctionObject();
            this.dic_chartSnToNameList = new Dictionary<string, List<string>>();
        }

        #endregion

        #region internal Method

        public void initDataObject()
        {
            // The counter is raised before the name is formatted, so names start at 1.
            iTemplateIndex++;
            this.aStrTemplateName = String.Format("Cur Template name {0}", iTemplateIndex);
            dataTemplate = new DataTemplate();
            dataTemplate.pageParameter = fm.dfm.data_System_Report.reportPagePara;
            dataTemplate.PageTypeReport = fm.dfm.data_System_Report.PageTypeReport;


            // With DataAssign.From_Copy the template just built is replaced by a CopyTo of the
            // config template, which is created empty first if missing, so the page parameters
            // come from that copy. Its object list is then replaced by a new one holding an empty
            // panel list, so the copy starts with no report panels.
            DataAssign m_dataAssign = fm.dfm.m_dataAssign;
            //复制当前设计
            if (m_dataAssign == DataAssign.From_Copy)
            {
                if (fm.dfmConfig.dataTemplate == null)
                {
                    this.fm.dfmConfig.dataTemplate = new DataTemplate();
                }
                this.dataTemplate = (DataTemplate)fm.dfmConfig.dataTemplate.CopyTo();
                this.dataTemplate.manageObjList = new DataTemplate.ManageObjectList();
                this.dataTemplate.manageObjList.list_ReportPanel = new List<Com_ReportPanel>();
            }
            this.dataAssign();
        }

        public void dataAssign()
        {
            fm.dfm.curObject.UC_template = this;
            fm.dfm.manageObjList.list_UC_template.Add(this);

            // The close-page and close-all menu items are switched on when the first template is
            // registered.
            if (fm.dfm.manageObjList.list_UC_template.Count == 1)
            {
                fm.tSpMnu_File_ClosePag_L0015.Enabled = true;
                fm.tSpMnu_File_CloseAllPag_L0016.Enabled = true;
            }

            this.fm.dfm.m_GDICount += this._childControlsCount;
        }

        public void initFunctionObject()
        {
            this.templateFun = new OperateTemplateFunction(this);
            this.createGridView = new CreateGridView(this);
            this.initEvent();
        }

        public void initEvent()
        {
            // Adding panelMark_cur raises panel_container_ControlAdded, so the language setup is
            // applied to it as well.
            panelMark_cur = new Panel();
            panel_container.Controls.Add(panelMark_cur);
            this.templateFun.addPanel(panel_container, P_Position.None);
            this.UserC_TempLate_MoseWheel(true);
        }

        public void UserC_TempLate_MoseWheel(bool flagRegist)
        {

            if (flagRegist)
            {
                // Scrolls the bar from the wheel only while the bar is visible; the new value is
                // clamped to the range 0 to Maximum minus LargeChange.
                MouseEventHandler userC_TempLate_MouseWheel = (object sender, MouseEventArgs e) =>
                {
                    if (!this.vScrollBar_Panel.Visible)
                    {
                        return;
                    }

                    int maxValue = vScrollBar_Panel.Maximum - vScrollBar_Panel.LargeChange;
                    // Each 120-unit notch moves by one LargeChange, upward for a positive Delta;
                    // integer division drops partial notches, so a Delta of 60 leaves the value
                    // unchanged. Example: Value 1405, Delta -240 and LargeChange 10 give 1425,
                    // which is clamped to Maximum 1420 and then to 1410.
                    int ScrollBarValue = vScrollBar_Panel.Value - ((e.Delta / 120) * vScrollBar_Panel.LargeChange);

                    if (ScrollBarValue < 0)
                    {
                        ScrollBarValue = 0;
                    }

                    if (ScrollBarValue > vScrollBar_Panel.Maximum)
                    {
                        ScrollBarValue = vScrollBar_Panel.Maximum;
                    }

                    // This bound is tighter than the Maximum check above, so it sets the top
                    // value. The last check back to 0 covers a negative maxValue, which happens
                    // when LargeChange exceeds Maximum.
                    if (ScrollBarValue > maxValue)
                    {
                        ScrollBarValue = maxValue;
                    }

                    if (ScrollBarValue < 0)
                    {
                        ScrollBarValue = 0;
                    }

                    vScrollBar_Panel.Value = ScrollBarValue;
                };
                this.MouseWheel += userC_TempLate_MouseWheel;
            }
            else
            {
                MouseEventHandler userC_TempLate_MouseWheel = (object sender, MouseEventArgs e) =>
                {
                    if (!this.vScrollBar_Panel.Visible)
                    {
                        return;
                    }

                    int maxValue = vScrollBar_Panel.Maximum - vScrollBar_Panel.LargeChange;
                    int ScrollBarValue = vScrollBar_Panel.Value - ((e.Delta / 120) * vScrollBar_Panel.LargeChange);

                    if (ScrollBarValue < 0)
                    {
                        ScrollBarValue = 0;
                    }

                    if (ScrollBarValue > vScrollBar_Panel.Maximum)
                    {
                        ScrollBarValue = vScrollBar_Panel.Maximum;
                    }

                    if (ScrollBarValue > maxValue)
                    {
                        ScrollBarValue = maxValue;
                    }

                    if (ScrollBarValue < 0)
                    {
                        ScrollBarValue = 0;
                    }

                    vScrollBar_Panel.Value = ScrollBarValue;
                };
                this.MouseWheel -= userC_TempLate_MouseWheel;
            }
        }


        void UserC_TempLate_SizeChanged(object sender, EventArgs e)
        {
            // Top comes from the template's marginTop. Left centres the container: a width of 760
            // and a panel width of 569 give 191 / 2 = 95 with integer division. A control narrower
            // than the panel gives a negative Left.
            panel_container.Top = dataTemplate.marginTop;

            int witdth = this.Width - panel_container.Width;

            panel_container.Left = (Convert.ToInt32((witdth / 2)));
        }

        private void vScrollBar_Panel_ValueChanged(object sender, EventArgs e)
        {
            templateFun.vScrollBar_Panel_Scroll(sender, e);
            Console.WriteLine(((VScrollBar)sender).Value.ToString());
        }

        public void disposeResources()
        {
            try
            {
                // Both flags are cleared for the teardown. flag_setCloseState is set back in
                // finally on every exit, including the early return and a swallowed exception,
                // while flag_AddCommand is set back only on the full path.
                fm.aFunction.flag_setCloseState = false;
                fm.dfm.flag_AddCommand = false;

                if (dataTemplate == null)
                {
                    return;
                }

                int iCount = dataTemplate.manageObjList.list_ReportPanel.Count;
                //释放影响GDI资源.
                for (int i = iCount - 1; i >= 0; i--)
                {
                    dataTemplate.manageObjList.list_ReportPanel[i].disposeResources();
                    Application.DoEvents();
                }

                // The template leaves the form's list before resetTemplateText runs, so only the
                // remaining pages are renumbered.
                fm.dfm.manageObjList.list_UC_template.Remove(this);
                if ((this.tabPag != null) && fm.UC_tab_bottomn.tabControl_bottom.TabPages.Contains(tabPag))
                {
                    // Under Mono the focus that a page takes away with it goes to the tab control
                    // before the tab control drops the page from its selection, and its Enter then
                    // reads a page no longer there: the tab control takes the focus first.
                    this.fm.UC_tab_bottomn.tabControl_bottom.Select();
                    this.fm.UC_tab_bottomn.tabControl_bottom.TabPages.Remove(tabPag);
                }

                this.fm.dfm.flag_AddCommand = true;
                this.resetTemplateText();
                this.UserC_TempLate_MoseWheel(false);

                // Takes back what dataAssign added, floored at 0.
                this.fm.dfm.m_GDICount -= this._childControlsCount;
                if (this.fm.dfm.m_GDICount < 0)
                {
                    this.fm.dfm.m_GDICount = 0;
                }
                // A null dataTemplate marks the template as torn down; this method's early return
                // and UserC_PrintPreview.closeState both test it.
                this.dataTemplate = null;
                fm.aFunction.flag_setCloseState = true;
                this.Dispose();
            }
            catch
            {
            }
            finally
            {
                fm.aFunction.flag_setCloseState = true;
            }
        }

        /// <summary>
        /// Captions follow list order and count only templates that have a tab page. With three
        /// templates where the second has none, the others become "IRT_1   " and "IRT_2   ".
        /// </summary>
        public void resetTemplateText()
        {
            int index_ = 1;
            foreach (UserC_TempLate pag in fm.dfm.manageObjList.list_UC_template)
            {
                if (pag.tabPag != null)
                {
                    pag.tabPag.Text = "IRT_" + index_.ToString() + "   ";
                    index_++;
                }
            }
        }
        #endregion

        private void panel_container_ControlAdded(object sender, ControlEventArgs e)
        {
            // Every control added to the container, including panelMark_cur from initEvent, passes
            // through fm.languageFun.setControlLanguage, so fm must be set before any control is
            // added.
            fm.languageFun.setControlLanguage(e.Control);
        }

    }
}
