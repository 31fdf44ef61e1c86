/*
 * Lets the user pick a recording style from a group of radio buttons and keeps that choice in the
 * owning UserC_Record's temp_dataRecord, in its initRecordFun when present, and in the
 * Record_recordStyle setting. The constructor builds the controls, stores the owner, makes it this
 * control's parent, then restores the saved style by checking the matching button. Each button's
 * handler passes its RecordStyle to resertParent.
 */
using System;
using System.Windows.Forms;

namespace MileRex.UserControls.RealTimeRecord
{
	/// <summary>
	/// 定时录像起始样式
	/// </summary>
    public partial class UserC_Record_Style : UserControl
    {
        public UserC_Record UC_record;

        #region 初始化窗口
        /// <summary>
        /// UC_record must be assigned before initDataObject, because dataAssign uses it and the
        /// CheckedChanged handlers that initFoem triggers reach into it.
        /// </summary>
        public UserC_Record_Style(UserC_Record UC_record)
        {
            InitializeComponent();
            this.UC_record = UC_record;
            initDataObject();
            initFunctionObject();
        }
        #region 2,工厂内部给属性初始化
        public void initDataObject()
        {
            dataAssign();
        }
        public void dataAssign()
        {
            // Setting Parent adds this control to the owner's Controls collection.
            this.Parent = UC_record;
            initFoem();
        }
        #endregion

        #region 3,事件加载
        public void initFunctionObject()
        {
            initEvent();
        }
        public void initEvent()
        {
        }
        #endregion
        #endregion
        #region 实现
        /// <summary>
        /// CheckedChanged also fires when a button is unchecked; the Checked test leaves one
        /// resertParent call per switch, from the newly selected button.
        /// </summary>
        private void radioButton_fixTime_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_fixTime_L0424.Checked)
            {
                resertParent(RecordStyle.FixTime);
            }
        }

        /// <summary>
        /// Wired to Click rather than CheckedChanged, so it runs on user clicks, even on an already
        /// checked button, but not when initFoem sets Checked from code.
        /// </summary>
        private void radioButton_unfixTime_Click(object sender, EventArgs e)
        {
            if (radioButton_unfixTime_L0253.Checked)
            {
                resertParent(RecordStyle.UnFixTime);
            }
        }

        private void radioButton_fixTemp_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_fixTemp_L0426.Checked)
            {
                resertParent(RecordStyle.FixTemperature);
            }
        }

        private void radioBtn_pitfall_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtn_pitfall_L0429.Checked)
            {
                resertParent(RecordStyle.Toil);
            }
        }
        private void radioButton_space_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_space_L0425.Checked)
            {
                resertParent(RecordStyle.Space);
            }
        }
        private void radioBtn_unSpace_CheckedChanged(object sender, EventArgs e)
        {
            if (radioBtn_unSpace_L0428.Checked)
            {
                resertParent(RecordStyle.UnSpace);
            }
        }

        private void initFoem()
        {
            // Fallback kept when the setting is null or not a RecordStyle name, since Enum.Parse
            // then throws and the empty catch keeps this value.
            RecordStyle recordStyle = RecordStyle.UnFixTime;
            try
            {
                recordStyle = (RecordStyle)Enum.Parse(typeof(RecordStyle), Properties.Settings.Default.Record_recordStyle);
            }
            catch
            {
            }

            // Checking a button from code raises its CheckedChanged, so restoring any style except
            // UnFixTime also runs resertParent once. Default covers numeric strings that
            // Enum.Parse accepts but that name no member.
            switch (recordStyle)
            {
                case RecordStyle.FixTemperature:
                    radioButton_fixTemp_L0426.Checked = true;
                    break;
                case RecordStyle.FixTime:
                    radioButton_fixTime_L0424.Checked = true;
                    break;
                case RecordStyle.Space:
                    radioButton_space_L0425.Checked = true;
                    break;
                case RecordStyle.Toil:
                    radioBtn_pitfall_L0429.Checked = true;
                    break;
                case RecordStyle.UnFixTime:
                    radioButton_unfixTime_L0253.Checked = true;
                    break;
                case RecordStyle.UnSpace:
                    radioBtn_unSpace_L0428.Checked = true;
                    break;
                default:
                    radioButton_fixTime_L0424.Checked = true;
                    break;
            }
        }
        /// <summary>
        /// Stores the style in the owner's record and updates initRecordFun only when it is set. It
        /// then writes the member name, which initFoem's Enum.Parse can read back.
        /// </summary>
        public void resertParent(RecordStyle recordStyle)
        {
            UC_record.temp_dataRecord.recordStyle = recordStyle;
            if (UC_record.initRecordFun != null)
            {
                UC_record.initRecordFun.initUserCState(recordStyle);
                UC_record.initRecordFun.resertParent();
            }

            Properties.Settings.Default.Record_recordStyle = Enum.GetName(recordStyle.GetType(), recordStyle);
        }
        #endregion
    }
}
