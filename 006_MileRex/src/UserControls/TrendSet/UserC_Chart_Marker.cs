/*
 * Edits the marker settings of a trend chart. Values load from
 * UC_ChartSet.temp_dataTrendSet.marker_Set, and every control change writes all four settings back
 * through SaveData, then redraws the preview chart chart_test through fcSet.chartFun. fm and fcSet
 * are copied from UC_ChartSet in initDataObject, before initEvent needs them.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;
using MileRex.Component;

namespace MileRex.UserControls.TrendSet
{
    public partial class UserC_Chart_Marker : UserControl
    {
        public UserC_Chart_Marker(UserC_ChartSet UC_ChartSet)
        {
            InitializeComponent();

            this.UC_ChartSet = UC_ChartSet;
            initDataObject();
            initFunctionObject();

            fm.languageFun.setControlLanguage(this);
        }

        FormMain fm;
        UserC_ChartSet UC_ChartSet;
        FormChartSet fcSet;

        public void initDataObject()
        {
            fm = UC_ChartSet.fm;
            fcSet = UC_ChartSet.fcSet;

            dataAssign();
        }

        public void dataAssign()
        {

        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {
            initControlData();
            initControlValue(UC_ChartSet.temp_dataTrendSet);

            // Handlers are attached only after the first values are loaded, so loading does not
            // call SaveData or redraw the chart.
            this.checkBox_showMarker_L0997.CheckedChanged += new EventHandler(checkBox_showMarker_CheckedChanged);
            com_SelectColors_Marker.ColorChanged += new Component.Com_SelectColors.SelectColorChanged(com_SelectColors_Marker_ColorChanged);
            numericUpDown_MarkerSize.ValueChanged += new EventHandler(numericUpDown_MarkerSize_ValueChanged);
            comboBox_MarkerStyle.SelectedIndexChanged += new EventHandler(comboBox_MarkerStyle_SelectedIndexChanged);
        }

        private void initControlData()
        {
            // Every MarkerStyle except None is offered, in the order Enum.GetValues returns, with
            // its display text looked up by the enum name.
            foreach (MarkerStyle value in Enum.GetValues(typeof(MarkerStyle)))
            {
                if ((int)value != (int)MarkerStyle.None)
                {
                    comboBox_MarkerStyle.Items.Add(new Business.EnumItem(fm.languageFun.GetCodeText(value.ToString()), value));
                }
            }
        }

        private void initControlValue(Data.DataTrendSet data_TrendSet)
        {
            checkBox_showMarker_L0997.Checked = data_TrendSet.marker_Set.enabled;
            com_SelectColors_Marker.SelectColor = data_TrendSet.marker_Set.color;
            // NumericUpDown throws for values outside its 1–20 range, so a stored size outside
            // that range fails here.
            numericUpDown_MarkerSize.Value = (decimal)data_TrendSet.marker_Set.size;

            // Index 0 is the fallback: if no item matches the stored style, as with None, the
            // first style stays selected.
            comboBox_MarkerStyle.SelectedIndex = 0;
            foreach (object item in comboBox_MarkerStyle.Items)
            {
                bool isSelect = data_TrendSet.marker_Set.Style == (MarkerStyle)(((Business.EnumItem)item).obj);
                if (isSelect) comboBox_MarkerStyle.SelectedItem = item;
            }
        }

        public void SaveData()
        {
            UC_ChartSet.temp_dataTrendSet.marker_Set.enabled = checkBox_showMarker_L0997.Checked;
            UC_ChartSet.temp_dataTrendSet.marker_Set.size = (int)numericUpDown_MarkerSize.Value;
            UC_ChartSet.temp_dataTrendSet.marker_Set.color = com_SelectColors_Marker.SelectColor;

            // SelectedItem is cast to EnumItem, which holds because initControlData adds every
            // combo item as one.
            UC_ChartSet.temp_dataTrendSet.marker_Set. Style = (MarkerStyle)(((Business.EnumItem)comboBox_MarkerStyle.SelectedItem).obj);
        }

        private void checkBox_showMarker_CheckedChanged(object sender, EventArgs e)
        {
            SaveData();
            fcSet.chartFun.showMarker(UC_ChartSet.chart_test, UC_ChartSet.temp_dataTrendSet);
        }

        private void numericUpDown_MarkerSize_ValueChanged(object sender, EventArgs e)
        {
            SaveData();
            fcSet.chartFun.showMarker(UC_ChartSet.chart_test, UC_ChartSet.temp_dataTrendSet);
        }

        private void com_SelectColors_Marker_ColorChanged(object sender, Color e)
        {
            SaveData();
            fcSet.chartFun.showMarker(UC_ChartSet.chart_test, UC_ChartSet.temp_dataTrendSet);
        }

        private void comboBox_MarkerStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveData();
            // Unlike the other handlers, a style change redraws through SetChartMarker and passes
            // only the marker settings.
            fcSet.chartFun.SetChartMarker(UC_ChartSet.chart_test, UC_ChartSet.temp_dataTrendSet.marker_Set);
        }
    }
}
