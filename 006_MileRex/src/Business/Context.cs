/*
 * Picks one form-state initialisation strategy for a sub-window container according to its
 * channelMode, then forwards the reset and dispose calls to that strategy. The choice is made
 * once, in the constructor, and is not changed afterwards. Several channel modes share one
 * strategy class. Some modes get no strategy and leave the field null; both public methods check
 * for that and then do nothing.
 */
using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    ///  上下文的  环境的
    /// </summary>
    public class Context
    {
        //context 要用到的策略 抽象
        private Stategy_FormStateInit stategy;

        /// <summary>
        /// The container is read here for its mode and is also passed on to the chosen strategy's
        /// constructor.
        /// </summary>
        public Context(UserC_Container_SubWin UC_C_subwin)
        {
            switch (UC_C_subwin.channelMode)
            {
                // These three modes fall through to the same case, so the Merge and Splicing
                // channels from IDE are initialised exactly like S_AD_From_IDE_S.
                case ChannelMode.S_AD_From_IDE_S:
                case ChannelMode.S_Merge_From_IDE:
                case ChannelMode.S_Splicing_From_IDE:
                    this.stategy = new StateInit_S_AD_From_IDE_S(UC_C_subwin);
                    break;
                // In the same way, the H264 video mode reuses the S_AD_From_IDE_D strategy.
                case ChannelMode.S_AD_From_IDE_D:
                case ChannelMode.S_AD_From_IDE_H264_Video:
                    stategy = new StateInit_S_AD_From_IDE_D(UC_C_subwin);
                    break;
                case ChannelMode.S_AD_From_Memory:
                    stategy = new StateInit_S_AD_From_Memory(UC_C_subwin);
                    break;
                case ChannelMode.S_AD_From_Merge:
                    stategy = new StateInit_S_AD_From_Merge(UC_C_subwin);
                    break;
               
                case ChannelMode.S_AD_From_NET:
                    stategy = new StateInit_S_AD_From_NET(UC_C_subwin);
                    break;
                case ChannelMode.S_AD_From_Splicing:
                    stategy = new StateInit_S_AD_From_Splicing(UC_C_subwin);
                    break;
                case ChannelMode.S_AD_From_USB:
                    stategy = new StateInit_S_AD_From_USB(UC_C_subwin);
                    break;
                case ChannelMode.S_AD_From_Folder:
                    stategy = new StateInit_S_AD_From_Folder(UC_C_subwin);
                    break;
                case ChannelMode.S_CCD_Form_USB:
                    stategy = new StateInit_S_CCD_From_USB(UC_C_subwin);
                    break;
                case ChannelMode.S_CCD_From_IDE:
                    stategy = new StateInit_S_CCD_From_IDE(UC_C_subwin);
                    break;
                case ChannelMode.S_CCD_From_Merge:
                    stategy = new StateInit_S_CCD_Merge(UC_C_subwin);
                    break;
                case ChannelMode.S_CCD_From_Memory:
                    stategy = new StateInit_S_CCD_Memory(UC_C_subwin);
                    break;
                case ChannelMode.S_CCD_From_NET:
                    stategy = new StateInit_S_CCD_From_NET(UC_C_subwin);
                    break;
                case ChannelMode.D_From_IDE_D:
                    stategy = new StateInit_D_From_IDE_D(UC_C_subwin);
                    break;
                case ChannelMode.D_From_IDE_S:
                    stategy = new StateInit_D_From_IDE_S(UC_C_subwin);
                    break;
                case ChannelMode.D_From_NET:
                    stategy = new StateInit_D_From_NET(UC_C_subwin);
                    break;
                case ChannelMode.D_From_Folder:
                    stategy = new StateInit_D_From_Folder(UC_C_subwin);
                    break;
                #region 原逻辑借鉴

                // Each of the two merge modes inside this region has its own strategy class.
                case ChannelMode.S_AD_MergeIR_From_IDE_S:
                    stategy = new StateInit_S_AD_MergeIR_From_IDE_S(UC_C_subwin);
                    break;
                case ChannelMode.S_AD_MergeCCD_From_IDE_S:
                    stategy = new StateInit_S_AD_MergeCCD_From_IDE_S(UC_C_subwin);
                    break;
                #endregion

                // From here to the end of the switch the modes are matched but assign nothing, so
                // stategy stays null and both public methods below do nothing for these channels.
                case ChannelMode.S_AD_From_Blend:
                    break;
                case ChannelMode.S_AD_From_Subtract:
                    break;
                case ChannelMode.S_AD_From_Monitor_USB:
                    break;
                case ChannelMode.S_AD_From_NET2:
                    break;
                case ChannelMode.D_From_IR_CCD_USB:
                    break;
                case ChannelMode.D_From_Merge_Video:
                    break;
                case ChannelMode.S_From_MergeEx_IDE:
                    break;
                case ChannelMode.S_AD_From_Subtract_Video:
                    break;
                  case ChannelMode.Video:
                    break;
                     case ChannelMode.Modu:
                    break;
          
            }

        }

        //调用接口   让每个context调用其中一个方法的时候  执行的是该类的方法   多态
        public void ContextInterface(ViewArrange viewArrange)
        {
            // This guard covers the modes without a strategy. Otherwise the call goes to whichever
            // strategy class the constructor created, and the view arrangement is passed through.
            if (this.stategy != null)
                this.stategy.resettingFormState(viewArrange);
        }

        //清除data数据list指针
        public void disposeContext()
        {
            // Same guard as above; releasing the data is left entirely to the strategy's
            // disposeData.
            if (this.stategy != null)
                this.stategy.disposeData();
        }


    }

    internal class InvocationContext
    {

        public InvocationContext()
        { 
        
        
        }



        public void invoecationTest() {
        
        
        
        
        }
    }
}
