using System;
using System.Windows.Forms;

namespace MileRex
{
    /// <summary>
    /// Test窗口（旧形态的 FormFile 所管理的子窗口之一）
    /// </summary>
    public partial class FormTest : Form
    {
        public FormTest()
        {
            InitializeComponent();
        }
    }
}
