/*
 * Initializes a display channel for the IDE_S data mode using the configured channel mode: it
 * creates the channel, loads the file, binds it to the panel window and draws it. It then reads
 * the channel info and saved settings. The same rule as the other initializers decides between
 * calling CheckChannSetting and falling back to Auto. The info and its specific points are stored
 * on dcl, and the original image size is read from the channel and may be snapped to a fixed size
 * by machine type. The method returns the InitChannel result.
 */
using MileRex.FrameWork;
using MileRex.UserControls.UserC_Channel;
using System.Windows.Forms;

namespace MileRex.Business
{
    internal class ChannelInit_S_AD_From_IDE_S : Factory_ChannelInit
    {
        public override bool creatChannel()
        {
            FrameWork.FrameWork.CreateChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, (int)fm.dfm.m_channelMode, ref fm.dfm.layer_param);
            bool rst = FrameWork.FrameWork.InitChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.dcl.fileFullName);
            FrameWork.FrameWork.SetChannelShowWnd(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin.Handle);
            FrameWork.FrameWork.DrawChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            //是否有反射温度
            UC_C_subwin.UC_IR_subwin.dcl.flag_reflexTemp = FrameWork.FrameWork.IsHaveReflecttionTemp(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);  
            //获取通道信息
            object channelInfo = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S;
            FrameWork.FrameWork.GetChannelInfo(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref channelInfo);
            CHANN_SETTING_INFO saveFile_Chann_Setting_Info = new CHANN_SETTING_INFO();
            int retConvert = fm.convertTemp.GetChannelSetting(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref saveFile_Chann_Setting_Info);
            // Saved settings apply only when found and when the mode is not Manual. An IR mode
            // with no saved setting becomes Auto.
            if (retConvert != -1 && (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode != ImageAdjustMode.Manual))
            {
                CheckChannSetting(UC_C_subwin, saveFile_Chann_Setting_Info);
            }
            else if (retConvert == -1 && (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode == ImageAdjustMode.IR))
            {
                UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode = ImageAdjustMode.Auto;
            }
            UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S = (Get_S_AD_From_IDE_S)channelInfo;
            UC_C_subwin.UC_IR_subwin.dcl.specificPoints = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S.specificPoints;
            //获取图像大小
            int originalWith = 320;
            int originalHeight = 240;
            FrameWork.FrameWork.GetChannelOriginalSize(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref originalWith, ref originalHeight);
            UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original = new System.Drawing.Size(originalWith, originalHeight);
            //根据机型设置图像大小
            switch (UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S.machineType)
            {
                case (int)Machine_Type.CR132:
                case (int)Machine_Type.CR123:
                case (int)Machine_Type.CR133:
                    // Portrait images no larger than 121x161 snap to 120x160, with a 240x320
                    // initial size; e.g. 118x158 becomes 120x160. Square images, or images over
                    // these bounds, keep their read size and get no effective or initial size
                    // here.
                    if (UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original.Width < UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original.Height && UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original.Width < 120 + 2 && UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original.Height < 160 + 2)
                    {
                        UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_effective = new System.Drawing.Size(120, 160);
                        UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial = new System.Drawing.Size(240, 320);
                        UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original = new System.Drawing.Size(120, 160);
                    }
                    else if (UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original.Width > UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original.Height && UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original.Width < 160 + 2 && UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original.Height < 120 + 2)
                    {
                        UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_effective = new System.Drawing.Size(160, 120);
                        UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial = new System.Drawing.Size(320, 240);
                        UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original = new System.Drawing.Size(160, 120);
                    }
                    break;
                case (int)Machine_Type.CR3012:
                case (int)Machine_Type.CR420:
                    // These models use a fixed 80x80 image shown at 240x240, three times each
                    // side, whatever size was read.
                    UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_effective = new System.Drawing.Size(80, 80);
                    UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial = new System.Drawing.Size(240, 240);
                    UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original = new System.Drawing.Size(80, 80);
                    break;
                // SR160 and any unlisted type keep the original size as read.
                case (int)Machine_Type.SR160:
                    break;
                default:
                    break;
            }

            // The machine version string is fetched only when reflection temperature is to be
            // shown.
            if (fm.aFunction.getReflectionTempShowState(UC_C_subwin.UC_IR_subwin))
            {
                UC_C_subwin.UC_IR_subwin.dcl.strMachineVerisonNo = FrameWork.FrameWork.GetChannelMachineVersionNo(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            }
            fm.proFunction.getFileIsothermInfo(UC_C_subwin.UC_IR_subwin);
            return rst;
        }

    }
}
