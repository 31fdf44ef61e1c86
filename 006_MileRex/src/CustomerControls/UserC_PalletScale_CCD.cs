/*
 * Shows a temperature colour bar beside a vertical scale. setPalleteImage swaps the bar's
 * background picture for the palette index that fm.aFunction reports, and drawScale paints tick
 * marks and min/max labels into a bitmap that becomes panel_scale's background. The constructor
 * takes fm from the parent FormCCDPLAY and builds the DrawGraph helper, which drawScale needs for
 * the tick spacing and the temperature factor. drawScale reads deltMinT and deltMaxT, so set them
 * through _deltMinT and _deltMaxT before it runs. Resizing panel_scale redraws the scale by
 * itself.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;

namespace MileRex.CustomerControls
{
    public class UserC_PalletScale_CCD : UserControl
    {
        //父窗体
        private FormCCDPLAY fCCD;
        private FormMain fm;
        private DrawGraph dg;
        //最低温度
        private float deltMinT;
        public FormAnalysis _fAnalysis
        {
            get { return fAnalysis; }
            set { fAnalysis = value; }
        }
        private FormAnalysis fAnalysis;
        public ushort[] _satBuffer
        {
            get { return satBuffer; }
            set { satBuffer = value; }
        }
        private ushort[] satBuffer;
        public float _deltMinT
        {
            get { return deltMinT; }
            set { deltMinT = value; }
        }
        //最高温度
        private float deltMaxT;
        /// <summary>
        /// Setting this does not redraw; call drawScale afterwards for the labels and ticks to
        /// change.
        /// </summary>
        public float _deltMaxT
        {
            get { return deltMaxT; }
            set { deltMaxT = value; }
        }

        private System.ComponentModel.IContainer components;
        public Panel panel_palleteScale;
        public BackGroundPanel panel_scale;
        public Label label_min_temp;
        public Label label_max_temp;
        public Panel panel_pallete;
        public Panel panel_isotherm2;
        public Panel panel_isotherm1;

        #region   私有方法
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="fCCD">父窗体</param>
        public UserC_PalletScale_CCD(FormCCDPLAY fCCD)
        {
            InitializeComponent();

            this.fCCD = fCCD;

            // fm must be assigned before DrawGraph is built, because the helper is created from
            // it.
            fm = fCCD.fm;

            // Every redraw depends on this helper, since drawScale asks it for the tick step and
            // the temperature per pixel.
            dg = new DrawGraph(fm);
        }
        /// <summary>
        /// 用户点击伪彩色选项设置相对应的颜色盘
        /// </summary>
        public void setPalleteImage(string palleteName, bool isReverse)
        {
            // The reverse flag is folded into the index. The listed resources hold normal palettes
            // at 0 to 6 and inverted ones at 7 to 13. Any other value falls to default and leaves
            // the current picture in place.
            int paintIndex = fm.aFunction.getPalletIndex(palleteName, isReverse);

            switch (paintIndex)  //根据用户点击不同的颜色显示不同的图片
            { 
                case 0:
                    panel_pallete.BackgroundImage = Properties.Resources.iron;
                    break;
                case 1:
                    panel_pallete.BackgroundImage = Properties.Resources.rainbow;
                    break;
                case 2:
                    panel_pallete.BackgroundImage = Properties.Resources.feather;
                    break;
                case 3:
                    panel_pallete.BackgroundImage = Properties.Resources.gray;
                    break;
                case 4:
                    panel_pallete.BackgroundImage = Properties.Resources.redbrown;
                    break;
                case 5:
                    panel_pallete.BackgroundImage = Properties.Resources.newrainbow;
                    break;
                case 6:
                    panel_pallete.BackgroundImage = Properties.Resources.isothermal;
                    break;
                case 7:
                    panel_pallete.BackgroundImage = Properties.Resources.iron_inv;
                    break;
                case 8:
                    panel_pallete.BackgroundImage = Properties.Resources.rainbow1_inv;
                    break;
                case 9:
                    panel_pallete.BackgroundImage = Properties.Resources.feather_inv;
                    break;
                case 10:
                    panel_pallete.BackgroundImage = Properties.Resources.gray_inv;
                    break;
                case 11:
                    panel_pallete.BackgroundImage = Properties.Resources.redbrown_inv;
                    break;
                case 12:
                    panel_pallete.BackgroundImage = Properties.Resources.newrainbow_inv;
                    break;
                case 13:
                    panel_pallete.BackgroundImage = Properties.Resources.isothermal_inv;
                    break;
                default:
                    break;
            }
        }

        private void panel_scale_SizeChanged(object sender, EventArgs e)
        {
            // Each resize of panel_scale rebuilds the scale bitmap at the new size.
            drawScale();
        }
        #endregion

        public void drawScale()
        {
            // Bitmap cannot be built with zero width or height, so a collapsed panel skips drawing.
            if (panel_scale.Height <= 0 || panel_scale.Width <= 0)
                return;
            Bitmap bitMap=new Bitmap(panel_scale.Width,panel_scale.Height);;
            using (Graphics g = Graphics.FromImage(bitMap))
            {
                g.Clear(Color.White);
                g.DrawLine(new Pen(Color.Black, 1), new Point(0, 0), new Point(0, panel_scale.Height));
                //根据最大温度和最小温度，来绘制标尺（根据帧中的温度值），并将温度值显示
                label_max_temp.Text = Math.Round(deltMaxT, 1).ToString(fm.cultureInfo);  //显示 修改图像或调色盘后的温度值
                label_min_temp.Text = Math.Round(deltMinT, 1).ToString(fm.cultureInfo);

                // step is the pixel gap between ticks, and startPonitY puts half of the leftover
                // pixels below the first tick. Example: height 169 with step 5 leaves 169 % 5 = 4,
                // so the ticks start 2 pixels up from the bottom.
                int step = dg.setScale(panel_scale);
                int startPonitY = Convert.ToInt32(panel_scale.Height % step) / 2;
                int i = 0;
                float deltTemp = dg.getTempScale(step, panel_scale, deltMaxT, deltMinT);  //获得修改图像或调色温度后的标尺图像温度值。
                float tmp = deltTemp;

                using (Pen p = new Pen(Color.Black, 1))
                {
                    // y counts up from the bottom, which is why each draw uses Height - (y +
                    // startPonitY).
                    for (int y = 0; y < panel_scale.Height; y += step)
                    {
                        // i counts ticks from 1, so (i - 2) % 5 == 0 picks the 2nd, 7th, 12th and
                        // later ticks as major. With step 5 and offset 2, these sit 7, 32 and 57
                        // pixels above the bottom.
                        i++;
                        //每5个画一条大刻度
                        if ((i - 2) % 5 == 0)
                        {
                            // The tick's pixel height is multiplied by deltTemp as degrees per
                            // pixel, then deltMinT is added as the value at the bottom edge.
                            float m = tmp * (y + startPonitY) + deltMinT;
                            g.DrawLine(p, new Point(0, panel_scale.Height - (y + startPonitY)), new Point(6, panel_scale.Height - (y + startPonitY)));
                            using (Font font = new Font("宋体", 8))
                            {
                                // Values of magnitude 10 or more print as whole numbers and
                                // smaller ones keep one decimal; for example 23.6 shows as 24 and
                                // 4.37 as 4.4.
                                if (Math.Abs(m) >= 10)
                                {
                                    // The text starts 9 pixels right so it clears the 6-pixel
                                    // major tick, and 5 pixels up so the 8-point label sits about
                                    // centred on it.
                                    g.DrawString(Math.Round(m).ToString(), font,
                                        new SolidBrush(Color.Black),
                                        new Point(9, panel_scale.Height - (y + startPonitY) - 5));
                                }
                                else
                                {
                                    g.DrawString(Convert.ToString(m.ToString("f1")), font,
                                        new SolidBrush(Color.Black), new Point(9, panel_scale.Height - (y + startPonitY) - 5));
                                }
                            }
                        }
                        else
                        {
                            // Minor ticks are 2 pixels long, against 6 for major ones.
                            g.DrawLine(p, new Point(0, panel_scale.Height - (y + startPonitY)), new Point(2, panel_scale.Height - (y + startPonitY)));
                        }
                    }
                }
            }

            // The panel gets a copy of the finished bitmap as its background.
            panel_scale.BackgroundImage = (Bitmap)bitMap.Clone();
        }

        /// <summary>
        /// 释放所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary> 
        /// 设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UserC_PalletScale_CCD));
            this.panel_palleteScale = new System.Windows.Forms.Panel();
            this.label_min_temp = new System.Windows.Forms.Label();
            this.label_max_temp = new System.Windows.Forms.Label();
            this.panel_pallete = new System.Windows.Forms.Panel();
            this.panel_isotherm2 = new System.Windows.Forms.Panel();
            this.panel_isotherm1 = new System.Windows.Forms.Panel();
            this.panel_scale = new MileRex.BackGroundPanel();
            this.panel_palleteScale.SuspendLayout();
            this.panel_pallete.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_palleteScale
            // 
            this.panel_palleteScale.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_palleteScale.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_palleteScale.Controls.Add(this.panel_scale);
            this.panel_palleteScale.Controls.Add(this.label_min_temp);
            this.panel_palleteScale.Controls.Add(this.label_max_temp);
            this.panel_palleteScale.Controls.Add(this.panel_pallete);
            this.panel_palleteScale.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_palleteScale.Location = new System.Drawing.Point(0, 0);
            this.panel_palleteScale.Name = "panel_palleteScale";
            this.panel_palleteScale.Size = new System.Drawing.Size(88, 240);
            this.panel_palleteScale.TabIndex = 3;
            // 
            // label_min_temp
            // 
            this.label_min_temp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_min_temp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_min_temp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_min_temp.Location = new System.Drawing.Point(0, 196);
            this.label_min_temp.Name = "label_min_temp";
            this.label_min_temp.Size = new System.Drawing.Size(85, 16);
            this.label_min_temp.TabIndex = 11;
            this.label_min_temp.Text = "℃";
            this.label_min_temp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_max_temp
            // 
            this.label_max_temp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label_max_temp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_max_temp.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label_max_temp.Location = new System.Drawing.Point(0, 3);
            this.label_max_temp.Name = "label_max_temp";
            this.label_max_temp.Size = new System.Drawing.Size(85, 16);
            this.label_max_temp.TabIndex = 12;
            this.label_max_temp.Text = "℃";
            this.label_max_temp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // panel_pallete
            // 
            this.panel_pallete.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_pallete.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_pallete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_pallete.BackgroundImage")));
            this.panel_pallete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_pallete.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel_pallete.Controls.Add(this.panel_isotherm2);
            this.panel_pallete.Controls.Add(this.panel_isotherm1);
            this.panel_pallete.Location = new System.Drawing.Point(10, 24);
            this.panel_pallete.Name = "panel_pallete";
            this.panel_pallete.Size = new System.Drawing.Size(25, 169);
            this.panel_pallete.TabIndex = 10;
            // 
            // panel_isotherm2
            // 
            this.panel_isotherm2.BackColor = System.Drawing.Color.Blue;
            this.panel_isotherm2.Location = new System.Drawing.Point(0, 39);
            this.panel_isotherm2.Name = "panel_isotherm2";
            this.panel_isotherm2.Size = new System.Drawing.Size(25, 26);
            this.panel_isotherm2.TabIndex = 7;
            this.panel_isotherm2.Visible = false;
            // 
            // panel_isotherm1
            // 
            this.panel_isotherm1.BackColor = System.Drawing.Color.Green;
            this.panel_isotherm1.Location = new System.Drawing.Point(0, 0);
            this.panel_isotherm1.Name = "panel_isotherm1";
            this.panel_isotherm1.Size = new System.Drawing.Size(25, 26);
            this.panel_isotherm1.TabIndex = 6;
            this.panel_isotherm1.Visible = false;
            // 
            // panel_scale
            // 
            this.panel_scale._fAnalysis = null;
            this.panel_scale.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_scale.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel_scale.Location = new System.Drawing.Point(40, 24);
            this.panel_scale.Name = "panel_scale";
            this.panel_scale.Size = new System.Drawing.Size(32, 169);
            this.panel_scale.TabIndex = 13;
            this.panel_scale.SizeChanged += new System.EventHandler(this.panel_scale_SizeChanged);
            // 
            // UserC_PalletScale_CCD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.panel_palleteScale);
            this.Name = "UserC_PalletScale_CCD";
            this.Size = new System.Drawing.Size(88, 240);
            this.panel_palleteScale.ResumeLayout(false);
            this.panel_pallete.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
