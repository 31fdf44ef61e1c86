/*
 * A header strip that stays inert until the main form is assigned through fm, then picks an
 * agent-specific logo, passes the main form to its analysis and report shortcut wizards, and
 * subscribes to the main form's wizard mode-change event. Later mode changes show one child wizard
 * and hide the other. Analysis mode also copies the wizard's fAnalysis into the current data
 * object. Assigning null only clears the reference, and each non-null assignment reruns all setup,
 * adding one more subscription.
 */
using Microsoft.Win32;
using MileRex.Properties;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;
using System.Windows.Forms;
using MileRex.Data;

namespace MileRex.UserControls.Vidzard
{
    public partial class UserC_ShortCut_Vizard : UserControl
    {
        /// <summary>
        /// Backing field for fm; null until the setter runs, and every init method below
        /// dereferences it.
        /// </summary>
        private FormMain _fm;

        public FormMain fm
        {
            get
            {
                return this._fm;
            }
            set
            {
                // Stored before the init calls because each of them reads this.fm rather than the
                // value argument.
                this._fm = value;
                if (this._fm != null)
                {
                    // Order matters: the logo is set first, then children receive fm, and only
                    // then does the mode-change handler get attached.
                    this.initFunctionObject();
                    this.initObjectData();
                    this.initObjectFuction();
                }
            }
        }

        public UserC_ShortCut_Vizard()
        {
            this.InitializeComponent();
        }

        public void initFunctionObject()
        {
            this.initEvent();
        }

        public void initEvent()
        {
            // When the no-agent state is reported, the logo keeps the designer default, which has
            // no background image.
            if (this.fm.aFunction.getNoAngentState())
            {
                return;
            }
            // Each listed agent maps to one resource image, stretched to fit by the designer's
            // Stretch layout; agents not listed fall to default and leave the logo untouched.
            switch (this.fm.dfm.systemAgent)
            {
                case AGENT.BRIRETEC:
                    this.pictureBox_Logo.BackgroundImage = Properties.Resources.briretec_Logo1;
                    break;

                case AGENT.VALDENIX:
                    this.pictureBox_Logo.BackgroundImage = Properties.Resources.logoValdeNixBackground;
                    break;

                case AGENT.Omega:
                    this.pictureBox_Logo.BackgroundImage = Properties.Resources.OmegaBGImage;
                    break;

                case AGENT.SAT:
                    this.pictureBox_Logo.BackgroundImage = Properties.Resources.SAT_logo;
                    break;

                case AGENT.ZALSAFEN:
                    this.pictureBox_Logo.BackgroundImage = Properties.Resources.ZALSAFEN_final_bg;
                    break;

                case AGENT.GALVONIX:
                    this.pictureBox_Logo.BackgroundImage = Properties.Resources.GALVONIX;
                    break;

                case AGENT.Garnonor:
                    this.pictureBox_Logo.BackgroundImage = Properties.Resources.dwyerlogo_bg;
                    break;

                case AGENT.UIR:
                    this.pictureBox_Logo.BackgroundImage = Properties.Resources.UIRbg;
                    break;

                case AGENT.DalroTra:
                    this.pictureBox_Logo.BackgroundImage = Properties.Resources.MinIRbg;
                    break;

                case AGENT.TIR:
                    this.pictureBox_Logo.BackgroundImage = Properties.Resources.TIR1;
                    break;

                case AGENT.TALLAFEN:
                    pictureBox_Logo.BackgroundImage = Properties.Resources.logo_tallafen_bg;
                    break;

                // This uses the same image as TALLAFEN.
                case AGENT.QUAVIRO:
                    this.pictureBox_Logo.BackgroundImage = Properties.Resources.logo_tallafen_bg;
                    break;

                default:
                    break;
            }
        }

        public void initObjectData()
        {
            // The report wizard starts hidden and is moved to the analysis wizard's X, 22 from the
            // designer, at row 0, so both wizards share one slot.
            this.userC_Report_ShortCut_Wizard.Visible = false;
            this.userC_Report_ShortCut_Wizard.Location = new Point(this.userC_Analysis_ShortCut_Wizard1.Location.X, 0);
            this.userC_Analysis_ShortCut_Wizard1.fm = this.fm;
            this.userC_Report_ShortCut_Wizard.fm = this.fm;
            this.userC_Analysis_ShortCut_Wizard1.Dock = DockStyle.Fill;
            // label_edition stays hidden as the designer set it; only its text changes here.
            this.label_edition.Text = this.fm.dfm.version;
        }

        public void initObjectFuction()
        {
            // Each call adds another handler, so a second non-null fm assignment makes every mode
            // change run initControlState twice.
            this.fm.UC_Vizard.EventModeChanged += new UserC_Vizard.DelegateVizardModeChanged(this.UC_Vizard_EventModeChanged);
        }

        private void UC_Vizard_EventModeChanged(SystemMode m_VizardMode)
        {
            this.initControlState(m_VizardMode);
        }

        /// <summary>
        /// Only Analysis and Report change anything; any other mode leaves visibility and docking
        /// as they were.
        /// </summary>
        public void initControlState(SystemMode m_VizardMode)
        {
            SystemMode mode = m_VizardMode;
            switch (mode)
            {
                case SystemMode.Analysis:
                    this.userC_Report_ShortCut_Wizard.Visible = false;
                    this.userC_Analysis_ShortCut_Wizard1.Visible = true;
                    this.userC_Analysis_ShortCut_Wizard1.Dock = DockStyle.Fill;
                    // Keeps the current object's analysis settings in step with the wizard's
                    // whenever analysis mode is entered.
                    this.fm.dfm.curObject.fAnalysis = this.fm.UC_Vizard.fAnalysis;
                    break;

                case SystemMode.Report:
                    this.userC_Report_ShortCut_Wizard.Visible = true;
                    this.userC_Analysis_ShortCut_Wizard1.Visible = false;
                    this.userC_Report_ShortCut_Wizard.Dock = DockStyle.Fill;
                    break;

                default:
                    break;
            }
        }

        private void userC_ShortCutNode_Advance_Click(object sender, EventArgs e)
        {
            // Switches the main form to the advanced interface.
            this.fm.setMainInterface(ApplicationMode.Advanced);
        }
    }
}
