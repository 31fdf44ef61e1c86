/*
 * Lays out a workspace of four child panels: a shortcut bar across the top, a file view on the
 * left, a right container and a middle panel that fills the rest. Assigning fm passes the main
 * form to each panel, disables the right panel and sets the mode to Analysis. The control also
 * relays calls: its four events keep private handler lists, and the public methods below invoke
 * them when handlers are attached.
 */
using System.Drawing;
using System.Windows.Forms;
using MileRex.Report.UserControls;

namespace MileRex.UserControls.Vidzard
{
    public  partial class UserC_Vizard : UserC_Base
    {
        private FormMain _fm;
        public FormTrend fTrend_distribution;
        public FormTrend fTrend_histogram;
        public UserC_Palette_Vizard UC_Palette_wizard;
        public bool flag_fuse;
        /// <summary>
        /// A non-null value runs initDataObject and then initFunctionObject. Reassigning runs them
        /// again, which resets the mode to Analysis and disables the right panel. Null only clears
        /// the field; the panels keep the form they were given before.
        /// </summary>
        public FormMain fm
        {
            get { return _fm; }
            set
            {
                _fm = value;
                
                if (value != null)
                {
                    initDataObject();
                    initFunctionObject();
                }
            }
        }
        public UserC_Vizard()
        {
            InitializeComponent();
        }

        private SystemMode _m_VizardMode;
        public SystemMode m_VizardMode
        {
            get { return _m_VizardMode; }
            set { _m_VizardMode = value; }
        }

        public delegate void DelegateVizardModeChanged(SystemMode m_VizardMode);
        /// <summary>
        /// Handler list behind EventModeChanged; SetWizardMode invokes it.
        /// </summary>
        DelegateVizardModeChanged cb;
        public event DelegateVizardModeChanged EventModeChanged
        {
            add
            {
                cb += value;
            }
            remove
            {
                cb -= value;
            }
        }

        public delegate void DelegeteWizardOpenFileInit(FormAnalysis fAnalysis);
        DelegeteWizardOpenFileInit cc;
        public event DelegeteWizardOpenFileInit EventOpenFileInit
        {
            add
            {
                cc += value;
            }
            remove
            {
                cc -= value;
            }
        }

        public delegate void DelegeteWizardCloseFileDispose();
        DelegeteWizardCloseFileDispose cd;
        public event DelegeteWizardCloseFileDispose EventCloseFileDispose
        {
            add
            {
                cd += value;
            }
            remove
            {
                cd -= value;
            }
        }

        public delegate void DelegateSetPrintPreview(UserC_TempLate UC_template,bool flagPrintPreview);
        DelegateSetPrintPreview ce;
        public event DelegateSetPrintPreview EventSetPrintPreview
        {
            add
            {
                ce += value;
            }
            remove
            {
                ce -= value;
            }
        }

        public void initDataObject()
        {
            userC_Container_right.fm = fm;
            // The panel stays disabled until HandleOpenFile runs with at least one open-file
            // handler attached.
            userC_Container_right.Enabled = false;

            userC_ShortCut_Vizard.fm = fm;
            userC_Container_Middel.fm = fm;

            userC_Container_FileView.fm = fm;

            dataAssign();//초기 모드 세팅

        }
        public void dataAssign()
        {
            m_VizardMode = SystemMode.Analysis;
        }
        public void initFunctionObject()
        {
            initEvent();
        }
        public void initEvent()
        {

        }

        public void initControlState()
        {

        }

        /// <summary>
        /// With no handler attached this does nothing: fAnalysis is not stored and the right panel
        /// stays disabled. Handlers run before the field is set, so during the call this control
        /// still holds the previous fAnalysis.
        /// </summary>
        public void HandleOpenFile(FormAnalysis fAnalysis)
        {
            if (cc != null)
            {
                cc(fAnalysis);
                this.fAnalysis = fAnalysis;
                this.userC_Container_right.Enabled = true;
            }
        }


        public void DisposeCloseFile()
        {
            // The null check skips the call when nothing is subscribed.
            if (cd != null) cd();
        }
        /// <summary>
        /// Only forwards the value to subscribers; the m_VizardMode property is not changed here.
        /// </summary>
        public void SetWizardMode(SystemMode m_VizardMode)
        {
            if (cb != null) cb(m_VizardMode);
        }

        public void SetPrintPreview(UserC_TempLate UC_template,bool flagPrintPreview)
        {
            if (ce != null) ce(UC_template,flagPrintPreview);
        }


        /// <summary>
        /// Both cases are empty, so this currently has no effect.
        /// </summary>
        public void ModeChanged(SystemMode m_VizardMode)
        {
            switch (m_VizardMode)
            {
                case SystemMode.Analysis:
                    break;

                case SystemMode.Report:

                    break;

            }
        }

        public UserC_ShortCut_Vizard userC_ShortCut_Vizard;
        public MileRex.UserControls.Vidzard.Panel_Right.UserC_Container_Right userC_Container_right;
        public MileRex.UserControls.Vidzard.Panel_Middle.UserC_Container_Middel userC_Container_Middel;
        public MileRex.UserControls.Vidzard.Panel_Left.UserC_Container_FileView userC_Container_FileView;
        public FormAnalysis fAnalysis;

        /// <summary>
        /// Docking is laid out from the last-added control backward. The top bar claims the full
        /// width first, then the right and left panels take their sides, and the middle panel fills
        /// what is left, 474 by 510 at 1050 by 592. Changing the Add order changes this layout.
        /// </summary>
        void InitializeComponent()
        {
            this.userC_ShortCut_Vizard = new MileRex.UserControls.Vidzard.UserC_ShortCut_Vizard();
            this.userC_Container_right = new MileRex.UserControls.Vidzard.Panel_Right.UserC_Container_Right();
            this.userC_Container_FileView = new MileRex.UserControls.Vidzard.Panel_Left.UserC_Container_FileView();
            this.userC_Container_Middel = new MileRex.UserControls.Vidzard.Panel_Middle.UserC_Container_Middel();
            this.SuspendLayout();
            // 
            // userC_ShortCut_Vizard
            // 
            this.userC_ShortCut_Vizard.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.userC_ShortCut_Vizard.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userC_ShortCut_Vizard.Dock = System.Windows.Forms.DockStyle.Top;
            this.userC_ShortCut_Vizard.fm = null;
            this.userC_ShortCut_Vizard.Location = new System.Drawing.Point(0, 0);
            this.userC_ShortCut_Vizard.Name = "userC_ShortCut_Vizard";
            this.userC_ShortCut_Vizard.Size = new System.Drawing.Size(1050, 82);
            this.userC_ShortCut_Vizard.TabIndex = 0;
            // 
            // userC_Container_right
            // 
            this.userC_Container_right.Dock = System.Windows.Forms.DockStyle.Right;
            this.userC_Container_right.fm = null;
            this.userC_Container_right.Location = new System.Drawing.Point(704, 82);
            this.userC_Container_right.Name = "userC_Container_right";
            this.userC_Container_right.Size = new System.Drawing.Size(346, 510);
            this.userC_Container_right.TabIndex = 2;

            // 
            // userC_Container_FileView
            // 
            this.userC_Container_FileView.Dock = System.Windows.Forms.DockStyle.Left;
            this.userC_Container_FileView.fm = null;
            this.userC_Container_FileView.Location = new System.Drawing.Point(0, 82);
            this.userC_Container_FileView.Name = "userC_Container_FileView";
            this.userC_Container_FileView.Size = new System.Drawing.Size(230, 510);
            this.userC_Container_FileView.TabIndex = 5;
            // 
            // userC_Container_Middel
            // 
            this.userC_Container_Middel.BackColor = System.Drawing.SystemColors.Control;
            this.userC_Container_Middel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.userC_Container_Middel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.userC_Container_Middel.fm = null;
            this.userC_Container_Middel.Location = new System.Drawing.Point(230, 82);
            this.userC_Container_Middel.Margin = new System.Windows.Forms.Padding(0);
            this.userC_Container_Middel.Name = "userC_Container_Middel";
            this.userC_Container_Middel.Size = new System.Drawing.Size(474, 510);
            this.userC_Container_Middel.TabIndex = 6;
            // 
            // UserC_Vizard
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.userC_Container_Middel);
            this.Controls.Add(this.userC_Container_FileView);
            this.Controls.Add(this.userC_Container_right);
            this.Controls.Add(this.userC_ShortCut_Vizard);
            this.Name = "UserC_Vizard";
            this.Size = new System.Drawing.Size(1050, 592);
            this.ResumeLayout(false);

        }
    }
}
