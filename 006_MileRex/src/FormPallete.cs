/*
 * Shows a UserC_UserPallete in a form sized to fit it exactly. The constructor builds the designer
 * layout, creates the palette control, fits the form around it and applies language text. Any
 * exception in those steps is written to the log and shown in a message box, so the form still
 * opens, possibly without the control. CreateHandle swallows a failure from the base call and
 * retries with RecreateHandle when no handle was made.
 */
using System;
using System.Windows.Forms;
using MileRex.UserControls;
using MileRex.Business;

namespace MileRex
{
    public partial class FormPallete : Form
    {
        public UserC_UserPallete UC_Pallete;
        public FormMain fm;
        public FormPallete(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            try
            {
                this.UC_Pallete = new UserC_UserPallete(fm);
                initContainerState(this.UC_Pallete, this);
                fm.languageFun.setControlLanguage(this);
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString());
                MessageBox.Show(ex.ToString());
            }
        }
        public void initContainerState(Control control, Control contorlParent)
        {
            control.Parent = contorlParent;
            int borderWidth = contorlParent.Width - contorlParent.ClientRectangle.Width;
            int borderheight = contorlParent.Height - contorlParent.ClientRectangle.Height;
            contorlParent.Width = control.Width + borderWidth;
            contorlParent.Height = control.Height + borderheight;
            control.Location = new System.Drawing.Point(0, 0);
            // Anchoring all four sides makes the control stretch with the form after this first
            // fit.
            control.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        }
        protected override void CreateHandle()
        {
            if (!IsHandleCreated)
            {
                try { base.CreateHandle(); }
                catch { } //为了处理mscorlib.dll在Vista下得异常所以加入该try
                finally
                {
                    if (!IsHandleCreated) { RecreateHandle(); }
                }
            }
        }
    }
}
