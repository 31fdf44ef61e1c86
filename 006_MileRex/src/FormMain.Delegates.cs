/*
 * Declares a FormMain delegate type whose handlers receive a file name and an EventObject and
 * return nothing.
 */
using System.Windows.Forms;
using MileRex.Data;
using MileRex.UserControls;
using MileRex.UserControls.OpenFile;

namespace MileRex
{
    public partial class FormMain : Form
    {
        #region 定义委托
        public delegate void DelegateSetCheckState(string fileName, EventObject obj);
        #endregion
    }
}
