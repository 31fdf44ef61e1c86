/*
 * Holds the shared state for the recording-options dialog: a working DataRecording and one option
 * page per setting, each built with this control as its owner. The constructor stores fOption,
 * builds the data objects and then the event logic. initDataObject takes fm and UC_IR_subwin from
 * fOption, seeds temp_dataRecord.tempParameter from the channel, creates the pages, and creates
 * initRecordFun last. initEvent then sets the page states from temp_dataRecord.recordStyle.
 */
using MileRex.Business;
using MileRex.Data;
using MileRex.Data.DataChannelSubItem;
using MileRex.UserControls.UserC_Channel;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MileRex.UserControls.RealTimeRecord
{
    public partial class UserC_Record : UserControl
    {
        //==========================================
        //
        //      Common Data Object公共对象：这个页面录制的信息
        //
        //=========================================


        public FormMain fm;
        //父窗体
        public FormRecordOption fOption;//录制选项 的对话框窗体


        /// <summary>
        /// Taken from fOption before any page is built, because the save page reads it in its own
        /// constructor.
        /// </summary>
        public UserC_IR_SubWin UC_IR_subwin;//红外通道

        /// <summary>
        /// Working record that the option pages write into; the channel's dcl only receives it when
        /// the save page copies it over.
        /// </summary>
        public DataRecording temp_dataRecord;//录制保存数据

        public InitRecordOpInterfaceFunction initRecordFun;


        //==================================================================================
        //
        //    录制选项子控件
        //
        //===============================================================================

        //--------- 录制数据------------------------------
        public UserC_Record_Style UC_record_style;//1、录制样式 性质

        public UserC_Record_Save UC_record_save;//2、录制保存

        public UserC_Record_TempParameter UC_record_parameter;//3、温度参数
        public UserC_Record_Des_L0403 UC_record_des;//4、录制描述

        //--------- 录制方式 一共5种-------------------
        public UserC_Record_FixTemp UC_record_fixTemp;//1、闭锁录制/固定温度点录制

        public UserC_Record_UnSpace_L0437 UC_record_unSpace;//2、手动录制/不定距离录制

        public UserC_Record_FixTime UC_record_fixTime;//3、定时录制


        public UserC_Record_UnFixTime UC_record_unFixTime;//4、手动录制/不定时录制

        public UserC_Record_Space UC_record_space;//5、间距录制

        //--------- 录制过滤------------------

        public UserC_Record_Filter UC_reocrd_filter;//录制过滤

        /// <summary>
        /// True from construction until initEvent finishes; this file only ever clears it.
        /// </summary>
        public bool flag_Init = true;

        /// <summary>
        /// 构造函数：对选项卡的操作包括：指定控件，给相应项赋值
        /// </summary>
        /// <param name="fOption">录制子窗口</param>
        public UserC_Record(FormRecordOption fOption)
        {
            InitializeComponent();

            this.fOption = fOption;

            // Must run before initFunctionObject, because initEvent uses initRecordFun and
            // temp_dataRecord, which are created here.
            initDataObject();//初始化数据对象

            initFunctionObject();//初始化功能对象
        }

        //初始化数据对象
        public void initDataObject()
        {
            //主界面
            fm = fOption.fm;

            //录制文件
            temp_dataRecord = new DataRecording();

            //红外通道
            UC_IR_subwin = fOption.UC_IR_subwin;

            //温度参数改为 功能页数据参数
            temp_dataRecord.tempParameter = UC_IR_subwin.dcl.IrSet_DataTempParameter.CopyTo();

            //保存选项
            UC_record_save = new UserC_Record_Save(this);

            //温度参数选项
            UC_record_parameter = new UserC_Record_TempParameter(this);

            //人工参与录制
            UC_record_unFixTime = new UserC_Record_UnFixTime(this);

            //固定温度录制
            UC_record_fixTemp = new UserC_Record_FixTemp(this);

            //定时录制
            UC_record_fixTime = new UserC_Record_FixTime(this);

            //描述选项
            UC_record_des = new UserC_Record_Des_L0403(this);

            //不定距离录制
            UC_record_unSpace = new UserC_Record_UnSpace_L0437(this);

            //间距录制
            UC_record_space = new UserC_Record_Space(this);

            //录制样式
            UC_record_style = new UserC_Record_Style(this);


            UC_reocrd_filter = new UserC_Record_Filter(this);

            // Created after temp_dataRecord and every option page exist.
            initRecordFun = new InitRecordOpInterfaceFunction(this);
            dataAssign();
        }

        //数据赋值
        public void dataAssign()
        {

        }

        //初始化功能对象
        public void initFunctionObject()
        {
            initEvent();
        }


        //初始化系统事件
        public void initEvent()
        {
            //根据录制样式初始化各控件状态
            initRecordFun.initUserCState(temp_dataRecord.recordStyle);//temp_dataRecord.recordStyle设置了录制样式

            flag_Init = false;
        }

        public long DataTimeToLong(DateTime dataTime)
        {
            // Integer division drops the remainder. For a divisor d, a Ticks value of 2d+5 gives
            // 2.
            long lTime = dataTime.Ticks / DataRecording.RECORDINGTIME;
            return lTime;
        }

        public DateTime LongToDataTime(long snap)
        {
            // Multiplies back to ticks, so a round trip through DataTimeToLong loses the dropped
            // remainder. Kind is always Local whatever the original was, and a product past
            // DateTime's tick range makes the constructor throw ArgumentOutOfRangeException.
            DateTime tTime = new DateTime(snap * DataRecording.RECORDINGTIME, DateTimeKind.Local);
            return tTime;
        }
    }
}
