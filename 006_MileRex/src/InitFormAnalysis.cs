/*
 * Applies localized captions and fonts to the controls of an analysis form and to the main form's
 * data component. Each public method first refills dl from ds.loadLanguage for the "FormAnalysis"
 * section in fm.dfm.systemLanguage, then reads entries by fixed index. Each entry's font name and
 * size build a new Font, and its text goes into Text or ToolTipText. Any exception in the
 * assignments is passed to fm.proFunction.showErrControl instead of propagating. setForm finishes
 * by calling setFormTitle(null) when the form's playMode is 6, so the title follows the same
 * language refresh.
 */
using System;
using System.Drawing;
using MileRex.Data;

namespace MileRex
{
    /// <summary>
    /// Holds references to the analysis form, its owning main form and the data access object, and
    /// rewrites their visible text for the current system language whenever one of its methods is
    /// called.
    /// </summary>
    public class InitFormAnalysis
    {
        /// <summary>
        /// Main form that owns fa; its dfm, dcl, dataComponent, scToolTip and proFunction members
        /// are read by the methods below.
        /// </summary>
        private FormMain fm;
        private FormAnalysis fa;
        /// <summary>
        /// Language source shared with the main form; every method calls its loadLanguage before
        /// touching dl.
        /// </summary>
        private DataAccess.DataSql ds;

        /// <summary>
        /// Public language table; its language list is refilled on every call, so indexes read here
        /// always refer to the most recent load.
        /// </summary>
        public DataLanguage dl;

        /// <summary>
        /// 初始化窗体
        /// </summary>
        /// <param name="fa"></param>
        public InitFormAnalysis(FormAnalysis fa)
        {
            // fa must be stored first, because fm and ds are both reached through fa.fm; a form
            // whose fm is still null would make the next two lines throw.
            this.fa = fa;
            this.fm = fa.fm;
            this.ds = fa.fm.ds;
            // Starts empty; nothing can be indexed until loadLanguage has filled it.
            this.dl = new DataLanguage();
        }
        /// <summary>
        /// Sets captions, tooltips and fonts on the analysis form's tool strip buttons and menu
        /// items from the loaded language entries.
        /// </summary>
        public void setForm()
        {
            // Reload happens before the try block, so a failure inside loadLanguage is not caught
            // by the handler below.
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormAnalysis");

            // A missing index throws on the first bad lookup; assignments made before it stay
            // applied and the rest are skipped.
            try
            {
                //FormAnalysis
                fa.tSBtn_shortCut_analysis_start.Font = new Font(dl.language[0].font, dl.language[0].size);
                // Font and text for each control come from the same entry index, so entry 0 drives
                // both the start button's typeface and its caption.
                fa.tSBtn_shortCut_analysis_start.Text = dl.language[0].text;
                fa.tSBtn_shortCut_analysis_rw.Font = new Font(dl.language[1].font, dl.language[1].size);
                fa.tSBtn_shortCut_analysis_rw.Text = dl.language[1].text;
                fa.tSBtn_shortCut_analysis_play.Font = new Font(dl.language[2].font, dl.language[2].size);
                fa.tSBtn_shortCut_analysis_play.Text = dl.language[2].text;
                fa.tSBtn_shortCut_analysis_pause.Font = new Font(dl.language[3].font, dl.language[3].size);
                fa.tSBtn_shortCut_analysis_pause.Text = dl.language[3].text;
                fa.tSBtn_shortCut_analysis_stop.Font = new Font(dl.language[4].font, dl.language[4].size);
                fa.tSBtn_shortCut_analysis_stop.Text = dl.language[4].text;
                fa.tSBtn_shortCut_analysis_off.Font = new Font(dl.language[5].font, dl.language[5].size);
                fa.tSBtn_shortCut_analysis_off.Text = dl.language[5].text;
                fa.tSBtn_shortCut_analysis_end.Font = new Font(dl.language[6].font, dl.language[6].size);
                fa.tSBtn_shortCut_analysis_end.Text = dl.language[6].text;
                // The speed text box gets its entry as ToolTipText, leaving whatever the user
                // typed in Text untouched.
                fa.tSTBox_shortCut_analysis_speed.Font = new Font(dl.language[7].font, dl.language[7].size);
                fa.tSTBox_shortCut_analysis_speed.ToolTipText = dl.language[7].text;
                fa.tSTBox_shortCut_analysis_speedOk.Font = new Font(dl.language[8].font, dl.language[8].size);
                fa.tSTBox_shortCut_analysis_speedOk.Text = dl.language[8].text;
                fa.tSBtn_shortCut_analysis_snop.Font = new Font(dl.language[9].font, dl.language[9].size);
                fa.tSBtn_shortCut_analysis_snop.Text = dl.language[9].text;
                fa.toolStrip_shortCut_record.Font = new Font(dl.language[10].font, dl.language[10].size);
                fa.toolStrip_shortCut_record.Text = dl.language[10].text;
                fa.tSBtn_shortCut_record_recording.Font = new Font(dl.language[11].font, dl.language[11].size);
                fa.tSBtn_shortCut_record_recording.Text = dl.language[11].text;
                fa.tSBtn_shortCut_record_stop.Font = new Font(dl.language[12].font, dl.language[12].size);
                fa.tSBtn_shortCut_record_stop.Text = dl.language[12].text;
                fa.tSBtn_shortCut_record_snap.Font = new Font(dl.language[13].font, dl.language[13].size);
                fa.tSBtn_shortCut_record_snap.Text = dl.language[13].text;
                fa.tSBtn_shortCut_op.Font = new Font(dl.language[14].font, dl.language[14].size);
                fa.tSBtn_shortCut_op.Text = dl.language[14].text;
                fa.tSBtn_shortCut_record_setSpeed.Font = new Font(dl.language[15].font, dl.language[15].size);
                fa.tSBtn_shortCut_record_setSpeed.ToolTipText = dl.language[15].text;
                fa.tSBtn_shortCut_record_speedOk.Font = new Font(dl.language[16].font, dl.language[16].size);
                fa.tSBtn_shortCut_record_speedOk.Text = dl.language[16].text;
                fa.tSBtn_shortCut_record_setAutoFocus.Font = new Font(dl.language[17].font, dl.language[17].size);
                fa.tSBtn_shortCut_record_setAutoFocus.Text = dl.language[17].text;
                fa.tSBtn_shortCut_record_setFocusNear.Font = new Font(dl.language[18].font, dl.language[18].size);
                fa.tSBtn_shortCut_record_setFocusNear.Text = dl.language[18].text;
                fa.tSBtn_shortCut_record_setFocusFar.Font = new Font(dl.language[19].font, dl.language[19].size);
                fa.tSBtn_shortCut_record_setFocusFar.Text = dl.language[19].text;
                fa.tSBtn_shortCut_record_setAuto.Font = new Font(dl.language[20].font, dl.language[20].size);
                fa.tSBtn_shortCut_record_setAuto.Text = dl.language[20].text;
                // Indexes jump from 20 to 23 here; entries 21 and 22 are not read by this method.
                fa.tSpMenuItem_tempRange.Font = new Font(dl.language[23].font, dl.language[23].size);
                fa.tSpMenuItem_tempRange.Text = dl.language[23].text;
                fa.tSpMenuItem_pallete.Font = new Font(dl.language[24].font, dl.language[24].size);
                fa.tSpMenuItem_pallete.Text = dl.language[24].text;
                fa.tSpMenuItem_isotherm.Font = new Font(dl.language[25].font, dl.language[25].size);
                fa.tSpMenuItem_isotherm.Text = dl.language[25].text;
                fa.tSpMenuItem_imageAdjust.Font = new Font(dl.language[26].font, dl.language[26].size);
                fa.tSpMenuItem_imageAdjust.Text = dl.language[26].text;
                fa.tSpMenuItem_areaAdjust.Font = new Font(dl.language[27].font, dl.language[27].size);
                fa.tSpMenuItem_areaAdjust.Text = dl.language[27].text;
                fa.tSpMenuItem_tempMark.Font = new Font(dl.language[28].font, dl.language[28].size);
                fa.tSpMenuItem_tempMark.Text = dl.language[28].text;
                fa.tSpMenuItem_parameterOp.Font = new Font(dl.language[29].font, dl.language[29].size);
                fa.tSpMenuItem_parameterOp.Text = dl.language[29].text;
                fa.tSpMenuItem_history.Font = new Font(dl.language[30].font, dl.language[30].size);
                fa.tSpMenuItem_history.Text = dl.language[30].text;
                fa.tSpMenuItem_distributing.Font = new Font(dl.language[31].font, dl.language[31].size);
                fa.tSpMenuItem_distributing.Text = dl.language[31].text;
                fa.tSpMenuItem_trend.Font = new Font(dl.language[32].font, dl.language[32].size);
                fa.tSpMenuItem_trend.Text = dl.language[32].text;
                fa.tSpMenuItem_clearAll.Font = new Font(dl.language[33].font, dl.language[33].size);
                fa.tSpMenuItem_clearAll.Text = dl.language[33].text;
                // The AVI button takes entry 46 both as caption and as tooltip.
                fa.tSBtn_shortCut_analysis_avi.Font = new Font(dl.language[46].font, dl.language[46].size);
                fa.tSBtn_shortCut_analysis_avi.ToolTipText = dl.language[46].text;
                fa.tSBtn_shortCut_analysis_avi.Text = dl.language[46].text;
                // repeatFlag selects the repeat button's tooltip: true uses entry 48, false uses
                // entry 47, so toggling the flag and calling setForm again swaps the hint.
                if (fa.repeatFlag)
                {
                    fa.tSBtn_shortCut_analysis_repeat.Font = new Font(dl.language[48].font, dl.language[48].size);
                    fa.tSBtn_shortCut_analysis_repeat.ToolTipText = dl.language[48].text;
                }
                else
                {
                    fa.tSBtn_shortCut_analysis_repeat.Font = new Font(dl.language[47].font, dl.language[47].size);
                    fa.tSBtn_shortCut_analysis_repeat.ToolTipText = dl.language[47].text;
                }
                fa.tSBtn_shortCut_record_IP.Font = new Font(dl.language[49].font, dl.language[49].size);
                fa.tSBtn_shortCut_record_IP.ToolTipText = dl.language[49].text;
                fa.tSBtn_shortCut_record_connect.Font = new Font(dl.language[50].font, dl.language[50].size);
                fa.tSBtn_shortCut_record_connect.Text = dl.language[50].text;
                fa.tSBtn_shortCut_record_connect.ToolTipText = dl.language[50].text;
                // These four record buttons already received entries 17 to 20 above; because these
                // lines run later, entries 51 to 54 are the values they end with.
                fa.tSBtn_shortCut_record_setAutoFocus.Font = new Font(dl.language[51].font, dl.language[51].size);
                fa.tSBtn_shortCut_record_setAutoFocus.Text = dl.language[51].text;
                fa.tSBtn_shortCut_record_setFocusNear.Font = new Font(dl.language[52].font, dl.language[52].size);
                fa.tSBtn_shortCut_record_setFocusNear.Text = dl.language[52].text;
                fa.tSBtn_shortCut_record_setFocusFar.Font = new Font(dl.language[53].font, dl.language[53].size);
                fa.tSBtn_shortCut_record_setFocusFar.Text = dl.language[53].text;
                fa.tSBtn_shortCut_record_setAuto.Font = new Font(dl.language[54].font, dl.language[54].size);
                fa.tSBtn_shortCut_record_setAuto.Text = dl.language[54].text;

                // The net buttons reuse entries 51 to 54; the focus-near button gets its entry as
                // ToolTipText while the other three get Text.
                fa.tSBtn_shortCut_net_setAutoFocus.Font = new Font(dl.language[51].font, dl.language[51].size);
                fa.tSBtn_shortCut_net_setAutoFocus.Text = dl.language[51].text;
                fa.tSBtn_shortCut_net_setFocusNear.Font = new Font(dl.language[52].font, dl.language[52].size);
                fa.tSBtn_shortCut_net_setFocusNear.ToolTipText = dl.language[52].text;
                fa.tSBtn_shortCut_net_setFocusFar.Font = new Font(dl.language[53].font, dl.language[53].size);
                fa.tSBtn_shortCut_net_setFocusFar.Text = dl.language[53].text;
                fa.tSBtn_shortCut_net_setAuto.Font = new Font(dl.language[54].font, dl.language[54].size);
                fa.tSBtn_shortCut_net_setAuto.Text = dl.language[54].text;

                fa.tSpMenuItem_wholeFrameTrend.Font = new Font(dl.language[57].font, dl.language[57].size);
                fa.tSpMenuItem_wholeFrameTrend.Text = dl.language[57].text;
                fa.tSpMenuItem_ChangeIR.Font = new Font(dl.language[58].font, dl.language[58].size);
                fa.tSpMenuItem_ChangeIR.Text = dl.language[58].text;
                fa.tSpMenuItem_deleteIR.Font = new Font(dl.language[59].font, dl.language[59].size);
                fa.tSpMenuItem_deleteIR.Text = dl.language[59].text;
                fa.tSpMenuItem_saveImage.Font = new Font(dl.language[64].font, dl.language[64].size);
                fa.tSpMenuItem_saveImage.Text = dl.language[64].text;
                // The palette panel's hint is not taken from dl but from ds.sysytemsurpluslang
                // with the key "clickpalette", in the same system language.
                fm.scToolTip.SetToolTip(fa.panel_pallete, ds.sysytemsurpluslang("clickpalette", fm.dfm.systemLanguage));

                fa.tSBtn_shortCut_record_changeDataLoadbin.Font = new Font(dl.language[62].font, dl.language[62].size);
                fa.tSBtn_shortCut_record_changeDataLoadbin.Text = dl.language[62].text;

                // Entries are read in the order 61 then 60, with 3D display and merge items mapped
                // to those indexes respectively.
                fa.tSpMenuItem_Show3D.Font = new Font(dl.language[61].font, dl.language[61].size);
                fa.tSpMenuItem_Show3D.Text = dl.language[61].text;
                fa.tSpMenuItem_addToMerge.Font = new Font(dl.language[60].font, dl.language[60].size);
                fa.tSpMenuItem_addToMerge.Text = dl.language[60].text;
                fa.tSpMenuItem_layerAdjust.Font = new Font(dl.language[65].font, dl.language[65].size);
                fa.tSpMenuItem_layerAdjust.Text = dl.language[65].text;

                fa.TSpMenuItem_closeForm.Font = new Font(dl.language[66].font, dl.language[66].size);
                fa.TSpMenuItem_closeForm.Text = dl.language[66].text;
                fa.ToolStripMenuItem_copyImage.Font = new Font(dl.language[67].font, dl.language[67].size);
                fa.ToolStripMenuItem_copyImage.Text = dl.language[67].text;
                fa.TSpMenuItem_distance.Font = new Font(dl.language[68].font, dl.language[68].size);
                fa.TSpMenuItem_distance.Text = dl.language[68].text;
                // The same "douClickShowAdj" string is attached to the maximum and minimum
                // temperature labels and the scale panel.
                fm.scToolTip.SetToolTip(fa.label_max_temp, ds.sysytemsurpluslang("douClickShowAdj", fm.dfm.systemLanguage));
                fm.scToolTip.SetToolTip(fa.label_min_temp, ds.sysytemsurpluslang("douClickShowAdj", fm.dfm.systemLanguage));
                fm.scToolTip.SetToolTip(fa.panel_scale, ds.sysytemsurpluslang("douClickShowAdj", fm.dfm.systemLanguage));

                // Font comes from entry 67 while the caption comes from entry 69; the next two
                // items follow the same pattern with entries 70 and 71.
                fa.tSBtn_shortCut_record_changeNUC.Font = new Font(dl.language[67].font, dl.language[67].size);
                fa.tSBtn_shortCut_record_changeNUC.Text = dl.language[69].text;

                fa.tSBtn_shortCut_record_creatNUC.Font = new Font(dl.language[67].font, dl.language[67].size);
                fa.tSBtn_shortCut_record_creatNUC.Text = dl.language[70].text;

                fa.TSpMenuItem_startRecordTemp.Font = new Font(dl.language[67].font, dl.language[67].size);
                fa.TSpMenuItem_startRecordTemp.Text = dl.language[71].text;//最高温跟踪
            }
            catch (Exception ex)
            {
                //处理错误
                fm.proFunction.showErrControl(ex);
            }

            // Runs after the try block, so the title is refreshed even if a lookup above failed;
            // playMode 6 takes the null branch of setFormTitle.
            if (fa.dcl.playMode == 6)
            {
                setFormTitle(null);
            }
        }

        /// <summary>
        /// 设置"分析"窗口中的文字
        /// </summary>
        public void setAnalysis()
        {
            // Writes localized labels and the recording state text into the main form's data
            // component.
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormAnalysis");
            try
            {
                // One Font instance from entry 34 is shared by every label that receives a font
                // here.
                Font font = new Font(dl.language[34].font, dl.language[34].size);
                fm.dataComponent.MaxTemp.Font = font;
                fm.dataComponent.MaxTemp.Text = dl.language[34].text;

                fm.dataComponent.MinTemp.Font = font;
                fm.dataComponent.MinTemp.Text = dl.language[35].text;

                fm.dataComponent.AvgTemp.Font = font;
                fm.dataComponent.AvgTemp.Text = dl.language[36].text;

                // CursorTemp only has its text replaced; its existing font is kept.
                fm.dataComponent.CursorTemp.Text = dl.language[37].text;

                fm.dataComponent.RecState.Font = font;
                fm.dataComponent.RecState.Text = dl.language[38].text;

                fm.dataComponent.RecStateText.Font = font;
                // Three cases pick the state text: recordInit false gives entry 44; recordInit
                // true with isRecording true gives entry 39; recordInit true with isRecording
                // false gives entry 40.
                if (fm.dcl.recordInit)
                {
                    if (fm.dcl.isRecording)
                    {
                        fm.dataComponent.RecStateText.Text = dl.language[39].text;
                    }
                    else
                    {
                        fm.dataComponent.RecStateText.Text = dl.language[40].text;
                    }
                }
                else
                {
                    fm.dataComponent.RecStateText.Text = dl.language[44].text;
                }

                // Start time, end time and rate labels take entries 41, 42 and 43, all with the
                // shared font.
                fm.dataComponent.RecStartTime.Font = font;
                fm.dataComponent.RecStartTime.Text = dl.language[41].text;

                fm.dataComponent.RecEndTime.Font = font;
                fm.dataComponent.RecEndTime.Text = dl.language[42].text;

                fm.dataComponent.RecRate.Font = font;
                fm.dataComponent.RecRate.Text = dl.language[43].text;
            }
            catch (Exception ex)
            {
                //处理错误
                fm.proFunction.showErrControl(ex);
            }
        }

        /// <summary>
        /// 设置分析窗口的标题
        /// </summary>
        /// <param name="machine"></param>
        public void setFormTitle(String machine)//设置分析窗口的标题
        {
            //load languages to dl
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormAnalysis");
            // Reload above is outside this block, matching the other two methods.
            try
            {
                // The form's own font comes from entry 0, the same entry used for the start button
                // in setForm.
                Font font = new Font(dl.language[0].font, dl.language[0].size);
                fa.Font = font;

                // A null machine keeps the existing prefix of the title and only replaces the
                // language part.
                if (machine == null)//离线图像分析模式下
                {
                    // Only the text before the first space survives: a title "Cam01 Analysis"
                    // keeps "Cam01" and becomes "Cam01 " plus entry 63. An empty title yields one
                    // empty element, giving " " plus entry 63.
                    String[] s = fa.Text.Split(' ');
                    fa.Text = s[0] + " " + dl.language[63].text;   //离线图像分析
                }
                else//实时图像分析模式下，在分析窗口标题显示设备的IP地址
                {
                    // The supplied machine string replaces whatever prefix the title had, followed
                    // by a space and entry 63.
                    fa.Text = machine + " " + dl.language[63].text;   //离线图像分析
                }
            }
            catch (Exception ex)
            {
                //处理错误
                fm.proFunction.showErrControl(ex);
            }
        }
    }
}
