/*
 * Edits the temperature-measurement settings of one monitor connection: the calibration table
 * path, the chosen lens/temperature range, and the distance, emissivity, ambient temperature,
 * humidity, adjustment and reflection temperature values. The constructor copies
 * fMConnect.Temp_DataRecord into the controls through dataAssign and initFormData, and Apply later
 * writes the controls back into that record and copies it to fm.dRTRecord. Browsing, pressing
 * Enter or validating the path text reloads the range list. ItemChecked keeps a single checked row
 * and stores its Tag in temp_ItemData, which Apply writes into the record. SaveData stores the
 * record per machine type and writes the whole dictionary to disk. FlagUSBConnect and the
 * collapsible panel's state set the control's Height from parentHeight and collapsilePanelHeight.
 */
using MileRex.Component;
using MileRex.Data;
using MileRex.FrameWork;
using System;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;

namespace MileRex.UserControls.UserC_ConnectionMonitors
{
    public partial class UserC_Monit_TempParameter : UserControl
    {
        FormMain fm;
        public FormMonitorConnect fMConnect;
        /// <summary>
        /// Range selection that Apply writes back. dataAssign sets it from the record, and
        /// ItemChecked replaces it with the Tag of each newly checked row.
        /// </summary>
        TempRangeItemData temp_ItemData;
        /// <summary>
        /// The one row currently checked in the range list, so the next checked row can uncheck it.
        /// </summary>
        public ListViewItem listViewItem_current;
        /// <summary>
        /// Height of the collapsible panel's body without its title bar; this is the amount the
        /// control shrinks by when the panel collapses.
        /// </summary>
        public int collapsilePanelHeight;
        /// <summary>
        /// Full control height recorded at construction (359 from the designer). All later height
        /// changes are computed from it rather than from the current height.
        /// </summary>
        public int parentHeight;
        public UserC_Monit_TempParameter(FormMonitorConnect fMConnect)
        {
            InitializeComponent();
            // Measured before anything resizes the control, so both values reflect the designer
            // layout. With the designer's 160-pixel panel, the body height is 160 minus the title
            // height.
            collapsilePanelHeight = collapsiblePanel__tempParameter_L0244.Height - collapsiblePanel__tempParameter_L0244.getTittleHeight();
            parentHeight = this.Height;
            this.fMConnect = fMConnect;
            fm = fMConnect.fm;
            this.Parent = fMConnect;
            initDataObject();
            initFunctionObject();
            // flag_Init stays true through construction and is cleared only here. After this,
            // changeMachineType switches from taking a given set as-is to rebuilding it when the
            // machine type differs.
            flag_Init = false;
            fm.languageFun.setControlLanguage(this);
        }
        /// <summary>
        /// 数据绑定
        /// </summary>
        public void initDataObject()
        {
            userC_ComboboxGridView_emissivity.fm = fm;
            fm.aFunction.dataBindEmissivity(userC_ComboboxGridView_emissivity);
            // Runs after the emissivity control is bound, so initFormData can write into its
            // numeric box.
            dataAssign();
        }
        /// <summary>
        /// 给全局数据窗体赋值
        /// </summary>
        public void dataAssign()
        {
            // Starts from the record's current range, so Apply writes the same range back if the
            // user never checks another row.
            temp_ItemData = fMConnect.Temp_DataRecord.tempRange.tempRangeItemData;
            // Only the USB channel mode subscribes to machine-type changes; network modes never
            // receive them here.
            if (fMConnect.channelMode == ChannelMode.S_AD_From_USB)
            {
                initComboxUSBdataload();
                fMConnect.EventChangeMachineType += UC_USB_connect_EventChangeMachineType;
            }
            initFormData();
        }

        /// <summary>
        /// 更改机型事件, 如单机型使用默认配置
        /// </summary>
        /// <param name="machineType"></param>
        void UC_USB_connect_EventChangeMachineType(MachineType machineType)
        {
            // If defaults are stored for the new type, they replace the record and the form is
            // refilled. Otherwise the path and range list are cleared and the record is left as it
            // was.
            if (fm.dfm.dic_monitorDefaultSet.ContainsKey(machineType))
            {
                DataMonitorsConnectSet dataConnectSet = fm.dfm.dic_monitorDefaultSet[machineType].CopyTo();
                changeMachineType(dataConnectSet);
                initFormData();
            }
            else
            {
                comboBox_dataloadPath.SelectedIndex = -1;
                comboBox_dataloadPath.Text = "";
                com_ListView_TempRange_monitor_L0531.Items.Clear();
            }
        }
        /// <summary>
        /// 绑定控件
        /// </summary>
        public void initFunctionObject()
        {
            initEvent();
        }
        /// <summary>
        /// 绑定事件
        /// </summary>
        public void initEvent()
        {
            columnHeader_LenID_L0890.Name = "LenID_L0191";
            columnHeader_rangeID_L0191.Name = "rangeID_L0890";
            columnHeader_tempRange.Name = "tempRange_L0179";
        }
        /// <summary>
        /// 将数据初始化界面上的数据 
        /// </summary>
        public void initFormData()
        {
            // USB mode edits the path through the drop-down list, and both network modes use the
            // free text box. Any other channel mode leaves both visibilities as the designer set
            // them.
            switch (fMConnect.channelMode)
            {
                case ChannelMode.S_AD_From_USB:
                    comboBox_dataloadPath.Visible = true;
                    textBox_dataloadPath_L0895.Visible = false;
                    break;
                case ChannelMode.S_AD_From_NET:
                case ChannelMode.D_From_NET:
                    comboBox_dataloadPath.Visible = false;
                    textBox_dataloadPath_L0895.Visible = true;
                    break;
            }
            // This only turns the reflection controls on; it never hides them. Once shown, they
            // stay visible.
            if (checkVisiable())
            {
                label_reflectionTemp_L0246.Visible = true;
                com_UpDown_reflectionTemp.Visible = true;
            }
            this.textBox_dataloadPath_L0895.Text = fMConnect.Temp_DataRecord.tempRange.dataloadFilePath;
            this.comboBox_dataloadPath.Text = fMConnect.Temp_DataRecord.tempRange.dataloadFilePath;
            // The combo box is rebuilt to hold only the stored path. A null path leaves it empty
            // with no selection.
            this.comboBox_dataloadPath.Items.Clear();
            if (fMConnect.Temp_DataRecord.tempRange.dataloadFilePath != null)
            {
                this.comboBox_dataloadPath.Items.Add(fMConnect.Temp_DataRecord.tempRange.dataloadFilePath);
                comboBox_dataloadPath.SelectedIndex = 0;
            }
            // Temperatures are converted using the unit stored in the record. Apply stores
            // fm.dfm.tempStandard as that unit when it saves.
            this.numericUpDown_adjust.Value = fm.convertTemp.convertParameterTempDataToDecimal(
                fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.temp_adjust,
                fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.tempStander);
            // The false flag converts the stored distance into the display unit. Apply passes true
            // to convert it back.
            this.numericUpDown_distance.Value = (decimal)fm.convertTemp.convertLengthByUnit(
                fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.distance,
                fm.dfm.lengthStandard, false);
            this.userC_ComboboxGridView_emissivity.numericUpDown_Temp_Emissivty.Value = (decimal)fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.emissivity;
            this.numericUpDown_evn_temp.Value = fm.convertTemp.convertParameterTempDataToDecimal(
                fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.evn_temp,
                fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.tempStander);
            // The record keeps humidity as a fraction and the box shows a percentage: 0.45 becomes
            // 45. Apply divides by 100 again.
            this.numericUpDown_humidity.Value = new decimal(100) * (decimal)fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.humidity;
            this.com_UpDown_reflectionTemp.Value = fm.convertTemp.convertParameterTempDataToDecimal(
                fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.reflectionTemp,
                fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.tempStander);
            // Rebuilds the rows from the calibration file. Checking a row below raises
            // ItemChecked, which updates listViewItem_current and temp_ItemData.
            com_ListView_TempRange_monitor_L0531.initTempRange(fm, fMConnect.Temp_DataRecord.tempRange.dataloadFilePath);
            // If the stored Index exists in the new list, that row is checked. Otherwise the first
            // row is checked, or selectIndex becomes -1 when the list is empty, and the method
            // returns early. For example, Index 3 with only 2 rows checks row 0 and skips the
            // default lens lookup.
            if (com_ListView_TempRange_monitor_L0531.Items.Count > fMConnect.Temp_DataRecord.tempRange.tempRangeItemData.Index)
            {
                com_ListView_TempRange_monitor_L0531.selectIndex = fMConnect.Temp_DataRecord.tempRange.tempRangeItemData.Index;
                com_ListView_TempRange_monitor_L0531.Items[fMConnect.Temp_DataRecord.tempRange.tempRangeItemData.Index].Checked = true;
            }
            else
            {
                if (com_ListView_TempRange_monitor_L0531.Items.Count > 0)
                {
                    com_ListView_TempRange_monitor_L0531.selectIndex = 0;
                    com_ListView_TempRange_monitor_L0531.Items[0].Checked = true;
                    return;
                }
                else
                {
                    com_ListView_TempRange_monitor_L0531.selectIndex = -1;
                    return;
                }
            }

            resetLensAndRangeIndex(fMConnect.Temp_DataRecord.machineType);
        }

        /// <summary>
        /// 更改机型时的, 镜头, 温度段索引更新
        /// </summary>
        /// <param name="machineType"></param>
        public void resetLensAndRangeIndex(MachineType machineType)
        {
            // Network single-AD mode keeps whatever range is checked. USB and D_From_NET go on to
            // the per-machine default.
            if (fMConnect.channelMode == ChannelMode.S_AD_From_NET)
            {
                return;
            }
            if (checkDefalutLensAndRandgeMachine(machineType))
            {
                label_reflectionTemp_L0246.Visible = true;
                com_UpDown_reflectionTemp.Visible = true;
                // A lensId of -1 means no default exists for this type, so the current check
                // stays.
                TempRangeItemData tempItemData = fm.aFunction.getMachineDefualtLensAndRangeID(machineType);
                if (tempItemData.lensId == -1)
                {
                    return;
                }
                // Only the first row whose lens and range ids both match is checked. Checking it
                // unchecks the previous row through ItemChecked. If nothing matches, the selection
                // is unchanged.
                foreach (ListViewItem item in com_ListView_TempRange_monitor_L0531.Items)
                {
                    if (item.Tag != null)
                    {
                        TempRangeItemData tmpItemData = (TempRangeItemData)item.Tag;
                        if (tmpItemData.lensId == tempItemData.lensId && tmpItemData.lensRangeId == tempItemData.lensRangeId)
                        {
                            item.Checked = true;
                            item.Selected = true;
                            return;
                        }
                    }
                }

            }
        }
        /// <summary>
        /// 检查是否是单机型
        /// </summary>
        /// <param name="machineType"></param>
        /// <returns></returns>
        public bool checkDefalutLensAndRandgeMachine(MachineType machineType)
        {
            // Six machine types have a default lens/range pair. checkVisiable accepts only the
            // first three of them.
            bool flag = false;
            switch (machineType)
            {
                case MachineType.DEVICETYPE_G96P:
                case MachineType.DEVICETYPE_VS640:
                case MachineType.DEVICETYPE_HM460:
                case MachineType.DEVICETYPE_HM460P:
                case MachineType.DEVICETYPE_D300:
                case MachineType.DEVICETYPE_D600:
                    flag = true;
                    break;
            }
            return flag;
        }
        /// <summary>
        /// 初始化 dataload文件选择项
        /// </summary>
        private void initComboxUSBdataload()
        {
        }
        /// <summary>
        /// 将界面设置应用到监控连接数据
        /// </summary>
        /// <returns></returns>
        public int Apply()
        {
            // Path checks apply only while the data-load panel is in use. The path must name an
            // existing file or folder that reports at least one lens; failing either test shows
            // the same message and returns -1, leaving the record untouched.
            if (FlagUSBConnect)
            {
                if (File.Exists(textBox_dataloadPath_L0895.Text) || Directory.Exists(textBox_dataloadPath_L0895.Text))
                {
                    if (FrameWork.FrameWork.GetDatabinLensCount(textBox_dataloadPath_L0895.Text) == 0)
                    {
                        System.Windows.Forms.MessageBox.Show(fm.languageFun.GetCodeText("dataloadFileErr"));
                        return -1;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(fm.languageFun.GetCodeText("dataloadFileErr"));
                    return -1;
                }
                // Apply always takes a range from the list. If nothing is checked, it checks the
                // first row, which also sets temp_ItemData through ItemChecked.
                if (com_ListView_TempRange_monitor_L0531.CheckedItems.Count == 0)
                {
                    com_ListView_TempRange_monitor_L0531.Items[0].Checked = true;
                }
                // SubItems[2] is the third column, the temperature range text.
                fMConnect.Temp_DataRecord.tempRange.rangeText = com_ListView_TempRange_monitor_L0531.CheckedItems[0].SubItems[2].Text;
                fMConnect.Temp_DataRecord.tempRange.dataloadFilePath = textBox_dataloadPath_L0895.Text;
            }
            // These parameters are written whether or not the USB panel is active. Distance is
            // converted back to the stored unit (true flag), and the other values are stored as
            // shown.
            fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.distance = fm.convertTemp.convertLengthByUnit((float)numericUpDown_distance.Value, fm.dfm.lengthStandard, true);
            fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.emissivity = (float)userC_ComboboxGridView_emissivity.numericUpDown_Temp_Emissivty.Value;
            fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.evn_temp = (float)numericUpDown_evn_temp.Value;
            fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.humidity = (float)numericUpDown_humidity.Value / 100;
            fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.temp_adjust = (float)numericUpDown_adjust.Value;
            fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.tempStander = fm.dfm.tempStandard;
            fMConnect.Temp_DataRecord.data_realTime_TempParameter.tempParameterStruct.reflectionTemp = (float)com_UpDown_reflectionTemp.Value;
            fMConnect.Temp_DataRecord.tempRange.tempRangeItemData = this.temp_ItemData;
            // Apply returns 0 after the edited record has been copied to fm.dRTRecord.
            fm.dRTRecord = fMConnect.Temp_DataRecord.CopyTo();
            return 0;
        }
        private void button_L0220_Click(object sender, EventArgs e)
        {
            // A cancelled dialog returns null. The list then keeps its rows, but its first row is
            // still re-checked and the machine default is applied again below.
            string path = getDataLoadBinPath();
            if (!string.IsNullOrEmpty(path))
            {
                textBox_dataloadPath_L0895.Text = path;
                // A path already in the list is only selected. A new path is added first, so the
                // SelectedItem assignment afterwards finds it.
                if (comboBox_dataloadPath.Items.Contains(path))
                {
                    comboBox_dataloadPath.SelectedText = path;
                }
                else
                {
                    comboBox_dataloadPath.Items.Add(path);
                    comboBox_dataloadPath.Text = path;
                }
                comboBox_dataloadPath.SelectedItem = path;
                com_ListView_TempRange_monitor_L0531.initTempRange(fm, path);
            }
            if (com_ListView_TempRange_monitor_L0531.Items.Count > 0)
            {
                com_ListView_TempRange_monitor_L0531.Items[0].Checked = true;
            }
            resetLensAndRangeIndex(fMConnect.Temp_DataRecord.machineType);
        }
        public string getDataLoadBinPath()
        {
            // Machine type values of 21 and above pick a folder, except the three listed UPC
            // types. Those types and all lower values pick a single file.
            if ((int)fMConnect.Temp_DataRecord.machineType >= 21 && fMConnect.Temp_DataRecord.machineType
                != MachineType.DEVICETYPE_UPC384 && fMConnect.Temp_DataRecord.machineType !=
                MachineType.DEVICETYPE_UPC160 && fMConnect.Temp_DataRecord.machineType != MachineType.DEVICETYPE_UPC384V2)
            {
                return openFolder();
            }
            else
            {
                return getFilePath();
            }
        }
        public string getFilePath()
        {
            OpenFileDialog open = new OpenFileDialog();
            // The file-type filter comes from the localized resource strings, so it changes with
            // the interface language.
            open.Filter = fm.languageFun.resourceCode.GetString("DataLoadBinExt");
            if (open.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return open.FileName;
            }
            // A cancelled dialog returns null, which the browse handler treats as no change.
            return null;
        }
        public string openFolder()
        {
            FolderBrowserDialog readFolder = new FolderBrowserDialog();
            readFolder.Description = fm.languageFun.resourceCode.GetString("dataloadFolder");
            if (readFolder.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                return readFolder.SelectedPath;
            }
            // A cancelled dialog returns null, just as getFilePath does.
            return null;
        }
        /// <summary>
        /// 回车事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_dataloadPath_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Moving focus to the button and back makes the text box run its validation.
                // ValidatingResult then reflects the text just typed before it is tested, with 0
                // taken as a pass.
                button_browse_L0220.Focus();
                textBox_dataloadPath_L0895.Focus();
                if (textBox_dataloadPath_L0895.ValidatingResult == 0)
                {
                    com_ListView_TempRange_monitor_L0531.initTempRange(fm, textBox_dataloadPath_L0895.Text);
                }
                // The machine default is reapplied even when validation fails, against whatever
                // rows the list already holds.
                resetLensAndRangeIndex(fMConnect.Temp_DataRecord.machineType);
            }
        }
        /// <summary>
        /// 地址改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_dataloadPath_Validated(object sender, EventArgs e)
        {
            // Rows are reloaded only when validation passed, with 0 taken as a pass. The first row
            // is then checked if any rows exist, old or new.
            if (textBox_dataloadPath_L0895.ValidatingResult == 0)
            {
                com_ListView_TempRange_monitor_L0531.initTempRange(fm, textBox_dataloadPath_L0895.Text);
            }
            if (com_ListView_TempRange_monitor_L0531.Items.Count > 0)
            {
                com_ListView_TempRange_monitor_L0531.Items[0].Checked = true;
            }
        }
        /// <summary>
        /// 温度段修改事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void com_ListView_TempRange_monitor_L0531_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Emulates single selection in a check-box list. Unchecking the previous row raises
            // this event again with Checked false, which the test ignores. The old row is
            // unchecked before it is replaced, so only one row stays checked.
            if (e.Item.Checked)
            {
                if (listViewItem_current != null)
                {
                    listViewItem_current.Checked = false;
                }
                this.listViewItem_current = e.Item;
                temp_ItemData = (TempRangeItemData)e.Item.Tag;
            }
        }

        /// <summary>
        /// 关闭窗体前保存界面数据 至 继续追加监控, 重置
        /// </summary>
        public void SaveData()
        {
            // An existing entry for the machine type is replaced through IFormatterSet.CopyTo. A
            // new type adds Temp_DataRecord directly. The whole dictionary is then written to
            // MonitorsUSB.init under the temp path, and the type is stored in user settings.
            if (fm.dfm.dic_monitorDefaultSet.ContainsKey(fMConnect.Temp_DataRecord.machineType))
            {
                fm.dfm.dic_monitorDefaultSet[fMConnect.Temp_DataRecord.machineType] = DataAccess.IFormatterSet.CopyTo<DataMonitorsConnectSet>(fMConnect.Temp_DataRecord);
            }
            else
            {
                fm.dfm.dic_monitorDefaultSet.Add(fMConnect.Temp_DataRecord.machineType, fMConnect.Temp_DataRecord);
            }
            Properties.Settings.Default.USBMachineTypeSelect = (int)fMConnect.Temp_DataRecord.machineType;
            DataAccess.IFormatterSet.WriteData(fm.dfm.filePathSystem.tempPath + "MonitorsUSB.init", fm.dfm.dic_monitorDefaultSet);
        }

        private void comboBox_dataload_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// 机型修改
        /// </summary>
        /// <param name="dataConnectSet"></param>
        public void changeMachineType(DataMonitorsConnectSet dataConnectSet)
        {
            // After construction, reselecting the current machine type swaps in the given set. A
            // different type gets a new DataMonitorsConnectSet that keeps only the type and the
            // path shown in the combo box.
            if (!flag_Init)
            {
                if (dataConnectSet.machineType == fMConnect.Temp_DataRecord.machineType)
                {
                    fMConnect.Temp_DataRecord = dataConnectSet.CopyTo();
                    return;
                }
                MachineType machineType = dataConnectSet.machineType;
                dataConnectSet = new DataMonitorsConnectSet();
                dataConnectSet.machineType = machineType;
                dataConnectSet.tempRange.dataloadFilePath = comboBox_dataloadPath.Text;
                fMConnect.Temp_DataRecord = dataConnectSet.CopyTo();
            }
            else
            {
                fMConnect.Temp_DataRecord = dataConnectSet.CopyTo();
            }
        }

        /// <summary>
        /// True shows the data-load panel and hides the USB connection control. False does the
        /// reverse and lowers Height by the panel height (181). Setting it to true does not restore
        /// that height.
        /// </summary>
        public bool FlagUSBConnect
        {
            get { return _flagUSBConnect; }
            set
            {
                _flagUSBConnect = value;
                userC_USB_Connection.Visible = !value;
                panel_dataLoadSelect.Visible = value;
                this.Height -= value ? 0 : panel_dataLoadSelect.Height;
            }
        }

        public bool flag_Init = true;

        /// <summary>
        /// Heights are recomputed from parentHeight rather than adjusted step by step. With the
        /// designer sizes, expanding without the data-load panel gives 359 - 181 = 178. Collapsing
        /// with the panel gives 359 minus the panel body height.
        /// </summary>
        private void collapsiblePanel__tempParameter_L0244_PanelStateChanged(object sender, PanelEventArgs e)
        {
            switch (this.collapsiblePanel__tempParameter_L0244.PanelState)
            {
                case PanelState.Collapsed:
                    {
                        if (FlagUSBConnect)
                        {
                            this.Height = parentHeight - collapsilePanelHeight;
                        }
                        else
                        {
                            this.Height = parentHeight - panel_dataLoadSelect.Height - collapsilePanelHeight;
                        }
                        // fMConnect.initForm is called only once the parent form holds
                        // UC_TempParameter, so that the parent can lay out again around the new
                        // height.
                        if (fMConnect.UC_TempParameter != null)
                        {
                            this.fMConnect.initForm();
                        }

                    }
                    break;
                case PanelState.Expanded:
                    {
                        if (FlagUSBConnect)
                        {
                            this.Height = parentHeight;
                        }
                        else
                        {
                            this.Height = parentHeight - panel_dataLoadSelect.Height;
                        }
                        if (fMConnect.UC_TempParameter != null)
                        {
                            this.fMConnect.initForm();
                        }
                    }
                    break;
            }
        }
        /// <summary>
        /// Starts true, matching the designer, where the data-load panel is visible and the USB
        /// connection control is hidden.
        /// </summary>
        private bool _flagUSBConnect = true;

        private void collapsiblePanel__tempParameter_L0244_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// 检查反射温度是否可见
        /// </summary>
        /// <returns></returns>
        public bool checkVisiable()
        {
            // The reflection temperature is shown only for these three machine types.
            // resetLensAndRangeIndex can also show it for the other three types that have a
            // default lens.
            bool flag = false;
            switch (fMConnect.Temp_DataRecord.machineType)
            {
                case MachineType.DEVICETYPE_G96P:
                case MachineType.DEVICETYPE_VS640:
                case MachineType.DEVICETYPE_HM460:
                    flag = true;
                    break;
            }
            return flag;
        }
    }
}
