/*
 * Builds this subwindow's channel by copying an existing source channel named in
 * fm.dfm.m_memoryChannelData, then attaches it to the panel and draws it. After the copy it reads
 * reflection-temperature need, channel info and scale factors into dcl, and derives the on-screen
 * initial size from them. It returns false only when no source channel exists (id -1); otherwise
 * it returns true.
 */
using MileRex.FrameWork;
using FoundationBase;
using System.Windows.Forms;


namespace MileRex.Business
{
    class ChannelInit_S_AD_From_Memory: Factory_ChannelInit
    {
        public override bool creatChannel()
        {
           int orgCHID=fm.dfm.m_memoryChannelData.orginChannelID;//通过原信道手动拷贝
            if (orgCHID == -1)//如果原视频没有创建信道
            {
                return false;//没有视频显示
            }
            FrameWork.FrameWork.CopyChannel(orgCHID, UC_C_subwin.UC_IR_subwin.dcl.channel_Id, fm.dfm.m_memoryChannelData.channelParam);//拷贝信道
          
            FrameWork.FrameWork.SetChannelShowWnd(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin.Handle);//设置归属进程         
            FrameWork.FrameWork.DrawChannel(UC_C_subwin.UC_IR_subwin.dcl.channel_Id);//画图

            UC_C_subwin.UC_IR_subwin.dcl.flag_reflexTemp = FrameWork.FrameWork.IsHaveReflecttionTemp(UC_C_subwin.UC_IR_subwin.dcl.channel_Id); //查询是否需要反射温度设置（1 需要，0 不需要）           

            object Os= UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S;
            FrameWork.FrameWork.GetChannelInfo(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref Os);
            UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S = (Get_S_AD_From_IDE_S)Os;
            uint ccdType = (uint)UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S.machineType;

            FrameWork.FrameWork.GetChannelScale(UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref UC_C_subwin.UC_IR_subwin.dcl.imageSize.factorX, ref UC_C_subwin.UC_IR_subwin.dcl.imageSize.factorY);
            // Scaled sizes are rounded to the nearest pixel by adding 0.5 before truncating. For
            // example, width 161 with factorX 1.5 gives 241.5 + 0.5 = 242.
            int nW = (int)(UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S.imageWith * UC_C_subwin.UC_IR_subwin.dcl.imageSize.factorX + 0.5);
            int nH = (int)(UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_S.imageHeight * UC_C_subwin.UC_IR_subwin.dcl.imageSize.factorY + 0.5);
            UC_C_subwin.UC_IR_subwin.dcl.imageSize.size_initial = new System.Drawing.Size(nW, nH);

            // A source that is a merge-data channel is drawn again after the copy has been
            // attached and drawn.
            int orgType = FrameWork.FrameWork.GetChannelType(orgCHID);
            if ((int)IdeChannelType.CHANNEL_IDE_MERGE_DATA == orgType)
            {
                FrameWork.FrameWork.DrawChannel(orgCHID);
            }
            return true;
        }
    }
}
