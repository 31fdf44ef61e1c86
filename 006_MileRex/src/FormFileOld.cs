using System;
using System.Threading;
using System.Windows.Forms;

namespace MileRex
{
    /// <summary>
    /// 旧形态文件窗口。t is its serial-port reading thread; FormMain closes the serial port while
    /// that thread is alive.
    /// </summary>
    public partial class FormFileOld : Form
    {
        public Thread t;

        public FormFileOld()
        {
            InitializeComponent();
        }
    }
}
