/*
 * Creates a stitching-type channel, initializes it with an empty source string, attaches it to the
 * panel and draws it. Only the InitChannel result is returned; the window and draw calls run
 * whatever that result is.
 */
using MileRex.FrameWork;
using FoundationBase;

namespace MileRex.Business
{
    class ChannelInit_S_AD_From_Splicing: Factory_ChannelInit
    {
        public override bool creatChannel()
        {
            FrameWork.FrameWork.CreateChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, (int)IdeChannelType.CHANNEL_IDE_STITCH_S_AD, ref fm.dfm.layer_param);
            
             bool bRet = FrameWork.FrameWork.InitChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, "");
            FrameWork.FrameWork.SetChannelShowWnd(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin.Handle);//设置归属进程         
            FrameWork.FrameWork.DrawChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);//画图
            return bRet;
        }
    }
}
