/*
 * Creates a network CCD channel, attaches it to the CCD panel, and initializes it from a
 * "CCD:<ip>:<port>" string built from the real-time record. A failed initialization shows a
 * localized message, and the method returns true in every case.
 */
using FoundationBase;
using System.Windows.Forms;
using MileRex.FrameWork;
namespace MileRex.Business
{
    class ChannelInit_S_CCD_From_NET: Factory_ChannelInit
    {
        public override bool creatChannel()
        {
            bool bRet=true;
            FrameWork.FrameWork.CreateChannel(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, (int)IdeChannelType.CHANNEL_IDE_S_CCD_NET, ref fm.dfm.layer_param);//创建channel
            FrameWork.FrameWork.SetChannelShowWnd(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, UC_C_subwin.UC_CCD_subwin.Panel_CCD_subwin_L0488.Handle);//信道窗口句柄
            string devInfo = "CCD:" + fm.dRTRecord.ir_IP + ":" + fm.dRTRecord.ir_Port.ToString();
            bRet = FrameWork.FrameWork.InitChannel(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id, devInfo);//初始化
            if (!bRet)
            {
                System.Windows.Forms.MessageBox.Show(fm.languageFun.GetCodeText("M022"));//CCD 视频连接错误 
            }
            return true;
        }
    }
}
