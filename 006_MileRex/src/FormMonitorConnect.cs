/*
 * Connection dialog that prepares real-time monitoring over USB or network, with channelMode
 * choosing which. The constructor copies fm.dRTRecord into Temp_DataRecord, builds the matching
 * connection control plus the temperature-parameter control, applies language text and then sizes
 * the form around them. initForm uses the controls made in initUserControl, so that order must
 * hold. OK runs ConnectionMonitor, which validates through checkData, applies the connection,
 * opens the real-time channel, closes the dialog and hands a copy of Temp_DataRecord to the
 * current analysis view. While it works, fm.dfm.m_dataAssign is held at From_RealTimeSet and set
 * back to New on each normal exit.
 */
using MileRex.Business;
using MileRex.Data;
using MileRex.DataAccess;
using MileRex.UserControls.UserC_ConnectionMonitors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.Win32;
using MileRex.Properties;
using MileRex.UserControls;
using MileRex.Component;
using System.Drawing;
namespace MileRex
{
    public partial class FormMonitorConnect : Form
    {
        public FormMain fm;
        public UserC_NET_Connection UC_NET_connect;
        public UserC_USB_Connection UC_USB_connect;
        public UserC_Monit_TempParameter UC_TempParameter;
        /// <summary>
        /// Working copy of fm.dRTRecord; this form passes only the results of CopyTo on it back to
        /// fm and to the analysis view.
        /// </summary>
        public DataMonitorsConnectSet Temp_DataRecord;
        /// <summary>
        /// Selects which connection control is built and which branch of each switch runs; a mode
        /// other than S_AD_From_USB, S_AD_From_NET or D_From_NET gets neither connection control.
        /// </summary>
        public ChannelMode channelMode;

        public delegate void DelegateChangeMachineType(MachineType machineType);
        /// <summary>
        /// Carries a machine-type change to attached handlers; it is raised only by
        /// checkEventHandle.
        /// </summary>
        public event DelegateChangeMachineType EventChangeMachineType;
        /// <summary>
        /// 标记数据加载路径是否正确
        /// </summary>
        public bool flagCheckDataLoadBin=true;
        public FormMonitorConnect(FormMain fm,ChannelMode channelMode)
        {
            InitializeComponent();
            this.fm = fm;
            this.channelMode = channelMode;
            initObject();
            // Language text is applied before initForm, so the title and checkbox text that
            // initForm sets for the chosen mode override it.
            fm.languageFun.setControlLanguage(this);
            initForm();
        }
        public void initObject()
        {
            Temp_DataRecord = fm.dRTRecord.CopyTo();
            // The machine type comes from the saved USBMachineTypeSelect setting, cast from its
            // stored number, whatever the channel mode.
            Temp_DataRecord.machineType = (MachineType)Settings.Default.USBMachineTypeSelect;
            initUserControl();
        }
        /// <summary>
        /// Any exception from the first handle creation is swallowed; if the window still has no
        /// handle, RecreateHandle tries again, so that first failure does not reach the caller.
        /// </summary>
        protected override void CreateHandle()
        {
            if (!IsHandleCreated)
            {
                try
                {
                    try
                    {
                        base.CreateHandle();
                    }
                    catch
                    {
                    }
                }
                finally
                {
                    if (!IsHandleCreated)
                    {
                        RecreateHandle();
                    }
                }
            }
        }
        /// <summary>
        /// 本窗体完成整体窗体布局
        /// </summary>
        public void initForm()
        {
            // Grows the form by the bottom panel's height; both handled modes set Height outright
            // below, so this value only stands for any other mode.
            this.Height = this.Height + panel_bottomn.Height;
            // Its Width and Height are added to the child control sizes below to size the outer
            // form.
            Size size=fm.aFunction.getFormBorderData(this);
            // Replaces the working copy's temperature-parameter data with a new instance.
            Temp_DataRecord.data_realTime_TempParameter = new MileRex.Data.DataChannelSubItem.DataTempParameter();
            switch (channelMode)
            {
                case ChannelMode.S_AD_From_USB:
                    this.Text = fm.languageFun.resourceCode.GetString("USB_Connect");                    
                    UC_USB_connect.Parent=this;
                    UC_USB_connect.Location = new Point(0, 0);
                    UC_TempParameter.Location = new Point(0, this.UC_USB_connect.Height+1);
                    this.Width = this.UC_USB_connect.Width + size.Width;
                    // Height stacks the parts: e.g. USB control 200, frame 39, parameters 100 and
                    // panel 60 give 399.
                    this.Height = this.UC_USB_connect.Height + size.Height + UC_TempParameter.Height + panel_bottomn.Height;
                    checkBox_defaultSet_L0905.Text = fm.languageFun.resourceForm.GetString("L0905");
                    checkBox_defaultSet_L0905.Checked = fm.dfm.data_System_Application.flag_USBdefaultSet;
                    // OK and the default checkbox are usable only if the USB control already
                    // reports a connection when the form is laid out.
                    button_ok_L0405.Enabled = this.UC_USB_connect.flagConnect;
                    checkBox_defaultSet_L0905.Enabled = this.UC_USB_connect.flagConnect;
                    break;
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.D_From_NET:
                    // In network mode the parameter control's inner USB control is still given
                    // this form.
                    UC_TempParameter.userC_USB_Connection.fMConnect = this;
                    this.Text = fm.languageFun.resourceCode.GetString("NET_Connect");
                    this.Width =this.UC_NET_connect.Width + size.Width;
                    this.Height = this.UC_NET_connect.Height + size.Height + UC_TempParameter.Height + panel_bottomn.Height;
                    UC_NET_connect.Location = new System.Drawing.Point(0, 0);
                    // Here the parameter control sits flush below the network control, without the
                    // 1-pixel gap of the USB case.
                    UC_TempParameter.Location = new System.Drawing.Point(0, UC_NET_connect.Height);
                    checkBox_defaultSet_L0905.Text = fm.languageFun.resourceForm.GetString("L0910");                    
                    checkBox_defaultSet_L0905.Checked = fm.dfm.data_System_Application.flag_NETdefaultSet;
                    break;
            }
        }
        /// <summary>
        /// 初始化子容器
        /// </summary>
        public void initUserControl()
        {
            // The parameter control exists in every mode; FlagUSBConnect tells it which connection
            // kind it serves.
            UC_TempParameter = new UserC_Monit_TempParameter(this);
            switch (channelMode)
            {
                case ChannelMode.S_AD_From_USB:
                    this.UC_USB_connect = new UserC_USB_Connection();
                    this.UC_USB_connect.fMConnect = this;
                    UC_TempParameter.FlagUSBConnect = true;
                    break;
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.D_From_NET:
                    UC_NET_connect = new UserC_NET_Connection(this);
                    UC_TempParameter.FlagUSBConnect = false;
                    break;
            }
        }
        private void button_ok_L0405_Click(object sender, EventArgs e)
        {
            this.ConnectionMonitor();
        }
        /// <summary>
        /// 已建立USB通信
        /// 连接启动
        /// </summary>
        public void ConnectionMonitor()
        {
            try
            {
                // Stops before any state is touched if the user declines or a field is invalid.
                if (!checkData())
                {
                    return;
                }
                fm.dfm.m_dataAssign = DataAssign.From_RealTimeSet;
                bool flagOpenCmr = true;//激活相机标志
                switch (channelMode)
                {
                    case ChannelMode.S_AD_From_USB:
                        // A USB link must already be up; otherwise the user is told and nothing is
                        // applied.
                        if (!this.UC_USB_connect.flagConnect)
                        {
                            MessageBox.Show(fm.languageFun.GetCodeText("M005"));
                            fm.dfm.m_dataAssign = DataAssign.New;
                            return;
                        }
                        UC_USB_connect.Apply();
                        this.Text = fm.languageFun.resourceForm.GetString("L0164");
                        fm.dfm.data_System_Application.flag_USBdefaultSet = this.checkBox_defaultSet_L0905.Checked;
                        // This result decides below whether the analysis view receives the
                        // recording settings.
                        flagOpenCmr = fm.openInterfaceFun.openRealTimeChannel(ChannelMode.S_AD_From_USB);
                        UC_TempParameter.SaveData();
                        break;
                    case ChannelMode.S_AD_From_NET:
                    case ChannelMode.D_From_NET:
                        // Apply reports failure by returning false; no channel is opened then.
                        if (!UC_NET_connect.Apply())
                        {
                            fm.dfm.m_dataAssign = DataAssign.New;
                            return;
                        }
                        // Only the network path writes the working copy back to fm.dRTRecord.
                        fm.dRTRecord = Temp_DataRecord.CopyTo();
                        this.Text = fm.languageFun.resourceForm.GetString("L0165");
                        fm.dfm.data_System_Application.flag_NETdefaultSet = this.checkBox_defaultSet_L0905.Checked;
                        flagOpenCmr = fm.openInterfaceFun.openRealTimeChannel(channelMode);
                        break;
                }
                // The dialog closes before the analysis view is checked, so a failure below only
                // resets m_dataAssign.
                this.Close();
                bool flagAnalysisDispose = fm.aFunction.checkfAnalysisIsDispose(fm.dfm.curObject.fAnalysis);
                // checkfAnalysisIsDispose is tested first, so the chain through fAnalysis is read
                // only for a live form; a false bFlag or an unopened channel also ends here.
                if (flagAnalysisDispose || !fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.bFlag || !flagOpenCmr)
                {
                    fm.dfm.m_dataAssign = DataAssign.New;
                    return;
                }
                // The current analysis view takes the result of CopyTo as its real-time recording
                // settings.
                fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrSet_RealTimeRecording = Temp_DataRecord.CopyTo();
                if (fm.dfm.curObject.fAnalysis.UC_listView_details != null)
                {
                    fm.dfm.curObject.fAnalysis.UC_listView_details.operateDetails.SwitchCannnelType();
                }
                fm.dfm.m_dataAssign = DataAssign.New;
                fm.aFunction.setUSBConnectMenueItemState(channelMode, false);
                //保存当前连接参数设置
                if (this.checkBox_defaultSet_L0905.Checked)
                {
                    // System data is saved only when the default checkbox is ticked; the
                    // application settings file below is written every time.
                    fm.proFunction.SaveSystemData();
                }
                //保存软件设置
                IFormatterSet.WriteData(fm.dfm.filePathSystem.tempPath + "Data_System_Application.init", fm.dfm.data_System_Application);
            }
            catch (Exception err)
            {
                // Errors are written to the log and then shown with their full text.
                FileIOOperate.WriteLog(err.ToString());
                MessageBox.Show(err.ToString());
            }
        }
        /// <summary>
        /// 检查数据
        /// </summary>
        /// <returns></returns>
        private bool checkData()
        {
            // USB mode first asks for confirmation, then needs a valid load path and at least one
            // temperature range; every mode then needs UC_TempParameter.Apply to return 0.
            string strInfo = fm.languageFun.resourceCode.GetString("Info");
            string strDataset = fm.languageFun.resourceCode.GetString("M048");
            if (this.channelMode == ChannelMode.S_AD_From_USB)
            {
                DialogResult DR = MessageBox.Show(strDataset, strInfo, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (DR != DialogResult.Yes)
                {
                    // Declining clears flagCheckDataLoadBin, the only place this code sets it
                    // false.
                    flagCheckDataLoadBin = false;
                    return false;
                }
            }
            if (this.channelMode == ChannelMode.S_AD_From_USB)
            {
                // Any nonzero validation result counts as an invalid path.
                if (UC_TempParameter.textBox_dataloadPath_L0895.ValidatingResult != 0)
                {
                    MessageBox.Show(fm.languageFun.resourceCode.GetString("dataloadPathErr"));
                    return false;
                }
                if (UC_TempParameter.com_ListView_TempRange_monitor_L0531.Items.Count==0)
                {
                    MessageBox.Show(fm.languageFun.resourceCode.GetString("dataloadFileErr"));
                    return false;
                }
            }
            if (UC_TempParameter.Apply() != 0)
            {
                return false;
            }
            return true;
        }
        private void button_cancel_L0406_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void checkBox_defaultSet_L0905_CheckedChanged(object sender,EventArgs e)
        { 
            switch(channelMode)
            {
                case ChannelMode.S_AD_From_NET:
                    break;
                case ChannelMode.S_AD_From_USB:
                    break;
            }
        }
        /// <summary>
        /// 当触发该事件，传递参数
        /// </summary>
        /// <param name="machineType"></param>
        public void checkEventHandle(MachineType machineType)
        {
            if (EventChangeMachineType != null)
            {
                // The null check means nothing is invoked when no handler is attached.
                EventChangeMachineType(machineType);
            }
        }
    }
}
