using System;
using System.IO;
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.UserControls.Vidzard.Panel_Right
{
    /// <summary>
    /// The wizard's description page: name, folder, type, image size, shooting time and frame
    /// count of the infrared file shown (UC_IR_subwin). It follows the file the wizard opens.
    /// </summary>
    public partial class UserC_FileDescription : UserControl
    {
        private FormMain _fm;
        private UserC_IR_SubWin _UC_IR_subwin;

        public UserC_FileDescription()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Setting the form names the rows in its language and follows the files the wizard opens.
        /// </summary>
        public FormMain fm
        {
            get { return _fm; }
            set
            {
                _fm = value;
                if (value != null)
                {
                    value.operateVizardFun.EventChannelInit += operateVizardFun_EventChannelInit;
                    showInfo();
                }
            }
        }

        /// <summary>
        /// The infrared view whose file is described; setting it shows the file's description.
        /// </summary>
        public UserC_IR_SubWin UC_IR_subwin
        {
            get { return _UC_IR_subwin; }
            set
            {
                _UC_IR_subwin = value;
                showInfo();
            }
        }

        private void operateVizardFun_EventChannelInit(UserC_IR_SubWin UC_IR_subwin, bool flagFuse)
        {
            this.UC_IR_subwin = UC_IR_subwin;
        }

        private void showInfo()
        {
            listView_info.Items.Clear();
            if (_fm == null || _UC_IR_subwin == null || _UC_IR_subwin.dcl == null)
            {
                return;
            }
            string path = _UC_IR_subwin.dcl.fileFullName;
            if (string.IsNullOrEmpty(path))
            {
                return;
            }
            addRow("L0373", Path.GetFileName(path));
            addRow("L0287", Path.GetDirectoryName(path));
            addRow("L0357", Path.GetExtension(path).TrimStart('.').ToUpper());
            uint width = 0, height = 0;
            if (FrameWork.FrameWork.GetFileRealSize(path, ref width, ref height))
            {
                addRow("L0233", width + " × " + height);
            }
            if (File.Exists(path))
            {
                addRow("L0983", File.GetLastWriteTime(path).ToString("yyyy-MM-dd HH:mm:ss"));
            }
            int frames = FrameWork.FrameWork.GetFileFrameCount(path);
            if (frames > 0)
            {
                addRow("L0810", frames.ToString());
            }
        }

        private void addRow(string key, string value)
        {
            string name = _fm.languageFun.resourceForm.GetString(key);
            ListViewItem item = new ListViewItem(string.IsNullOrEmpty(name) ? key : name.TrimEnd(':', '：'));
            item.SubItems.Add(value);
            listView_info.Items.Add(item);
        }
    }
}
