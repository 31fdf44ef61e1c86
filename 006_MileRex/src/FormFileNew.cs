using System;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using MileRex.DataAccess;

namespace MileRex
{
    /// <summary>
    /// 新形态文件窗口，带指针曲线图 (radar map)。The map size follows the main window
    /// (RadarMapHeigth/RadarMapWidth, then UIAdjust) and is kept as user data between runs.
    /// t is its serial-port reading thread.
    /// </summary>
    public partial class FormFileNew : Form
    {
        public Thread t;
        public int RadarMapHeigth;
        public int RadarMapWidth;

        private static string userDataFile
        {
            get { return Path.Combine(Application.StartupPath, "FormFileNew.dat"); }
        }

        public FormFileNew()
        {
            InitializeComponent();
            Size size = IFormatterSet.ReadData<Size>(userDataFile, panel_radarMap.Size);
            RadarMapWidth = size.Width;
            RadarMapHeigth = size.Height;
            UIAdjust();
        }

        /// <summary>
        /// 按 RadarMapWidth/RadarMapHeigth 调整指针曲线图
        /// </summary>
        public void UIAdjust()
        {
            if (RadarMapWidth > 0 && RadarMapHeigth > 0)
            {
                panel_radarMap.Size = new Size(RadarMapWidth, RadarMapHeigth);
            }
        }

        /// <summary>
        /// 保存用户数据（指针曲线图大小）
        /// </summary>
        public void SaveUserData()
        {
            IFormatterSet.WriteData(userDataFile, new Size(RadarMapWidth, RadarMapHeigth));
        }
    }
}
