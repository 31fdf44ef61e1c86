/*
 * Initializes a merged channel. It is always created in S_AD_MergeCCD_From_IDE_S mode and
 * initialized with the visual (CCD) file, and the IR file is then added as the merge source. After
 * the usual saved-setting check, the image size written into the channel info depends on
 * dcl.channelMode. A CCD merge uses the channel's original size. An IR merge uses the IR file's
 * standard size and also sets the merge rectangle to cover it.
 */
using MileRex.FrameWork;
using MileRex.UserControls.UserC_Channel;
using MileRex.Language;

namespace MileRex.Business
{
    internal class ChannelInit_S_AD_MergeIR_From_IDE_S : Factory_ChannelInit
    {
        public override bool creatChannel()
        {
            // The mode is fixed here rather than taken from fm.dfm.m_channelMode; dcl.channelMode
            // decides the size handling below.
            FrameWork.FrameWork.CreateChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, (int)ChannelMode.S_AD_MergeCCD_From_IDE_S, ref fm.dfm.layer_param);
            bool rst = FrameWork.FrameWork.InitChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, fm.dfm.fileFullName_CCD);
            FrameWork.FrameWork.AddMergeIRFile(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.dcl.fileFullName);
            UC_C_subwin.UC_IR_subwin.dcl.fileFullNameCCD = fm.dfm.fileFullName_CCD;
            FrameWork.FrameWork.SetChannelShowWnd(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin.Handle);
            //是否有反射温度
            UC_C_subwin.UC_IR_subwin.dcl.flag_reflexTemp = FrameWork.FrameWork.IsHaveReflecttionTemp(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);
            //获取通道信息
            object channelInfo = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S;
            FrameWork.FrameWork.GetChannelInfo(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref channelInfo);
            CHANN_SETTING_INFO saveFile_Chann_Setting_Info = new CHANN_SETTING_INFO();
            int retConvert = fm.convertTemp.GetChannelSetting(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref saveFile_Chann_Setting_Info);
            if (retConvert != -1 && (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode != ImageAdjustMode.Manual))
            {
                CheckChannSetting(UC_C_subwin, saveFile_Chann_Setting_Info);
            }
            else if (retConvert == -1 && (UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode == ImageAdjustMode.IR))
            {
                UC_C_subwin.UC_IR_subwin.dcl.IrSet_DataImageAdjust.adjustMode = ImageAdjustMode.Auto;
            }
            Get_S_AD_From_IDE_S get_S_AD_From_IDE_S = (Get_S_AD_From_IDE_S)channelInfo;
            // Any other channel mode leaves the size fields as GetChannelInfo set them.
            switch (UC_C_subwin.UC_IR_subwin.dcl.channelMode)
            {
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                    //获取图像大小
                    FrameWork.FrameWork.GetChannelOriginalSize(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref get_S_AD_From_IDE_S.imageWith, ref get_S_AD_From_IDE_S.imageHeight);
                    break;
                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                    uint widthIR = 0, heightIR = 0;
                    FrameWork.FrameWork.GetFileStandardSize(UC_C_subwin.UC_IR_subwin.dcl.fileFullName, ref widthIR, ref heightIR);
                    get_S_AD_From_IDE_S.imageWith = (int)widthIR;
                    get_S_AD_From_IDE_S.imageHeight = (int)heightIR;
                    // The rectangle spans the whole IR image from the origin; e.g. a 320x240 file
                    // gives right 320 and bottom 240.
                    RectangleDll rectIR = new RectangleDll();
                    rectIR.top = 0;
                    rectIR.left = 0;
                    rectIR.right = (int)widthIR;
                    rectIR.bottomn = (int)heightIR;
                    FrameWork.FrameWork.SetMergeCCDRect(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, rectIR);
                    break;
                default:
                    break;
            }
            // The info is written back to dcl so the size set above is kept.
            UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S = get_S_AD_From_IDE_S;
            UC_C_subwin.UC_IR_subwin.dcl.specificPoints = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S.specificPoints;

            fm.proFunction.getFileIsothermInfo(UC_C_subwin.UC_IR_subwin);

            return rst;
        }
    }
}
