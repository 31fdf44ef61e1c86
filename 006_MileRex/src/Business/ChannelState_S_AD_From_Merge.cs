/*
 * Calls setToolButtonState(true), turns on splice only when fm.ShowSplitChannel is false, and
 * turns off distribution, trend, fuse, subtraction, temperature addition, PlayVoice, Snape and SAR
 * save-as. The context-menu hook changes nothing and returns false.
 */
using System.Windows.Forms;

namespace MileRex.Business
{
    class ChannelState_S_AD_From_Merge: Factory_ChannelState
    {
        public override bool setChannelState()
        {
            setToolButtonState(true); //工具按钮设置
            // When ShowSplitChannel is true, the splice button keeps the state the bulk call gave
            // it.
            if (!fm.ShowSplitChannel) 
            {
                fm.tSpBtn_Miscellaneous_Splice_L0157.Enabled = true;
            }
            
            fm.tootSpBtn_chart_Distribution_L0150.Enabled = false;
            fm.tootSpBtn_chart_Trend_L0151.Enabled = false;
            fm.tSpBtn_Miscellaneous_Fuse_L0156.Enabled = false;
            fm.toolStripButton_ImgSubtraction_L0913.Enabled = false;
            fm.toolStripButton_TempAddition_L20080.Enabled = false;
            fm.tSpBtn_Miscellaneous_PlayVoice_L0159.Enabled = false;
            fm.tSpBtn_Miscellaneous_Snape_L0160.Enabled = false;
            fm.tSpMnu_File_SaveAs_SAR_L00010.Enabled = false;
            return true;
        }
        public override bool setChannelRightButtonState()
        {
            //右键按钮设置
            return false;
        }
    }
}
