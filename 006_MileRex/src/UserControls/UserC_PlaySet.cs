/*
 * Edits the playback settings of an IR sub-window. The control reads the settings object kept in
 * the sub-window's dcl, fills the frame, temperature, start-time and rate inputs from it, and on
 * Apply writes the inputs back and passes the sub-window to the main form's proFunction. The
 * constructor's steps must run in order: fVideoSet is stored, dataAssign then reaches the
 * sub-window and main form through it, and initFormData reads settings through them. Three radio
 * buttons pick the play type, and setState enables only the matching group box.
 */
using System;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.Business;
using MileRex.UserControls.UserC_Channel;

//添加命名空间
using MileRex.Component;


namespace MileRex.UserControls
{
    public partial class UserC_PlaySet : UserControl
    {
        #region 成员变量
        /// <summary>
        /// 播放参数对象
        /// </summary>
        private DataPlaySet data_PalySet;

        #endregion

        #region 引用变量
        private UserC_IR_SubWin UC_IR_SubWin;

        private FormVideoSet fVideoSet;

        //主窗体
        private FormMain fm;

        #endregion

        /// <summary>
        /// fVideoSet must be assigned before initDataObject, because dataAssign reads it. fm is set
        /// inside dataAssign, so the language call at the end depends on that step too.
        /// </summary>
        public UserC_PlaySet(FormVideoSet fVideoSet)
        {
            InitializeComponent();
            this.fVideoSet = fVideoSet;
            initDataObject();
            initFunctionObject();
            //设置语言
            fm.languageFun.setControlLanguage(this);
        }



        public void initDataObject()
        {
            dataAssign();
        }

        public void dataAssign()
        {

            UC_IR_SubWin = fVideoSet.UC_IR_SubWin;

            fm = UC_IR_SubWin.fm;
        }

        public void initFunctionObject()
        {
            // The inputs are filled from and saved to UC_IR_SubWin.dcl.data_PalySet, not to this
            // instance.
            data_PalySet = new DataPlaySet();
            initEvent();
        }



        /// <summary>
        /// 初始化
        /// </summary>
        public void initEvent()
        {
            initFormData();
        }

        /// <summary>
        /// 初始化控件数据
        /// </summary>
        private void initFormData()
        {
            #region 帧播放参数对象
            //帧
            com_UpDown_startFrame.Maximum = UC_IR_SubWin.dcl.get_S_AD_From_IDE_D.frameCount;
            //起始帧
            com_UpDown_startFrame.Value = UC_IR_SubWin.dcl.data_PalySet.startFrame;
            //结束帧
            com_UpDown_EndFrame.Value = UC_IR_SubWin.dcl.data_PalySet.endFrame;

            com_UpDown_temp.Value = (decimal)UC_IR_SubWin.dcl.data_PalySet.startTemp;

            //结束时间
            if (UC_IR_SubWin.dcl.data_PalySet.endTime >= dateTimePicker_endTime.MinDate
                && UC_IR_SubWin.dcl.data_PalySet.endTime <= dateTimePicker_endTime.MaxDate)
                dateTimePicker_endTime.Value = UC_IR_SubWin.dcl.data_PalySet.endTime;

            // frameTime is passed by ref to each of the three calls in turn. After each successful
            // call it holds that frame's raw time, which GetFileTime converts to a DateTime.
            Int64 frameTime = 0;
            //获取当前帧号
            bool bRet = FrameWork.FrameWork.MediaChannelGetCurFrameTime(UC_IR_SubWin.dcl.channel_Id, ref frameTime);

            // The start picker's value and range are set only when the current frame time can be
            // read. Otherwise the picker keeps its designer defaults.
            if (bRet)
            {
                dateTimePicker_startTime.Value = AnalysisFunction.GetFileTime(frameTime);

                //获取最小时间
                if (FrameWork.FrameWork.GetFileFrameTime(UC_IR_SubWin.dcl.fileFullName, 0, ref frameTime) != -1)
                {
                    // The lower bound comes from frame index 0. A return of -1 leaves the bound
                    // unchanged.
                    dateTimePicker_startTime.MinDate = AnalysisFunction.GetFileTime(frameTime);
                }

                //获取最大时间
                if (FrameWork.FrameWork.GetFileFrameTime(UC_IR_SubWin.dcl.fileFullName,
                     UC_IR_SubWin.dcl.get_S_AD_From_IDE_D.frameCount - 1, ref frameTime) != -1)
                {
                    // The upper bound comes from the last frame, frameCount - 1. For example, a
                    // file of 100 frames reads index 99.
                    dateTimePicker_startTime.MaxDate = AnalysisFunction.GetFileTime(frameTime);
                }
            }


            //播放帧率
            if (UC_IR_SubWin.dcl.data_PalySet.frame > 25d || UC_IR_SubWin.dcl.data_PalySet.frame < 1d)
            {
                // A stored rate outside 1 to 25 is reset to 25 before it reaches the control,
                // whose range is 1 to 25. For example, 30 or 0.5 becomes 25.
                UC_IR_SubWin.dcl.data_PalySet.frame = 25d;
            }
            // By this point the rate is always within 1 to 25.
            com_UpDown_palySeep.Value = (decimal)UC_IR_SubWin.dcl.data_PalySet.frame;

            // All three buttons are cleared first, so only the button the switch picks ends up
            // checked. Checking the frame button here raises its CheckedChanged handler. Checking
            // the temperature or time button in code raises no Click, so initFormData calls
            // setState itself afterwards.
            radioButton_frame_L10062.Checked = false; radioButton_temp_L0296.Checked = false; radioButton_time_L0554.Checked = false;
            switch (UC_IR_SubWin.dcl.data_PalySet.playType)
            {
                case PlayType.Frame:
                    radioButton_frame_L10062.Checked = true;
                    break;
                case PlayType.Temp:
                    radioButton_temp_L0296.Checked = true;
                    break;
                case PlayType.Time:
                    radioButton_time_L0554.Checked = true;
                    break;
                // An unrecognised play type falls back to frame playback.
                default:
                    radioButton_frame_L10062.Checked = true;
                    break;
            }

            //设定按钮是否可用
            setState();

            #endregion
        }

        /// <summary>
        /// 保存UI到成员变量
        /// </summary>
        private void saveFormData()
        {
            #region 时间播放参数对象
            // Every input is copied back into the shared settings object. The timestamp and
            // bIsPlaySetFlag below then mark that the settings have been applied.
            UC_IR_SubWin.dcl.data_PalySet.endTime = dateTimePicker_endTime.Value;
            UC_IR_SubWin.dcl.data_PalySet.startTime = dateTimePicker_startTime.Value;
            #endregion

            #region 帧播放参数对象
            //起始帧
            UC_IR_SubWin.dcl.data_PalySet.startFrame = (int)com_UpDown_startFrame.Value;
            //结束帧
            UC_IR_SubWin.dcl.data_PalySet.endFrame = (int)com_UpDown_EndFrame.Value;
            //温度播放参数
            UC_IR_SubWin.dcl.data_PalySet.startTemp = (float)com_UpDown_temp.Value;
            //播放帧率
            UC_IR_SubWin.dcl.data_PalySet.frame = (double)com_UpDown_palySeep.Value;

            #endregion

            //标识播放设置已经执行过；
            UC_IR_SubWin.dcl.data_PalySet.playTime = System.DateTime.Now;

            // Frame is also the fallback when no button is checked, which matches the default in
            // initFormData.
            UC_IR_SubWin.dcl.data_PalySet.bIsPlaySetFlag = true;
            //获取当前播放参数类型
            if (radioButton_frame_L10062.Checked)
                UC_IR_SubWin.dcl.data_PalySet.playType = PlayType.Frame;
            else if (radioButton_temp_L0296.Checked)
                UC_IR_SubWin.dcl.data_PalySet.playType = PlayType.Temp;
            else if (radioButton_time_L0554.Checked)
                UC_IR_SubWin.dcl.data_PalySet.playType = PlayType.Time;
            else
                UC_IR_SubWin.dcl.data_PalySet.playType = PlayType.Frame;
        }

        /// <summary>
        /// saveFormData must run before SetVideoPaly. That call receives the sub-window, whose dcl
        /// now holds the settings just stored.
        /// </summary>
        public void Apply()
        {
            saveFormData();
            fm.proFunction.SetVideoPaly(UC_IR_SubWin);
        }

        /// <summary>
        /// Only the frame button uses CheckedChanged. The other two buttons respond only to a user
        /// Click.
        /// </summary>
        private void radioButton_frame_L10062_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_frame_L10062.Checked)
            {
                setShowInfo(0);
                setState();
            }

        }

        private void radioButton_time_L0554_Click(object sender, EventArgs e)
        {
            if (radioButton_time_L0554.Checked)
            {
                setShowInfo(2);
                setState();
            }

        }

        /// <summary>
        /// Unlike the frame and time handlers, this one does not call setShowInfo, so the analysis
        /// show-info index keeps its previous value.
        /// </summary>
        private void radioButton_temp_L0296_Click(object sender, EventArgs e)
        {
            if (radioButton_temp_L0296.Checked)
            {
                setState();
            }
        }


        /// <summary>
        /// 设定按钮是否可用
        /// </summary>
        public void setState()
        {
            // Each group box is enabled only while its own radio button is checked.
            radioGroupBox_frame.Enabled = radioButton_frame_L10062.Checked;
            radioGroupBox_temp.Enabled = radioButton_temp_L0296.Checked;
            radioGroupBox_time.Enabled = radioButton_time_L0554.Checked;
        }

        /// <summary>
        /// 设定显示简介
        /// </summary>
        /// <param name="index"></param>
        public void setShowInfo(int index)
        {

            // When UC_PTS_fAnalysis is null the method does nothing. Otherwise it stores the index
            // (0 from the frame handler, 2 from the time handler) and calls updateFrameIndex.
            if (UC_IR_SubWin.fAnalysis.UC_C_subwin.UC_PTS_fAnalysis == null)
                return;
            UC_IR_SubWin.fAnalysis.UC_C_subwin.UC_PTS_fAnalysis.showInfo = index;
            UC_IR_SubWin.fAnalysis.UC_C_subwin.UC_PTS_fAnalysis.updateFrameIndex();
        }

    }
}
