/*
 * A small tool window whose only content is a MiscSensor label docked to fill it, so the reading
 * shows centred in the whole window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex
{
    /// <summary>
    /// 杂项窗口：显示传感器温度 (miscSensor)；FormMain 激活时把当前通道的传感器温度送来
    /// </summary>
    public partial class FormMisc : Form
    {
        public MiscSensor miscSensor;

        public FormMisc()
        {
            InitializeComponent();
            miscSensor = new MiscSensor();
            miscSensor.Dock = DockStyle.Fill;
            this.Controls.Add(miscSensor);
        }

        /// <summary>
        /// 传感器温度显示：设置 Near 后调用 SensorChangeMsg 刷新
        /// </summary>
        public class MiscSensor : Label
        {
            public float Near;

            public MiscSensor()
            {
                this.TextAlign = ContentAlignment.MiddleCenter;
            }

            public void SensorChangeMsg()
            {
                // One decimal place in the current culture, so Near = 20 shows as 20.0.
                this.Text = Near.ToString("F1");
            }
        }
    }
}
