/*
 * Calls setToolButtonState(true), then disables the graph, chart, miscellaneous, image-edit and
 * zoom strips as whole strips, along with SAR save-as. The context-menu hook changes nothing and
 * returns false.
 */
using System.Windows.Forms;

namespace MileRex.Business
{
    class ChannelState_S_Splicing_From_IDE : Factory_ChannelState
    {
        public override bool setChannelState()
        {
            //工具按钮设置
            setToolButtonState(true); 
            // Each strip is disabled as a whole after the bulk call, without touching its buttons
            // one by one.
            fm.toolStrip_Graph.Enabled = false;
            fm.toolStrip_chart.Enabled = false;
            fm.toolStrip_Miscellaneous.Enabled = false;
            fm.toolStrip_ImageEdit.Enabled = false;
            fm.toolStrip_zoom.Enabled = false;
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
