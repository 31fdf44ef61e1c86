/*
 * Loads and edits the temperature-measurement parameters for a recording. The constructor binds
 * the emissivity choices through the owning record control's form, then fills each field from the
 * device's current parameter set. Changing the collapsible panel's state saves it in the record
 * data and has the record control lay out its children again. Apply copies the fields back into
 * the record's parameter struct and sends that struct to the device channel.
 */
using System;
using System.Windows.Forms;

using MileRex.Component;


namespace MileRex.UserControls.RealTimeRecord
{
    public partial class UserC_Record_TempParameter : UserControl
    {
        public UserC_Record UC_record;
        FormMain fm;
        /// <summary>
        /// Order matters: InitializeComponent creates the child controls, and UC_record.fm must
        /// already be set because it is handed to the emissivity combo before the data is loaded.
        /// </summary>
        public UserC_Record_TempParameter(UserC_Record UC_record)
        {
            InitializeComponent();
            this.UC_record = UC_record;
            this.userC_Combobox_Emissivty.fm = UC_record.fm;
            this.initDataObject();
            this.initFunctionObject();
        }
        public void initDataObject()
        {
            this.fm = this.UC_record.fm;
            this.dataAssign();
        }

        public void dataAssign()
        {
            // Parenting to the record control places this panel inside it before any layout
            // refresh runs.
            this.Parent = this.UC_record;
            this.UC_record.fm.aFunction.dataBindEmissivity(userC_Combobox_Emissivty);
            initForm();
        }
        public void initFunctionObject()
        {
            this.initEvent();
        }
        public void initEvent()
        {
        }
        private void collapsiblePanel_tempParameter_PanelStateChanged(object sender, PanelEventArgs e)
        {
            // Keeping the state in the record data lets the record control's layout code size and
            // place this panel.
            this.UC_record.temp_dataRecord.panelState = this.collapsiblePanel_tempParameter_L0949.PanelState;
            setControlHeight();
        }
        public void setControlHeight()
        {
            // The control is 10 pixels taller than the panel, so a 162-pixel panel gives 172.
            this.Height = collapsiblePanel_tempParameter_L0949.Height+10;
            UC_record.initRecordFun.initUserCState(UC_record.temp_dataRecord.recordStyle);
            UC_record.initRecordFun.resertParent();
        }
        private void initForm()
        {
            // The reflected temperature row stays hidden, as set in the designer, unless the
            // device reports one of the machine types accepted by
            // checkDefalutLensAndRandgeMachine.
            if (checkDefalutLensAndRandgeMachine((MachineType)this.UC_record.UC_IR_subwin.dcl.get_S_AD_From_USB.machineType))
            {
                label_reflectionTemp_L0246.Visible = true;
                com_UpDown_reflectionTemp.Visible = true;
                com_UpDown_reflectionTemp.Value = fm.convertTemp.convertParameterTempDataToDecimal(this.UC_record.UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.reflectionTemp, UC_record.UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.tempStander);
            }
            this.numericUpDown_temp_distance.Value = (decimal)this.UC_record.UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.distance;
            this.numericUpDown_Temp_adjust.Value = fm.convertTemp.convertParameterTempDataToDecimal(this.UC_record.UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.temp_adjust, UC_record.temp_dataRecord.tempParameter.tempParameterStruct.tempStander);
            this.userC_Combobox_Emissivty.numericUpDown_Temp_Emissivty.Value = (decimal)this.UC_record.UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.emissivity;
            this.numericUpDown_Temp_evn_temp.Value = fm.convertTemp.convertParameterTempDataToDecimal(this.UC_record.UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.evn_temp, UC_record.UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.tempStander);
            // Humidity is kept as a fraction but shown as a percentage, so 0.45 is shown as 45 %.
            this.numericUpDown_temp_humidity.Value = 100 * (decimal)this.UC_record.UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.humidity;
        }
        /// <summary>
        /// Returns true only for G96P, VS640 and HM460. Both initForm and Apply use it to decide
        /// whether reflected temperature is shown and saved.
        /// </summary>
        public Boolean checkDefalutLensAndRandgeMachine(MachineType mType)
        {
            Boolean b = false;
            switch (mType)
            {
                case MachineType.DEVICETYPE_G96P:
                case MachineType.DEVICETYPE_VS640:
                case MachineType.DEVICETYPE_HM460:
                    b = true;
                    break;
                default: break;
            }
            return b;
        }
        public void Apply()
        {
            // The typed distance goes through convertLengthByUnit with the current display length
            // standard before it is stored.
            UC_record.temp_dataRecord.tempParameter.tempParameterStruct.distance = fm.convertTemp.convertLengthByUnit((float)(float)this.numericUpDown_temp_distance.Value, fm.dfm.lengthStandard,true);
            UC_record.temp_dataRecord.tempParameter.tempParameterStruct.temp_adjust = (float)(float)this.numericUpDown_Temp_adjust.Value;
            UC_record.temp_dataRecord.tempParameter.tempParameterStruct.emissivity = (float)(float)this.userC_Combobox_Emissivty.numericUpDown_Temp_Emissivty.Value;
            UC_record.temp_dataRecord.tempParameter.tempParameterStruct.evn_temp = (float)(float)this.numericUpDown_Temp_evn_temp.Value;
            // Converts the percentage back to a fraction, so 45 is stored as 0.45.
            UC_record.temp_dataRecord.tempParameter.tempParameterStruct.humidity = (float)(float)this.numericUpDown_temp_humidity.Value / 100;
            // On other machine types the stored reflected temperature is left unchanged.
            if (checkDefalutLensAndRandgeMachine((MachineType)this.UC_record.UC_IR_subwin.dcl.get_S_AD_From_USB.machineType))
            {
                UC_record.temp_dataRecord.tempParameter.tempParameterStruct.reflectionTemp = (float)this.com_UpDown_reflectionTemp.Value;
            }
            // Ambient and reflected temperature and correction are copied as typed, so the current
            // display standard is stored with them to say which unit they are in.
            UC_record.temp_dataRecord.tempParameter.tempParameterStruct.tempStander = fm.dfm.tempStandard;
            // The filled struct is sent for the device's channel. Apply must therefore run after
            // every field above has been written.
            fm.proFunction.SetTempParameter(UC_record.UC_IR_subwin.dcl.channel_Id, 0, UC_record.temp_dataRecord.tempParameter.tempParameterStruct);
        }
    }
}
