/*
 * Shows details of one opened infrared image and lets the user edit its temperature calculation
 * parameters: file path, model, resolution, shoot time and serial number, max/min/average
 * temperature for the whole image or one layer, a description, and the parameter inputs. Assigning
 * fm passes the main form to the description control, subscribes to file-open, file-close,
 * language-change and unit-change events, and binds the emissivity grid. Opening a file calls
 * InitOpenFile, which sets fAnalysis (filling the base info), hooks the drawing window's chart
 * events and fills the layer combo box. Apply writes the inputs to the channel and its layers,
 * redraws, refreshes the readouts and raises EventTempParameterChanged. fm must be assigned before
 * fAnalysis, because InitIrBaseInfo and the later handlers read it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Component;
using MileRex.Data;
using MileRex.Data.DataChannelSubItem;
using MileRex.Language;
using MileRex.Report;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.UserControls.Vidzard.Panel_Right
{
    public partial class UserC_IrImageInfo : UserControl
    {
        /// <summary>
        /// Display text of the first combo item, whose payload is null and which stands for the
        /// whole image (layer 0) rather than a layer; SelectChartSet also searches the combo box by
        /// this text.
        /// </summary>
        private static string IRImage = "IR Image";
        /// <summary>
        /// The only changedID this class raises is 2, from SaveFormData.
        /// </summary>
        public delegate void DelegateTempParamterChanged(int changedID);
        public event DelegateTempParamterChanged EventTempParameterChanged;

        #region 初始化参数
        /// <summary>
        /// Set to false when SaveFormData starts and back to true when it ends.
        /// </summary>
        private bool flag;

        #region FormMain对象初始化
        private FormMain _fm = null;
        private FormAnalysis _fAnalysis = null;
        /// <summary>
        /// Working copy of the channel's description, taken in InitOpenFile; textBox_description
        /// edits go here first and then into the channel's own description.
        /// </summary>
        public DataDescription IrInfo_DataDescription;
        /// <summary>
        /// A non-null assignment runs initDataObject and initFunctionObject, so it adds every event
        /// subscription and the emissivity binding; each further non-null assignment adds them
        /// again.
        /// </summary>
        public FormMain fm
        {
            get { return _fm; }
            set
            {
                _fm = value;
                if (value != null)
                {
                    initDataObject();
                    initFunctionObject();
                }
            }
        }

        /// <summary>
        /// A non-null assignment fills the Base Info text boxes at once through InitIrBaseInfo,
        /// which reads fm, so fm has to be set already.
        /// </summary>
        public FormAnalysis fAnalysis
        {
            get { return _fAnalysis; }
            set
            {
                _fAnalysis = value;
                if (_fAnalysis != null)
                {
                    InitIrBaseInfo();
                }
            }
        }
        #endregion
        #endregion


        #region 初始化

        /// <summary>
        /// Only builds the layout; nothing works until fm is assigned.
        /// </summary>
        public UserC_IrImageInfo()
        {
            InitializeComponent();
        }


        #region  对象初始化
        /// <summary>
        /// 数据初始化
        /// </summary>
        public void initDataObject()
        {

            // The description tab's control needs the same main form to reach shared services.
            userC_FileDescription.fm = fm;

            ///数据赋值
            dataAssign();

        }
        #region 数据赋值
        /// <summary>
        /// InitOpenFile and DisposeCloseFile follow the file lifecycle and
        /// refreshGridViewEmissivity follows language changes; DisposeEvent removes the first three
        /// subscriptions but not the language one.
        /// </summary>
        public void dataAssign()
        {
            fm.operateVizardFun.EventChannelInit += operateVizardFun_EventChannelInit;
            fm.UC_Vizard.EventOpenFileInit += InitOpenFile;
            fm.UC_Vizard.EventCloseFileDispose += DisposeCloseFile;
            fm.languageFun.LaguageChangeEvent += refreshGridViewEmissivity;
        }

        /// <summary>
        /// Reloads emissivity data through editRadiance first, then rebinds the grid so it shows
        /// the reloaded data.
        /// </summary>
        private void refreshGridViewEmissivity()
        {
            fm.editRadiance.getEmissivityData();
            fm.aFunction.dataBindEmissivity(userC_GridView_emissivity);
        }


        #endregion

        /// <summary>
        /// 方法实例初始化
        /// </summary>
        public void initFunctionObject()
        {
            // All of this class's function setup is the subscriptions in initEvent.
            initEvent();
        }
        #endregion

        #region 订阅事件

        /// <summary>
        /// Binds the emissivity grid once and listens for system temperature and length unit
        /// changes, which both rewrite the displayed values.
        /// </summary>
        public void initEvent()
        {
            fm.aFunction.dataBindEmissivity(userC_GridView_emissivity);
            fm.convertTemp.EventConvertSystemTempStander += aFunction_convertTempEvent;
            fm.convertTemp.EventConvertSystemLengthStander += convertTemp_EventConvertSystemLengthStander;
        }

        /// <summary>
        /// 长度度量衡改变
        /// </summary>
        /// <param name="old_lengthStander"></param>
        /// <param name="new_lengthStander"></param>
        private void convertTemp_EventConvertSystemLengthStander(LengthStandard old_lengthStander, LengthStandard new_lengthStander)
        {
            // No analysis window or a disposed one means there is nothing to redisplay; otherwise
            // the inputs are reloaded. The old and new unit arguments go unused because
            // initFormData reads the current unit from fm.dfm.lengthStandard.
            if (fAnalysis == null)
            {
                return;
            }
            bool nDispose = fm.aFunction.checkfAnalysisIsDispose(fAnalysis);
            if (nDispose)
            {
                return;
            }
            UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            initFormData(UC_IR_subwin.dcl.IrSet_DataTempParameter);
        }
        /// <summary>
        /// 温度度量衡改变事件
        /// </summary>
        /// <param name="old_tempStander"></param>
        /// <param name="new_tempStander"></param>
        private void aFunction_convertTempEvent(int channelID, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            // Same guards as the length handler, plus a channel filter: channelID -1 passes for
            // any channel, any other value must match the current subwindow's channel.
            if (fAnalysis == null)
            {
                return;
            }
            bool nDispose = fm.aFunction.checkfAnalysisIsDispose(fAnalysis);
            if (nDispose)
            {
                return;
            }
            UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            if (channelID != -1)
            {
                if (channelID != fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id)
                {
                    return;
                }
            }
            // The whole-image item has a null payload, so sn stays "-1" and getBasicTempData falls
            // back to layer 0.
            ObjectItem cBox_item = comboBox_charts_Wizard.SelectedItem as ObjectItem;
            string sn = "-1";
            if (cBox_item != null)
            {
                if (cBox_item.obj != null)
                {
                    sn = ((ChartInfo)cBox_item.obj).sn;
                }

            }
            // data[0] is shown as max, data[1] as min and data[2] as average, matching the order
            // the statistics call fills them in getBasicTempData.
            float[] data = getBasicTempData(UC_IR_subwin, sn);

            string sMaxTemp = "";
            string sMinTemp = "";
            string sAvgTemp = "";

            // Each statistic is converted to the new unit and given the unit suffix from
            // showUnit().
            sMaxTemp = fm.convertTemp.convertParameterTempDataToStr(data[0], new_tempStander) + fm.convertTemp.showUnit();
            sAvgTemp = fm.convertTemp.convertParameterTempDataToStr(data[2], new_tempStander) + fm.convertTemp.showUnit();
            sMinTemp = fm.convertTemp.convertParameterTempDataToStr(data[1], new_tempStander) + fm.convertTemp.showUnit();

            textBox_maxTemp.Text = sMaxTemp;
            textBox_minTemp.Text = sMinTemp;
            textBox_avgTemp.Text = sAvgTemp;
            // The parameter inputs are refreshed as well, so their temperature fields switch to
            // the new unit.
            initFormData(UC_IR_subwin.dcl.IrSet_DataTempParameter);
        }


        #region 信息卡片改变

        private void editRadiance_EventChangeRadiance()
        {
        }

        #endregion
        #endregion

        #region 取消订阅

        /// <summary>
        /// Removes the file-level handlers and, when a file is open, the SelectChartEvent and
        /// BindChartEvent handlers added in InitOpenFile. The unit-change and language handlers
        /// stay subscribed. fm must be non-null.
        /// </summary>
        public void DisposeEvent()
        {
            fm.operateVizardFun.EventChannelInit -= operateVizardFun_EventChannelInit;
            fm.UC_Vizard.EventOpenFileInit -= InitOpenFile;
            fm.UC_Vizard.EventCloseFileDispose -= DisposeCloseFile;

            if (fAnalysis != null)
            {
                fAnalysis.UC_C_subwin.UC_IR_subwin.dwg.SelectChartEvent -= SelectChartSet;
                fAnalysis.UC_C_subwin.UC_IR_subwin.dwg.BindChartEvent -= dwg_BindChartEvent;
            }
        }
        #endregion

        #endregion

        #region 界面赋值
        /// <summary>
        /// 绘制窗口赋值
        /// </summary>
        /// <param name="temp_DataTempParameter"></param>
        private void initFormData(DataTempParameter temp_DataTempParameter)
        {
            // Distance is kept in one unit and shown in the current length unit; the false flag
            // here and the true flag in SaveFormData convert in opposite directions.
            numericUpDown_distance.Value = (decimal)fm.convertTemp.convertLengthByUnit(temp_DataTempParameter.tempParameterStruct.distance, fm.dfm.lengthStandard, false);
            numericUpDown_distance.LengthType = fm.dfm.lengthStandard;
            userC_GridView_emissivity.numericUpDown_Temp_Emissivty.Value = (decimal)temp_DataTempParameter.tempParameterStruct.emissivity;
            // Temperatures are converted using the tempStander recorded inside the parameter
            // struct, and the control's ValueType is then set to the current system unit.
            numericUpDown_evn_temp.Value = fm.convertTemp.convertParameterTempDataToDecimal(temp_DataTempParameter.tempParameterStruct.evn_temp, temp_DataTempParameter.tempParameterStruct.tempStander);
            numericUpDown_evn_temp.ValueType = fm.dfm.tempStandard;
            // Humidity is stored as a fraction and shown as a percentage: 0.45 is shown as 45, and
            // SaveFormData divides by 100 to store it again.
            numericUpDown_humidity.Value = 100 * (decimal)temp_DataTempParameter.tempParameterStruct.humidity;
            numericUpDown_temp_adjust.Value = fm.convertTemp.convertParameterTempDataToDecimal(temp_DataTempParameter.tempParameterStruct.temp_adjust, temp_DataTempParameter.tempParameterStruct.tempStander);
            numericUpDown_temp_adjust.ValueType = fm.dfm.tempStandard;
            com_UpDown_reflectionTemp.Value = fm.convertTemp.convertParameterTempDataToDecimal(temp_DataTempParameter.tempParameterStruct.reflectionTemp, temp_DataTempParameter.tempParameterStruct.tempStander);
            com_UpDown_reflectionTemp.ValueType = fm.dfm.tempStandard;
            // Uses fAnalysis, so initFormData only works while a file is open.
            fm.aFunction.setReflectionTemp(fAnalysis.UC_C_subwin.UC_IR_subwin, com_UpDown_reflectionTemp, label_reflectionTemp_L0246);
        }
        #endregion

        #region 界面初始化

        /// <summary>
        /// 初始化Ir图谱文件基本信息
        /// </summary>
        private void InitIrBaseInfo()
        {
            // The new instance is replaced at once by the channel's own info object.
            Get_S_AD_From_IDE_S getInfo = new Get_S_AD_From_IDE_S();
            getInfo = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S;
            textBox_FilePathContent.Text = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.fileFullName;

            // When splitStringMachine gives null or empty, the Model row is hidden instead of
            // showing an empty field.
            string sMachine = fm.operateAngentMachine.splitStringMachine(getInfo.machineType);
            if (string.IsNullOrEmpty(sMachine))
            {
                textBox_MedelContent.Visible = false;
                label_Model_L0545.Visible = false;
            }
            else
            {
                textBox_MedelContent.Text = sMachine;
                textBox_MedelContent.Visible = true;
                label_Model_L0545.Visible = true;
            }

            // Shown as width*height, for example 640*480.
            textBox_ResolutionContent.Text = String.Format("{0}*{1}", getInfo.imageWith, getInfo.imageHeight);

            // A shootTime of 10 or less is treated as missing and shows the dash placeholder;
            // larger values go through GetFileTime and are formatted as yyyy-MM-dd HH:mm:ss.
            string datetime = " - - - -";
            if (getInfo.shootTime > 10)
            {
                datetime = AnalysisFunction.GetFileTime(getInfo.shootTime).ToString("yyyy-MM-dd HH:mm:ss");
            }
            textBox_SnapDateContent.Text = datetime;

            textBox_SNContent.Text = getInfo.serialNo;
        }

        /// <summary>
        /// 信息内容赋值过程
        /// </summary>
        /// <param name="sAmbientTemp"></param>
        /// <param name="sAvgTemp"></param>
        /// <param name="sDescription"></param>
        /// <param name="sDistance"></param>
        /// <param name="sEmissivity"></param>
        /// <param name="sMaxTemp"></param>
        /// <param name="sMinTemp"></param>
        /// <param name="sRelativeHumidity"></param>
        /// <param name="sTempCorrection"></param>
        private void SetChartSetInfo(string sAmbientTemp, string sAvgTemp, string sDescription, string sDistance, string sEmissivity, string sMaxTemp, string sMinTemp, string sRelativeHumidity, string sTempCorrection)
        {
            // Writes eight of the nine strings; the description argument is not written to any
            // control.
            textBox_AmbientTemp.Text = sAmbientTemp;
            textBox_Distance.Text = sDistance;
            textBox_Emissivity.Text = sEmissivity;
            textBox_avgTemp.Text = sAvgTemp;
            textBox_maxTemp.Text = sMaxTemp;
            textBox_minTemp.Text = sMinTemp;
            textBox_RelativeHumidity.Text = sRelativeHumidity;
            textBox_TempCorrection.Text = sTempCorrection;
        }
        #endregion


        #region 获取图谱基本温度数据
        /// <summary>
        /// "-1" selects layer 0 (the whole image); any other sn is looked up in chartInfoDic and
        /// its LayerId is used. The result holds max, min and average at indexes 0, 1 and 2.
        /// </summary>
        public float[] getBasicTempData(UserC_IR_SubWin UC_IR_subwin, string chartSn)
        {
            float[] data = new float[3];
            int chartLayerId = 0;
            if (chartSn != "-1")
            {
                ChartInfo cInfo = UC_IR_subwin.dg.chartInfoDic[chartSn];
                chartLayerId = cInfo.chartParam.LayerId;
            }
            FrameWork.FrameWork.GetTempStatistics(UC_IR_subwin.dcl.channel_Id, chartLayerId, ref data[1], ref data[0], ref data[2]);
            return data;
        }
        #endregion

        #region 界面方法

        /// <summary>
        /// 设置界面的图谱基本信息(右侧信息卡片)
        /// </summary>
        /// <param name="cInfo"></param>
        public void InitTempInfo(ChartInfo cInfo)
        {
            // Without an analysis window there is no channel to query, so the readouts are left
            // unchanged.
            if (fAnalysis == null)
            {
                return;
            }

            string sAmbientTemp = "";
            string sAvgTemp = "";
            string sDescription = "";
            string sDistance = "";
            string sEmissivity = "";
            string sMaxTemp = "";
            string sMinTemp = "";
            string sRelativeHumidity = "";
            string sTempCorrection = "";

            UserC_IR_SubWin UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
            float[] data = new float[3];
            if (fAnalysis != null)
            {
                // A null cInfo means the whole image: statistics come from layer 0 and the
                // description box stays editable. A layer selection takes that layer's statistics
                // and disables the box, because edits there are always written to layer 0's
                // description.
                if (cInfo == null)
                {
                    FrameWork.FrameWork.GetTempStatistics(UC_IR_subwin.dcl.channel_Id, 0, ref data[1], ref data[0], ref data[2]);
                    // Picks the first Description chart on the matching layer; if none exists,
                    // sDescription stays empty.
                    foreach (ChartInfo candidateChart in UC_IR_subwin.dg.chartInfoDic.Values)
                    {
                        if (candidateChart.chartParam.LayerId == 0 && candidateChart.chart_id == Graphic.Description)
                        {
                            sDescription = candidateChart.dataDescription.descripton;
                            break;
                        }
                    }
                    textBox_description.Enabled = true;
                }
                else
                {
                    // Temperature-difference layers return here, so the previous readouts remain
                    // on screen.
                    if (cInfo.chart_id == Graphic.TempDiff)
                    {
                        return;
                    }

                    FrameWork.FrameWork.GetTempStatistics(UC_IR_subwin.dcl.channel_Id, cInfo.chartParam.LayerId, ref data[1], ref data[0], ref data[2]);
                    foreach (ChartInfo candidateChart in UC_IR_subwin.dg.chartInfoDic.Values)
                    {
                        if (candidateChart.chartParam.LayerId == cInfo.chartParam.LayerId && candidateChart.chart_id == Graphic.Description)
                        {
                            sDescription = candidateChart.dataDescription.descripton;
                            break;
                        }
                    }
                    textBox_description.Enabled = false;
                }



                // The parameter strings always come from the channel-level parameters, whichever
                // layer is selected.
                sAmbientTemp = fm.convertTemp.convertParameterTempDataToStr(UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.evn_temp, fm.dfm.tempStandard) + fm.convertTemp.showUnit();
                sDistance = fm.convertTemp.convertLengthByUnit(UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.distance, fm.dfm.lengthStandard, false).ToString();
                sEmissivity = fm.convertTemp.convertParameterTempDataToStr(UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.emissivity, fm.dfm.tempStandard);
                sRelativeHumidity = fm.convertTemp.convertParameterTempDataToStr(UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.humidity, fm.dfm.tempStandard);
                sTempCorrection = fm.convertTemp.convertParameterTempDataToStr(UC_IR_subwin.dcl.IrSet_DataTempParameter.tempParameterStruct.temp_adjust, fm.dfm.tempStandard) + fm.convertTemp.showUnit();



                // Statistics are converted to the current system temperature unit and given its
                // suffix.
                sMaxTemp = fm.convertTemp.convertParameterTempDataToStr(data[0], fm.dfm.tempStandard) + fm.convertTemp.showUnit();
                sAvgTemp = fm.convertTemp.convertParameterTempDataToStr(data[2], fm.dfm.tempStandard) + fm.convertTemp.showUnit();
                sMinTemp = fm.convertTemp.convertParameterTempDataToStr(data[1], fm.dfm.tempStandard) + fm.convertTemp.showUnit();
                SetChartSetInfo(sAmbientTemp, sAvgTemp, sDescription, sDistance, sEmissivity, sMaxTemp, sMinTemp, sRelativeHumidity, sTempCorrection);
            }
        }
        #endregion

        #region 关闭文件
        /// <summary>
        /// Subscribed to the close-file event; it takes no action.
        /// </summary>
        public void DisposeCloseFile()
        {


        }
        #endregion

        #region 打开文件

        /// <summary>
        /// flagInit stays false until InitOpenFile finishes, so the description text assigned
        /// during loading does not trigger a write-back. flagCheckFileGrapicg records that
        /// bindChart has already listed the current file's layers.
        /// </summary>
        private bool flagInit = false;
        private bool flagCheckFileGrapicg = false;
        /// <summary>
        /// Order matters: setting fAnalysis fills the base info, the flags are reset for the new
        /// file, selecting index 0 on the cleared combo box raises SelectedIndexChanged
        /// (whole-image readouts, and "-1" forwarded to the edit control), then layers are listed
        /// and the description and inputs are loaded before flagInit allows edits. Any exception is
        /// shown in a message box.
        /// </summary>
        public void InitOpenFile(FormAnalysis fAnalysis)
        {
            try
            {
                this.fAnalysis = fAnalysis;
                flagInit = false;
                flagCheckFileGrapicg = false;
                this.fAnalysis.UC_C_subwin.UC_IR_subwin.dwg.SelectChartEvent += SelectChartSet;
                this.fAnalysis.UC_C_subwin.UC_IR_subwin.dwg.BindChartEvent += dwg_BindChartEvent;
                comboBox_charts_Wizard.Items.Clear();
                comboBox_charts_Wizard.Items.Add(new ObjectItem(IRImage, null));
                comboBox_charts_Wizard.SelectedIndex = 0;

                #region  图层初始化
                bindChart();
                #endregion

                IrInfo_DataDescription = fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataDescription.CopyTo();
                textBox_description.Text = IrInfo_DataDescription.descripton;
                initFormData(this.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataTempParameter);
                // While the fuse flag is set, the temperature groups, Apply and the description
                // are all disabled.
                groupBox_temp_L0296.Enabled = !fm.UC_Vizard.flag_fuse;
                groupBox_tempParameter_L0949.Enabled = !fm.UC_Vizard.flag_fuse;
                button_apply_L0630.Enabled = !fm.UC_Vizard.flag_fuse;
                textBox_description.Enabled = !fm.UC_Vizard.flag_fuse;

                userC_FileDescription.UC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
                flagInit = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }
        #endregion

        #region 绘制窗口方法

        #region 事件绑定


        /// <summary>
        /// 绑定当前分析窗口的图谱方法组
        /// </summary>
        private void dwg_BindChartEvent(ChartInfo chartInfo, bool flagAdd)
        {
            // The drawing window reports each layer added (flagAdd true) or removed, and the combo
            // box follows it.
            bindChartToCombobox(chartInfo, flagAdd);
        }

        #region 选择图谱

        /// <summary>
        /// Runs only in Vidzard mode. An sn with no matching chart maps to the whole-image item.
        /// FindString returns the first item whose text starts with the name, ignoring case.
        /// Changing SelectedIndex raises comboBox_charts_SelectedIndexChanged, which also refreshes
        /// the readouts; the InitTempInfo call here also covers an unchanged index or a name not
        /// found.
        /// </summary>
        public void SelectChartSet(string sSn)
        {
            if (!checkOperateState())
            {
                return;
            }
            ChartInfo oldChartInfo = fAnalysis.UC_C_subwin.UC_IR_subwin.dwg.GetChartInfoUseSn(sSn);
            string newChartName = oldChartInfo == null ? IRImage : oldChartInfo.chartParam.LayerName;
            bindChart();
            int countIndex = comboBox_charts_Wizard.FindString(newChartName);
            if (countIndex != -1)
            {
                comboBox_charts_Wizard.SelectedIndex = countIndex;
            }
            InitTempInfo(oldChartInfo);
        }

        #endregion

        #endregion

        /// <summary>
        /// 检测操作模式
        /// </summary>
        public bool checkOperateState()
        {
            // Combo and layer handling is active only in ApplicationMode.Vidzard.
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
            {
                return true;
            }
            return false;
        }
        #region 绑定comboxitem

        /// <summary>
        /// 添加或删除图层信息
        /// </summary>
        /// <param name="chartInfo"></param>
        public void bindChartToCombobox(ChartInfo chartInfo, bool flagAdd)
        {
            // Outside Vidzard mode this changes nothing, even for calls from bindChart.
            if (!checkOperateState())
            {
                return;
            }
            // Items are matched by LayerId, so the same layer is never added twice, and a removal
            // takes out only the first item with that LayerId.
            if (flagAdd)
            {
                if (!checkChartExsit(chartInfo))
                {
                    comboBox_charts_Wizard.Items.Add(new ObjectItem(chartInfo.chartParam.LayerName, chartInfo));
                }
            }
            else
            {
                foreach (ObjectItem chartItem in comboBox_charts_Wizard.Items)
                {
                    if (chartItem != null)
                    {
                        ChartInfo oChartInfo = chartItem.obj as ChartInfo;
                        if (oChartInfo != null)
                        {
                            if (oChartInfo != null && oChartInfo.chartParam.LayerId == chartInfo.chartParam.LayerId)
                            {
                                comboBox_charts_Wizard.Items.Remove(chartItem);
                                // Leaving the loop right after Remove keeps the enumeration from
                                // continuing over the changed collection.
                                break;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// 判断分析侧图谱是否存在于combox内
        /// </summary>
        /// <param name="chartInfo"></param>
        /// <returns></returns>
        public bool checkChartExsit(ChartInfo chartInfo)
        {
            // The whole-image item has a null payload and never matches.
            foreach (ObjectItem chartItem in comboBox_charts_Wizard.Items)
            {
                if (chartItem != null)
                {
                    ChartInfo oChartInfo = chartItem.obj as ChartInfo;
                    if (oChartInfo != null && oChartInfo.chartParam.LayerId == chartInfo.chartParam.LayerId)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion



        #endregion

        #region 其他方法

        #region 删除通道
        private void operateVizardFun_EventChannelInit(UserC_IR_SubWin UC_IR_subwin, bool flagFuse)
        {
        }

        /// <summary>
        /// 当删除通道时候，界面初始化
        /// </summary>
        public void initControlState()
        {
            // Clears the image-info and max/min readouts after a channel is removed.
            textBox_AmbientTemp.Text = "";
            textBox_Distance.Text = "";
            textBox_Emissivity.Text = "";
            textBox_RelativeHumidity.Text = "";
            textBox_TempCorrection.Text = "";
            textBox_maxTemp.Text = "";
            textBox_minTemp.Text = "";
        }
        #endregion

        #region 事件

        #region 选择图谱
        private void comboBox_charts_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Refreshes the readouts for the chosen item (a null payload means the whole image),
            // then passes its sn, or "-1", to the edit control's SelectChartSet.
            ObjectItem ot = comboBox_charts_Wizard.SelectedItem as ObjectItem;
            if (ot != null)
            {
                InitTempInfo((ChartInfo)ot.obj);
                string sn = "-1";
                if (ot.obj != null)
                {
                    sn = ((ChartInfo)ot.obj).sn;
                }
                fm.UC_Vizard.userC_Container_right.UC_Container_Analysis.userC_IrImageEdit_Vizard.SelectChartSet(sn);
            }
        }
        #endregion

        #region 描述
        private void textBox_description_TextChanged(object sender, EventArgs e)
        {
            // Ignored until InitOpenFile has finished, so loading the stored description does not
            // write it back.
            if (!flagInit)
            {
                return;
            }
            ObjectItem ot = comboBox_charts_Wizard.SelectedItem as ObjectItem;
            if (ot != null && fAnalysis != null)
            {
                UserC_IR_SubWin userC_IR_subwin = fAnalysis.UC_C_subwin.UC_IR_subwin;
                // The same text goes into both the text and descripton fields of the working copy
                // and of the channel description, and is then redrawn as the description chart on
                // layer 0.
                IrInfo_DataDescription.text = textBox_description.Text;
                IrInfo_DataDescription.descripton = textBox_description.Text;
                userC_IR_subwin.dcl.IrSet_DataDescription.descripton = IrInfo_DataDescription.descripton;
                userC_IR_subwin.dcl.IrSet_DataDescription.text = IrInfo_DataDescription.text;
                userC_IR_subwin.dwg.creatDescription(0,
                                                   IrInfo_DataDescription, true);
            }

        }
        #endregion

        #region 选择湿度
        private void label_RelativeHumidity_Click(object sender, EventArgs e)
        {
        }
        #endregion


        #region 通用解算参数点击应用

        /// <summary>
        /// Temperature inputs are stored as shown in the current system unit, and tempStander
        /// records that unit so initFormData can convert them later. Humidity goes from percent to
        /// fraction (45 becomes 0.45), and distance is converted back with the true flag.
        /// </summary>
        private void SaveFormData(DataTempParameter temp_DataTempParameter)
        {
            flag = false;
            temp_DataTempParameter.tempParameterStruct.emissivity = (float)userC_GridView_emissivity.numericUpDown_Temp_Emissivty.Value;
            temp_DataTempParameter.tempParameterStruct.humidity = (float)numericUpDown_humidity.Value / 100;
            temp_DataTempParameter.tempParameterStruct.evn_temp = (float)numericUpDown_evn_temp.Value;
            temp_DataTempParameter.tempParameterStruct.distance = fm.convertTemp.convertLengthByUnit((float)numericUpDown_distance.Value, fm.dfm.lengthStandard, true);
            temp_DataTempParameter.tempParameterStruct.temp_adjust = (float)numericUpDown_temp_adjust.Value;
            temp_DataTempParameter.tempParameterStruct.tempStander = fm.dfm.tempStandard;
            temp_DataTempParameter.tempParameterStruct.reflectionTemp = (float)com_UpDown_reflectionTemp.Value;
            saveTempParameter(temp_DataTempParameter);

            //回调温度解算参数
            if (EventTempParameterChanged != null)
            {
                // Listeners receive 2 after all layers and the channel have the new parameters.
                EventTempParameterChanged(2);
            }

            flag = true;
        }
        private void button_apply_L0630_Click(object sender, EventArgs e)
        {
            // A fresh DataTempParameter is built on each click, so any field SaveFormData does not
            // set keeps its constructor value.
            SaveFormData(new DataTempParameter());
        }
        /// <summary>
        /// 保存通用解算参数
        /// </summary>
        public void saveTempParameter(DataTempParameter temp_DataTempParameter)
        {
            // Every layer except those with LayerTypeId 7 gets the result of CopyTo() and has the
            // parameters pushed to the framework for its LayerId. The channel-level parameters and
            // layer 0 are set next.
            foreach (ChartInfo cInfo in fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Values)
            {
                if (cInfo.chartParam.LayerTypeId != 7)
                {
                    cInfo.dataTempParameter = temp_DataTempParameter.CopyTo();
                    fm.proFunction.SetTempParameter(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, cInfo.chartParam.LayerId, temp_DataTempParameter.tempParameterStruct);
                }
            }
            fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataTempParameter = temp_DataTempParameter.CopyTo();
            fm.proFunction.SetTempParameter(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, 0, temp_DataTempParameter.tempParameterStruct);
            // Redrawing comes after all parameters are set, so the image uses the new values
            // before the readouts are refreshed.
            FrameWork.FrameWork.DrawChannel(fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            ObjectItem ot = comboBox_charts_Wizard.SelectedItem as ObjectItem;
            if (ot != null)
            {
                InitTempInfo((ChartInfo)ot.obj);
            }
        }
        #endregion

        #endregion

        #endregion

        #region 绑定
        /// <summary>
        /// Lists the layers lazily when the list is opened, in case bindChart has not run yet for
        /// this file.
        /// </summary>
        private void comboBox_charts_Wizard_DropDown(object sender, EventArgs e)
        {
            bindChart();
        }

        /// <summary>
        /// Returns early if any layer item is already present, if no file is open, or if this
        /// file's layers were already listed. Temperature-difference and Description charts are
        /// never listed. The flag is set even when nothing was added, so the scan runs once per
        /// opened file.
        /// </summary>
        public void bindChart()
        {
            if (comboBox_charts_Wizard.Items.Count > 1)
            {
                return;
            }
            if (fAnalysis == null)
            {
                return;
            }
            if (flagCheckFileGrapicg)
            {
                return;
            }
            foreach (ChartInfo cInfo in fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Values)
            {
                if (!checkItemExist(cInfo) && cInfo.chart_id != Graphic.TempDiff && cInfo.chart_id != Graphic.Description)
                {
                    bindChartToCombobox(cInfo, true);
                }
            }
            flagCheckFileGrapicg = true;
        }

        /// <summary>
        /// Same LayerId test as checkChartExsit, without its null check on each item.
        /// </summary>
        public bool checkItemExist(ChartInfo chartInfo)
        {
            foreach (ObjectItem chartItem in comboBox_charts_Wizard.Items)
            {
                ChartInfo oChartInfo = chartItem.obj as ChartInfo;
                if (oChartInfo != null && oChartInfo.chartParam.LayerId == chartInfo.chartParam.LayerId)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion
    }
}
