/*
 * Edits the temperature-measurement parameters (emissivity, distance, ambient temperature,
 * humidity, temperature correction and reflection temperature) for a whole IR channel or for one
 * layer chart in it. bindChartList fills the object combo box. Changing the selection sets chartSn
 * and calls designData, which takes a copy of the matching parameter object, and InitFormData then
 * converts that copy's values into the input controls. Apply reads the inputs back into the copy
 * through SaveFormData, and setTempParameter stores a further copy and sends the parameter struct
 * through fm.proFunction. fm, uc_DataShow and UC_IR_subwin must be set before these paths run.
 */
using System;
using System.Windows.Forms;
using MileRex.UserControls.UserC_Channel;
using MileRex.Business;
using MileRex.Data;
using MileRex.Component;
using MileRex.Properties;

namespace MileRex.UserControls
{
    public partial class UserC_TempParameter : UserControl
    {
        public FormMain fm;
        UserC_IR_SubWin UC_IR_subwin;
        /// <summary>
        /// Working copy that the inputs edit. It comes from CopyTo, so the channel's or chart's
        /// stored parameters stay unchanged until setTempParameter runs.
        /// </summary>
        public MileRex.Data.DataChannelSubItem.DataTempParameter temp_DataTempParameter;

        /// <summary>
        /// Its list_chartInfoSn decides which combo item addCheckComboBoxItem selects, and a
        /// selection change adds or removes the selected sn in that list.
        /// </summary>
        public UserC_DataShow uc_DataShow;
        /// <summary>
        /// Stays true until bindChartList finishes, so SelectedIndexChanged events raised while the
        /// list is filled are ignored.
        /// </summary>
        private bool flagInit = true; 

        public UserC_TempParameter()
        {
            InitializeComponent();
        }

        #region 控制区~~~~~~~~~~~~~~~~~~~~~~~~~~~
        /// <summary>
        /// True means collapsed to the top strip and false means expanded; it mirrors the persisted
        /// flag_activeRightTempSet setting.
        /// </summary>
        private bool flagHiden;

        public void setControlIsHidedOrnot()
        {
            flagHiden = Settings.Default.flag_activeRightTempSet;
            if (!flagHiden)
            {
                this.AutoSize = true;
                this.Height += 350;
            }
            else
            {
                this.AutoSize = false;
                // Subtracting Height minus the strip's height leaves exactly the strip, e.g. 11
                // pixels with the designer size.
                this.Height -= this.Height - pictureBox_hiden.Height;
            }
        }

        public void initControl(UserC_IR_SubWin UC_IR_subwin,string chartSn)
        {
            
        }

        //刷新发射率信息
        public void resetdataBindEmissivity()
        {
            // Rebinds the emissivity grid and then reapplies language texts, because the rebinding
            // may replace displayed text.
            fm.aFunction.dataBindEmissivity(userC_GridView_emissivity);
            fm.languageFun.setControlLanguage(this);
        }

        //初始化 
        public void InitObjectData()
        {
             designData();
        }
        
        #endregion


        #region 控制对象赋值 并初始化窗体~~~~~~~~~~~~~~~~~~~
        /// <summary>
        /// "-1" stands for the channel itself, and any other value is a key into
        /// UC_IR_subwin.dg.chartInfoDic.
        /// </summary>
        private string chartSn = "-1";//当前对象SN CHART("-1")；

        //当前对象 更换
        public void designData()
        {
            if (UC_IR_subwin == null) { return; }

             if (chartSn != "-1")//当前 操作层 StripLayer
             {
                 // The dictionary indexer throws if chartSn is not a key, so callers reset chartSn
                 // to "-1" when a layer is removed.
                 ChartInfo chart = UC_IR_subwin.dg.chartInfoDic[chartSn];
                 temp_DataTempParameter = chart.dataTempParameter.CopyTo();
                 // Temperature correction can be edited only at channel level and is locked for
                 // layers.
                 numericUpDown_temp_adjust.Enabled = false;
             }
             else
             {
                 temp_DataTempParameter = UC_IR_subwin.dcl.IrSet_DataTempParameter.CopyTo();
                 numericUpDown_temp_adjust.Enabled = true;
             }
       
            InitFormData();
        }

        //增加图层
        public void addLayerItem(UserC_IR_SubWin UC_IR_subwin, string chart_Sn, string LayerName)
        {
        }

        //修改图层
        public void updateSelectedLayerItem(string chart_Sn)
        {
        }

        //初始表格赋值
        public void InitFormData()
        {
            fm.aFunction.setReflectionTemp(UC_IR_subwin, com_UpDown_reflectionTemp, label_reflectionTemp_L0246 );
            // Distance is stored in a base unit and converted to the current display unit (false
            // selects that direction). Humidity is stored as a fraction and shown as a percentage,
            // e.g. 0.45 becomes 45. Temperatures are converted from the standard saved in the
            // struct.
            numericUpDown_distance.Value = (decimal)fm.convertTemp.convertLengthByUnit(temp_DataTempParameter.tempParameterStruct.distance, fm.dfm.lengthStandard, false);
            userC_GridView_emissivity.numericUpDown_Temp_Emissivty.Value = (decimal)temp_DataTempParameter.tempParameterStruct.emissivity;
            numericUpDown_evn_temp.Value = fm.convertTemp.convertParameterTempDataToDecimal(temp_DataTempParameter.tempParameterStruct.evn_temp, temp_DataTempParameter.tempParameterStruct.tempStander);
            com_UpDown_reflectionTemp.Value = fm.convertTemp.convertParameterTempDataToDecimal(temp_DataTempParameter.tempParameterStruct.reflectionTemp, temp_DataTempParameter.tempParameterStruct.tempStander);
            numericUpDown_humidity.Value = 100 * (decimal)temp_DataTempParameter.tempParameterStruct.humidity;
            numericUpDown_temp_adjust.Value = fm.convertTemp.convertParameterTempDataToDecimal(temp_DataTempParameter.tempParameterStruct.temp_adjust, temp_DataTempParameter.tempParameterStruct.tempStander);

        }



        #endregion


        #region 图层下拉列表控制~~~~~~~~~~~~~~~~
        public void bindChartList()
        {
            comboBox_objects.Items.Clear();
            // The first item is always the channel entry "-1", titled with the channel name. Only
            // charts that checkGraphicIsLayer accepts follow it.
            string initName = fm.aFunction.initTitle(UC_IR_subwin);
            label_fileName.Text = initName;
            addCheckComboBoxItem("-1", initName);

            foreach (ChartInfo chartInfo in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                if (chartInfo.sn == "-1") { continue; }
                if (!fm.aFunction.checkGraphicIsLayer(chartInfo.chart_id)) { continue; }
                addCheckComboBoxItem(chartInfo.sn, chartInfo.chartParam.LayerName);
            }
            // For example, 3 items with an ItemHeight of 12 give 3*12+32 = 68 pixels.
            comboBox_objects.DropDownHeight = comboBox_objects.Items.Count * comboBox_objects.ItemHeight + 32; ;//32箭头高度
            flagInit = false;//绑定后 取消初始化
        }

        //增加对象
        public void addCheckComboBoxItem(string chartSn, string name)
        {
            // If several added sns are already in list_chartInfoSn, the last one added stays
            // selected.
            ListItem item = new ListItem();
            item._sn = chartSn;
            item._name = name;
            comboBox_objects.Items.Add(item);

            if (uc_DataShow.list_chartInfoSn.Contains(item._sn))
            {
                int aa = comboBox_objects.Items.Count;
                comboBox_objects.SelectedIndex = aa - 1;
            }

        }
        #endregion


        #region 保存设置

        public void saveState()
        {
        }

        #endregion


        #region 对象切换&保存并应用~~~~~~~~~~~~~~~~~~~~~~~~~
        //放大缩小 按钮
        private void pictureBox_hiden_Click(object sender, EventArgs e)
        {
            // Collapses or expands in the opposite direction to setControlIsHidedOrnot, then flips
            // the flag and saves it so the next session opens in the same state.
            if (!flagHiden)
            {
                this.AutoSize = false;
                this.Height -= this.Height - pictureBox_hiden.Height;
            }
            else
            {
                this.AutoSize = true;
                this.Height += 350;
            }

            flagHiden = !flagHiden;
            MileRex.Properties.Settings.Default.flag_activeRightTempSet = flagHiden;
            MileRex.Properties.Settings.Default.Save();
        }

        //改变当前对象
        private void comboBox_objects_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (flagInit == true)
            {
                return;
            }
            ComboBox cb = (ComboBox)sender;
           
            string selectedChartSn = ((ListItem)cb.SelectedItem)._sn;

            // Each selection toggles the sn's membership in the shared list, so selecting an item
            // whose sn is already listed removes it.
            if (uc_DataShow.list_chartInfoSn.Contains(selectedChartSn))
            {                
                    uc_DataShow.list_chartInfoSn.Remove(selectedChartSn);                
            }
            else
            {
                uc_DataShow.list_chartInfoSn.Add(selectedChartSn);
            }

            chartSn = selectedChartSn;

            designData();
        }

        //应用
        private void button_apply_Click(object sender, EventArgs e)
        {
            // The edition check runs first and shows message M009 if it fails. The remaining steps
            // run only when a sub-window is attached.
            if (!fm.setEdition.IsTestCheckSTD(true))
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M009"), fm.languageFun.GetCodeText("Info"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            if (UC_IR_subwin == null) { return; }
            
            SaveFormData();
            setTempParameter();
        }

        //保存数据
        private void SaveFormData()
        {
            // Reverses the conversions in InitFormData: humidity 45 becomes 0.45, and distance is
            // converted back to the base unit with true. Temperatures are stored as displayed, and
            // tempStander records the current display standard so that the next load converts from
            // it.
            temp_DataTempParameter.tempParameterStruct.emissivity = (float)userC_GridView_emissivity.numericUpDown_Temp_Emissivty.Value;
            temp_DataTempParameter.tempParameterStruct.humidity = (float)numericUpDown_humidity.Value / 100;
            temp_DataTempParameter.tempParameterStruct.evn_temp = (float)numericUpDown_evn_temp.Value;
            temp_DataTempParameter.tempParameterStruct.reflectionTemp = (float)com_UpDown_reflectionTemp.Value;
            temp_DataTempParameter.tempParameterStruct.distance = fm.convertTemp.convertLengthByUnit((float)numericUpDown_distance.Value, fm.dfm.lengthStandard,true);
            temp_DataTempParameter.tempParameterStruct.temp_adjust = (float)numericUpDown_temp_adjust.Value;
            temp_DataTempParameter.tempParameterStruct.tempStander = fm.dfm.tempStandard;
        }
        #endregion


        #region 接口函数 ~~~~~~~~~~~~~~~~~
        
        //设置温度参数==应用
        public void setTempParameter()
        {
            // The channel-level parameters go out with layer id 0, and a layer's parameters go out
            // with that chart's LayerId. In both cases a separate copy is stored so later edits to
            // the working copy do not change it.
            if (chartSn == "-1")
            {
                if (UC_IR_subwin.dcl.IrSet_DataTempParameter != temp_DataTempParameter)
                {
                    UC_IR_subwin.dcl.IrSet_DataTempParameter = temp_DataTempParameter.CopyTo();
                    fm.proFunction.SetTempParameter(UC_IR_subwin.dcl.channel_Id,0,temp_DataTempParameter.tempParameterStruct);
                }
            }
            else
            {
                // Returns without sending anything if the chart was removed or is no longer a
                // layer.
                if (!UC_IR_subwin.dg.chartInfoDic.ContainsKey(chartSn)) { return; }
                if (!fm.aFunction.checkGraphicIsLayer(UC_IR_subwin.dg.chartInfoDic[chartSn].chart_id)) { return; }

                if (UC_IR_subwin.dg.chartInfoDic[chartSn].dataTempParameter != temp_DataTempParameter)
                {
                    UC_IR_subwin.dg.chartInfoDic[chartSn].dataTempParameter = temp_DataTempParameter.CopyTo();
                    fm.proFunction.SetTempParameter(UC_IR_subwin.dcl.channel_Id, UC_IR_subwin.dg.chartInfoDic[chartSn].chartParam.LayerId, temp_DataTempParameter.tempParameterStruct);
                }
            }
        }


        //删除图层时触发
        public void deleteTempGraphs(UserC_IR_SubWin UC_IR_subwin, string chart_Sn)
        {
            //删除
            for (int i = 0; i < comboBox_objects.Items.Count; i++)
            {
                // Removes the combo entries whose sn matches the deleted chart. The view then
                // falls back to channel level at index 0 and reloads it.
                ListItem listItem = (ListItem)comboBox_objects.Items[i];
                if (listItem._sn == chart_Sn)
                {
                    comboBox_objects.Items.Remove(listItem);
                }
            }

            chartSn = "-1";
            // Once flagInit is false, changing SelectedIndex here raises SelectedIndexChanged,
            // which also toggles the channel sn in uc_DataShow's list.
            comboBox_objects.SelectedIndex = 0;
            designData();
        }

        //接受修改
        public void updateTempParameter(string chart_Sn)
        {
            // Reloads the inputs only when the changed chart is the one currently shown.
            if (chart_Sn == chartSn)
            {
                designData();
            }
        }
        #endregion


        #region 显示单位  ~~~~~~~~~~~~~~~~
        /// <summary>
        /// Shared by the reflection, ambient and correction inputs. It sets the text to the value
        /// plus the current temperature unit, e.g. 25.0 in Celsius becomes "25.0" followed by
        /// UNIT_C, and it also updates ValueType to match.
        /// </summary>
        private void numericUpDown_ValueChanged(object sender, EventArgs e)
        {
            Com_UpDown Com_UpDown = (Com_UpDown)sender;
            if (Com_UpDown == null) { return; }

            String text_Tem = Com_UpDown.Value.ToString();
            TemperatureStandard temperatureStander = fm.dfm.tempStandard;
            text_Tem += showUnit(temperatureStander);
            Com_UpDown.ValueType = temperatureStander;
            Com_UpDown.Text = text_Tem;
        }

        public string showUnit(TemperatureStandard tempStander)
        {
            // Any standard not listed, such as Null, gives an empty suffix.
            string aa = "";
            switch (tempStander)
            {
                case TemperatureStandard.C: aa = ConvertTemperature.UNIT_C; break;
                case TemperatureStandard.F: aa = ConvertTemperature.UNIT_F; break;
                case TemperatureStandard.K: aa = " K"; break;
            }
            return aa.ToString();
        }

        public string showUnit(LengthStandard lengthStander)
        {
            string aa = "";
            switch (lengthStander)
            {
                case LengthStandard.Meter: aa = " m"; break;
                case LengthStandard.Ft: aa = " ft"; break;
            }
            return aa.ToString();
        }

        private void numericUpDown_distance_ValueChanged(object sender, EventArgs e)
        {
            Com_UpDown Com_UpDown = (Com_UpDown)sender;
            if (Com_UpDown == null) { return; }

            // Same pattern as numericUpDown_ValueChanged for length, e.g. 12 in meters becomes "12
            // m", and LengthType follows the current standard.
            String text_Tem = Com_UpDown.Value.ToString();
            LengthStandard lengthStander = fm.dfm.lengthStandard;
            text_Tem += showUnit(lengthStander);
            Com_UpDown.LengthType = lengthStander;
            Com_UpDown.Text = text_Tem;
        }
        #endregion
    }
}
