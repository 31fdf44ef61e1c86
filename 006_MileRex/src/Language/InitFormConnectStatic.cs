/*
 * Localizes FormConnectStatic from the table of the same name for the current system language,
 * passing the language code through without a fallback. Entries 0 to 13 are applied in order to
 * the form title, its group boxes, the save and cancel buttons and the four toolbar buttons. The
 * loaded table stays in the public dl field after setForm returns. Exceptions while applying
 * entries are reported through the main form's error handler.
 */
using System;
using MileRex.Data;
using MileRex.DataAccess;

namespace MileRex.Language
{
    /// <summary>
    /// 扩展语言加载类，旨在加载分立类的语言信息
    /// </summary>
    class InitFormConnectStatic
    {
        private FormConnectStatic IFConSta;
        private FormMain fm;
        public DataLanguage dl;
        DataSql ds;
        /// <summary>
        /// fm and ds come from the form passed in, so that form's fm must be set before
        /// construction.
        /// </summary>
        public InitFormConnectStatic(FormConnectStatic IFConSta)
        {
            this.IFConSta = IFConSta;
            this.fm = IFConSta.fm;
            ds = fm.ds;
        }
        public void setForm()
        {
            //初始化信息
            dl = new DataLanguage();
            // The table is loaded before the try, so only failures in the assignments below are
            // caught.
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormConnectStatic");
            try
            {
                IFConSta.Font = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);
                IFConSta.Text = dl.language[0].text;

                IFConSta.groupBox_Trend_IR_Set.Font = new System.Drawing.Font(dl.language[1].font, dl.language[1].size);
                IFConSta.groupBox_Trend_IR_Set.Text = dl.language[1].text;

                IFConSta.groupBox_channelIR.Font = new System.Drawing.Font(dl.language[2].font, dl.language[2].size);
                IFConSta.groupBox_channelIR.Text = dl.language[2].text;

                IFConSta.groupBox_IR.Font = new System.Drawing.Font(dl.language[3].font, dl.language[3].size);
                IFConSta.groupBox_IR.Text = dl.language[3].text;

                IFConSta.groupBox_TemplateIR_InfoSet.Font = new System.Drawing.Font(dl.language[4].font, dl.language[4].size);
                IFConSta.groupBox_TemplateIR_InfoSet.Text = dl.language[4].text;
                IFConSta.groupBox_chartList.Font = new System.Drawing.Font(dl.language[5].font, dl.language[5].size);
                IFConSta.groupBox_chartList.Text = dl.language[5].text;
                IFConSta.groupBox_dataYype.Font = new System.Drawing.Font(dl.language[6].font, dl.language[6].size);
                IFConSta.groupBox_dataYype.Text = dl.language[6].text;

                IFConSta.groupBox_chartTrend.Font = new System.Drawing.Font(dl.language[7].font, dl.language[7].size);
                IFConSta.groupBox_chartTrend.Text = dl.language[7].text;

                IFConSta.button_save.Font = new System.Drawing.Font(dl.language[8].font, dl.language[8].size);
                IFConSta.button_save.Text = dl.language[8].text;

                IFConSta.button_cancel.Font = new System.Drawing.Font(dl.language[9].font, dl.language[9].size);
                IFConSta.button_cancel.Text = dl.language[9].text;


                // The toolbar buttons receive their entries as tooltip text, not as visible text.
                IFConSta.toolStripButton_top.Font = new System.Drawing.Font(dl.language[10].font, dl.language[10].size);
                IFConSta.toolStripButton_top.ToolTipText = dl.language[10].text;

                IFConSta.toolStripButton_up.Font = new System.Drawing.Font(dl.language[11].font, dl.language[11].size);
                IFConSta.toolStripButton_up.ToolTipText = dl.language[11].text;

                IFConSta.toolStripButton_down.Font = new System.Drawing.Font(dl.language[12].font, dl.language[12].size);
                IFConSta.toolStripButton_down.ToolTipText = dl.language[12].text;

                IFConSta.toolStripButton_bottom.Font = new System.Drawing.Font(dl.language[13].font, dl.language[13].size);
                IFConSta.toolStripButton_bottom.ToolTipText = dl.language[13].text;
            }
            catch (Exception Ex)
            {
                fm.proFunction.showErrControl(Ex);
            }
        }
    }
}
