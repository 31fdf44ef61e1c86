/*
 * Asks for a device IP address and port; OK closes with DialogResult.OK only when the text parses
 * as an address, and callers then read Address and Port.
 */
using System;
using System.Net;
using System.Windows.Forms;

namespace MileRex
{
    /// <summary>
    /// UDP 会话设置：监控设备的地址和端口，以及接收的数据类型 (SetDataType)。
    /// OK is accepted only with a valid IP address.
    /// </summary>
    public partial class FormUDP : Form
    {
        /// <summary>
        /// 接收的数据类型
        /// </summary>
        public int dataType;

        public FormUDP()
        {
            InitializeComponent();
        }

        public void SetDataType(int dataType)
        {
            this.dataType = dataType;
        }

        /// <summary>
        /// 设备地址（确定后有效）
        /// </summary>
        public IPAddress Address
        {
            get
            {
                IPAddress address;
                // Spaces are trimmed first; text such as "abc" gives null, which the OK handler
                // checks.
                return IPAddress.TryParse(textBox_IP.Text.Trim(), out address) ? address : null;
            }
        }

        /// <summary>
        /// 设备端口
        /// </summary>
        public int Port
        {
            // The spin box keeps the value within 1 to 65535, 8080 by default.
            get { return (int)numericUpDown_port.Value; }
        }

        private void button_ok_L0405_Click(object sender, EventArgs e)
        {
            if (Address == null)
            {
                textBox_IP.Focus();
                textBox_IP.SelectAll();
                // The dialog stays open with the bad text selected for correction.
                return;
            }
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void button_cancel_L0406_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
