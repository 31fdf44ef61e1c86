/*
 * Shows a borderless, topmost, centred window holding the loader image, with no taskbar entry.
 */
using System;
using System.Windows.Forms;

namespace MileRex
{
    /// <summary>
    /// 启动画面：无边框、居中显示，主窗口加载期间显示
    /// </summary>
    public partial class FormSplashScreen : Form
    {
        public FormSplashScreen()
        {
            InitializeComponent();
        }
    }
}
