/*
 * Creates an S_CCD channel from the file in dvcl.filefullPath_CCD and reads its size after
 * initialization. That size becomes both the original and the initial image size in dvcl, and the
 * CCD panel's handle is then attached. The InitChannel result is returned.
 */
using MileRex.FrameWork;
using FoundationBase;
namespace MileRex.Business
{
    class ChannelInit_S_CCD_From_IDE:Factory_ChannelInit
    {
        public override bool creatChannel()
        {
            FrameWork.FrameWork.CreateChannel(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, (int)IdeChannelType.CHANNEL_IDE_S_CCD, ref fm.dfm.layer_param);//创建channel
            bool bRet = FrameWork.FrameWork.InitChannel(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, UC_C_subwin.UC_CCD_subwin.dvcl.filefullPath_CCD);//初始化

            int wid = 0, hei = 0;
            FrameWork.FrameWork.GetChannelSize(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, ref wid, ref hei);
            // Both sizes come from the same width and height, so a 640x480 channel sets each of
            // them to 640x480.
            UC_C_subwin.UC_CCD_subwin.dvcl.imageSize.size_original = UC_C_subwin.UC_CCD_subwin.dvcl.imageSize.size_initial = new System.Drawing.Size(wid, hei);

            FrameWork.FrameWork.SetChannelShowWnd(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, UC_C_subwin.UC_CCD_subwin.Panel_CCD_subwin_L0488.Handle);//信道窗口句柄
            return bRet;
        }
    }
}
