using System;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.UserControls.UserC_ConnectionMonitors {
    /// <summary>
    /// Address of a network camera for the connection dialog: typed in, chosen from the
    /// cameras connected before, or picked from the list that a search of the local subnet
    /// fills. Apply writes the address into the dialog's record and keeps it, with the
    /// record's settings, in MonitorsNET.init for the next connection.
    /// </summary>
    public partial class UserC_NET_Connection : UserControl {
        public FormMain fm;
        private FormMonitorConnect fMConnect;

        public UserC_NET_Connection(FormMonitorConnect fMConnect) {
            InitializeComponent();
            this.fMConnect = fMConnect;
            this.fm = fMConnect.fm;
            this.Parent = fMConnect;
            foreach (string ip in fm.dfm.dic_MonitorsNET.Keys) {
                comboBox_IP.Items.Add(ip);
            }
            comboBox_IP.Text = fMConnect.Temp_DataRecord.ir_IP ?? "";
            numericUpDown_port.Value = Math.Max(numericUpDown_port.Minimum,
                Math.Min(numericUpDown_port.Maximum, fMConnect.Temp_DataRecord.ir_Port));
            fm.languageFun.setControlLanguage(this);
        }

        /// <summary>
        /// False, with a message, when the address is not an IPv4 address.
        /// </summary>
        public bool Apply() {
            string ip = comboBox_IP.Text.Trim();
            if (!RegularFun.IsIPAddress(ip)) {
                MessageBox.Show(fm.languageFun.GetCodeText("IPError") + " " + ip);
                comboBox_IP.Focus();
                return false;
            }
            fMConnect.Temp_DataRecord.ir_IP = ip;
            fMConnect.Temp_DataRecord.ir_Port = (int)numericUpDown_port.Value;
            fm.dfm.dic_MonitorsNET[ip] = fMConnect.Temp_DataRecord.CopyTo();
            IFormatterSet.WriteData(fm.dfm.filePathSystem.tempPath + "MonitorsNET.init", fm.dfm.dic_MonitorsNET);
            return true;
        }

        private void button_search_Click(object sender, EventArgs e) {
            NET net = new NET();
            net.startThreadFindIP(this);
            net.FindIP();
        }

        /// <summary>
        /// A camera chosen in the search list, or one connected before, takes its address and
        /// port.
        /// </summary>
        private void listView_connectIP_L0529_SelectedIndexChanged(object sender, EventArgs e) {
            if (listView_connectIP_L0529.SelectedItems.Count > 0) {
                comboBox_IP.Text = listView_connectIP_L0529.SelectedItems[0].Text;
            }
        }

        private void comboBox_IP_SelectedIndexChanged(object sender, EventArgs e) {
            DataMonitorsConnectSet saved;
            if (fm.dfm.dic_MonitorsNET.TryGetValue(comboBox_IP.Text, out saved)) {
                numericUpDown_port.Value = Math.Max(numericUpDown_port.Minimum,
                    Math.Min(numericUpDown_port.Maximum, saved.ir_Port));
            }
        }
    }
}
