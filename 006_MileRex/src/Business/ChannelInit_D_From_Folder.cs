/*
 * Opens a recorded source named by dcl.fileFullName as a display channel and loads its state into
 * the IR subwindow. The channel is created, initialized from the file, attached to the IR panel's
 * window handle and drawn. Its info and stored settings are then read back into the subwindow.
 * Success depends on the reported frame count, not on the InitChannel result.
 */
using System.Windows.Forms;
using MileRex.FrameWork;
using MileRex.Data;

namespace MileRex.Business
{
    class ChannelInit_D_From_Folder:Factory_ChannelInit
    {
        //打开回放文件/或者打开Ircam镜头曝光
        public override bool creatChannel()
        {
            FrameWork.FrameWork.CreateChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, (int)fm.dfm.m_channelMode, ref fm.dfm.layer_param);
            bool bflag = FrameWork.FrameWork.InitChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.dcl.fileFullName);
            FrameWork.FrameWork.SetChannelShowWnd(UC_C_subwin.UC_IR_subwin.dcl.channel_Id,UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin.Handle);
            FrameWork.FrameWork.DrawChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            //打开回放文件的时候，判读文件有没有温度反射标志
            UC_C_subwin.UC_IR_subwin.dcl.flag_reflexTemp = FrameWork.FrameWork.IsHaveReflecttionTemp(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            // GetChannelInfo fills an object passed by ref, so the struct is boxed here and cast
            // back below; without that cast the field would keep its old values.
            object tmp_AD = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D;
            FrameWork.FrameWork.GetChannelInfo(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref tmp_AD);
            UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D = (Get_S_AD_From_IDE_D)tmp_AD;
            //检查数据中的参数，转换这些参数至红外界面
            CHANN_SETTING_INFO tmp_setting = new CHANN_SETTING_INFO();
            int iRet_Result = fm.convertTemp.GetChannelSetting(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref tmp_setting);

            //自动和用户手动模式，采补文件中参数
            if ((iRet_Result != -1) && (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode != ImageAdjustMode.Manual))
            {
                CheckChannSetting(UC_C_subwin, tmp_setting);
            }
            else if ((iRet_Result == -1) && (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode == ImageAdjustMode.IR))
            {
                UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode = ImageAdjustMode.Auto;
            }
            // For example, a file that initializes but reports frameCount 0 returns false.
            bflag = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D.frameCount > 0 ? true : false;
            return bflag;
        }
    }
}
