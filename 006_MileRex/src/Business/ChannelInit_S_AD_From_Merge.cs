/*
 * Creates a merge-type infrared channel from the file in dcl.fileFullName, attaches it to the
 * panel with alpha 125 and draws it. It then records whether reflection temperature is needed and
 * copies the channel info into dcl. The returned value is the InitChannel result alone; the later
 * calls run whatever it was.
 */
using MileRex.FrameWork;
using FoundationBase;
namespace MileRex.Business
{
    class ChannelInit_S_AD_From_Merge: Factory_ChannelInit
    {
       public override bool creatChannel()
        {
            FrameWork.FrameWork.CreateChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, (int)IdeChannelType.CHANNEL_IDE_IDE_S_MERGE_SAD, ref fm.dfm.layer_param);//创建channel

           bool bRet= FrameWork.FrameWork.InitChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.dcl.fileFullName);
            FrameWork.FrameWork.SetChannelShowWnd(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin.Handle);//设置归属进程
            FrameWork.FrameWork.SetChannelAlpha(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, 125);
            FrameWork.FrameWork.DrawChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);//画图
           UC_C_subwin.UC_IR_subwin.dcl.flag_reflexTemp= FrameWork.FrameWork.IsHaveReflecttionTemp(UC_C_subwin.UC_IR_subwin.dcl.channel_Id); //查询是否需要反射温度设置（1 需要，0 不需要）
         

           object Os = UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S;
           FrameWork.FrameWork.GetChannelInfo(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref Os);
           UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S = (Get_S_AD_From_IDE_S)Os;

           return bRet;
        }
    }
}
