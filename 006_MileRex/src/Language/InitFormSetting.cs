/*
 * Applies the current system language to the settings form. One call to setForm loads the
 * "FormSetting" text table into a fresh DataLanguage. It then walks the form tab by tab, giving
 * each control a font built from entry 0 and a caption looked up by a fixed index. The section
 * methods share the dl field and read it without checking it, so they only work after setForm has
 * filled it. Each section has its own try/catch that hands any exception to the main form's error
 * display, so a short table or a bad font stops just the rest of that section while later sections
 * still run. Combo box lists are cleared before they are refilled, so calling setForm again does
 * not stack duplicate items.
 */
using System;
using global::MileRex.Data;

using System.Collections.Generic;
using global::MileRex.DataAccess;

namespace MileRex.Language
{
    public class InitFormSetting
    {
        /// <summary>
        /// Main form reached through the settings form; it supplies the data layer, the language
        /// setting in dfm and the error display used by every catch block.
        /// </summary>
        private FormMain fm;
        /// <summary>
        /// Data access object taken from fm; only loadLanguage is used on it here.
        /// </summary>
        private DataSql ds;

        /// <summary>
        /// Settings form whose controls are relabelled; every control below is reached through this
        /// reference.
        /// </summary>
        private FormSetting fSet;
        /// <summary>
        /// Text table for the settings form, read by index in every section method. It is null
        /// until setForm runs and is replaced by a new instance on each call.
        /// </summary>
        private DataLanguage dl;

        /// <summary>
        /// Reads fSet.fm before anything else, so the settings form must already hold its main form
        /// when this object is constructed. If fSet.fm is null, the fm.ds line throws a
        /// NullReferenceException and no object is made.
        /// </summary>
        public InitFormSetting(FormSetting fSet)
        {
            fm = fSet.fm;
            ds = fm.ds;
            this.fSet = fSet;
        }

        public void setForm()
        {
            // A new table on each call means rows from an earlier load never mix with the newly
            // loaded language.
            dl = new DataLanguage();
            // Fills dl with the rows for the "FormSetting" screen in the language held by
            // fm.dfm.systemLanguage. Every caption below is read by a fixed position, so inserting
            // or removing a row in that data shifts every caption after it.
            ds.loadLanguage(dl, fm.dfm.systemLanguage, "FormSetting");

            try
            {
                // Entry 0 carries the font family and size used for every control, and its text
                // doubles as the window title. System.Drawing.Font throws ArgumentException for a
                // size of zero or less, and this catch then skips all the header captions below.
                System.Drawing.Font ft = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);
                fSet.Font = ft;
                // Captions are looked up by position only. An index past the end of the loaded
                // table throws, and every assignment after it in this block is skipped.
                fSet.Text = dl.language[0].text;
                fSet.tabPage_record.Font = ft;
                fSet.tabPage_record.Text = dl.language[16].text;
                fSet.button_formApply.Font = ft;
                fSet.button_formApply.Text = dl.language[12].text;
                fSet.button_formCancle.Font = ft;
                fSet.button_formCancle.Text = dl.language[11].text;
                fSet.button_formSettingOK.Font = ft;
                fSet.button_formSettingOK.Text = dl.language[10].text;
                fSet.label_snapDataSave.Font = ft;
                fSet.label_snapDataSave.Text = dl.language[13].text;
                fSet.label_snap_Object.Font = ft;
                fSet.label_snap_Object.Text = dl.language[2].text;

            }
            catch (Exception err)
            {
                // Errors are reported but not rethrown, so execution continues with the section
                // calls below even when the header failed.
                fm.proFunction.showErrControl(err);
            }

            // Each section catches its own exceptions, so one section failing does not stop the
            // ones called after it.
            setSaveAs();           
            setSnap();
            setFirstRecord();
            setSecRecord();
            setAnotherSet();
            setDataExport();
            setSystem();
            
        }

        /// <summary>
        /// Labels the system tab: its check boxes, colour and path labels, the data-load buttons,
        /// and the error tips shown by the numeric text boxes.
        /// </summary>
        private void setSystem()
        {
            try
            {
                // Each section rebuilds the same font from entry 0 rather than sharing one, so a
                // font failure is caught and reported separately in every section.
                System.Drawing.Font ft = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);

                fSet.tabPage_system.Font = ft;
                fSet.tabPage_system.Text = dl.language[74].text;

                fSet.checkBox_system_printCCD.Font = ft;
                // This caption and the report-format caption below are fixed literals, not table
                // entries, so they stay the same whatever language is loaded.
                fSet.checkBox_system_printCCD.Text = "报告中输出CCD：    ";
                fSet.checkBox_SystemSetDef.Font = ft;
                fSet.checkBox_SystemSetDef.Text = dl.language[9].text;

                fSet.groupBox_system.Font = ft;
                fSet.groupBox_system.Text = dl.language[75].text;
                fSet.label_minTempColor.Font = ft;
                fSet.label_minTempColor.Text = dl.language[78].text;
                fSet.label_system_ISOColor2.Font = ft;
                fSet.label_system_ISOColor2.Text = dl.language[83].text;
                fSet.label_system_ISOColor1.Font = ft;
                fSet.label_system_ISOColor1.Text = dl.language[82].text;
                fSet.label_system_minTempColor.Font = ft;
                fSet.label_system_minTempColor.Text = dl.language[81].text;
                fSet.label_system_maxTempColor.Font = ft;
                fSet.label_system_maxTempColor.Text = dl.language[80].text;
                fSet.label_ISOColor.Font = ft;
                fSet.label_ISOColor.Text = dl.language[79].text;
                fSet.label_maxTempColor.Text = dl.language[77].text;
                fSet.button_system_defaultPath.Font = ft;
                fSet.button_system_defaultPath.Text = dl.language[8].text;
                fSet.label_workFileDefPath.Font = ft;
                fSet.label_workFileDefPath.Text = dl.language[76].text;
                fSet.label_reportDefalutFormat.Font = ft;
                fSet.label_reportDefalutFormat.Text = "默认报告格式：";

                fSet.checkBox_upDataDataLoadbin.Font = ft;
                fSet.checkBox_upDataDataLoadbin.Text = dl.language[90].text;
                fSet.label_machineType.Font = ft;
                fSet.label_machineType.Text = dl.language[89].text;
                fSet.label_upDataDataloadBinPath.Font = ft;
                fSet.label_upDataDataloadBinPath.Text = dl.language[91].text;
                fSet.button_updataBroser.Font = ft;
                fSet.button_updataBroser.Text = dl.language[86].text;
                fSet.button_upDataDataLoadBin.Font = ft;
                // Entry 12 is the same text used by the form's apply button in setForm, so the two
                // buttons always show the same caption.
                fSet.button_upDataDataLoadBin.Text = dl.language[12].text;
                fSet.textBox_op_record_effDistance.Font =ft;
                // ErrTips is not a member of the standard WinForms TextBox, so these fields are of
                // a custom text box type. All of them receive the same entry 107.
                fSet.textBox_op_record_effDistance.ErrTips =dl.language[107].text;
                fSet.textBox_op_record_emissivity.Font=ft;
                fSet.textBox_op_record_emissivity.ErrTips =dl.language[107].text;
                fSet.textBox_op_record_entirTemp.Font =ft;
                fSet.textBox_op_record_entirTemp.ErrTips = dl.language[107].text;
                fSet.textBox_op_record_relHumidity.Font=ft;
                fSet.textBox_op_record_relHumidity.ErrTips =dl.language[107].text;
                fSet.textBox_tempAdjust.Font = ft;
                fSet.textBox_tempAdjust.ErrTips = dl.language[107].text;
                // The USB port box gets the same tip but keeps its own font, since no Font is
                // assigned to it here.
                fSet.textBox_usbPort.ErrTips = dl.language[107].text;

            }
            catch (Exception err)
            {
                fm.proFunction.showErrControl(err);
            }
        }
        /// <summary>
        /// Labels the data-export tab and, at its end, the caption of the open-file tab.
        /// </summary>
        private void setDataExport()
        {
            try
            {           

                System.Drawing.Font ft = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);
                fSet.tabPage_dataExport.Font = ft;
                fSet.tabPage_dataExport.Text = dl.language[46].text;
                fSet.checkBox_dataExportSetDef.Font = ft;
                fSet.checkBox_dataExportSetDef.Text = dl.language[9].text;
                fSet.groupBox_dataOutPutPath.Font = ft;
                fSet.groupBox_dataOutPutPath.Text = dl.language[47].text;
                fSet.checkBox_showDataExportDig.Font = ft;
                fSet.checkBox_showDataExportDig.Text = dl.language[6].text;
               
                // Entry 8 is shared by every button that receives it across all tabs, here the
                // XLS, CSV and TXT buttons. Editing that one row relabels all of them at once.
                fSet.button_dataExportXLS.Font = ft;
                fSet.button_dataExportXLS.Text = dl.language[8].text;
                fSet.button_dataExportCSV.Text = dl.language[8].text;
                fSet.button_dataExportCSV.Font = ft;
                fSet.label24.Font = ft;
                fSet.label24.Text = dl.language[28].text;
                fSet.button_dataExportTXT.Font = ft;
                fSet.button_dataExportTXT.Text = dl.language[8].text;
                fSet.tabPage_openFile.Font = ft;
                fSet.tabPage_openFile.Text = dl.language[48].text;
            }
            catch (Exception err)
            {
                fm.proFunction.showErrControl(err);
            }
        }
        /// <summary>
        /// Labels the data-load and hardware group boxes and the port controls; it sets no tab page
        /// caption of its own.
        /// </summary>
        private void setAnotherSet()
        {
            try
            {
                System.Drawing.Font ft = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);
                fSet.groupBox_dataLoadBinSet.Font = ft;
                fSet.groupBox_dataLoadBinSet.Text = dl.language[43].text;
                fSet.groupBox_hardwareSet.Font = ft;
                fSet.groupBox_hardwareSet.Text = dl.language[39].text;

                fSet.checkBox_usePort.Font = ft;
                fSet.checkBox_usePort.Text = dl.language[40].text;
                fSet.label_usbPort.Font = ft;
                fSet.label_usbPort.Text = dl.language[42].text;
                fSet.label_comPort.Font = ft;
                fSet.label_comPort.Text = dl.language[41].text;
            }
            catch (Exception err)
            {
                fm.proFunction.showErrControl(err);
            }
        }
        /// <summary>
        /// Labels the second recording tab with its SAT and AVI groups. Entries 8, 9, 28 and 31
        /// here are the same rows used by the matching controls of the first recording tab.
        /// </summary>
        private void setSecRecord()
        {
            try
            {
                System.Drawing.Font ft = new System.Drawing.Font(this.dl.language[0].font, this.dl.language[0].size);
                fSet.tabPage_secRecord.Font = ft;
                fSet.tabPage_secRecord.Text = this.dl.language[37].text;
                fSet.checkBox_recordSetDef.Font = ft;
                fSet.checkBox_recordSetDef.Text = this.dl.language[9].text;
                fSet.groupBox_secRecordSatFilePath.Font = ft;
                fSet.groupBox_secRecordSatFilePath.Text = this.dl.language[29].text;
                fSet.label_secSATSavePath.Font = ft;
                fSet.label_secSATSavePath.Text = this.dl.language[28].text;
                fSet.button_record_SATpath.Font = ft;
                fSet.button_record_SATpath.Text = this.dl.language[8].text;
                fSet.checkBox_record_SATIsCompress.Font = ft;
                fSet.checkBox_record_SATIsCompress.Text = this.dl.language[31].text;
                fSet.radioButton_record_SAT.Font = ft;
                fSet.radioButton_record_SAT.Text = this.dl.language[30].text;
                fSet.groupBox_secRecordAVIFilePath.Font = ft;
                fSet.groupBox_secRecordAVIFilePath.Text = this.dl.language[25].text;
                fSet.checkBox_record_AVIIsCompress.Font = ft;
                fSet.checkBox_record_AVIIsCompress.Text = this.dl.language[31].text;
                fSet.label_secAVISavePath.Font = ft;
                fSet.label_secAVISavePath.Text = this.dl.language[28].text;
                fSet.checkBox_record_AVIIsWriteGrap.Font = ft;
                fSet.checkBox_record_AVIIsWriteGrap.Text = this.dl.language[27].text;
                fSet.button_record_AVIpath.Font = ft;
                fSet.button_record_AVIpath.Text = this.dl.language[8].text;
                fSet.radioButton_record_AVI.Font = ft;
                fSet.radioButton_record_AVI.Text = this.dl.language[26].text;

            }
            catch (Exception err)
            {
                fm.proFunction.showErrControl(err);
            }
        }
        /// <summary>
        /// Labels the first recording tab: the recording-data group with its cycle and frame-count
        /// labels, followed by the SAT and AVI path groups.
        /// </summary>
        private void setFirstRecord()
        {
            try
            {
                System.Drawing.Font ft = new System.Drawing.Font(this.dl.language[0].font, this.dl.language[0].size);
                fSet.tabPage_firstRecord.Font = ft;
                fSet.tabPage_firstRecord.Text = this.dl.language[17].text;
                fSet.checkBox_record_realTimeSetDef.Font = ft;
                fSet.checkBox_record_realTimeSetDef.Text = this.dl.language[9].text;
                fSet.groupBox_satFileRecordSet.Font = ft;
                fSet.groupBox_satFileRecordSet.Text = this.dl.language[29].text;
                fSet.label_firstRecordSATSavePath.Font = ft;
                fSet.label_firstRecordSATSavePath.Text = this.dl.language[28].text;
                fSet.button_record_realTimeSATPath.Font = ft;
                fSet.button_record_realTimeSATPath.Text = this.dl.language[8].text;
               
                fSet.label_op_record_relHumidity.Font = ft;
                fSet.label_op_record_relHumidity.Text = this.dl.language[35].text;

                fSet.radioButton_record_AVI.Font = ft;
                fSet.label_op_record_entirTemp.Text = this.dl.language[33].text;
                fSet.label_tempAdjust.Font = ft;
                fSet.label_tempAdjust.Text = this.dl.language[36].text;
                fSet.label_op_record_effDistance.Font = ft;
                fSet.label_op_record_effDistance.Text = this.dl.language[34].text;
                fSet.label_op_record_radiance.Font = ft;
                fSet.label_op_record_radiance.Text = this.dl.language[32].text;
                fSet.checkBox_record_realTimeSATFileCompress.Font = ft;
                fSet.checkBox_record_realTimeSATFileCompress.Text = this.dl.language[31].text;
                fSet.radioButton_record_realTimeSAT.Font = ft;
                fSet.radioButton_record_realTimeSAT.Text = this.dl.language[30].text;
                fSet.groupBox_recordDataSet.Font = ft;
                // Entry 1 also captions groupBox_snapBase and groupBox_saveAsBase, so the three
                // group boxes always carry the same title.
                fSet.groupBox_recordDataSet.Text = this.dl.language[1].text;
                fSet.label_op_record_cyc.Font = ft;
                fSet.label_op_record_cyc.Text = this.dl.language[18].text;
                fSet.label_op_record_frameCount.Font = ft;
                // Entry 23 and its unit entry 24 are reused for the play speed label pair below,
                // so both pairs show identical text.
                fSet.label_op_record_frameCount.Text = this.dl.language[23].text;
                fSet.label_op_record_cycDay.Font = ft;
                fSet.label_op_record_cycDay.Text = this.dl.language[19].text;
                fSet.label_op_record_cycSec.Font = ft;
                fSet.label_op_record_cycSec.Text = this.dl.language[22].text;
                fSet.label_op_record_cycMint.Font = ft;
                fSet.label_op_record_cycMint.Text = this.dl.language[21].text;
                fSet.label_op_record_cycHour.Font = ft;
                fSet.label_op_record_cycHour.Text = this.dl.language[20].text;
                fSet.label_op_record_frameCountUnit.Font = ft;
                fSet.label_op_record_frameCountUnit.Text = this.dl.language[24].text;
                fSet.label_playSpeed.Font = ft;
                fSet.label_playSpeed.Text = this.dl.language[23].text;
                fSet.label_playSpeedUnit.Font = ft;
                fSet.label_playSpeedUnit.Text = this.dl.language[24].text;
                fSet.groupBox_aviSavePath.Font = ft;
                fSet.groupBox_aviSavePath.Text = this.dl.language[25].text;
                fSet.label_firstRecorAVISavePath.Font = ft;
                fSet.label_firstRecorAVISavePath.Text = this.dl.language[28].text;
                fSet.checkBox_record_realTime_AVIWirteGraph.Font = ft;
                fSet.checkBox_record_realTime_AVIWirteGraph.Text = this.dl.language[27].text;
                fSet.button_record_realTimeAVIPath.Font = ft;
                fSet.button_record_realTimeAVIPath.Text = this.dl.language[8].text;
                fSet.radioButton_record_realTimeAVI.Font = ft;
                fSet.radioButton_record_realTimeAVI.Text = this.dl.language[25].text;
            }
            catch (Exception err)
            {
                fm.proFunction.showErrControl(err);
            }
        }
        /// <summary>
        /// Labels the snapshot tab and refills its four combo boxes from table entries.
        /// </summary>
        private void setSnap()
        {
            try
            {
                System.Drawing.Font ft = new System.Drawing.Font(this.dl.language[0].font, this.dl.language[0].size);
                fSet.tabPage_snap.Font = ft;
                fSet.tabPage_snap.Text = this.dl.language[15].text;
                fSet.checkBox_snapSetDef.Font = ft;
                fSet.checkBox_snapSetDef.Text = this.dl.language[9].text;
                fSet.groupBox_snapFileSavePath.Font = ft;
                fSet.groupBox_snapFileSavePath.Text = this.dl.language[88].text;
                fSet.button_snapBMP.Font = ft;
                fSet.button_snapBMP.Text = this.dl.language[8].text;
                fSet.button_snapSAT.Font = ft;
                fSet.button_snapSAT.Text = this.dl.language[8].text;
                fSet.label2.Font = ft;
                fSet.label2.Text = this.dl.language[28].text;
                fSet.button_snapJPG.Font = ft;
                fSet.button_snapJPG.Text = this.dl.language[8].text;
                fSet.groupBox_snapBase.Font = ft;
                fSet.groupBox_snapBase.Text = this.dl.language[1].text;
                fSet.checkBox_showSnapDig.Font = ft;
                fSet.checkBox_showSnapDig.Text = this.dl.language[6].text;
                fSet.comboBox_snap_Object.Font = ft;
                // Clearing before AddRange keeps the list at exactly two items on repeated calls.
                // Clearing a WinForms combo box list also drops its current selection, so a
                // selection made before this call does not survive it.
                fSet.comboBox_snap_Object.Items.Clear();
                // Entry 3 becomes item 0 and entry 4 item 1; the same pair in the same order fills
                // comboBox_saveAsObj.
                fSet.comboBox_snap_Object.Items.AddRange(new object[]{
                this.dl.language[3].text,
                this.dl.language[4].text});
                fSet.label_snap_saveTempDataFlag.Font = ft;
                fSet.label_snap_saveTempDataFlag.Text = this.dl.language[5].text;
                fSet.comboBox_snap_saveTempDataFlag.Font = ft;
                fSet.comboBox_snap_saveTempDataFlag.Items.Clear();
                // Entry 85 is placed first and 84 second, the reverse of their table order. Every
                // combo box in this class filled from this pair uses that order, so position 0
                // always holds entry 85.
                fSet.comboBox_snap_saveTempDataFlag.Items.AddRange(new object[]{
                this.dl.language[85].text,
                this.dl.language[84].text});
                fSet.comboBox_snap_saveGrapFlag.Font = ft;
                fSet.comboBox_snap_saveGrapFlag.Items.Clear();
                fSet.comboBox_snap_saveGrapFlag.Items.AddRange(new object[]{
                this.dl.language[85].text,
                this.dl.language[84].text});
                fSet.label_snapCount.Font = ft;
                fSet.label_snapCount.Text = this.dl.language[14].text;
                fSet.label_snapScale.Font = ft;
                // Entry 94 captions the scale label on both the snapshot and save-as tabs.
                fSet.label_snapScale.Text= this.dl.language[94].text;
                fSet.comboBox_snapScale.Font = ft;
                fSet.comboBox_snapScale.Items.Clear();
                fSet.comboBox_snapScale.Items.AddRange(new object[]{
                this.dl.language[85].text,
                this.dl.language[84].text});
            }
            catch (Exception err)
            {
                fm.proFunction.showErrControl(err);
            }
        }
        /// <summary>
        /// Labels the save-as tab, which mirrors the snapshot tab: entries 1, 8, 9, 28, 85 and 84
        /// appear again, with entry 92 for the tab caption and 93 for the object-file label.
        /// </summary>
        private void setSaveAs()
        {
            try
            {
                System.Drawing.Font ft = new System.Drawing.Font(this.dl.language[0].font, this.dl.language[0].size);
                fSet.tabPage_saveAs.Font = ft;
                fSet.tabPage_saveAs.Text = this.dl.language[92].text;
                fSet.checkBox_saveAsSetDef.Font = ft;
                fSet.checkBox_saveAsSetDef.Text = this.dl.language[9].text;
                fSet.groupBox_saveAsType.Font = ft;
                fSet.groupBox_saveAsType.Text = this.dl.language[88].text;
                fSet.radioButton_saveAsBMP.Font = ft;
                // The BMP and SAT radio captions are fixed literals and are the same for every
                // language.
                fSet.radioButton_saveAsBMP.Text = "BMP:";
                fSet.radioButton_saveAsSAT.Font = ft;
                fSet.radioButton_saveAsSAT.Text = "SAT:";
                fSet.button_saveAsPathBMP.Font = ft;
                fSet.button_saveAsPathBMP.Text = this.dl.language[8].text;
                fSet.button_saveAsPathSAT.Font = ft;
                fSet.button_saveAsPathSAT.Text = this.dl.language[8].text;
                fSet.label4.Font = ft;
                fSet.label4.Text = this.dl.language[28].text;
                fSet.button_saveAsPathJPG.Font = ft;
                fSet.button_saveAsPathJPG.Text = this.dl.language[8].text;
                fSet.groupBox_saveAsBase.Font = ft;
                fSet.groupBox_saveAsBase.Text = this.dl.language[1].text;
                fSet.label_saveGraphicsFlag.Font =ft;
                fSet.label_saveGraphicsFlag.Text = dl.language[13].text;
                // Here Items.Clear runs before the font is set, unlike the snapshot combos. The
                // result is the same because both steps finish before AddRange.
                fSet.comboBox_saveAsGrapFlag.Items.Clear();
                fSet.comboBox_saveAsGrapFlag.Font = ft;
                fSet.comboBox_saveAsGrapFlag.Items.AddRange(new object[]{
                dl.language[85].text,
                dl.language[84].text});
                fSet.comboBox_saveAsTempData.Items.Clear();
                fSet.comboBox_saveAsTempData.Font = ft;
                fSet.comboBox_saveAsTempData.Items.AddRange(new object[]{
                dl.language[85].text,
                dl.language[84].text});
                // From here to the end of the section only captions and items change. The
                // object-file label, the show check box, the temperature and scale labels and the
                // two remaining combo boxes keep their existing fonts.
                fSet.label_objectFileFlag.Text=dl.language[93].text;
                fSet.comboBox_saveAsObj.Items.Clear();
                fSet.comboBox_saveAsObj.Items.AddRange(new object[]{
                dl.language[3].text,
                dl.language [4].text});


                fSet.checkBox_saveAsShow.Text = dl.language[6].text;
                fSet.label_saveTempDataFlag.Text = dl.language[5].text;
                fSet.label_saveAsScale.Text = dl.language[94].text;
                fSet.comboBox_saveAsScale.Items.Clear();
                fSet.comboBox_saveAsScale.Items.AddRange(new object[]{
                dl.language[85].text,
                dl.language[84].text});

            }
            catch (Exception err)
            {
                // As in every section, the error is shown and swallowed, so setForm returns
                // normally with whatever captions were set before the failure.
                fm.proFunction.showErrControl(err);
            }

        }

    }
}
