/*
 * Sets up an infrared channel that plays frames from a folder path on the subwindow's panel, then
 * copies the channel's description and device-specific image sizes into the shared dcl state. The
 * steps run in a fixed order: create the channel in the current channel mode, attach the panel's
 * window handle, initialize, set the folder path, and set a 25 fps rate. It then queries
 * reflection temperature, channel info and stored settings. It returns false if the path or rate
 * call fails, and otherwise reports whether the channel holds at least one frame.
 */
using MileRex.FrameWork;
using FoundationBase;
namespace MileRex.Business
{
    class ChannelInit_S_AD_From_Folder: Factory_ChannelInit
    {
        public override bool creatChannel()
        {
            FrameWork.FrameWork.CreateChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, (int)fm.dfm.m_channelMode, ref fm.dfm.layer_param);//创建channel
            FrameWork.FrameWork.SetChannelShowWnd(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin.Handle);//信道窗口句柄

           bool bRet = FrameWork.FrameWork.InitChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, null);
           // Only the folder-path result decides whether setup continues, because bRet is
           // overwritten here before it is checked.
           bRet = FrameWork.FrameWork.FolderChannelSetPath(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.dcl.fileFullName);
            if (!bRet)
                return bRet;
            bRet = FrameWork.FrameWork.MediaChannelSetFPS(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, 25);
            if (!bRet)
                return bRet;

            UC_C_subwin.UC_IR_subwin.dcl.flag_reflexTemp = FrameWork.FrameWork.IsHaveReflecttionTemp(UC_C_subwin.UC_IR_subwin.dcl.channel_Id); //查询是否需要反射温度设置（1 需要，0 不需要）
            // GetChannelInfo fills an object by ref, so the current value is passed in as object
            // and the result is cast back and stored in dcl; without the write-back dcl would keep
            // the old description.
            object Os = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D;
            bool bret = FrameWork.FrameWork.GetChannelInfo(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref Os);
            UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D = (Get_S_AD_From_IDE_D)Os;

            CHANN_SETTING_INFO channelSetting = new CHANN_SETTING_INFO();
            int iret = fm.convertTemp.GetChannelSetting(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref channelSetting);

            // Stored settings are applied only when GetChannelSetting found them (result not -1)
            // and the adjust mode is not Manual. When none were found and the mode was IR, the
            // mode drops to Auto because there is no configuration to follow.
            if ((iret != -1) && (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode != ImageAdjustMode.Manual))//选择文件已经做过配置，且文件没有动过配置
                CheckChannSetting(UC_C_subwin, channelSetting);
            else if ((iret == -1) && (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode == ImageAdjustMode.IR))//之前采用红外调色模式
                UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode = ImageAdjustMode.Auto; //文件被删除以后(把文件加入板卡），用户选择按照版卡配置设置，因为文件被删除没有配置文件，选择自动模式

            // Success depends on the frame count read above, so a folder with zero frames returns
            // false even when every setup call succeeded.
            bool bRetY = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D.frameCount > 0;
            // HM120 and both HOTFIND_L types get a 120x160 effective and original size shown at
            // 240x320, which is twice as large. HM400 gets 80x80 shown at 240x240, three times as
            // large. Any other type leaves imageSize as it was.
            switch ((uint)UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D.machineType)
            {
                case (uint)MachineType.DEVICETYPE_HM120:
                case (uint)MachineType.DEVICETYPE_HOTFIND_L_E8:
                case (uint)MachineType.DEVICETYPE_HOTFIND_L:
                    {
                        UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_effective = new System.Drawing.Size(120, 160);
                        UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial = new System.Drawing.Size(240, 320);
                        UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original = new System.Drawing.Size(120, 160);
                    }
                    break;
                case (uint)MachineType.DEVICETYPE_HM400:
                    {
                        UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_effective = new System.Drawing.Size(80, 80);
                        UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial = new System.Drawing.Size(240, 240);
                        UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original = new System.Drawing.Size(80, 80);
                    }
                    break;
                default:
                    break;
            }
            return bRetY;
        }
    }
}
