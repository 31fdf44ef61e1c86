/*
 * Initializes a display channel for the IDE_D data mode. It creates the channel, loads the file
 * into it, binds it to the panel window and draws it, then reads the channel info and the saved
 * settings into the sub-window's dcl state. The saved-setting step runs before the serial-number
 * rules, and those rules may rotate the channel and read its info again. Last come a
 * temperature-parameter read and write-back and the isotherm read. The method returns whether the
 * channel reports at least one frame.
 */
using MileRex.FrameWork;
using MileRex.UserControls.UserC_Channel;
using System;
using System.Windows.Forms;

namespace MileRex.Business
{
    internal class ChannelInit_S_AD_From_IDE_D : Factory_ChannelInit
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
            object channelInfo = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D;
            FrameWork.FrameWork.GetChannelInfo(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref channelInfo);
            CHANN_SETTING_INFO saveFile_Chann_Setting_Info = new CHANN_SETTING_INFO();
            int retConvert = fm.convertTemp.GetChannelSetting(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref saveFile_Chann_Setting_Info);
            // CheckChannSetting runs only when a saved setting was found (not -1) and the user has
            // not chosen Manual. With no saved setting, an IR mode falls back to Auto.
            if (retConvert != -1 && (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode != ImageAdjustMode.Manual))
            {
                CheckChannSetting(UC_C_subwin, saveFile_Chann_Setting_Info);
            }
            else if (retConvert == -1 && (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode == ImageAdjustMode.IR))
            {
                UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode = ImageAdjustMode.Auto;
            }
            UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D = (Get_S_AD_From_IDE_D)channelInfo;
            string serialNo = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D.serialNo;
            // IndexOf over the first three characters can only find "350" at the very start, e.g.
            // "350123". A null or empty serial also takes this branch.
            if (string.IsNullOrEmpty(serialNo) || (serialNo.Length > 3 && serialNo.IndexOf("350", 0, 3) != -1))//算法一样
            {
                //翻转机型如下
                FrameWork.FrameWork.RotateChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, 1);
                // Info is read again after rotation and machineType is forced to E40, so the M_G97
                // size case below cannot match on this branch.
                FrameWork.FrameWork.GetChannelInfo(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref channelInfo);
                Get_S_AD_From_IDE_D get_S_AD_From_IDE_D_temp = (Get_S_AD_From_IDE_D)channelInfo;
                get_S_AD_From_IDE_D_temp.machineType = (int)Machine_Type.E40;
                UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D = get_S_AD_From_IDE_D_temp;
            }
            // This branch stores the info already read, without rotating.
            if (!string.IsNullOrEmpty(serialNo) && ((serialNo.Length > 3 && serialNo.IndexOf("460", 0, 3) != -1)))//算法不一样
            {
                Get_S_AD_From_IDE_D get_S_AD_From_IDE_D_temp = (Get_S_AD_From_IDE_D)channelInfo;
                UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D = get_S_AD_From_IDE_D_temp;
            }
            UC_C_subwin.UC_IR_subwin.dcl.specificPoints = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D.specificPoints;
            // The result depends on the frame count, not on the InitChannel call above.
            rst = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D.frameCount > 0 ? true : false;
            //获取图像大小
            switch (UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D.machineType)
            {
                // M_G97 uses fixed sizes of 120x160, with a 240x320 initial size, twice each side.
                case (int)Machine_Type.M_G97:
                    UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_effective = new System.Drawing.Size(120, 160);
                    UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial = new System.Drawing.Size(240, 320);
                    UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_original = new System.Drawing.Size(120, 160);
                    break;
                default:
                    break;
            }
            TempParameter t = new TempParameter();
            // Temperature parameters at index 0 are read and written back unchanged.
            FrameWork.FrameWork.GetTempParameter(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, 0, ref t);
            FrameWork.FrameWork.SetTempParameter(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, 0, t);
            fm.proFunction.getFileIsothermInfo(UC_C_subwin.UC_IR_subwin);
            return rst;
        }
    }
}
