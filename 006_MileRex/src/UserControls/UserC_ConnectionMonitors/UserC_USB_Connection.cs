/*
 * Panel for choosing the machine type of the record being set up in a FormMonitorConnect, which
 * also shows whether a USB device is present. Nothing is initialised until fMConnect is set to a
 * non-null form. The setter then takes that form's FormMain, fills the combo box, checks the USB
 * device count, selects the record's current type and applies language text. A combo change writes
 * the type into Temp_DataRecord and notifies the connect form. On Load the header shows one of two
 * coded messages, in red and centred when no device is found.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.FrameWork;
using MileRex.Business;

namespace MileRex.UserControls.UserC_ConnectionMonitors {
    public partial class UserC_USB_Connection : UserControl {
        public bool flagConnect = true;
        private FormMonitorConnect _fMConnect;
        public FormMonitorConnect fMConnect {
            get {
                return _fMConnect;
            }
            set {
                // The backing field is set before initDataObject, so the combo handler can reach
                // fMConnect while the list is filled and selected.
                _fMConnect = value;
                if (value != null) {
                    fm = fMConnect.fm;
                    this.initDataObject();
                    fm.languageFun.setControlLanguage(this);
                }
            }
        }
        private FormMain fm;

        public UserC_USB_Connection() {
            InitializeComponent();
        }



        public void initDataObject() {
            fm.aFunction.dataBindMachineType(comboBox_machineType, true);
            dataAssign();
        }
        public void dataAssign() {
            initFunctionObject();
        }
        public void initFunctionObject() {
            initEvent();
        }
        public void initEvent() {
            // Any nonzero device count counts as connected.
            flagConnect = (FrameWork.FrameWork.USBGetDeviceCount() != 0);//无连接状态--0  有连接--1
            this.initFormData();
        }

        public void initFormData() {
            fm.aFunction.initSelectMachineType(comboBox_machineType,
                    fMConnect.Temp_DataRecord.machineType);
        }

        private void UpFormData() {
            fMConnect.Temp_DataRecord.machineType =
                   (MachineType)((EnumItem )comboBox_machineType.SelectedItem).obj;

        }

        public void Apply() {
            UpFormData();

        }

        private void comboBox_machineType_SelectedIndexChanged(object sender, EventArgs e) {
            fMConnect.Temp_DataRecord.machineType = fm.aFunction.getMachineType(sender);
            fMConnect.checkEventHandle(fMConnect.Temp_DataRecord.machineType);
        }

        private void UserC_USB_Connection_Load(object sender, EventArgs e) {
            // If Load runs before fMConnect is set, the header keeps its designer text.
            if (fm == null)
            { 
                return; 
            }
            this.com_Label_connection_L0543_test.Text = (flagConnect == false) ?
            fm.languageFun.GetCodeText("M006") : fm.languageFun.GetCodeText("M007");
            if (flagConnect == false) {
                this.com_Label_connection_L0543_test.ForeColor = Color.Red;
                this.com_Label_connection_L0543_test.TextAlign = ContentAlignment.MiddleCenter;
            }
        }


    }

}
