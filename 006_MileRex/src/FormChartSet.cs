/*
 * Hosts a chart-settings editor for one trend panel in a fixed dialog with OK and Cancel buttons
 * along the bottom. The constructor takes the panel, pulls the shared FormMain from it, builds the
 * chart helpers and the UserC_ChartSet editor, then docks that editor and sizes the form around
 * it. Pressing OK hands the work to the editor's own Apply. A private Apply pushes the editor's
 * working settings onto every series of the panel's analysis chart.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex;
using MileRex.UserControls.Trend;

 
using System.Windows.Forms.DataVisualization.Charting;
using MileRex.UserControls.TrendSet;
using MileRex.Data;
using MileRex.Business;
using MileRex.Component;

namespace MileRex
{
    public class FormChartSet : Form
    {
        public FormMain fm;

        private System.ComponentModel.IContainer components;
        public UserC_Panel_Trend UC_Panel_Trend;

        public UserC_ChartSet UC_ChartSet;
        public ChartFunction chartFun;
        public EditChart editChart;

        private Panel panel_bottomn;
        private Button button_cancel_L0406;
        private Button button_ok_L0405;
        private Com_LabelWithDivider com_LabelWithDivider_line;


        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }



        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.panel_bottomn = new System.Windows.Forms.Panel();
            this.button_cancel_L0406 = new System.Windows.Forms.Button();
            this.button_ok_L0405 = new System.Windows.Forms.Button();
            this.com_LabelWithDivider_line = new MileRex.Component.Com_LabelWithDivider();
            this.panel_bottomn.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_bottomn
            // 
            this.panel_bottomn.Controls.Add(this.button_cancel_L0406);
            this.panel_bottomn.Controls.Add(this.button_ok_L0405);
            this.panel_bottomn.Controls.Add(this.com_LabelWithDivider_line);
            this.panel_bottomn.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_bottomn.Location = new System.Drawing.Point(0, 432);
            this.panel_bottomn.Name = "panel_bottomn";
            this.panel_bottomn.Size = new System.Drawing.Size(748, 36);
            this.panel_bottomn.TabIndex = 13;
            // 
            // button_cancel_L0406
            // 
            this.button_cancel_L0406.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_cancel_L0406.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_cancel_L0406.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_cancel_L0406.Location = new System.Drawing.Point(653, 5);
            this.button_cancel_L0406.Name = "button_cancel_L0406";
            this.button_cancel_L0406.Size = new System.Drawing.Size(75, 25);
            this.button_cancel_L0406.TabIndex = 3;
            this.button_cancel_L0406.Text = "取 消";
            this.button_cancel_L0406.UseVisualStyleBackColor = true;
            // 
            // button_ok_L0405
            // 
            this.button_ok_L0405.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button_ok_L0405.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_ok_L0405.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.button_ok_L0405.Location = new System.Drawing.Point(572, 5);
            this.button_ok_L0405.Name = "button_ok_L0405";
            this.button_ok_L0405.Size = new System.Drawing.Size(75, 25);
            this.button_ok_L0405.TabIndex = 2;
            this.button_ok_L0405.Text = "确 定";
            this.button_ok_L0405.UseVisualStyleBackColor = true;
            this.button_ok_L0405.Click += new System.EventHandler(this.button_ok_L0405_Click);
            // 
            // com_LabelWithDivider_line
            // 
            this.com_LabelWithDivider_line.Dock = System.Windows.Forms.DockStyle.Top;
            this.com_LabelWithDivider_line.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.com_LabelWithDivider_line.Location = new System.Drawing.Point(0, 0);
            this.com_LabelWithDivider_line.Name = "com_LabelWithDivider_line";
            this.com_LabelWithDivider_line.Size = new System.Drawing.Size(748, 10);
            this.com_LabelWithDivider_line.TabIndex = 2;
            // 
            // FormChartSet
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.ClientSize = new System.Drawing.Size(748, 468);
            this.Controls.Add(this.panel_bottomn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "FormChartSet";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "分析图设置";
            this.panel_bottomn.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Order matters: InitializeComponent must run first so panel_bottomn exists when initForm
        /// reads its height, and the panel must be stored before initDataObject reads fm from it,
        /// which the later calls use.
        /// </summary>
        public FormChartSet(UserC_Panel_Trend UC_Panel_Trend)
        {
            InitializeComponent();
            this.UC_Panel_Trend = UC_Panel_Trend;
            initDataObject();
            initFunctionObject();
            fm.languageFun.setControlLanguage(this);
        }


        public void initDataObject()
        {
            fm = UC_Panel_Trend.fm;
            chartFun = new ChartFunction(fm);
            editChart = new EditChart(fm);

            UC_ChartSet = new UserC_ChartSet(this);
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
            fm.languageFun.setControlLanguage(this);
            initForm();
        }

        /// <summary>
        /// Height is the editor's height plus the bottom panel (36 in the designer) plus the border
        /// from getFormBorderData; e.g. an editor of 400 and a border height of 30 give 400 + 36 +
        /// 30 = 466.
        /// </summary>
        private void initForm()
        {
            this.Controls.Add(UC_ChartSet);
            Size borderSize = fm.aFunction.getFormBorderData(this);
            this.Height = UC_ChartSet.Height + panel_bottomn.Height + borderSize.Height;
        }

        private void button_ok_L0405_Click(object sender, EventArgs e)
        {
            UC_ChartSet.Apply();
        }
       
        public void SetTrendChart(DataTrendSet data_TrendSet)
        {
        }
       
        /// <summary>
        /// Any exception from base.CreateHandle is discarded; if no handle exists afterwards,
        /// RecreateHandle is tried once in the finally block.
        /// </summary>
        protected override void CreateHandle()
        {
            if (!this.IsHandleCreated)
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
                    if (!this.IsHandleCreated)
                    {
                        this.RecreateHandle();
                    }
                }
            }
        }

        /// <summary>
        /// The panel is handed the result of a second CopyTo rather than tem itself, while tem
        /// drives the styling below.
        /// </summary>
        private void Apply()
        {
            Chart chart = UC_Panel_Trend.chart_Analysis_L0475;
            DataTrendSet tem = UC_ChartSet.temp_dataTrendSet.CopyTo();

            UC_Panel_Trend.data_TrendSet = tem.CopyTo();

            chartFun.SetPointColor(chart, tem.chart_set.flag_paletteColor);
            chartFun.showMaxMin(chart, tem.chart_set.flag_showMaxMin);

            foreach (Series s in UC_Panel_Trend.chart_Analysis_L0475.Series)
            {
                // LineTension is a chart custom property, so it is written as a string.
                s["LineTension"] = tem.chart_set.LineTension.ToString();
                s.ChartType = tem.chart_set.chartType;

                s.BorderWidth = tem.chart_set.borderSize;

                // With markers off only MarkerStyle is reset to None; MarkerColor and MarkerSize
                // keep their earlier values.
                if (tem.marker_Set.enabled)
                {
                    s.MarkerColor = tem.marker_Set.color;
                    s.MarkerStyle = tem.marker_Set.Style;
                    s.MarkerSize = tem.marker_Set.size;
                }
                else
                {
                    s.MarkerStyle = MarkerStyle.None;
                }
            }
        }
    }
}
