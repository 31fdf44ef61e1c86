/*
 * A palette strip, a scale panel and max, min and unit labels for one analysis window. The
 * constructor takes the main form and window index from the given analysis window, names itself
 * "IR_" plus that index, and sets the shared tooltip on the palette. Painting the scale hands off
 * to the main form's scale update, and double-clicking the palette opens a palette dialog for the
 * chart selected in that window.
 */
using System;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using PelUInt32 = System.UInt32;
using MileRex.Data;
namespace MileRex.CustomerControls
{
    public partial class UserC_PalleteScale_fAnalysis : UserControl
    {
        private FormMain fm;
        private FormAnalysis fAnalysis;
        private PelUInt32 formIndex;
        private String clickpalette = "clickpalette";
        public UserC_PalleteScale_fAnalysis(FormAnalysis fAnalysis)
        {
            InitializeComponent();
            this.fAnalysis = fAnalysis;
            fm = fAnalysis.fm;
            formIndex = fAnalysis.formIndex;

            // Setting Parent adds the control to the analysis window's Controls collection.
            this.Parent = fAnalysis;
            label_unit.Text = "IR_" + formIndex.ToString();//"IR_"+索引号
            //鼠标停留提示
            fm.scToolTip.AutoPopDelay = 25000;
            fm.scToolTip.InitialDelay = 500;
            fm.scToolTip.ReshowDelay = 0;
            // Force the ToolTip text to be displayed whether or not the form is active.
            fm.scToolTip.ShowAlways = true;
            fm.scToolTip.SetToolTip(this.panel_pallete,
                                fm.ds.sysytemsurpluslang(this.clickpalette, fm.dfm.systemLanguage));
        }


        private void panel_scale_Paint(object sender, PaintEventArgs e)
        {
            // No scale redraw while the window is playing; otherwise the UI thread waits 100 ms
            // before redrawing.
            if (fAnalysis.dcl.isPlaying) { return; }
            System.Threading.Thread.Sleep(100);
            fm.aFunction.upDateScale(fAnalysis);
        }

        /// <summary>
        /// 改变色标，只有在双击列章构件时，这个函数才有反应
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_pallete_DoubleClick(object sender, EventArgs e)
        {
            string selChart = this.fAnalysis.dwg.getSelectedChartSn();
            using (FormPallete formPallte = new FormPallete(fAnalysis, selChart))
            {
                formPallte.ShowDialog();
            }
        }
    }
}
