/*
 * Edits the temperature-label settings of an IR image: the marker groups for highest, lowest,
 * cursor and centre temperature, the temperature-difference point and colour, and the reference
 * temperature. dataAssign copies the stored DataImageLable of the first selected chart, or the
 * image-level set, into temp_DataImageLable. initFormData then pushes that copy into the controls
 * and draws a preview. Each control handler runs SaveFormData and then lableChart, so the preview
 * follows every edit while the stored sets stay untouched. Apply_TempLabel writes copies back to
 * every selected target, and Cancel redraws each target from its stored set. Setting flag_Init to
 * true is what starts the whole sequence.
 */
using CSOpenGL;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.Data;
using MileRex.UserControls.UserC_Channel;
using MileRex.Data.DataChannelSubItem;
using MileRex.UserControls;

namespace MileRex.UserControls.IrImageEdit
{
    public partial class UserC_TempLabel : UserControl
    {
        #region 成员变量与属性
        public FormMain fm;
        public FormIRSetting fIrSet;
        /// <summary>
        /// Taken from fIrSet in dataAssign, so this field and fm are null until flag_Init has been
        /// set to true.
        /// </summary>
        private UserC_IR_SubWin UC_IR_subwin;
        /// <summary>
        /// Working copy that every handler edits. Stored sets change only when SaveData runs, so
        /// Cancel can still redraw the old values.
        /// </summary>
        public DataImageLable temp_DataImageLable;
        /// <summary>
        /// 若没有初始化，数据保存时，忽略保存操作，屏蔽数据错误问题
        /// </summary>
        private bool _flag_Init;
        /// <summary>
        /// 若没有初始化，数据保存时，忽略保存操作，屏蔽数据错误问题
        /// </summary>
        public bool flag_Init
        {
            get { return _flag_Init; }
            set
            {
                // The setter calls initForm on every assignment, so assigning true again reloads
                // the copy from storage and subscribes changeState once more.
                _flag_Init = value;
                initForm(value);
            }
        }
        #endregion

        #region 初始化
        /// <summary>
        /// Only fIrSet is kept here; the data and the events wait for flag_Init, because fIrSet's
        /// chart list and sub-window may not be ready yet.
        /// </summary>
        public UserC_TempLabel(FormIRSetting fIrSet)
        {
            InitializeComponent();
            this.fIrSet = fIrSet;
        }
        public void initDataObject()
        {
            dataAssign();
        }
        /// <summary>
        /// 在查看局部图数据(只读)，
        /// </summary>
        public void dataAssign()
        {
            // Both references must be set before initFormData, which calls into fm and
            // UC_IR_subwin.
            this.fm = fIrSet.fm;
            UC_IR_subwin = fIrSet.UC_IR_subwin;
            // An empty selection, or one that contains "-1", edits the image-level set. Otherwise
            // only the first selected chart's set is loaded; on Apply, every selected chart
            // receives these same values.
            if (fIrSet.list_chartInfoSn.Contains("-1") || fIrSet.list_chartInfoSn.Count <= 0)
            {
                temp_DataImageLable = UC_IR_subwin.dcl.IrSet_DataImageLable.CopyTo();
            }
            else
            {
                ChartInfo ci = UC_IR_subwin.dg.chartInfoDic[fIrSet.list_chartInfoSn[0]];
                temp_DataImageLable = ci.dataImageLable.CopyTo();
            }
            // Loading the controls also redraws the selected targets through IrSetTempLabel, so
            // the preview matches the loaded data at once.
            initFormData(temp_DataImageLable);
        }
        public void initFunctionObject()
        {
            initEvent();
        }
        public void initEvent()
        {
            // With no selection, changeState is neither subscribed nor run, and the cursor group
            // keeps the designer's Enabled = false.
            if (fIrSet.list_chartInfoSn.Count == 0) { return; }
            // changeState is added on each call, and initForm calls this method every time
            // flag_Init is set to true.
            fIrSet.UC_edit_obj.EditObjectEvent += changeState;
            changeState(fIrSet.list_chartInfoSn);
        }
        public void initForm(bool flag)
        {
            // Setting flag_Init to false only clears the flag and leaves the controls and the copy
            // as they were.
            if (flag == false) { return; }
            initDataObject();

            initFunctionObject();

            // Runs last, so it translates the controls after they have been loaded with data.
            fm.languageFun.setControlLanguage(this);
        }


        /// <summary>
        /// If the Load handlers are already attached, each assignment that changes a control's
        /// value raises a handler, and that handler copies all controls back into
        /// temp_DataImageLable through SaveFormData.
        /// </summary>
        private void initFormData(DataImageLable tempLabel)
        {
            // One checkbox stands for the energy-value flag, and it is read from the
            // highest-temperature entry only; SaveFormData writes it back to all four entries.
            checkBox_ShowAD_L0298.Checked = tempLabel.tempLable[(int)LableID.Max].flag_AD;//最高温度
            com_Colors_maxTemp_Color.SelectColor = tempLabel.tempLable[(int)LableID.Max].color;
            checkGroupBox_maxTemp_L08301.Checked = tempLabel.tempLable[(int)LableID.Max].flag;
            checkBox_maxTemp_loction_L0297.Checked = tempLabel.tempLable[(int)LableID.Max].flag_location;
            checkBox_maxTemp_temp_L0296.Checked = tempLabel.tempLable[(int)LableID.Max].flag_Temp;

            checkGroupBox_minTemp_L0397.Checked = tempLabel.tempLable[(int)LableID.Min].flag;
            checkBox_minTemp_loction_L0297.Checked = tempLabel.tempLable[(int)LableID.Min].flag_location;
            com_Colors_minTemp_Color.SelectColor = tempLabel.tempLable[(int)LableID.Min].color;
            checkBox_minTemp_temp_L0296.Checked = tempLabel.tempLable[(int)LableID.Min].flag_Temp;
            
            checkGroupBox_mouseTemp_L0163.Checked = tempLabel.tempLable[(int)LableID.Mouse].flag;
            checkBox_mouseTemp_loction_L0297.Checked = tempLabel.tempLable[(int)LableID.Mouse].flag_location;
            com_Colors_mouseTemp_Color.SelectColor = tempLabel.tempLable[(int)LableID.Mouse].color;
            checkBox_mouseTemp_temp_L0296.Checked = tempLabel.tempLable[(int)LableID.Mouse].flag_Temp;

            checkGroupBox_centerTemp_L0300.Checked= tempLabel.tempLable[(int)LableID.Center].flag;
            checkBox_center_location_L0297.Checked = tempLabel.tempLable[(int)LableID.Center].flag_location;
            com_Colors_center_Color.SelectColor = tempLabel.tempLable[(int)LableID.Center].color;
            checkBox_center_temp_L0296.Checked = tempLabel.tempLable[(int)LableID.Center].flag_Temp;

            // The reference fields are read from tempLabel like every other control.
            groupBox_referenceTemp_L1060.Checked = tempLabel.flag_referenceTemp;
            // When the stored standard differs from the current one, the reference value is
            // converted for display, and the working copy is marked as already in the current
            // standard. This way the float that SaveFormData writes back matches that standard.
            if (tempLabel.tempStandard != fm.dfm.tempStandard)
            {
                // The designer limits this up-down to -9999..9999 with one decimal place.
                numericUpDown_referenceTemp.Value = (decimal)(float)fm.convertTemp.convertTempData(tempLabel.temp_Reference, false);
                temp_DataImageLable.tempStandard = fm.dfm.tempStandard;
            }
            else
            {
                numericUpDown_referenceTemp.Value = (decimal)tempLabel.temp_Reference;
            }

            // Only MaxPoint and MinPoint select a radio button; for any other value the radios
            // keep their current state.
            switch (tempLabel.pointsTypeDiff)
            {
                case SpecificPointsType.MaxPoint: radioButton_maxDiff_L08301.Checked = true; break;
                case SpecificPointsType.MinPoint: radioButton_minDiff_L0397.Checked = true; break;
                default: break;
            }
            com_SelectColors_maxTempDiff.SelectColor = tempLabel.colorDiff;
            // Draws the loaded values onto the current selection as a preview; nothing is stored
            // here.
            fm.proFunction.IrSetTempLabel
                    (UC_IR_subwin, fIrSet.list_chartInfoSn, tempLabel);
        }

        /// <summary>
        /// 信息更新
        /// </summary>
        private void SaveFormData()
        {
            // Fixed indices 0 to 3 are used here, while initFormData uses LableID. Both agree only
            // while LableID.Max, Min, Mouse and Center are 0, 1, 2 and 3.
            temp_DataImageLable.tempLable[0].flag_AD = checkBox_ShowAD_L0298.Checked;//最高温度
            temp_DataImageLable.tempLable[1].flag_AD = checkBox_ShowAD_L0298.Checked;//最低温度
            temp_DataImageLable.tempLable[2].flag_AD = checkBox_ShowAD_L0298.Checked;//光标温度
            temp_DataImageLable.tempLable[3].flag_AD = checkBox_ShowAD_L0298.Checked;//中心点
            // Every field is read from the controls on each call, so any one handler refreshes the
            // whole copy, not only the field it belongs to.
            temp_DataImageLable.tempLable[0].flag_Temp = checkBox_maxTemp_temp_L0296.Checked;
            temp_DataImageLable.tempLable[1].flag_Temp = checkBox_minTemp_temp_L0296.Checked;
            temp_DataImageLable.tempLable[2].flag_Temp = checkBox_mouseTemp_temp_L0296.Checked;
            temp_DataImageLable.tempLable[3].flag_Temp = checkBox_center_temp_L0296.Checked;
            temp_DataImageLable.tempLable[0].flag_location = checkBox_maxTemp_loction_L0297.Checked;
            temp_DataImageLable.tempLable[1].flag_location = checkBox_minTemp_loction_L0297.Checked;
            temp_DataImageLable.tempLable[2].flag_location = checkBox_mouseTemp_loction_L0297.Checked;
            temp_DataImageLable.tempLable[3].flag_location = checkBox_center_location_L0297.Checked;
            temp_DataImageLable.tempLable[0].color = com_Colors_maxTemp_Color.SelectColor;
            temp_DataImageLable.tempLable[1].color = com_Colors_minTemp_Color.SelectColor;
            temp_DataImageLable.tempLable[2].color = com_Colors_mouseTemp_Color.SelectColor;
            temp_DataImageLable.tempLable[3].color = com_Colors_center_Color.SelectColor;
            temp_DataImageLable.tempLable[0].flag =
                checkGroupBox_maxTemp_L08301.Checked;
            temp_DataImageLable.tempLable[1].flag =
                checkGroupBox_minTemp_L0397.Checked;
            temp_DataImageLable.tempLable[2].flag =
                checkGroupBox_mouseTemp_L0163.Checked;
            temp_DataImageLable.tempLable[3].flag =
                checkGroupBox_centerTemp_L0300.Checked;

            // If neither radio button is checked, pointsTypeDiff keeps its earlier value. The min
            // check comes second, so it would win if both were checked.
            if (radioButton_maxDiff_L08301.Checked)
            {//最大温差
                temp_DataImageLable.pointsTypeDiff = SpecificPointsType.MaxPoint;
            }
            if (radioButton_minDiff_L0397.Checked)
            {//最小温差
                temp_DataImageLable.pointsTypeDiff = SpecificPointsType.MinPoint;
            }
            temp_DataImageLable.colorDiff = com_SelectColors_maxTempDiff.SelectColor;

            temp_DataImageLable.flag_referenceTemp = groupBox_referenceTemp_L1060.Checked;
            // The decimal is narrowed to float in whatever standard the up-down shows, which
            // initFormData matched to tempStandard.
            temp_DataImageLable.temp_Reference = (float)numericUpDown_referenceTemp.Value;
        }
        #endregion

        /// <summary>
        /// Reloads the controls from the stored set, not from the working copy, which throws away
        /// unapplied edits. The designer keeps this button hidden.
        /// </summary>
        private void button_default_Click(object sender, EventArgs e)
        {
            // As in dataAssign, an empty list or one that holds "-1" uses the image-level set.
            if (fIrSet.list_chartInfoSn.Contains("-1") || fIrSet.list_chartInfoSn.Count <= 0)
            {
                // The stored object itself is passed in. initFormData only reads it, except that
                // it may change temp_DataImageLable.tempStandard.
                initFormData(UC_IR_subwin.dcl.IrSet_DataImageLable);
            }
            else
            {
                initFormData(UC_IR_subwin.dg.chartInfoDic[fIrSet.list_chartInfoSn[0]].dataImageLable);
            }
        }

        #region 状态配置

        /// <summary>
        /// 应用配置
        /// </summary>
        public void Apply_TempLabel()
        {
            // Before initialization, fm and UC_IR_subwin can be null, and the copy may not match
            // the controls, so saving is skipped.
            if (!flag_Init) { return; }
            SaveFormData();
            // The order matters: the labels are cleared first, the copies are stored next, and the
            // new set is drawn last.
            resetIrTempLable(UC_IR_subwin);
            List<string> charts = SaveData();
            fm.proFunction.IrSetTempLabel(UC_IR_subwin, charts, temp_DataImageLable);
        }
        /// <summary>
        /// 重置设置传高温仪通道下的图层
        /// </summary>
        public void resetIrTempLable(UserC_IR_SubWin UC_IR_subwin)
        {
            // Only the STD edition clears the labels; in other editions this method returns
            // without drawing.
            if (fm.dfm.SystemEdition != SystemEdition.STD) { return; }
            List<string> charts = new List<string>();
            DataImageLable di = new DataImageLable();
            // Gathers only charts whose chart_id is a drawn shape (point, line, circle, rectangle,
            // polygon or curve); other chart types are left alone.
            foreach (ChartInfo c in UC_IR_subwin.dg.chartInfoDic.Values)
            {
                switch (c.chart_id)
                {
                    case Graphic.Point:
                    case Graphic.Line:
                    case Graphic.Circle:
                    case Graphic.Rectangle:
                    case Graphic.Polygon:
                    case Graphic.Curve: charts.Add(c.sn); break;
                    default: break;
                }
            }
            // "-1" adds the image-level layer, so the whole image is cleared as well as the
            // shapes.
            charts.Add("-1");
            // The chart list comes from the parameter, but the call draws on the field;
            // Apply_TempLabel passes the field, so both are the same there.
            fm.proFunction.IrSetTempLabel(this.UC_IR_subwin, charts, di);
        }


        private List<string> SaveData()
        {
            // This is the same list object as fIrSet.list_chartInfoSn, since addStanderLableChart
            // returns its argument.
            List<string> list_sn = this.addStanderLableChart(fIrSet.list_chartInfoSn);
            foreach (string sn in list_sn)
            {
                if (sn == "-1")
                {
                    // Each target gets its own CopyTo result instead of one shared reference to
                    // the working copy.
                    UC_IR_subwin.dcl.IrSet_DataImageLable = temp_DataImageLable.CopyTo();
                }
                else
                {
                    UC_IR_subwin.dg.chartInfoDic[sn].dataImageLable = temp_DataImageLable.CopyTo();
                }
            }
            // Whichever targets were chosen, the image-level set always takes the cursor-label
            // settings and the difference options from this panel. For example, applying to chart
            // "R1" still changes the cursor label of the whole image.
            UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[2].flag_AD = checkBox_ShowAD_L0298.Checked;
            UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[2].flag_Temp = checkBox_mouseTemp_temp_L0296.Checked;
            UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[2].flag_location = checkBox_mouseTemp_loction_L0297.Checked;
            UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[2].color = com_Colors_mouseTemp_Color.SelectColor;
            UC_IR_subwin.dcl.IrSet_DataImageLable.tempLable[2].flag = checkGroupBox_mouseTemp_L0163.Checked;
            UC_IR_subwin.dcl.IrSet_DataImageLable.flag_showTempDiff = temp_DataImageLable.flag_showTempDiff;
            UC_IR_subwin.dcl.IrSet_DataImageLable.pointsTypeDiff = temp_DataImageLable.pointsTypeDiff;
            return list_sn;
        }
        /// <summary>
        /// 需要添加最高最低温度时 在这里添加相应的图层对象
        /// </summary>
        /// <param name="list_sn">图层的SN号</param>
        /// <returns>与以上列表合并后的列表</returns>
        public List<string> addStanderLableChart(List<string> list_sn)
        {
            // The list is returned as it came in, so callers that loop over the result are looping
            // over fIrSet.list_chartInfoSn itself.
            return list_sn;
        }
        /// <summary>
        /// 撤销以前状态
        /// </summary>
        public void Cancel()
        {
            // Before initialization there is no stored state to redraw from, so the method returns
            // early.
            if (!flag_Init) { return; }
            List<string> charts = addStanderLableChart(fIrSet.list_chartInfoSn);
            // SaveData has not run, so the stored sets still hold the values from before the edit.
            // A chart sn that is no longer in chartInfoDic is skipped.
            foreach (string sn in charts)
            {
                if (sn == "-1")
                {
                    // Each call passes only its own sn, so every target shows its own stored set.
                    fm.proFunction.IrSetTempLabel(UC_IR_subwin, new List<string> { sn }, UC_IR_subwin.dcl.IrSet_DataImageLable);
                }
                else if (UC_IR_subwin.dg.chartInfoDic.Keys.Contains(sn))
                {
                    fm.proFunction.IrSetTempLabel(UC_IR_subwin, new List<string> { sn }, UC_IR_subwin.dg.chartInfoDic[sn].dataImageLable);
                }
            }
        }

        #endregion

        /// <summary>
        /// Preview only: draws the working copy on the current selection without storing it, and
        /// this is the call every handler ends with.
        /// </summary>
        public void lableChart()
        {
            List<string> charts = addStanderLableChart(fIrSet.list_chartInfoSn);
            fm.proFunction.IrSetTempLabel(UC_IR_subwin, charts, temp_DataImageLable);
        }
        #region 图标选择

        private void checkGroupBox_maxTemp_L08301_CheckStateChanged(object sender, EventArgs e)
        {
            SaveFormData();
            lableChart();
        }

        private void checkGroupBox_minTemp_L0397_CheckStateChanged(object sender, EventArgs e)
        {
            SaveFormData();
            lableChart();
        }

        private void checkGroupBox_DiffTemp_L0299_CheckStateChanged(object sender, EventArgs e)
        {
            SaveFormData();
            // Also passes the working copy to TempDiff before the preview.
            fm.proFunction.TempDiff(UC_IR_subwin, temp_DataImageLable);
            lableChart();
        }

        private void checkGroupBox_mouseTemp_L0163_CheckStateChanged(object sender, EventArgs e)
        {
            SaveFormData();
            // Tags the copy with the cursor label's id before drawing.
            temp_DataImageLable.lableID = (int)LableID.Mouse;
            lableChart();
        }

        private void checkBox_maxTemp_temp_L0296_CheckedChanged(object sender, EventArgs e)
        {
            SaveFormData();
            lableChart();
        }

        private void checkBox_maxTemp_loction_L0297_CheckedChanged(object sender, EventArgs e)
        {
            SaveFormData();
            lableChart();
        }

        private void checkBox_minTemp_temp_L0296_CheckedChanged(object sender, EventArgs e)
        {
            SaveFormData();
            lableChart();
        }

        private void checkBox_minTemp_loction_L0297_CheckedChanged(object sender, EventArgs e)
        {
            SaveFormData();
            lableChart();
        }

        private void checkBox_mouseTemp_temp_L0296_CheckedChanged(object sender, EventArgs e)
        {
            SaveFormData();
            lableChart();
        }

        private void checkBox_mouseTemp_loction_L0297_CheckedChanged(object sender, EventArgs e)
        {
            SaveFormData();
            lableChart();
        }

        private void checkBox_ShowAD_L0298_CheckedChanged(object sender, EventArgs e)
        {
            SaveFormData();
            lableChart();
        }

        private void com_Colors_maxTemp_Color_ColorChanged(System.Object sender, System.Drawing.Color e)
        {
            SaveFormData();
            // Writing e after SaveFormData makes the event's colour win over the value read from
            // SelectColor.
            temp_DataImageLable.tempLable[(int)LableID.Max].color = e;
            lableChart();
        }

        private void com_Colors_minTemp_Color_ColorChanged(System.Object sender, System.Drawing.Color e)
        {
            SaveFormData();
            temp_DataImageLable.tempLable[(int)LableID.Min].color = e;
            lableChart();
        }

        private void com_Colors_mouseTemp_Color_ColorChanged(System.Object sender, System.Drawing.Color e)
        {
            SaveFormData();
            temp_DataImageLable.tempLable[(int)LableID.Mouse].color = e;
            lableChart();
        }

        private void checkGroupBox_centerTemp_L0300_CheckStateChanged(object sender, EventArgs e)
        {
            SaveFormData();
            lableChart();
        }

        private void radioButton_maxDiff_L08301_CheckedChanged(object sender, EventArgs e)
        {
            SaveFormData();
            lableChart();
        }

        private void com_SelectColors_maxTempDiff_ColorChanged(System.Object sender, System.Drawing.Color e)
        {
            SaveFormData();
            lableChart();
        }

        private void com_Colors_center_Color_ColorChanged(System.Object sender, System.Drawing.Color e)
        {
            SaveFormData();
            lableChart();
        }

        #endregion

        private void UserC_TempLabel_Load(object sender, EventArgs e)
        {
            // Handlers are attached here instead of in the designer.
            checkBox_ShowAD_L0298.CheckedChanged += new EventHandler(checkBox_ShowAD_L0298_CheckedChanged);
            checkGroupBox_maxTemp_L08301.CheckStateChanged += new EventHandler(checkGroupBox_maxTemp_L08301_CheckStateChanged);
            checkBox_maxTemp_temp_L0296.CheckedChanged += new EventHandler(checkBox_maxTemp_temp_L0296_CheckedChanged);
            checkBox_maxTemp_loction_L0297.CheckedChanged += new EventHandler(checkBox_maxTemp_loction_L0297_CheckedChanged);
            com_Colors_maxTemp_Color.ColorChanged += new Com_SelectColors.SelectColorChanged(com_Colors_maxTemp_Color_ColorChanged);
            checkGroupBox_minTemp_L0397.CheckStateChanged += new EventHandler(checkGroupBox_minTemp_L0397_CheckStateChanged);
            checkBox_minTemp_temp_L0296.CheckedChanged += new EventHandler(checkBox_minTemp_temp_L0296_CheckedChanged);
            checkBox_minTemp_loction_L0297.CheckedChanged += new EventHandler(checkBox_minTemp_loction_L0297_CheckedChanged);
            com_Colors_minTemp_Color.ColorChanged += new Com_SelectColors.SelectColorChanged(com_Colors_minTemp_Color_ColorChanged);
            checkGroupBox_centerTemp_L0300.CheckStateChanged += new EventHandler(checkGroupBox_centerTemp_L0300_CheckStateChanged);
            // The centre checkboxes reuse the min-temp and max-location handlers. Those bodies are
            // the same save-and-preview, so the result is the same as having their own handlers.
            checkBox_center_temp_L0296.CheckStateChanged += new EventHandler(checkBox_minTemp_temp_L0296_CheckedChanged);
            checkBox_center_location_L0297.CheckStateChanged += new EventHandler(checkBox_maxTemp_loction_L0297_CheckedChanged);
            com_Colors_center_Color.ColorChanged += new Com_SelectColors.SelectColorChanged(com_Colors_center_Color_ColorChanged);
            checkGroupBox_mouseTemp_L0163.CheckStateChanged += new EventHandler(checkGroupBox_mouseTemp_L0163_CheckStateChanged);
            checkBox_mouseTemp_temp_L0296.CheckedChanged += new EventHandler(checkBox_mouseTemp_temp_L0296_CheckedChanged);
            com_Colors_mouseTemp_Color.ColorChanged += new Com_SelectColors.SelectColorChanged(com_Colors_mouseTemp_Color_ColorChanged);
            checkBox_mouseTemp_loction_L0297.CheckedChanged += new EventHandler(checkBox_mouseTemp_loction_L0297_CheckedChanged);
            // Both radios share one handler. Switching the selection raises CheckedChanged on both
            // the radio being unchecked and the one being checked, so the save and preview run
            // twice.
            radioButton_minDiff_L0397.CheckedChanged += new EventHandler(radioButton_maxDiff_L08301_CheckedChanged);
            radioButton_maxDiff_L08301.CheckedChanged += new EventHandler(radioButton_maxDiff_L08301_CheckedChanged);
            com_SelectColors_maxTempDiff.ColorChanged += new Com_SelectColors.SelectColorChanged(com_SelectColors_maxTempDiff_ColorChanged);
        }

        public void changeState(List<string> list_obj)
        {
            // The designer disables the cursor group; it becomes usable only once changeState has
            // run.
            checkGroupBox_mouseTemp_L0163.Enabled = true;

            // The min and centre groups are disabled only for a single selection whose text
            // contains "P". For example, "P1" disables them, while "P1,R2" or "R1" enables them.
            if (!fIrSet.UC_edit_obj.checkBoxComboBox_charts.Text.Contains(",")
                && fIrSet.UC_edit_obj.checkBoxComboBox_charts.Text.Contains("P"))
            {
                checkGroupBox_minTemp_L0397.Enabled = false;
                checkGroupBox_centerTemp_L0300.Enabled = false;
            }
            else
            {
                checkGroupBox_minTemp_L0397.Enabled = true;
                checkGroupBox_centerTemp_L0300.Enabled = true;
            }
        }
        
    }
}
