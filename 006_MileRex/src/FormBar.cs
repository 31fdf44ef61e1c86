/*
 * Provides a borderless loading window. It shows a title, a status line and a progress bar, and
 * draws an animated loader image centred near the top. OnLoad starts ImageAnimator on the image,
 * whose callback invalidates the form. Each OnPaint then advances the frame and draws it, so the
 * animation runs only while paints keep arriving. Callers report progress through
 * upDataBarClewText, which steps the bar, sets the text and repaints at once. A tick handler can
 * also cycle the bar from 0 up to Max and back.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using MileRex.Business;

namespace MileRex
{
    public partial class FormBar : Form
    {
        private Image m_imgImage;
        private EventHandler m_evthdlAnimator;
        /// <summary>
        /// Matches the progress bar's designer Maximum of 10, so the tick handler wraps at the
        /// bar's upper limit.
        /// </summary>
        private int Max = 10;
        public FormBar()
        {
            InitializeComponent();
            // Double buffering with all painting done in WM_PAINT keeps the frequent animation
            // repaints from flickering.
            this.SetStyle(ControlStyles.UserPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            m_evthdlAnimator = new EventHandler(OnImageAnimate);
        }

        public void setTipInfo(string strTipInfo)
        {
            label_Tilele_L1111.Text = strTipInfo;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);

            if (m_imgImage != null)
            {
                UpdateImage();

                int width = this.Width;
                int top = 12;
                // Centres the image horizontally. For example, a 474-wide form and a 32-wide image
                // give a left edge of (474-32)/2 = 221.
                int left = (width - m_imgImage.Width) / 2;

                e.Graphics.DrawImage(m_imgImage, new Rectangle(left,
                    top,
                    m_imgImage.Width,
                   m_imgImage.Height));

            }



        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            m_imgImage = Properties.Resources.loader;

            BeginAnimate();
        }

        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (m_imgImage != null)
            {
                // Unregisters the frame callback before dropping the image, so no further
                // invalidations arrive for a form that is closing.
                StopAnimate();
                m_imgImage = null;
            }


        }

        private void BeginAnimate()
        {
            if (m_imgImage == null) return;

            // Static images cannot be animated, so they are simply drawn once by OnPaint.
            if (ImageAnimator.CanAnimate(m_imgImage))
            {
                ImageAnimator.Animate(m_imgImage, m_evthdlAnimator);
            }

        }

        private void StopAnimate()
        {
            if (m_imgImage == null) return;

            if (ImageAnimator.CanAnimate(m_imgImage))
            {
                ImageAnimator.StopAnimate(m_imgImage, m_evthdlAnimator);
            }
        }

        private void UpdateImage()
        {
            if (m_imgImage == null) return;

            if (ImageAnimator.CanAnimate(m_imgImage))
            {
                ImageAnimator.UpdateFrames(m_imgImage);
            }

        }

        private void OnImageAnimate(object sender, EventArgs e)
        {
            this.Invalidate();
        }

        public void upDataBarClewText(string text, int positionAdd)
        {
            if (this.progressBar_loader.Value < this.progressBar_loader.Maximum)
            {
                // Clamps the new value into the range Minimum to Maximum. For example, a value of
                // 8 plus 5 becomes 10. Once the bar reaches Maximum, only the text changes.
                this.progressBar_loader.Value = Math.Max(this.progressBar_loader.Minimum, Math.Min(this.progressBar_loader.Maximum, this.progressBar_loader.Value + positionAdd));
            }
            this.label_text.Text = text;
            // Refresh paints right away instead of queuing a paint, so the text and bar update
            // even while the caller keeps the UI thread busy.
            this.Refresh();
        }

        protected override void CreateHandle()
        {
            if (!IsHandleCreated)
            {
                try
                {
                    try
                    {
                        // Any exception from creating the handle is swallowed. If no handle exists
                        // afterwards, a second attempt is made through RecreateHandle.
                        base.CreateHandle();
                    }
                    catch { }
                }
                finally
                {
                    if (!IsHandleCreated)
                        RecreateHandle();
                }
            }
        }

        private void timer_refresh_Tick(object sender, EventArgs e)
        {
            // Wraps the bar to 0 when it reaches Max. Otherwise it adds one step, so the bar
            // cycles 0,1,…,10,0.
            if (progressBar_loader.Value == Max)
            {
                progressBar_loader.Value = 0;
            }
            else
            {
                progressBar_loader.Value += 1;
            }
            progressBar_loader.Refresh();
        }
    }
}
