/*
 * The save page of the recording-options dialog: it shows the target .sar path, and on Save or
 * Start it gathers every option page into the owner's temp_dataRecord and commits it to the
 * channel. initForm fills the path from the saved folder, the channel's last file path, or the
 * system record folder, each with a timestamp name. saveRecordData first checks dcl.bFlag and path
 * validation, then runs saveData, optionally starts recording, and closes the hosting form.
 * saveData applies this page, resets the data table, applies the page for the current record
 * style, then the filter, description and parameter pages. It then copies the result into dcl and
 * persists Settings.
 */
using MileRex.Business;
using MileRex.Data;
using MileRex.UserControls.UserC_Channel;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;


namespace MileRex.UserControls.RealTimeRecord
{
    /// <summary>
    /// 选项卡-保存数据
    /// </summary>
    public partial class UserC_Record_Save : UserControl
    {
        /// <summary>
        /// Owner whose temp_dataRecord, option pages and fOption this page reads and writes.
        /// </summary>
        public UserC_Record UC_record;

        public UserC_IR_SubWin UC_IR_subwin;

        /// <summary>
        /// Taken from UC_IR_subwin, not from UC_record. It supplies the default record folder and
        /// the message text.
        /// </summary>
        private FormMain fm;

        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="UC_record">录制控件</param>
        public UserC_Record_Save(UserC_Record UC_record)
        {
            InitializeComponent();

            this.UC_record = UC_record;

            initDataObject();//初始化数据对象

            initFunctionObject();//初始化功能对象
        }

        //初始化数据对象
        public void initDataObject()
        {
            // Relies on UC_record having set UC_IR_subwin before creating this page.
            UC_IR_subwin = UC_record.UC_IR_subwin;

            dataAssign();
        }

        //数据赋值
        public void dataAssign()
        {
            //此Form及其子空间共用父控件的资源
            this.Parent = UC_record;

        }

        //初始化功能对象
        public void initFunctionObject()
        {
            // Must be set before initEvent, because initForm reads fm.dfm when no folder is saved
            // in Settings.
            fm = UC_IR_subwin.fm;

            initEvent();

        }


        //初始化系统事件
        public void initEvent()
        {
            //初始化界面
            initForm();
        }

        private void label_path_Click(object sender, EventArgs e)
        {

        }

        //  INIT初始化界面
        private void initForm()
        {
            //获取保存类型
            switch (Properties.Settings.Default.Record_SaveFileType)
            {
                // An unknown or empty setting matches no case and leaves the designer default,
                // SAR. All four buttons are hidden, so this switch is the only source of the
                // checked state.
                case "SAR":
                    radioButton_SAR_L0414.Checked = true;
                    break;
                case "AVI":
                    radioButton_AVI_L0415.Checked = true;
                    break;
                case "SAZ":
                    radioButton_SAZ_L0417.Checked = true;
                    break;
                case "MPG":
                    radioButton_MPG_L0416.Checked = true;
                    break;
            }

            //保存的路径为空
            if (string.IsNullOrEmpty(Properties.Settings.Default.RealTimeRecordPath))
            {
                //如果程序账户的路径没有值，则给初始值
                this.com_TextBox_Path_L0895.Text =
                !string.IsNullOrEmpty(UC_IR_subwin.dcl.IrSet_DataRecording.filePath) ?
                UC_IR_subwin.dcl.IrSet_DataRecording.filePath :
                fm.dfm.filePathSystem.sysRecordFilePath + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".sar";
            }
            else
            {
                //当程序账户存储的路径不为空时，在保存配置页面显示文本框文本为系统账户的路径：
                //设置文件名为时间来命名
                this.com_TextBox_Path_L0895.Text = Properties.Settings.Default.RealTimeRecordPath + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss") + ".sar";
            }
        }

        //=======================================================================
        //  FUNC功能操作
        //=======================================================================

        //应用对象
        public int Apply()
        {
            //保存路径
            UC_record.temp_dataRecord.filePath = this.com_TextBox_Path_L0895.Text;

            //保存格式
            if (radioButton_AVI_L0415.Checked)
            {
                // The four checks are independent. Radio buttons in one container allow at most
                // one checked, and if none is checked fileType keeps its earlier value.
                UC_record.temp_dataRecord.fileType = FileType.AVI;
            }


            if (radioButton_MPG_L0416.Checked)
            {
                UC_record.temp_dataRecord.fileType = FileType.MPG;
            }


            if (radioButton_SAR_L0414.Checked)
            {
                UC_record.temp_dataRecord.fileType = FileType.SAR;
            }


            if (radioButton_SAZ_L0417.Checked)
            {
                UC_record.temp_dataRecord.fileType = FileType.SAZ;
            }


            //将保存的文件类型记录在默认配置文件Settings.Default中
            Properties.Settings.Default.Record_SaveFileType = Enum.GetName(typeof(FileType), UC_record.temp_dataRecord.fileType);

            // Always returns 0, so the two Apply checks in saveData never stop the save.
            return 0;

        }

        //按钮选择文件路径
        private void button_L0220_Click(object sender, EventArgs e)
        {
            // Offers only *.sar. Its default name uses yyyyMMdd_HHmmss, while initForm builds
            // names as yyyyMMddHHmmss.
            var fileDialogSave = new SaveFileDialog();

            //指定文件类型
            fileDialogSave.Filter = "SAR(*.sar)|*.sar";

            //可将filterIndex更改为新值，以显示先前保存的配置
            fileDialogSave.FilterIndex = Properties.Settings.Default.recordFilterIndex;

            //要在Save文件对话框中显示的默认文件名。
            fileDialogSave.FileName = DateTime.Now.ToString("yyyyMMdd_HHmmss");

            //当对话框由于用户单击 OK 而关闭时，ShowDialog 返回 OK；否则返回 Cancel。
            if (fileDialogSave.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result changes the path and the remembered filter index; Cancel
                // leaves both as they were.
                this.com_TextBox_Path_L0895.Text = fileDialogSave.FileName;

                //记录选的过滤项
                Properties.Settings.Default.recordFilterIndex = fileDialogSave.FilterIndex;
            }
        }

        private void radioButton_SAR_L0414_CheckedChanged(object sender, EventArgs e)
        {

        }


        //========================= 按钮点击事件 ==========================

        //取消
        private void button_cancel_L0406_Click(object sender, EventArgs e)
        {
            // FindForm returns null when the control is not hosted in a form; the check prevents a
            // NullReferenceException.
            if (this.FindForm() != null)
            {
                this.FindForm().Close();
            }
        }

        //开始录制
        private void button_start_L0906_Click(object sender, EventArgs e)
        {
            // Start and Save share one path and differ only in whether StartRecord runs after a
            // successful save.
            saveRecordData(true);

        }

        //保存录制文件
        private void button_save_L0907_Click(object sender, EventArgs e)
        {
            saveRecordData(false);

        }


        /// <summary>
        /// 保存录制文件并选是否开始录制：flagStart
        /// </summary>
        /// <param name="flagStart">要开始录制？</param>
        public void saveRecordData(bool flagStart)
        {
            // Returns silently without saving when the channel's bFlag is false, and the dialog
            // stays open.
            if (!UC_IR_subwin.dcl.bFlag)
            {
                return;
            }

            //保存路径校验
            if (com_TextBox_Path_L0895.ValidatingResult != IResult.OK)
            {
                // An invalid path also returns silently, before any option page is applied.
                return;
            }


            // On failure, shows the M036 text in the current language and keeps the dialog open.
            if (!saveData())
            {
                //不保存情况下，提示如下
                string message = fm.languageFun.GetCodeText("M036");
                MessageBox.Show(message);

                return;
            }


            //是否开始录制？
            if (flagStart)
            {
                // Runs only after saveData has committed the new settings to dcl.
                UC_IR_subwin.UC_C_subwin.UC_RTS_fAnalysis.StartRecord();
            }


            // saveData has already closed fOption by this point; the host form is looked up again
            // and checked for null before Close.
            if (this.FindForm() != null)
            {
                //在父窗体为null时，调用 Close 会导致调用 Dispose 方法。
                this.FindForm().Close();
            }

        }

        public bool saveData()
        {

            //保存路径判断
            if (Apply() != 0)
            {
                return false;
            }

            // Leaves the table with exactly one empty row before the style page applies.
            UC_record.temp_dataRecord.dataTable.Clear();

            //添加一个新行
            DataRow dataRowTemp = UC_record.temp_dataRecord.dataTable.NewRow();

            UC_record.temp_dataRecord.dataTable.Rows.Add(dataRowTemp);

            // UC_record.UC_record_save is this instance, so Apply runs a second time here.
            if (UC_record.UC_record_save.Apply() != 0)
            {
                return false;
            }

            //录制方式
            bool flagFix = true;
            // Only FixTime and Space report failure. The other styles ignore their result, and an
            // unlisted style applies no page, leaving flagFix true.
            switch (UC_record.temp_dataRecord.recordStyle)
            {
                case RecordStyle.FixTemperature://闭锁录制/固定温度点录制
                    UC_record.UC_record_fixTemp.Apply();
                    break;
                case RecordStyle.FixTime:
                    flagFix = UC_record.UC_record_fixTime.Apply();
                    break;
                case RecordStyle.Space:
                    flagFix = UC_record.UC_record_space.Apply();
                    break;
                case RecordStyle.UnFixTime:
                case RecordStyle.Toil://手动录制/不定时录制
                    UC_record.UC_record_unFixTime.Apply();
                    break;
                case RecordStyle.UnSpace://手动录制/不定距离录制
                    // Clears the table again, removing the row just added, before the UnSpace page
                    // applies.
                    UC_record.temp_dataRecord.dataTable.Clear();

                    UC_record.UC_record_unSpace.Apply();
                    break;
            }

            // Returning here skips the filter, description and parameter pages, and leaves dcl and
            // Settings unchanged.
            if (!flagFix)
            {
                return false;
            }

            //录制过滤
            UC_record.UC_reocrd_filter.saveFormData();//专用的存储方法

            //录制描述
            UC_record.UC_record_des.Apply();

            //温度参数
            UC_record.UC_record_parameter.Apply();


            //********************************************************

            //sar录制数据赋值
            UC_IR_subwin.dcl.IrSet_DataRecording = UC_record.temp_dataRecord.CopyTo();
            // After this copy, flag_init and framSpeed are set on dcl's new record object, so
            // their values there come from these later lines. The saved folder becomes the path's
            // directory, e.g. C:\rec\a.sar gives C:\rec, and Settings.Save persists it with the
            // file type and filter index.
            UC_IR_subwin.dcl.IrSet_DataTempParameter = UC_record.temp_dataRecord.tempParameter.CopyTo();

            //保存项显示最近设置的Path：将对话框中的文件名(path展开路径)展开,从结尾去掉最后一段
            Properties.Settings.Default.RealTimeRecordPath = Path.GetDirectoryName(com_TextBox_Path_L0895.Text);

            //关闭窗口
            UC_record.fOption.Close();

            //保存设置
            Properties.Settings.Default.Save();

            //初始化完成
            UC_IR_subwin.dcl.IrSet_DataRecording.flag_init = true;

            //取帧速度存储
            UC_IR_subwin.dcl.IrSet_DataRecording.framSpeed = UC_record.temp_dataRecord.framSpeed;

            // Still runs after fOption.Close(), because Close does not stop this method. The frame
            // box shows the same framSpeed that was stored in dcl.
            UC_IR_subwin.UC_C_subwin.UC_RTS_fAnalysis.toolStripTextBox_frame.Text = UC_record.temp_dataRecord.framSpeed.ToString();

            //更改通道系列
            UC_IR_subwin.fAnalysis.UC_listView_details.operateDetails.SwitchCannnelType();

            return true;
        }
    }
}
