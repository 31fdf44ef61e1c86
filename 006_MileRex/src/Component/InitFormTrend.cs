/*
 * Applies localized text and fonts to a trend form and its helper panel. The constructor keeps the
 * form plus its fm and ds, which every method then uses to load a DataLanguage for the current
 * systemLanguage and a named section, and to report exceptions. setForm labels the menu items and
 * picks the window title from m_ChannelFlag and m_ChartFlag. setUserC_TrendHelp_Trend relabels the
 * helper list view, then hands its loaded DataLanguage to initListView so the section is loaded
 * only once.
 */
using System;
using System.Windows.Forms;
using MileRex.CustomerControls;
using MileRex.Data;
namespace MileRex.Component
{
    public class InitFormTrend
    {
        private FormMain fm;
        private FormTrend ft;
        private MileRex.DataAccess.DataSql ds;
        /// <summary>
        /// Reads fm and ds from the given form, so ft.fm must already be set; if it is null, this
        /// throws here.
        /// </summary>
        public InitFormTrend(FormTrend ft)
        {
            this.ft = ft;
            this.fm = ft.fm;
            this.ds = ft.fm.ds;
        }
        public void setForm()
        {
            DataLanguage dl = new DataLanguage();
            // This load sits outside the try, so an exception it raises is not caught by this
            // method.
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormTrend");
            try
            {
                // One Font built from entry 0 is shared by every control below; entries 0 to 13
                // map to the controls in a fixed order. A section with fewer entries throws
                // partway and goes to showErrControl, keeping the labels already set.
                System.Drawing.Font f = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);
                ft.userControl_panel_trendHelp.label_showDataInv.Font = f;
                ft.userControl_panel_trendHelp.label_showDataInv.Text = dl.language[0].text;
                ft.userControl_panel_trendHelp.groupBox_connect.Font = f;
                ft.userControl_panel_trendHelp.groupBox_connect.Text = dl.language[1].text;
                ft.usreContorl_panel_trend.tSpMenuItem_op.Font = f;
                ft.usreContorl_panel_trend.tSpMenuItem_op.Text = dl.language[2].text;
                ft.usreContorl_panel_trend.tSpMenuItem_close.Font = f;
                ft.usreContorl_panel_trend.tSpMenuItem_close.Text = dl.language[3].text;
                ft.usreContorl_panel_trend.tSpMenuItem_connect.Font = f;
                ft.usreContorl_panel_trend.tSpMenuItem_connect.Text = dl.language[4].text;
                ft.usreContorl_panel_trend.tSpMenuItem_connectStatic.Font = f;
                ft.usreContorl_panel_trend.tSpMenuItem_connectStatic.Text = dl.language[5].text;
                ft.usreContorl_panel_trend.tSpMenuItem_collapse.Font = f;
                ft.usreContorl_panel_trend.tSpMenuItem_collapse.Text = dl.language[6].text;
                ft.usreContorl_panel_trend.tSpMenuItem__outspread.Font = f;
                ft.usreContorl_panel_trend.tSpMenuItem__outspread.Text = dl.language[7].text;
                ft.usreContorl_panel_trend.TSpMenuItem_startRecord.Font = f;
                ft.usreContorl_panel_trend.TSpMenuItem_startRecord.Text = dl.language[8].text;
                ft.usreContorl_panel_trend.TSpMenuItem_endRecord.Font = f;
                ft.usreContorl_panel_trend.TSpMenuItem_endRecord.Text = dl.language[9].text;
                ft.usreContorl_panel_trend.TSpMenuItem_dataExport.Font = f;
                ft.usreContorl_panel_trend.TSpMenuItem_dataExport.Text = dl.language[10].text;
                ft.usreContorl_panel_trend.tSpMenuItem_trendSet.Font = f;
                ft.usreContorl_panel_trend.tSpMenuItem_trendSet.Text = dl.language[11].text;
                ft.usreContorl_panel_trend.tSpMenuItem_trendDiff.Font = f;
                ft.usreContorl_panel_trend.tSpMenuItem_trendDiff.Text = dl.language[12].text;
                ft.usreContorl_panel_trend.TSpMenuItem_copyToClipBoard.Font = f;
                ft.usreContorl_panel_trend.TSpMenuItem_copyToClipBoard.Text = dl.language[13].text;
                ft.Font = f;
                // Channel flag 1 builds the title from m_ChartFlag through SetFormTrendText, 2
                // uses a fixed lookup, and any other value leaves the title unchanged.
                switch(ft.m_ChannelFlag)
                {
                    
                    case 1://single channel
                        ft.Text = ft.SetFormTrendText(ft.m_ChartFlag);
                        break;
                    case 2://multiple channel
                        // Chart flags 2 and 3 both get the MultipleHistogram title and 0 gets
                        // MultipleTrend; any other value, such as 1, leaves the title as it was.
                        switch(ft.m_ChartFlag)
                        {
                            case 2://histogram 
                                ft.Text = fm.ds.sysytemsurpluslang("MultipleHistogram", fm.dfm.systemLanguage);
                                break;
                            case 0://trend
                                ft.Text = ds.sysytemsurpluslang("MultipleTrend", fm.dfm.systemLanguage);
                                break;
                            case 3://histogram limited area
                                ft.Text = ds.sysytemsurpluslang("MultipleHistogram", fm.dfm.systemLanguage);
                                break;
                        }
                        break;
                }
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }
        }
        /// <summary>
        /// set userC_TrendHelp_Trend object while language switch.
        /// </summary>
        public void setUserC_TrendHelp_Trend()
        {
            UserC_TrendHelp_Trend help = ft.userControl_panel_trendHelp;
            // With no helper panel on the form, nothing is loaded or changed.
            if(null==help)return;
            MileRex.Data.DataLanguage dl = new MileRex.Data.DataLanguage();
            // As in setForm, this load is outside the try.
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "UserC_TrendHelp_Trend");
            try
            {
                // Entries 0 and 1 head the two columns, and entries 2 to 5 are the row names that
                // initListView applies.
                help.listView_data.Font = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);
                help.listView_data.Columns[0].Text = dl.language[0].text;
                help.listView_data.Columns[1].Text = dl.language[1].text;
                // Passing the DataLanguage already loaded keeps initListView from loading the
                // section a second time.
                initListView(help, dl);
               
            }
            catch (Exception ex)
            {
                fm.proFunction.showErrControl(ex);
            }
        }
        /// <summary>
        /// Relabels each row by the string in its first subitem's Tag: maxTemp, minTemp, avgTemp
        /// and verTemp take entries 2 to 5, while "all" and unknown tags keep their text. Each
        /// row's first subitem gets a new font from entry 0. A null parDL makes the method load the
        /// section itself. A row whose Tag is null throws, which ends the loop at that row.
        /// </summary>
        public void initListView(UserC_TrendHelp_Trend uTrenHelp, MileRex.Data.DataLanguage parDL)
        {
            try
            {
                DataLanguage dl = new DataLanguage();
                if (null == parDL)
                {
                    ds.loadLanguage(dl, fm.dfm.systemLanguage, "UserC_TrendHelp_Trend");
                }
                else
                {
                    dl = parDL;
                }
                foreach (System.Windows.Forms.ListViewItem lvItem in uTrenHelp.listView_data.Items)
                {
                    lvItem.SubItems[0].Font = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);
                    switch (lvItem.SubItems[0].Tag.ToString())
                    {
                        case "all":
                            break;
                        case "maxTemp":
                            lvItem.SubItems[0].Text = dl.language[2].text;
                            break;
                        case "minTemp":
                            lvItem.SubItems[0].Text = dl.language[3].text;
                            break;
                        case "avgTemp":
                            lvItem.SubItems[0].Text = dl.language[4].text;
                            break;
                        case "verTemp":
                            lvItem.SubItems[0].Text = dl.language[5].text;
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                // fm comes from ft.fm in the constructor, which throws before fm could stay null.
                if (null != fm)
                    fm.proFunction.showErrControl(ex);
            }
        }
    }
}
