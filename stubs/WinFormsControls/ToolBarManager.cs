// Stand-in for the FloatToolBar ToolBarManager, which lets a form's tool bars be dragged off and
// docked again. 006_MileRex only creates it for its main form and hands it no tool bar, so it keeps
// the two places and nothing more.
using System.Windows.Forms;

namespace FloatToolBar
{
    public class ToolBarManager
    {
        private readonly ScrollableControl dockStation;
        private readonly Form mainForm;

        public ToolBarManager(ScrollableControl dockStation, Form mainForm)
        {
            this.dockStation = dockStation;
            this.mainForm = mainForm;
        }
    }
}
