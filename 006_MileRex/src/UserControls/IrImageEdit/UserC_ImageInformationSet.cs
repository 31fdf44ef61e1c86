using System;
using System.Windows.Forms;
using MileRex.Data.DataChannelSubItem;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.UserControls.IrImageEdit
{
    /// <summary>
    /// 图像信息页: the descriptive texts of an infrared image (user, address, job number, title,
    /// action, introduction, remarks, summary) that reports show. The texts are read when the page
    /// is first shown and written back to the channel by Apply_ImageInfo.
    /// </summary>
    public partial class UserC_ImageInformationSet : UserControl
    {
        /// <summary>
        /// The image window whose information is edited; set before the page is shown.
        /// </summary>
        public UserC_IR_SubWin UC_IR_subwin;

        private bool _flag_Init = false;
        /// <summary>
        /// Setting true fills the boxes from the channel; false only stores the flag.
        /// </summary>
        public bool flag_Init
        {
            get { return _flag_Init; }
            set
            {
                _flag_Init = value;
                if (value)
                {
                    initFormData();
                }
            }
        }

        public UserC_ImageInformationSet()
        {
            InitializeComponent();
        }

        private void initFormData()
        {
            if (UC_IR_subwin == null)
            {
                return;
            }
            DataImageInfomation info = UC_IR_subwin.dcl.IrImageInfomation ?? new DataImageInfomation();
            textBox_userName.Text = info.strUserName;
            textBox_address.Text = info.strAddress;
            textBox_jobNumber.Text = info.strJobNumber;
            textBox_subTitle.Text = info.strSubTitle;
            textBox_action.Text = info.strAction;
            textBox_introduction.Text = info.strIntroduction;
            textBox_remarks.Text = info.strRemarks;
            textBox_summation.Text = info.strSummation;
        }

        /// <summary>
        /// Writes the boxes into the channel's image information. A page never shown changes
        /// nothing.
        /// </summary>
        public void Apply_ImageInfo()
        {
            if (!flag_Init || UC_IR_subwin == null)
            {
                return;
            }
            DataImageInfomation info = UC_IR_subwin.dcl.IrImageInfomation;
            if (info == null)
            {
                info = UC_IR_subwin.dcl.IrImageInfomation = new DataImageInfomation();
            }
            info.strUserName = textBox_userName.Text;
            info.strAddress = textBox_address.Text;
            info.strJobNumber = textBox_jobNumber.Text;
            info.strSubTitle = textBox_subTitle.Text;
            info.strAction = textBox_action.Text;
            info.strIntroduction = textBox_introduction.Text;
            info.strRemarks = textBox_remarks.Text;
            info.strSummation = textBox_summation.Text;
            UC_IR_subwin.dcl.bIsNeedToSave = true;
        }

        /// <summary>
        /// The page shown on its own (FormIRInformation) has no other way to keep the texts.
        /// </summary>
        private void button_apply_Click(object sender, EventArgs e)
        {
            Apply_ImageInfo();
        }

        /// <summary>
        /// Shown on its own, the page reads the texts when it first appears.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (!flag_Init && UC_IR_subwin != null)
            {
                flag_Init = true;
            }
        }
    }
}
