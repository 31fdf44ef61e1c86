/*
 * Panel for editing the recording description and the save-graph option of the record held by the
 * owning UserC_Record. The constructor attaches the panel to that owner. It loads the checkbox
 * from saved settings and the text from temp_dataRecord, and sets the text length limit by
 * language. Apply copies both values back. The OK handler resets the record's data table to one
 * blank row, runs the save panel and the panel for the chosen record style, then the description
 * and parameter panels, closes the options form and saves settings.
 */
using System;
using System.Windows.Forms;
using System.Data;
using MileRex.Properties;
using MileRex.Data;

namespace MileRex.UserControls.RealTimeRecord {
    public partial class UserC_Record_Des_L0403 : UserControl {

        public UserC_Record UC_record;
        public UserC_Record_Des_L0403(UserC_Record UC_record) {
            InitializeComponent();
            this.UC_record = UC_record;
            this.initDataObject();
            this.initFunctionObject();
        }
        public void initDataObject() {
            this.dataAssign();
        }
        public void dataAssign() {

            this.Parent = this.UC_record;
            checkBox_saveGraph_L0404.Checked = Settings.Default.Record_saveGraph;
        }
        public void initFunctionObject() {
            this.initEvent();
        }
        public void initEvent() {
            textBox_recordDes.Text = UC_record.temp_dataRecord.recordDes;
            // Chinese text gets a 64-character limit and every other language 128, replacing the
            // designer's 128.
            if (UC_record.fm.dfm.systempLanguage == DataCommon.LANGUAGE.CHN) {
                textBox_recordDes.MaxLength = 64;
            }
            else textBox_recordDes.MaxLength = 128;
        }
        public void Apply() {
            UC_record.temp_dataRecord.recordDes = this.textBox_recordDes.Text;
            UC_record.temp_dataRecord.flag_saveGraph = this.checkBox_saveGraph_L0404.Checked;
            // Only the in-memory setting changes here; it is persisted when the OK handler calls
            // Settings.Default.Save.
            Settings.Default.Record_saveGraph = this.checkBox_saveGraph_L0404.Checked;
        }

        private void button_OK_L0405_Click(object sender, EventArgs e) {
            
            // Leaves the table with exactly one empty row before any panel applies.
            this.UC_record.temp_dataRecord.dataTable.Clear();
            DataRow row = UC_record.temp_dataRecord.dataTable.NewRow();
            this.UC_record.temp_dataRecord.dataTable.Rows.Add(row);
            // A nonzero result from the save panel stops here, so no style, description or
            // parameter values are written and the options form stays open.
            if (this.UC_record.UC_record_save.Apply() != 0) {
                return;
            }
            switch (UC_record.temp_dataRecord.recordStyle) {
                case RecordStyle.FixTemperature:
                    this.UC_record.UC_record_fixTemp.Apply();
                    break;
                case RecordStyle.FixTime:
                    this.UC_record.UC_record_unFixTime.Apply();
                    break;
                case RecordStyle.Space:
                    this.UC_record.UC_record_space.Apply();
                    break;
                case RecordStyle.UnFixTime:
                case RecordStyle.Toil:
                    this.UC_record.UC_record_unFixTime.Apply();
                    break;
                case RecordStyle.UnSpace:
                    // For UnSpace the table is emptied again, dropping the blank row added above,
                    // before its panel applies.
                    UC_record.temp_dataRecord.dataTable.Clear();
                    this.UC_record.UC_record_unSpace.Apply();
                    break;

            }
            UC_record.UC_record_des.Apply();
            UC_record.UC_record_parameter.Apply();
            // Settings are saved after the form closes, so they include the save-graph value
            // written by Apply above.
            UC_record.fOption.Close();
            Settings.Default.Save();
        }

    }
}
