/*
 * Creates a CCD channel of type 9 from dvcl.filefullPath_CCD and stores its original size as both
 * the original and initial image size. It then attaches the channel to the CCD panel and draws it.
 * In Vidzard mode it first reads the standard size of the SAT file that getCCDFileName derives
 * from that path. The InitChannel result is returned.
 */
using MileRex.FrameWork;
using FoundationBase;
namespace MileRex.Business
{
    class ChannelInit_S_CCD_From_Merge: Factory_ChannelInit
    {
        public override bool creatChannel()
        {
            uint wid=0,hei=0;
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard)
            {
                string ccdFileName = fm.aFunction.getCCDFileName(UC_C_subwin.UC_CCD_subwin.dvcl.filefullPath_CCD, FileType.SAT);
                FrameWork.FrameWork.GetFileStandardSize(ccdFileName,ref wid,ref hei);//得到标准尺寸
            }
            FrameWork.FrameWork.CreateChannel(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, 9, ref fm.dfm.layer_param);//创建channel
            bool bRet = FrameWork.FrameWork.InitChannel(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, UC_C_subwin.UC_CCD_subwin.dvcl.filefullPath_CCD);//初始化

            int wid1 = 0, hei1 = 0;
            // The channel's original size is read here, after initialization, and it sets both
            // size fields in dvcl.
            FrameWork.FrameWork.GetChannelOriginalSize(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, ref wid1, ref hei1);
            UC_C_subwin.UC_CCD_subwin.dvcl.imageSize.size_original = UC_C_subwin.UC_CCD_subwin.dvcl.imageSize.size_initial = new System.Drawing.Size(wid1, hei1);

            FrameWork.FrameWork.SetChannelShowWnd(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, UC_C_subwin.UC_CCD_subwin.Panel_CCD_subwin_L0488.Handle);//信道窗口句柄
            FrameWork.FrameWork.DrawChannel(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id);//画图
             return bRet;
        }
    }
}
