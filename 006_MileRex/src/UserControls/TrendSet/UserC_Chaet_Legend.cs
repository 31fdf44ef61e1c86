/*
 * Edits the legend settings of a trend chart: docking, alignment, style, title text and font,
 * whether the legend is shown, and whether it sits inside the chart area. The constructor takes
 * the main form and a working settings object from the owning UserC_ChartSet. It fills the three
 * combo boxes with every value of the Docking, StringAlignment and LegendStyle enums, then loads
 * the stored values. Each control change is pushed straight to the first legend of the preview
 * chart, chart_test. SaveData copies the control values into the working settings object,
 * temp_dataTrendSet.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;
using System.Windows.Forms.DataVisualization.Charting;

namespace MileRex.UserControls.TrendSet
{
    public partial class UserC_Chaet_Legend : UserControl
    {
        private FormMain fm;
        private UserControls.TrendSet.UserC_ChartSet UC_ChartSet;
        public UserC_Chaet_Legend(UserControls.TrendSet.UserC_ChartSet UC_ChartSet)
        {
            InitializeComponent();
            this.UC_ChartSet = UC_ChartSet;
            initDataObject();
            initFunctionObject();
            // Must follow initDataObject, which assigns fm.
            fm.languageFun.setControlLanguage(this);
        }
        //对象初始化
        public void initDataObject()
        {
            fm = UC_ChartSet.fm;
            dataAssign();

        }
        //数据绑定
        public void dataAssign()
        {

        }

        //功能初始化
        public void initFunctionObject()
        {
            initEvent();
        }

        //事件初始化
        public void initEvent()
        {
            this.initControlData();
            initControlValue(this.UC_ChartSet.temp_dataTrendSet);
        }

        //初始化控件数据
        private void initControlData()
        {
            foreach (Docking item in Enum.GetValues(typeof(Docking)))
            {
                // Each entry wraps the enum value together with its localised text; SaveData and
                // the handlers read the value back from obj.
                comboBox_LegendsDocking.Items.Add(new EnumItem(fm.languageFun.GetCodeText(item.ToString()), item));
            }
            foreach (StringAlignment item in Enum.GetValues(typeof(StringAlignment)))
            {
                comboBox_TitleAlignment.Items.Add(new EnumItem(fm.languageFun.GetFormText(item.ToString()), item));
            }
            foreach (LegendStyle item in Enum.GetValues(typeof(LegendStyle)))
            {
                comboBox_LegendStyle.Items.Add(new EnumItem(fm.languageFun.GetCodeText(item.ToString()), item));
            }
            // Attached here, before initControlValue, so loading the stored enabled flag also
            // updates the preview legend.
            this.checkBox_Legend_L0985.CheckedChanged +=new EventHandler(checkBox_Legend_CheckedChanged);

        }
        //初始化控件值
        private void initControlValue(DataTrendSet data_TrendSet)
        {
            this.checkBox_inside_L0986.Checked = data_TrendSet.legendSet.inside;
            this.checkBox_Legend_L0985.Checked = data_TrendSet.legendSet.enabled;
            // The index equals the enum value because Enum.GetValues lists values in ascending
            // order and these enums run from zero without gaps. For example, Docking.Bottom, value
            // 2, is the third entry. Setting the index fires the matching handler, which copies
            // the value to the preview legend.
            comboBox_LegendsDocking.SelectedIndex = (int)data_TrendSet.legendSet.legendsDocking;
            comboBox_LegendStyle.SelectedIndex = (int)data_TrendSet.legendSet.legendStyle;
            comboBox_TitleAlignment.SelectedIndex = (int)data_TrendSet.legendSet.stringAlignment;
            this.textBox_titleName.Text = data_TrendSet.legendSet.titleName;
            

        }
        //保存控件数据
        public void SaveData()
        {
            UC_ChartSet.temp_dataTrendSet.legendSet.inside = checkBox_inside_L0986.Checked;
            // Casts SelectedItem back to EnumItem, so each combo box needs a selection, which
            // initControlValue provides.
            UC_ChartSet.temp_dataTrendSet.legendSet.legendsDocking = (Docking)((EnumItem)comboBox_LegendsDocking.SelectedItem).obj;
            UC_ChartSet.temp_dataTrendSet.legendSet.stringAlignment = (StringAlignment)((EnumItem)comboBox_TitleAlignment.SelectedItem).obj;
            UC_ChartSet.temp_dataTrendSet.legendSet.legendStyle = (LegendStyle)((EnumItem)comboBox_LegendStyle.SelectedItem).obj;
            UC_ChartSet.temp_dataTrendSet.legendSet.enabled = checkBox_Legend_L0985.Checked;
            UC_ChartSet.temp_dataTrendSet.legendSet.titleName = this.textBox_titleName.Text;
        }

        //图表内显示是否选中
        private void checkBox_inside_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_inside_L0986.Checked)
            {
                // Every handler works on Legends[0] and ChartAreas[0], so the preview chart must
                // hold at least one of each. Docking to the area's name places the legend inside
                // the plot area, and NotSet undoes that.
                this.UC_ChartSet.chart_test.Legends[0].DockedToChartArea = this.UC_ChartSet.chart_test.ChartAreas[0].Name;
            }
            else
                UC_ChartSet.chart_test.Legends[0].DockedToChartArea = "NotSet";
        }
        //图例停靠位置的选择值改变
        private void comboBox_LegendsDocking_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnumItem enumItem = (EnumItem)comboBox_LegendsDocking.SelectedItem;
            UC_ChartSet.chart_test.Legends[0].Docking = (Docking)enumItem.obj;

        }
        //对其方式选择值改变
        private void comboBox_TitleAlignment_SelectedIndexChanged(object sender, EventArgs e)
        {
            EnumItem enumItem = (EnumItem)comboBox_TitleAlignment.SelectedItem;
            UC_ChartSet.chart_test.Legends[0].Alignment = (StringAlignment)enumItem.obj;
        }

        //图例的样式选择值改变
        private void comboBox_LegendStyle_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_LegendStyle.SelectedItem != null)
            {
                EnumItem enumItem = (EnumItem)comboBox_LegendStyle.SelectedItem;
                UC_ChartSet.chart_test.Legends[0].LegendStyle = (LegendStyle)enumItem.obj;
            }
        }

        private void button_titleFont_Click(object sender, EventArgs e)
        {
      
            FontDialog fd = new FontDialog();
            // The dialog opens on the legend's current title font and colour.
            fd.Font = UC_ChartSet.chart_test.Legends[0].TitleFont;
            fd.Color = UC_ChartSet.chart_test.Legends[0].TitleForeColor;

            if (fd.ShowDialog() == DialogResult.OK)
            {
                UC_ChartSet.chart_test.Legends[0].TitleFont = fd.Font;
                UC_ChartSet.chart_test.Legends[0].TitleForeColor = fd.Color;
                // Only the font goes into the working settings; the colour reaches the chart and
                // the text box alone.
                UC_ChartSet.temp_dataTrendSet.legendSet.title_font = fd.Font;


                this.textBox_titleName.Font = fd.Font;
                this.textBox_titleName.ForeColor = fd.Color;
            }


        }

        private void textBox_titleName_TextChanged(object sender, EventArgs e)
        {
            // The title is written to the working settings on every keystroke as well as in
            // SaveData.
            UC_ChartSet.chart_test.Legends[0].Title = this.textBox_titleName.Text;
            UC_ChartSet.temp_dataTrendSet.legendSet.titleName = this.textBox_titleName.Text;
        }

        private void checkBox_Legend_CheckedChanged(object sender, EventArgs e)
        {
            UC_ChartSet.chart_test.Legends[0].Enabled = checkBox_Legend_L0985.Checked;
        }

    }
}
