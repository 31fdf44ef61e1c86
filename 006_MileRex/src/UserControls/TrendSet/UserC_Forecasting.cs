/*
 * Edits the forecasting settings in UC_ChartSet.temp_dataTrendSet and redraws them on chart_test
 * as they change. Construction fetches fcSet and fm from UC_ChartSet, fills the regression list
 * and loads the stored values into the controls. Only after that does it subscribe the handlers,
 * so loading does not fire them. Every handler runs SaveData, which copies all five settings back
 * from the controls, and then passes the whole forecastingData to SetChartAllForecasting.
 */
using System;

namespace MileRex.UserControls.TrendSet
{
    public partial class UserC_Forecasting : System.Windows.Forms.UserControl
    {
        FormMain fm;
        FormChartSet fcSet;
        UserC_ChartSet UC_ChartSet;

        public UserC_Forecasting(UserC_ChartSet UC_ChartSet)
        {
            InitializeComponent();
            this.UC_ChartSet = UC_ChartSet;
            initDataObject();
            initFunctionObject();
            // Runs after initDataObject has set fm.
            fm.languageFun.setControlLanguage(this);
        }

        public void initDataObject()
        {
            fcSet = UC_ChartSet.fcSet;
            fm = UC_ChartSet.fm;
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
            initControlValue(this.UC_ChartSet.temp_dataTrendSet);
            // Subscribed after initControlValue, so that setting the initial values raises no
            // change events into SaveData.
            comboBox_RegressionType.SelectedIndexChanged += new EventHandler(comboBox_RegressionType_SelectedIndexChanged);
            com_UpDown_forecastringNum.ValueChanged += new EventHandler(com_UpDown_forecastringNum_ValueChanged);
            checkBox_showError_L10068.CheckedChanged += new EventHandler(checkBox_showError_CheckedChanged);
            checkBox_showForecastingError_L10069.CheckedChanged += new EventHandler(checkBox_showForecastingError_CheckedChanged);
            checkGroupBox_forecasting_L10065.CheckedChanged += new EventHandler(checkGroupBox_forecasting_CheckedChanged);
        }

        private void initControlData()
        {
            this.comboBox_RegressionType.Items.Clear();
            // Each remaining RegressionType is wrapped in an EnumItem that holds its name and
            // value. Polynomial and Exponential are left out of the list.
            foreach (RegressionType type in Enum.GetValues(typeof(RegressionType)))
            {
                if (type != RegressionType.Polynomial && type != RegressionType.Exponential)
                {
                    this.comboBox_RegressionType.Items.Add(new Business.EnumItem(type.ToString(), type));
                }
            }
            // Selecting the first entry keeps SelectedItem non-null, which SaveData casts without
            // a check.
            this.comboBox_RegressionType.SelectedIndex = 0;

            // This combo box is hidden in the designer. The count that is actually saved comes
            // from com_UpDown_forecastringNum.
            this.comboBox_forecastringNum.Items.Add("1");
            this.comboBox_forecastringNum.Items.Add("5");
            this.comboBox_forecastringNum.Items.Add("10");
            this.comboBox_forecastringNum.Items.Add("20");
            this.comboBox_forecastringNum.Items.Add("30");

        }

        private void initControlValue(Data.DataTrendSet dataTrendSet)
        {
            foreach (Business.EnumItem item in this.comboBox_RegressionType.Items)
            {
                // If the stored type is not in the list, for example Polynomial, no item matches
                // and the first entry selected by initControlData stays selected.
                if ((RegressionType)item.obj == dataTrendSet.forecastingData.regressionType)
                {
                    this.comboBox_RegressionType.SelectedItem = item;
                    break;
                }
            }
            this.checkGroupBox_forecasting_L10065.Checked = dataTrendSet.forecastingData.enable;
            this.com_UpDown_forecastringNum.Value = dataTrendSet.forecastingData.forecastingNum;
            this.checkBox_showError_L10068.Checked = dataTrendSet.forecastingData.showError;
            this.checkBox_showForecastingError_L10069.Checked = dataTrendSet.forecastingData.showForecastingError;
        }

        private void comboBox_RegressionType_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveData();
            fcSet.chartFun.SetChartAllForecasting(UC_ChartSet.chart_test, UC_ChartSet.temp_dataTrendSet.forecastingData);
        }

        private void comboBox_forecastringNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            SaveData();
            fcSet.chartFun.SetChartAllForecasting(UC_ChartSet.chart_test, UC_ChartSet.temp_dataTrendSet.forecastingData);
        }

        private void checkBox_showError_CheckedChanged(object sender, EventArgs e)
        {
            SaveData();
            fcSet.chartFun.SetChartAllForecasting(UC_ChartSet.chart_test, UC_ChartSet.temp_dataTrendSet.forecastingData);
        }

        private void checkBox_showForecastingError_CheckedChanged(object sender, EventArgs e)
        {
            SaveData();
            fcSet.chartFun.SetChartAllForecasting(UC_ChartSet.chart_test, UC_ChartSet.temp_dataTrendSet.forecastingData);
        }

        internal void SaveData()
        {
            // All five fields are rewritten on every call, whichever control changed.
            UC_ChartSet.temp_dataTrendSet.forecastingData.enable = this.checkGroupBox_forecasting_L10065.Checked;
            // The decimal is truncated to int. The designer limits this box to the range 2 through
            // 30.
            UC_ChartSet.temp_dataTrendSet.forecastingData.forecastingNum = (int)com_UpDown_forecastringNum.Value;
            UC_ChartSet.temp_dataTrendSet.forecastingData.regressionType = (RegressionType)((Business.EnumItem)this.comboBox_RegressionType.SelectedItem).obj;
            UC_ChartSet.temp_dataTrendSet.forecastingData.showError = this.checkBox_showError_L10068.Checked;
            UC_ChartSet.temp_dataTrendSet.forecastingData.showForecastingError = this.checkBox_showForecastingError_L10069.Checked;
        }

        private void checkGroupBox_forecasting_CheckedChanged(object sender, EventArgs e)
        {
            SaveData();
            // Toggling the group box saves the enable flag together with the other fields before
            // redrawing.
            fcSet.chartFun.SetChartAllForecasting(UC_ChartSet.chart_test, UC_ChartSet.temp_dataTrendSet.forecastingData);
        }

        private void com_UpDown_forecastringNum_ValueChanged(object sender, EventArgs e)
        {
            // Each step of the up-down box saves and redraws at once.
            SaveData();
            fcSet.chartFun.SetChartAllForecasting(UC_ChartSet.chart_test, UC_ChartSet.temp_dataTrendSet.forecastingData);
        }

    }
}
