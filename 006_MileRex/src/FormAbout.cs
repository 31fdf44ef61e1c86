/*
 * Shows an about dialog whose content depends on fm.dfm.systemAgent. The constructor stores the
 * main form, then initEvent sets the window icon, creates one agent-specific about user control
 * with fm and adds it to the form's Controls. Language text is applied after that, and for
 * AGENT.SAT the created UserC_About also gets initIrlandVersion. Each agent fills its own field,
 * AGENT.SAT and unlisted agents share UC_About, and the other fields stay null for that dialog.
 * The form uses AutoSize with GrowAndShrink, so its final size follows the added control.
 */
using System.ComponentModel;
using MileRex.UserControls.About;
using MileRex.Data;

namespace MileRex
{
    public partial class FormAbout : System.Windows.Forms.Form
    {
        #region ----------------------Member variable declaration---------------------

        /// <summary>
        /// FormMain
        /// </summary>
        public FormMain fm;

        /// <summary>
        /// UC_About
        /// </summary>
        public UserControls.About.UserC_About UC_About;

        /// <summary>
        /// UC_AboutValdenix
        /// </summary>
        public UserControls.About.UserC_About_ValdeNix UC_AboutValdenix;

        /// <summary>
        /// UC_AboutBRIRETEC
        /// </summary>
        public UserControls.About.UserC_About_BRIRETEC UC_AboutBRIRETEC;

        /// <summary>
        /// UC_AboutSOLBEMEX
        /// </summary>
        public UserControls.About.UserC_AboutSOLBEMEX UC_AboutSOLBEMEX;

        /// <summary>
        /// UC_AboutDEU
        /// </summary>
        public UserControls.About.UserC_AboutDEU UC_AboutDEU;

        /// <summary>
        /// UC_AboutFRA
        /// </summary>
        public UserControls.About.UserC_AboutFRA UC_AboutFRA;

        /// <summary>
        /// UC_AboutZALSAFEN
        /// </summary>
        public UserControls.About.UserC_AboutZALSAFEN UC_AboutZALSAFEN;

        /// <summary>
        /// UC_AboutGeneral
        /// </summary>
        public UserControls.About.UserC_AboutGeneral UC_AboutGeneral;

        /// <summary>
        /// UC_AboutOmega
        /// </summary>
        public ResourcesFile.About.UserC_AboutOmega UC_AboutOmega;
        /// <summary>
        /// UC_AboutTemp
        /// </summary>
        public ResourcesFile.About.UserC_AboutTemporary UC_AboutTemp;

        /// <summary>
        /// UC_AboutGeneralV2
        /// </summary>
        public ResourcesFile.About.UserC_AboutGENERALV2 UC_AboutGeneralV2;

        /// <summary>
        /// UC_AboutUIR
        /// </summary>
        public ResourcesFile.About.UserC_AboutUIR UC_AboutUIR;

        /// <summary>
        /// UC_AboutNORLEDEX
        /// </summary>
        public ResourcesFile.About.UserC_AboutNORLEDEX UC_AboutNORLEDEX;

        /// <summary>
        /// Set only when the agent is AGENT.Garnonor; otherwise stays null.
        /// </summary>
        public ResourcesFile.About.UserC_AboutGarnonor UC_AboutGarnonor;

        /// <summary>
        /// Set only when the agent is AGENT.TIR.
        /// </summary>
        public ResourcesFile.About.UserC_AboutTIR UC_AboutTIR;

        /// <summary>
        /// Set only when the agent is AGENT.CA.
        /// </summary>
        public ResourcesFile.About.UserC_AboutCA UC_AboutCA;

        /// <summary>
        /// InitializeComponent does not assign this, and Dispose only disposes it when it is
        /// non-null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region -----------------Initialize form components------------------

        /// <summary>
        /// Order matters: fm must be stored before initEvent reads fm.aFunction and fm.dfm, the
        /// agent control must already be in Controls when setControlLanguage is called with the
        /// form, and UC_About must exist before initIrlandVersion is called.
        /// </summary>
        public FormAbout(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            initDataObject();
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
            // Only AGENT.SAT reaches this call, and the SAT case in initEvent has already created
            // UC_About, so the field is set. The default case also creates UC_About but does not
            // get this extra step.
            if (fm.dfm.systemAgent == AGENT.SAT)
            {
                UC_About.initIrlandVersion();
            }
        }

        /// <summary>
        /// Makes handle creation tolerant of failure: any exception from base.CreateHandle is
        /// discarded, and if there is still no handle afterwards, RecreateHandle is tried once.
        /// When a handle already exists, nothing happens.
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
        /// Initialize data processing class
        /// </summary>
        public void initDataObject()
        {
            // dataAssign has an empty body, so this step changes no state.
            dataAssign();
        }

        /// <summary>
        /// Assigns QueryCondition initialization data member variable
        /// </summary>
        public void dataAssign()
        {
        }

        /// <summary>
        /// Initialize the associated tool class
        /// </summary>
        public void initFunctionObject()
        {
            // All agent-specific setup happens in initEvent; this wrapper adds nothing else.
            initEvent();
        }

        /// <summary>
        /// Initializes the event
        /// </summary>
        public void initEvent()
        {
            // The icon is set through the shared helper before any agent control is added.
            fm.aFunction.setSystemICON(this);
            // Exactly one case runs per call, creating one about control with fm and adding it to
            // this form's Controls. Example: AGENT.BJGYDX fills UC_AboutSOLBEMEX and
            // AGENT.GALVONIX fills UC_AboutGeneral, so for these two the case label and the field
            // name differ.
            switch (fm.dfm.systemAgent)
            {
                case AGENT.BRIRETEC:
                    UC_AboutBRIRETEC = new MileRex.UserControls.About.UserC_About_BRIRETEC(fm);
                    this.Controls.Add(UC_AboutBRIRETEC);
                    break;

                case AGENT.VALDENIX:
                    UC_AboutValdenix = new MileRex.UserControls.About.UserC_About_ValdeNix(fm);
                    this.Controls.Add(UC_AboutValdenix);
                    break;

                case AGENT.BJGYDX:
                    UC_AboutSOLBEMEX = new MileRex.UserControls.About.UserC_AboutSOLBEMEX(fm);
                    this.Controls.Add(UC_AboutSOLBEMEX);
                    break;

                // AGENT.TALLAFEN and AGENT.QUAVIRO both use UserC_AboutDEU.
                case AGENT.TALLAFEN:
                    UC_AboutDEU = new MileRex.UserControls.About.UserC_AboutDEU(fm);
                    this.Controls.Add(UC_AboutDEU);
                    break;

                case AGENT.QUAVIRO:             
                    UC_AboutDEU = new MileRex.UserControls.About.UserC_AboutDEU(fm);
                    this.Controls.Add(UC_AboutDEU);
                    break;

                case AGENT.TIR:                
                    UC_AboutTIR = new MileRex.ResourcesFile.About.UserC_AboutTIR(fm);
                    this.Controls.Add(UC_AboutTIR);
                    break;

                case AGENT.FRA:                
                    UC_AboutFRA = new MileRex.UserControls.About.UserC_AboutFRA(fm);
                    this.Controls.Add(UC_AboutFRA);
                    break;

                case AGENT.SAT:
                    UC_About = new MileRex.UserControls.About.UserC_About(fm);
                    this.Controls.Add(UC_About);
                    break;

                case AGENT.NORLEDEX:
                    UC_AboutNORLEDEX = new MileRex.ResourcesFile.About.UserC_AboutNORLEDEX(fm);
                    this.Controls.Add(UC_AboutNORLEDEX);
                    break;

                case AGENT.GALVONIX:
                    UC_AboutGeneral = new MileRex.UserControls.About.UserC_AboutGeneral(fm);
                    this.Controls.Add(UC_AboutGeneral);
                    break;

                case AGENT.GTIV2:
                    UC_AboutGeneralV2 = new MileRex.ResourcesFile.About.UserC_AboutGENERALV2(fm);
                    this.Controls.Add(UC_AboutGeneralV2);
                    break;

                case AGENT.Omega:
                    UC_AboutOmega = new MileRex.ResourcesFile.About.UserC_AboutOmega(fm);
                    this.Controls.Add(UC_AboutOmega);
                    break;

                case AGENT.ZALSAFEN:
                    UC_AboutZALSAFEN = new MileRex.UserControls.About.UserC_AboutZALSAFEN(fm);
                    this.Controls.Add(UC_AboutZALSAFEN);
                    break;

                case AGENT.UIR:
                    UC_AboutUIR = new MileRex.ResourcesFile.About.UserC_AboutUIR(fm);
                    this.Controls.Add(UC_AboutUIR);
                    break;
                case AGENT.Garnonor:
                    UC_AboutGarnonor = new MileRex.ResourcesFile.About.UserC_AboutGarnonor(fm);
                    this.Controls.Add(UC_AboutGarnonor);
                    break;

                case AGENT.CA:
                    UC_AboutCA = new MileRex.ResourcesFile.About.UserC_AboutCA(fm);
                    this.Controls.Add(UC_AboutCA);
                    break;

                // Any agent without its own case falls back to the same UserC_About that AGENT.SAT
                // uses, but without the initIrlandVersion call made in the constructor.
                default:
                    UC_About = new MileRex.UserControls.About.UserC_About(fm);
                    this.Controls.Add(UC_About);
                    break;

            }
        }


        /// <summary>
        /// Clean up any resources being used
        /// </summary>
        /// <param name="disposing">Whether to release managed resources</param>
        protected override void Dispose(bool disposing)
        {
            // Base Form.Dispose also disposes child controls, which includes the agent about
            // control added in initEvent.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region -------Windows form designer generated code-----------

        /// <summary>
        ///  Initializes the component
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAbout));
            this.SuspendLayout();
            // 
            // FormAbout
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(522, 311);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormAbout";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "关于";
            this.ResumeLayout(false);
        }


        #endregion
    }
}
