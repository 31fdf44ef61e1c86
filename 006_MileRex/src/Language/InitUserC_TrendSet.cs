/*
 * Applies the chosen system language to the trend-settings user control. setForm loads the
 * "UserC_TrendSet" entries into the dl field and builds a single Font from entry 0, which every
 * control then shares. It assigns the texts by index, and that index order does not follow the
 * order of the controls. Error tips for the input boxes come from a separate lookup,
 * sysytemsurpluslang, keyed by message name. Any exception is passed to showErrControl.
 */
using System;
using MileRex.CustomerControls;
using MileRex.DataAccess;
using MileRex.Data;
using System.Drawing;

namespace MileRex.Language
{
    /// <summary>
    /// 趋势图设置界面,详细见 UserC_TrendSet.cs
    /// </summary>
    class InitUserC_TrendSet
    {
        FormMain fm;
        DataSql ds;
        /// <summary>
        /// Holds the entries from the most recent setForm call; each call replaces it.
        /// </summary>
        DataLanguage dl;
        UserC_TrendSet fObj;

        /// <summary>
        /// fObj.fm must be set before this runs, since fm and then fm.ds are read from it.
        /// </summary>
        public InitUserC_TrendSet(UserC_TrendSet fObj)
        {
            this.fObj = fObj;
            this.fm = fObj.fm;
            ds = fm.ds; 
        }

        public void setForm()
        {
            try 
	        {	        
                dl = new DataLanguage();              
                ds.loadLanguage(dl, fm.dfm.systemLanguage, "UserC_TrendSet");              


                // Only entry 0's font and size are used for every control, so font settings on the
                // other entries have no effect; entry 0's text goes to label_object further down.
                Font f = new Font(dl.language[0].font, dl.language[0].size);
                fObj.groupBox_TrendSet.Font = f;
                // The group box caption comes from entry 1, not entry 0.
                fObj.groupBox_TrendSet.Text = dl.language[1].text;

                fObj.checkGroupBox_Y_Precision.Font = f;
                fObj.checkGroupBox_Y_Precision.Text = dl.language[8].text;
                fObj.label_tempUnit.Font = f;
                // Both temperature unit labels show the same entry 10.
                fObj.label_tempUnit.Text = dl.language[10].text;
                fObj.label_tempUnit2.Font = f;
                fObj.label_tempUnit2.Text = dl.language[10].text;
                fObj.label_Y_Precision.Font = f;
                fObj.label_Y_Precision.Text = dl.language[9].text;



                fObj.label_speedUnit.Font = f;
                fObj.label_speedUnit.Text = dl.language[12].text;
                fObj.label_updataSpeed.Font = f;
                fObj.label_updataSpeed.Text = dl.language[11].text;
                fObj.checkGroupBox_tempRange.Font = f;
                fObj.checkGroupBox_tempRange.Text = dl.language[5].text;
                fObj.label_minTemp.Font = f;
                fObj.label_minTemp.Text = dl.language[6].text;
                fObj.label_maxTemp.Font = f;
                fObj.label_maxTemp.Text = dl.language[7].text;
                fObj.checkGroupBox_timeSpan.Font = f;
                fObj.checkGroupBox_timeSpan.Text = dl.language[2].text;
                fObj.label_timeStart.Font = f;
                fObj.label_timeStart.Text = dl.language[3].text;
                fObj.label_timeEnd.Font = f;
                fObj.label_timeEnd.Text = dl.language[4].text;
                fObj.checkBox_saveTempDate.Font = f;
                fObj.checkBox_saveTempDate.Text = dl.language[13].text;

                fObj.checkGroupBox_X_Precision.Font = f;
                // The X-precision group box and its label both use entry 16.
                fObj.checkGroupBox_X_Precision.Text = dl.language[16].text;
                fObj.label_X_Precision.Font = f;
                fObj.label_X_Precision.Text = dl.language[16].text;

                fObj.button_save.Font = f;
                fObj.button_save.Text = dl.language[14].text;
                fObj.button_cancle.Font = f;
                fObj.button_cancle.Text = dl.language[15].text;

                fObj.label_object.Font = f;
                fObj.label_object.Text = dl.language[0].text;

                fObj.label_Y_Precision_lesser.Font = f;
                fObj.label_Y_Precision_lesser.Text = dl.language[17].text;

                fObj.label_filePath.Font = f;
                fObj.label_filePath.Text = dl.language[19].text;
                fObj.checkGroupBox_saveTempData.Font = f;
                fObj.checkGroupBox_saveTempData.Text = dl.language[18].text;

                // The four numeric boxes share the "incorrectformat" tip, while the file-path box
                // gets "PathNotFound" instead.
                string messageBoxTip = "incorrectformat";
                fObj.textBox_tempMax.ErrTips = fm.ds.sysytemsurpluslang(messageBoxTip, fm.dfm.systemLanguage);
                fObj.textBox_tempMin.ErrTips = fm.ds.sysytemsurpluslang(messageBoxTip, fm.dfm.systemLanguage);
                fObj.textBox_Y_Precision.ErrTips = fm.ds.sysytemsurpluslang(messageBoxTip, fm.dfm.systemLanguage);
                fObj.com_TextBox_Y_Precision_lesser.ErrTips = fm.ds.sysytemsurpluslang(messageBoxTip, fm.dfm.systemLanguage);
                fObj.com_TextBox_filePath.ErrTips = fm.ds.sysytemsurpluslang("PathNotFound", fm.dfm.systemLanguage);

	        }
            catch(Exception ex)
            {
                // Controls that were set before the exception keep their new font and text.
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
