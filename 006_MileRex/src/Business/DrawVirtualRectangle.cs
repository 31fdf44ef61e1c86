using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// 虚拟矩形: the drawing surface of an image window that selection rectangles are drawn on:
    /// the window and the panel showing its image.
    /// </summary>
    public class DrawVirtualRectangle
    {
        public UserC_IR_SubWin UC_IR_subwin;
        public MileRex.Component.BackGroundPanel BackGroundPanel;

        public DrawVirtualRectangle(UserC_IR_SubWin UC_IR_subwin)
        {
            this.UC_IR_subwin = UC_IR_subwin;
        }
    }
}
