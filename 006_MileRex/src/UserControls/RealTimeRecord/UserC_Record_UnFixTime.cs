/*
 * Holds a hidden speed setting for recording: a single up-down control limited to 1–50 that starts
 * at 25. The constructor stores the owning UserC_Record, attaches this control to it, and then
 * loads the current frame speed from the live recording settings. Apply copies the chosen value
 * into the owner's temporary record, both into the first row of its data table and into its
 * framSpeed field.
 */
using System;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Component;
using MileRex.Data;

namespace MileRex.UserControls.RealTimeRecord
{
    /// <summary>
    ///     表格：实时记录的 - 自动计时设置 的控件
    /// </summary>
    public class UserC_Record_UnFixTime : UserControl
    {
        /// <summary>
        ///     清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(
            bool disposing)
        {
            // Only the designer container is disposed here; child controls are released by
            // base.Dispose.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region     变量

        private readonly System.ComponentModel.IContainer components = null;

        #region UI

        private Label label_Frame_L0436;

        #endregion

        #region 业务对象

        public Com_UpDown numUpDown_speed;

        public UserC_Record UC_record;

        #endregion

        #endregion

        #region     Windows 窗体设计器生成的代码

        /// <summary>
        ///     设计器支持所需的方法 - 不要使用代码编辑器修改
        ///     此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_Frame_L0436 = new System.Windows.Forms.Label();
            this.numUpDown_speed = new MileRex.Component.Com_UpDown();
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_speed)).BeginInit();
            this.SuspendLayout();
            // 
            // label_Frame_L0436
            // 
            this.label_Frame_L0436.AutoSize = true;
            this.label_Frame_L0436.Location = new System.Drawing.Point(20, 6);
            this.label_Frame_L0436.Name = "label_Frame_L0436";
            this.label_Frame_L0436.Size = new System.Drawing.Size(41, 12);
            this.label_Frame_L0436.TabIndex = 0;
            this.label_Frame_L0436.Text = "速率：";
            // 
            // numUpDown_speed
            // 
            this.numUpDown_speed.Amplification = 1;
            this.numUpDown_speed.IsTempParameter = false;
            this.numUpDown_speed.Location = new System.Drawing.Point(22, 22);
            this.numUpDown_speed.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numUpDown_speed.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numUpDown_speed.Name = "numUpDown_speed";
            this.numUpDown_speed.Size = new System.Drawing.Size(140, 21);
            this.numUpDown_speed.Symbol = null;
            this.numUpDown_speed.TabIndex = 1;
            this.numUpDown_speed.Value = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.numUpDown_speed.ValueType = TemperatureStandard.Null;
            // 
            // UserC_Record_UnFixTime
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.numUpDown_speed);
            this.Controls.Add(this.label_Frame_L0436);
            this.Name = "UserC_Record_UnFixTime";
            this.Size = new System.Drawing.Size(400, 49);
            ((System.ComponentModel.ISupportInitialize)(this.numUpDown_speed)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region     代码

        /// <summary>
        ///     构造函数
        /// </summary>
        /// <param name="UC_record"></param>
        public UserC_Record_UnFixTime(UserC_Record UC_record)
        {
            // 该调用是 Windows 窗体设计器所必需的。
            InitializeComponent();

            // This must be stored before the two init calls below, because both of them read
            // UC_record.
            this.UC_record = UC_record;

            initDataObject();
            initFunctionObject();
        }

        #endregion

        #region     数据对象

        /// <summary>
        ///     初始化数据对象
        /// </summary>
        public void initDataObject()
        {
            dataAssign();
        }

        /// <summary>
        ///     数据组装
        /// </summary>
        public void dataAssign()
        {
            // Setting Parent adds this control to the owner's Controls collection, and the control
            // starts hidden.
            Parent = UC_record;
            Visible = false;
        }

        #endregion

        #region     方法对象

        /// <summary>
        ///     初始化方法对象
        /// </summary>
        public void initFunctionObject()
        {
            // 初始化事件
            initEvent();
        }

        /// <summary>
        ///     初始化事件
        /// </summary>
        public void initEvent()
        {
            // Seeds the up-down from the live recording settings, while Apply writes to the
            // owner's temporary record instead.
            numUpDown_speed.Value = UC_record.UC_IR_subwin.dcl.IrSet_DataRecording.framSpeed;
        }

        /// <summary>
        ///     应用临时参数到相关对象
        /// </summary>
        public void Apply()
        {
            // Rows[0] requires the temporary table to hold at least one row. The value goes in as
            // long here and as int below, so 25 is stored as 25 in both places.
            UC_record.temp_dataRecord.dataTable.Rows[0][MileRex.Data.DataChannelSubItem.DataRecording.Speed] = (long)numUpDown_speed.Value;
            // Span is set to the RECORDINGTIME constant every time a speed is applied.
            UC_record.temp_dataRecord.dataTable.Rows[0][MileRex.Data.DataChannelSubItem.DataRecording.Span] =
                MileRex.Data.DataChannelSubItem.DataRecording.RECORDINGTIME;
            UC_record.temp_dataRecord.framSpeed = (int)numUpDown_speed.Value;
        }

        #endregion
    }
}
