/*
 * Localizes the trend temperature-difference control. The constructor stores the control and takes
 * the main form and data access object from it. setForm loads the language entries for this
 * control's section and builds one font from the first entry. It then gives buttons, group boxes
 * and labels their texts by fixed positions in that list. Any exception goes to the main form's
 * error display rather than out of setForm.
 */
using MileRex.CustomerControls;
using MileRex.Data;
using MileRex.Language;
using System;
using System.Drawing;

namespace MileRex.Language
{
    class InitUserC_Trend_TempDiff
    {
        private FormMain fm;
        private MileRex.DataAccess.DataSql ds;
        private MileRex.Data.DataLanguage dl;

        private MileRex.CustomerControls.UserC_Trend_TempDiff fObj;

        /// <summary>
        /// <para>设置当前类的父类</para>
        /// <para>初始化fm/ds</para>
        /// </summary>
        /// <param name="fObj">当前类的父类</param>
        public InitUserC_Trend_TempDiff(MileRex.CustomerControls.UserC_Trend_TempDiff fObj)
        {
            this.fObj = fObj;
            this.fm = fObj.fm;
            // ds is read through fm, so fm has to be assigned first.
            this.ds = fm.ds;
        }

        /// <summary>
        /// 初始化界面格式
        /// </summary>
        public void setForm()
        {
            try
            {
                dl = new DataLanguage();
                ds.loadLanguage(dl, fm.dfm.systemLanguage, "UserC_Trend_TempDiff");

                // The font from entry 0 is shared by every control below.
                Font font = new Font(dl.language[0].font, dl.language[0].size);

                fObj.button_save.Font = font;
                fObj.button_save.Text = dl.language[0].text;
                fObj.button_cancle.Font = font;
                fObj.button_cancle.Text = dl.language[1].text;

                fObj.groupBox_Option.Font = font;
                fObj.groupBox_Option.Text = dl.language[2].text;
                fObj.groupBox_Obj_A.Font = font;
                fObj.groupBox_Obj_A.Text = dl.language[3].text;
                fObj.groupBox_Obj_B.Font = font;
                fObj.groupBox_Obj_B.Text = dl.language[4].text;
                fObj.radioGroupBox_chartObject.Font = font;
                fObj.radioGroupBox_chartObject.Text = dl.language[5].text;
                fObj.label_chartObject.Font = font;
                fObj.label_chartObject.Text = dl.language[6].text;
                fObj.radioGroupBox_temp.Font = font;
                fObj.radioGroupBox_temp.Text = dl.language[7].text;
                // The two radio buttons get only the font; their texts are not set here.
                fObj.radioButton_minuend.Font = font;
                fObj.radioButton_subtrahend.Font = font;
                fObj.label_temp.Font = font;
                fObj.label_temp.Text = dl.language[8].text;

                string key = "incorrectformat";
                // The input error tip comes from a separate key-based lookup, not from the dl
                // list.
                fObj.textBox_temp.ErrTips = fm.ds.sysytemsurpluslang
                        (key, fm.dfm.systemLanguage);
            }
            catch (Exception ex)
            {
                // An exception part way through leaves the controls only partly localized.
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
