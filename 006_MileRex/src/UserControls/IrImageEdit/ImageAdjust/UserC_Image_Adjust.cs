using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data.DataChannelSubItem;

namespace MileRex.UserControls.IrImageEdit.ImageAdjust
{
    /// <summary>
    /// 图像调节页: the adjustment page of the IR settings window. It stacks the mode choice
    /// (auto/manual), the method choice (distribution or brightness/contrast) and the adjusting
    /// panel, all working on a copy of the channel's image adjustment; Apply_Adjust keeps the copy,
    /// Cancel puts the channel back to the settings it had.
    /// </summary>
    public partial class UserC_Image_Adjust : UserControl
    {
        public FormMain fm;
        public FormIRSetting fIrSet;
        /// <summary>
        /// Serial numbers of the charts the settings window edits ("-1" is the whole image).
        /// </summary>
        public List<string> list_Obj;
        /// <summary>
        /// The settings being edited; the channel's own IrSet_DataImageAdjust changes only on
        /// Apply_Adjust.
        /// </summary>
        public DataImageAdjust temp_DataImageAdjust;

        public UserC_ImageAdjust_Type UC_adjust_type;
        public UserC_ImageAdjust_Method UC_adjust_method;
        public UserC_ImageAdjust_Distribution UC_adjust_distribution;
        /// <summary>
        /// The brightness/contrast panel: the distribution panel holds the brightness and contrast
        /// bars, so both names refer to one control.
        /// </summary>
        public UserC_ImageAdjust_Distribution UC_adjust_Brightness;
        public InitImageAdjustFunction initAdjustFun;
        /// <summary>
        /// True while the panels are built, so their change handlers do not adjust the image.
        /// </summary>
        public bool flagInit;

        /// <summary>
        /// Without a settings window there is no image to adjust and the page stays empty.
        /// </summary>
        public UserC_Image_Adjust(FormIRSetting fIrSet)
        {
            InitializeComponent();
            this.fIrSet = fIrSet;
            if (fIrSet == null)
            {
                return;
            }
            fm = fIrSet.fm;
            list_Obj = fIrSet.list_chartInfoSn;
            temp_DataImageAdjust = fIrSet.UC_IR_subwin.dcl.IrSet_DataImageAdjust.CopyTo();

            flagInit = true;
            // The mode panel's handlers reach the method and adjusting panels, so those are made
            // first.
            UC_adjust_method = new UserC_ImageAdjust_Method(this);
            UC_adjust_distribution = UC_adjust_Brightness = new UserC_ImageAdjust_Distribution(this);
            UC_adjust_type = new UserC_ImageAdjust_Type(this);
            UC_adjust_method.flag_Init = true;

            initAdjustFun = new InitImageAdjustFunction(this);
            initAdjustFun.initUserCState(temp_DataImageAdjust.adjustShowStyle);

            // Automatic adjustment leaves nothing to set by hand.
            bool manual = temp_DataImageAdjust.adjustMode != ImageAdjustMode.Auto;
            UC_adjust_method.Enabled = manual;
            UC_adjust_distribution.Enabled = manual;
            flagInit = false;
        }

        /// <summary>
        /// Takes the state of every panel into the copy, keeps it as the channel's image adjustment
        /// and applies it to the image.
        /// </summary>
        public void Apply_Adjust()
        {
            if (fIrSet == null)
            {
                return;
            }
            UC_adjust_type.Save();
            UC_adjust_method.Save();
            UC_adjust_distribution.save();
            UC_adjust_distribution.Apply_Adjust_Distribution();

            UserC_Channel.UserC_IR_SubWin UC_IR_subwin = fIrSet.UC_IR_subwin;
            UC_IR_subwin.dcl.IrSet_DataImageAdjust = temp_DataImageAdjust.CopyTo();
            fm.proFunction.SetImageAdjust(UC_IR_subwin, list_Obj, UC_IR_subwin.dcl.IrSet_DataImageAdjust);
        }

        /// <summary>
        /// Drops the edits: the image is adjusted again with the channel's own settings.
        /// </summary>
        public void Cancel()
        {
            if (fIrSet == null)
            {
                return;
            }
            UC_adjust_distribution.Cancel();
            fm.proFunction.SetImageAdjust(fIrSet.UC_IR_subwin, list_Obj, fIrSet.UC_IR_subwin.dcl.IrSet_DataImageAdjust);
        }
    }
}
