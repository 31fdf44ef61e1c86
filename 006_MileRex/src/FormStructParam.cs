/*
 * Declares an empty 640 by 480 window whose title and layout come from its designer.
 */
using System;
using System.Windows.Forms;

namespace MileRex
{
    /// <summary>
    /// 结构化参数窗口（旧形态的 FormFile 所管理的子窗口之一）
    /// </summary>
    public partial class FormStructParam : Form
    {
        public FormStructParam()
        {
            InitializeComponent();
        }
    }
}
