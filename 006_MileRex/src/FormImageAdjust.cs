/*
 * Hosts a single UserC_Image_Adjust control in a form sized to fit it exactly. The constructor
 * builds the designer layout, creates the control, fits the form around it with initContainerState
 * and then applies language text through the FormMain it was given. initContainerState must run
 * after InitializeComponent, because it reads the form's outer and client sizes to find the border
 * thickness.
 */
using System.Windows.Forms;
using MileRex.UserControls;
using MileRex.UserControls.IrImageEdit.ImageAdjust;

namespace MileRex
{
    public partial class FormImageAdjust : Form
    {
        private UserC_Image_Adjust UC_Image_adjust;
        public FormMain fm;
        public FormImageAdjust(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            UC_Image_adjust = new UserC_Image_Adjust(null);

            initContainerState(UC_Image_adjust, this);
            fm.languageFun.setControlLanguage(this);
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


        public void initContainerState(Control control, Control contorlParent)
        {
            control.Parent = contorlParent;
            // The border is the outer size minus the client size. For example, a 300x300 form with
            // a 292x267 client area gives 8 and 33, so a 200x150 control makes the form 208x183.
            int borderWidth = contorlParent.Width - contorlParent.ClientRectangle.Width;
            int borderheight = contorlParent.Height - contorlParent.ClientRectangle.Height;
            contorlParent.Width = control.Width + borderWidth;
            contorlParent.Height = control.Height + borderheight;
            control.Location = new System.Drawing.Point(0, 0);
            control.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
        }
    }
}
