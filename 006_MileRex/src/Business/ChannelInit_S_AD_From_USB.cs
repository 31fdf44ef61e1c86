/*
 * Opens an infrared camera attached over USB and shows it on the subwindow's panel. The steps run
 * in order: create the channel, attach the window, load the temperature data file, set lens and
 * aperture, and then initialize the USB device. Each of those last three steps shows a localized
 * message and returns false when it fails. On success the stored real-time temperature parameters
 * are applied and the channel info is copied into dcl.
 */
using FoundationBase;
using System.Windows.Forms;
using MileRex.FrameWork;
namespace MileRex.Business
{
    class ChannelInit_S_AD_From_USB: Factory_ChannelInit
    {
        public override bool creatChannel()
        {
            bool bRet = true;
            FrameWork.FrameWork.CreateChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, (int)fm.dfm.m_channelMode, ref fm.dfm.layer_param);//创建channel
            FrameWork.FrameWork.SetChannelShowWnd(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin.Handle);//信道窗口句柄
            bRet = FrameWork.FrameWork.SetChannelDataBin(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, fm.dRTRecord.tempRange.dataloadFilePath);
            if (!bRet)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M068"));
                return bRet;
            }
            bRet = FrameWork.FrameWork.SetChannelLenAndAperture(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, fm.dRTRecord.tempRange.tempRangeItemData.lensId, fm.dRTRecord.tempRange.tempRangeItemData.lensRangeId);
            if (!bRet)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M069"));
                return bRet;
            }

            UC_C_subwin.UC_IR_subwin.dcl.flag_reflexTemp = FrameWork.FrameWork.IsHaveReflecttionTemp(UC_C_subwin.UC_IR_subwin.dcl.channel_Id); //查询是否需要反射温度设置（1 需要，0 不需要）        

            // The device layer receives a mapped model rather than the recorded one. HOTFIND_L
            // maps to HM300 and HOTFIND_L_E8 maps to HM300_V2, while every other type passes
            // through unchanged.
            MachineType machineType = fm.dRTRecord.machineType;
            switch (fm.dRTRecord.machineType)
            {
                case MachineType.DEVICETYPE_HOTFIND_L:
                    { 
                        machineType = MachineType.DEVICETYPE_HM300; 
                    }break;
                case MachineType.DEVICETYPE_HOTFIND_L_E8:
                    {
                        machineType = MachineType.DEVICETYPE_HM300_V2;
                    }
                    break;
            }
            bRet = FrameWork.FrameWork.InitUSBChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, (int)machineType, fm.dRTRecord.device_USB, 8);//初始化        
            if(bRet)//连接成功
            {
                // The rotation and the checks after it use the mapped machine type. CK350_M and
                // CK350_ME8 images are turned left once the device is open.
                if (machineType == MachineType.DEVICETYPE_CK350_M || machineType == MachineType.DEVICETYPE_CK350_ME8)
                {
                    FrameWork.FrameWork.RotateChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, (int)RotateCode.LEFT);//旋转相反方向
                }

                 // Temperature parameters are applied before the channel info is read, so dcl
                 // receives the info after they are in place.
                 fm.proFunction.SetTempParameter(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, 0, fm.dRTRecord.data_realTime_TempParameter.tempParameterStruct);

                 object Os = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_USB;
                 FrameWork.FrameWork.GetChannelInfo(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref Os);
                 UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_USB = (Get_S_AD_From_USB)Os;
            }
            else
            {
                MessageBox.Show(fm.languageFun.GetCodeText("M070"));
                return bRet;
            }
            return bRet;
        }
    }
}
