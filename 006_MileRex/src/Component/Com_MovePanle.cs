/*
 * Shows a vertical color palette holding up to sixteen colored bars, each covering a temperature
 * band, next to a drawn temperature scale. A bar's pixel position maps linearly onto the range
 * from MinTemp at the palette bottom to MaxTemp at the palette top. MaxMinTempLocation turns a
 * bar's edges into temperatures and shows them in two up/down boxes beside the bar. It also stores
 * them on the bar's Panel_Bar model and raises BarValueCheaked and EventSetMaxMinTemp. Pressing
 * Enter in a box runs the reverse mapping and moves or resizes the selected bar, and changes to
 * the Panel_Bar models flow back to the panels through bar_BarValueCheaked.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.UserControls.UserC_Channel;

namespace MileRex.Component
{
    public partial class Com_MovePanle : UserControl
    {
        /// <summary>
        /// Signature of BarValueCheaked, raised with the bar whose temperatures were just
        /// recalculated.
        /// </summary>
        public delegate void BerValueCheaked(Panel_Bar ber);
        /// <summary>
        /// Signature of EventSetMaxMinTemp; the array holds the bar's top (higher) temperature
        /// first, then its bottom temperature.
        /// </summary>
        public delegate void DelegateSetMaxMinTemp(int index, float[] maxMinTemp);

        public event DelegateSetMaxMinTemp EventSetMaxMinTemp;
        public event BerValueCheaked BarValueCheaked;

        /// <summary>
        /// Bar panels indexed by Panel_Bar.Index and filled only by initPanel_Bar, so entry i pairs
        /// with panel_Bar[i].
        /// </summary>
        public Panel[] panelAll = new Panel[16];

        private Bitmap paletteBackImage;
        private double minTemp;
        private double maxTemp = 100d;
        /// <summary>
        /// Bar last passed to MaxMinTempLocation; both Enter-key paths act on this panel and do
        /// nothing while it is null.
        /// </summary>
        private Panel selectPanel;
        /// <summary>
        /// Degrees per pixel of palette height, e.g. a 0..100 range over a 200 px palette gives
        /// 0.5.
        /// </summary>
        private double tempPoint;
        /// <summary>
        /// Index of the bar last resized or released, which the double-click color change writes
        /// to; -1 means none yet.
        /// </summary>
        private int selectIndex = -1;
        private List<Panel_Bar> panel_Bar = new List<Panel_Bar>();
        private int channelID = -1;
        /// <summary>
        /// Span temperatures, written by convertScaleTemp and filled by reference in setScaleTemp.
        /// </summary>
        private float scaleMax = int.MaxValue;
        private float scaleMin = int.MinValue;
        private FormMain _fm;
        private UserC_IR_SubWin _UC_IR_subwin;

        public Com_MovePanle()
        {
            InitializeComponent();
            // The boxes stay hidden until a bar is pressed, resized, shown or reports a change.
            numUD_maxTemp.Visible = false;
            numUD_minTemp.Visible = false;
            // Double buffering reduces flicker when the control repaints.
            this.SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.DoubleBuffer | ControlStyles.OptimizedDoubleBuffer, true);
            this.UpdateStyles();
        }

        [Browsable(false)]
        [Localizable(false)]
        public List<Panel_Bar> Panel_Bar
        {
            get { return panel_Bar; }
            set { panel_Bar = value; }
        }

        [Description("色板背景图片")]
        [Browsable(true)]
        public Bitmap PaletteBackImage
        {
            get { return paletteBackImage; }
            set
            {
                paletteBackImage = value;
                panel_Palette.BackgroundImage = value;
            }
        }

        [Browsable(true)]
        [Description("刻度最高温度")]
        public double MaxTemp
        {
            get { return maxTemp; }
            set
            {
                maxTemp = value;
                // Changing the top of the range also switches the boxes between whole-degree and
                // 0.1 steps, through resetNumup.
                resetNumup(value);
            }
        }

        [Description("刻度最低温度")]
        [Browsable(true)]
        public double MinTemp
        {
            get { return minTemp; }
            // Unlike MaxTemp, setting this neither reformats the boxes nor redraws; it takes
            // effect at the next recalculation or scale paint.
            set { minTemp = value; }
        }

        public int ChannelID
        {
            get { return channelID; }
            set { channelID = value; }
        }

        public FormMain fm
        {
            get { return _fm; }
            set { _fm = value; }
        }

        public UserC_IR_SubWin UC_IR_subwin
        {
            get { return _UC_IR_subwin; }
            set
            {
                _UC_IR_subwin = value;
                if (value != null)
                {
                    // Assigning a window redraws the scale right away with that window's channel
                    // span.
                    setScaleTemp(UC_IR_subwin);
                }
            }
        }

        public void initPanel_Bar()
        {
            // Bars are built only when the list is null; the field starts as an empty list, so
            // Panel_Bar must be set to null first for this to create anything.
            if (panel_Bar != null)
            {
                return;
            }
            panel_Bar = new List<Panel_Bar>();
            for (int i = 0; i < 16; i++)
            {
                Panel_Bar bar = new Panel_Bar();
                bar.Index = i;
                Panel panel_color = new Panel();
                panel_color.Tag = bar;
                panel_color.Visible = bar.Visible;
                // Bar i starts 20 px tall at Y = i*20, so bar 0 spans 0..20 and bar 15 spans
                // 300..320; its width comes from the model's default bounds.
                bar.Bar_Bounds = panel_color.Bounds = new Rectangle(0, i * 20, bar.Bar_Bounds.Width, 20);
                panel_color.BackColor = bar.Bar_Color;
                panel_Palette.Controls.Add(panel_color);
                // Registers the panel with ControlMover for vertical movement inside
                // panel_Palette.
                ControlMover.InitPalette(panel_color, panel_Palette, Direction.Vertical);
                panel_color.DoubleClick += new EventHandler(panel_color_DoubleClick);
                // Model changes made elsewhere come back through bar_BarValueCheaked, which
                // updates this panel.
                bar.BarValueCheaked += new Panel_Bar.BerValueCheaked(bar_BarValueCheaked);
                panel_Bar.Add(bar);
                panel_color.VisibleChanged += new EventHandler(panel_color_VisibleChanged);
                panel_color.Move += new EventHandler(panel_color_Move);
                panel_color.SizeChanged += new EventHandler(panel_color_SizeChanged);
                panel_color.MouseDown += new MouseEventHandler(panel_color_MouseDown);
                panel_color.MouseUp += new MouseEventHandler(panel_color_MouseUp);
                panelAll[i] = panel_color;
            }
        }

        private void panel_color_VisibleChanged(object sender, EventArgs e)
        {
            // Showing or hiding a bar recalculates its temperatures and raises both events.
            MaxMinTempLocation(sender, true);
        }

        private void panel_color_MouseDown(object sender, MouseEventArgs e)
        {
            // On press the boxes move to this bar, but flagReset false keeps both events from
            // firing until the bar is released.
            MaxMinTempLocation(sender, false);
        }

        private void panel_color_SizeChanged(object sender, EventArgs e)
        {
            // The new bounds are written back to the model first, so model and panel agree when
            // the events fire.
            Panel panel = (Panel)sender;
            ((Panel_Bar)panel.Tag).Bar_Bounds = panel.Bounds;
            selectIndex = ((Panel_Bar)panel.Tag).Index;
            MaxMinTempLocation(sender, true);
        }

        private void panel_color_Move(object sender, EventArgs e)
        {
        }

        public void resetNumup(double MaxTemp)
        {
            // Above 1000 degrees the boxes step in whole degrees; otherwise they use 0.1 steps
            // with one decimal, e.g. 1500 gives 0 places and 500 gives 0.1.
            if (MaxTemp > 1000d)
            {
                numUD_maxTemp.Increment = 1M;
                numUD_maxTemp.DecimalPlaces = 0;
                numUD_minTemp.Increment = 1M;
                numUD_minTemp.DecimalPlaces = 0;
                return;
            }
            numUD_maxTemp.Increment = 0.1M;
            numUD_maxTemp.DecimalPlaces = 1;
            numUD_minTemp.Increment = 0.1M;
            numUD_minTemp.DecimalPlaces = 1;
        }

        private void panel_color_MouseUp(object sender, MouseEventArgs e)
        {
            // The same sync as on resize: copy the bounds to the model, remember the index for a
            // color change, then recalculate and raise the events.
            Panel panel = (Panel)sender;
            ((Panel_Bar)panel.Tag).Bar_Bounds = panel.Bounds;
            selectIndex = ((Panel_Bar)panel.Tag).Index;
            MaxMinTempLocation(sender, true);
        }

        private void panel_color_DoubleClick(object sender, EventArgs e)
        {
            Panel panel = sender as Panel;
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.Color = panel.BackColor;
            colorDialog.FullOpen = true;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                panel.BackColor = colorDialog.Color;
                // The model is found through selectIndex, which the MouseUp of the same
                // double-click has already set.
                if (selectIndex != -1)
                {
                    panel_Bar[selectIndex].Bar_Color = colorDialog.Color;
                }
            }
        }

        private void bar_BarValueCheaked(Panel_Bar ber, E_PanelValue e_PanelValue)
        {
            if (ber == null)
            {
                return;
            }
            // For a color-only change the panel keeps its current bounds.
            if (e_PanelValue != E_PanelValue.Color)
            {
                panelAll[ber.Index].Bounds = ber.Bar_Bounds;
            }
            panelAll[ber.Index].BackColor = ber.Bar_Color;
            panelAll[ber.Index].Visible = ber.Visible;
            // Box visibility follows whichever bar reported the change.
            numUD_maxTemp.Visible = ber.Visible;
            numUD_minTemp.Visible = ber.Visible;
            if (!ber.Visible)
            {
                checkBarState();
            }
        }

        public Panel checkBarState()
        {
            // Returns the first visible bar in index order, or null when none is visible.
            foreach (Panel panel in panelAll)
            {
                if (panel.Visible)
                {
                    return panel;
                }
            }
            return null;
        }

        private void numUD_maxTemp_ValueChanged(object sender, EventArgs e)
        {
            // Above 100 the box switches to whole-degree steps; nothing here switches back, only
            // resetNumup restores 0.1 steps.
            if (numUD_maxTemp.Value > 100M)
            {
                numUD_maxTemp.DecimalPlaces = 0;
                numUD_maxTemp.Increment = 1M;
            }
        }

        private void numUD_minTemp_ValueChanged(object sender, EventArgs e)
        {
            if (numUD_minTemp.Value > 100M)
            {
                numUD_minTemp.DecimalPlaces = 0;
                numUD_minTemp.Increment = 1M;
            }
        }

        public void MaxMinTempLocation(object sender, bool flagReset)
        {
            // Any exception in the steps below is swallowed; the steps already done stay done and
            // no event fires.
            try
            {
                // selectPanel is assigned even when the sender is not a Panel, which clears the
                // selection.
                Panel panel = sender as Panel;
                selectPanel = panel;
                if (panel == null)
                {
                    return;
                }
                Panel_Bar bar = (Panel_Bar)panel.Tag;
                if (panel_Palette.Height == 0)
                {
                    return;
                }
                tempPoint = (MaxTemp - MinTemp) / panel_Palette.Height;
                numUD_maxTemp.Maximum = Convert.ToDecimal(MaxTemp);
                numUD_minTemp.Minimum = Convert.ToDecimal(MinTemp);
                panel_Palette.Controls.SetChildIndex(panel, 0);
                numUD_maxTemp.Visible = true;
                numUD_minTemp.Visible = true;
                numUD_maxTemp.Location = new Point(numUD_maxTemp.Location.X, panel.Location.Y);
                numUD_minTemp.Location = new Point(numUD_maxTemp.Location.X, panel.Location.Y + ((Control)sender).Height + 20);
                // Y grows downward, so the distance from the palette bottom gives the temperature:
                // with 0..100 over 200 px, a bar at Y 40 and 20 px tall has top (200-40)*0.5 = 80
                // and bottom (200-60)*0.5 = 70.
                decimal topTemp = Convert.ToDecimal((panel_Palette.Height - panel.Location.Y) * tempPoint + MinTemp);
                decimal bottomTemp = Convert.ToDecimal((panel_Palette.Height - panel.Location.Y - panel.Height) * tempPoint + MinTemp);
                // The top comes out below the bottom when MaxTemp is less than MinTemp; the boxes
                // are then left as they are.
                if (topTemp < bottomTemp)
                {
                    return;
                }
                // The limits are opened wide and then narrowed, so the min box can't exceed the
                // bar's top and the max box can't drop below its bottom.
                numUD_minTemp.Maximum = decimal.MaxValue;
                numUD_maxTemp.Minimum = decimal.MinValue;
                numUD_minTemp.Maximum = topTemp;
                numUD_maxTemp.Minimum = bottomTemp;
                if (topTemp - bottomTemp < 0M)
                {
                    return;
                }
                // A top outside the range falls back to MaxTemp, e.g. a bar dragged to Y -10 gives
                // 105, which becomes 100.
                if (topTemp > Convert.ToDecimal(MaxTemp) || topTemp < Convert.ToDecimal(MinTemp))
                {
                    topTemp = Convert.ToDecimal(MaxTemp);
                }
                numUD_maxTemp.Value = topTemp;
                if (bottomTemp < Convert.ToDecimal(MinTemp) || bottomTemp > Convert.ToDecimal(MaxTemp))
                {
                    // This is MinTemp, since the min box's Minimum was set from it above.
                    bottomTemp = numUD_minTemp.Minimum;
                }
                numUD_minTemp.Value = bottomTemp;
                bar.MinTemp = (float)numUD_minTemp.Value;
                bar.MaxTemp = (float)numUD_maxTemp.Value;
                // Both events fire only when flagReset is true.
                if (BarValueCheaked != null && flagReset)
                {
                    BarValueCheaked(bar);
                }
                if (EventSetMaxMinTemp != null && flagReset)
                {
                    EventSetMaxMinTemp(bar.Index, new float[] { Convert.ToSingle(topTemp), Convert.ToSingle(bottomTemp) });
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Uses the same mapping as MaxMinTempLocation and returns [top, bottom] for the indexed
        /// bar, without clamping and without touching the boxes or raising events.
        /// </summary>
        public float[] getPanelColorMaxMinTemp(int index)
        {
            Panel panel = panelAll[index];
            float[] result = new float[2];
            float[] maxMin = new float[] { Convert.ToSingle(MaxTemp), Convert.ToSingle(MinTemp) };
            float point = (maxMin[0] - maxMin[1]) / panel_Palette.Height;
            result[0] = Convert.ToSingle((panel_Palette.Height - panel.Location.Y) * point + MinTemp);
            result[1] = Convert.ToSingle((panel_Palette.Height - panel.Location.Y - panel.Height) * point + MinTemp);
            return result;
        }

        private void panel_scale_Paint(object sender, PaintEventArgs e)
        {
            // The scale is redrawn on every paint of panel_scale, using the current window's span
            // when one is set.
            setScaleTemp(UC_IR_subwin);
        }

        private void numUD_minTemp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                setMinTempLocation();
            }
        }

        private void numUD_minTemp_Leave(object sender, EventArgs e)
        {
        }

        private void numUD_maxTemp_Leave(object sender, EventArgs e)
        {
        }

        private void numUD_maxTemp_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                try
                {
                    // Enter commits the max box and passes flagReset true to the final
                    // recalculation.
                    setMaxTempLocation(true);
                }
                catch (OverflowException ex)
                {
                    MessageBox.Show(ex.ToString());
                }
            }
        }

        public void convertScaleTemp(float scaleMax, float scaleMin)
        {
            // Only stores the values; nothing is redrawn here.
            this.scaleMax = scaleMax;
            this.scaleMin = scaleMin;
        }

        public void setScaleTemp(UserC_IR_SubWin UC_IR_subwin)
        {
            // Without a window the scale is drawn from MinTemp and MaxTemp, and only if fm was set
            // earlier, e.g. by a previous window.
            if (UC_IR_subwin == null)
            {
                if (fm != null)
                {
                    MileRex.FrameWork.FrameWork.DrawTempScaleToWnd(panel_scale.Handle, (float)minTemp, (float)maxTemp);
                }
                return;
            }
            // Caches the window's fm so that later paints without a window can still draw.
            fm = UC_IR_subwin.fm;
            fm.convertTemp.GetLevelSpanTemp(UC_IR_subwin.dcl.channel_Id, ref scaleMin, ref scaleMax);
            MileRex.FrameWork.FrameWork.DrawTempScaleToWnd(panel_scale.Handle, scaleMin, scaleMax);
        }

        private void setMinTempLocation()
        {
            if (selectPanel == null)
            {
                return;
            }
            try
            {
                // The inverse of tempPoint: 200 px over 0..100 gives 2 px per degree.
                double pixelPerTemp = panel_Palette.Height / (MaxTemp - MinTemp);
                // Keeps the top edge and moves the bottom edge to the min box's temperature: min
                // 70 with the bar at Y 40 gives 200 - 140 - 40 = 20. Convert.ToUInt16 throws
                // OverflowException for values below MinTemp, and the catch below shows it.
                int height = panel_Palette.Height - Convert.ToUInt16(((double)numUD_minTemp.Value - MinTemp) * pixelPerTemp) - selectPanel.Location.Y;
                if (height > panel_Palette.Height)
                {
                    height = panel_Palette.Height - selectPanel.Location.Y;
                }
                if (height < 0)
                {
                    height = 0;
                }
                // Changing Height raises SizeChanged, whose handler recalculates from the new
                // bounds and raises the events; the model is then set again from the boxes after
                // that handler has run.
                selectPanel.Height = height;
                Panel_Bar bar = (Panel_Bar)selectPanel.Tag;
                bar.MinTemp = (float)numUD_minTemp.Value;
                bar.MaxTemp = (float)numUD_maxTemp.Value;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
            }
        }

        private void setMaxTempLocation()
        {
            // Passes flagReset false to the final recalculation.
            setMaxTempLocation(false);
        }

        private void setMaxTempLocation(bool flagReset)
        {
            if (selectPanel == null)
            {
                return;
            }
            // Max 80 with 2 px per degree gives top = 200 - 160 = 40.
            double pixelPerTemp = panel_Palette.Height / (MaxTemp - MinTemp);
            // The same Convert.ToUInt16 throw applies here; the Enter key handler catches it.
            int top = panel_Palette.Height - Convert.ToUInt16(((double)numUD_maxTemp.Value - MinTemp) * pixelPerTemp);
            if (top < 0)
            {
                top = 0;
            }
            if (top > panel_Palette.Height)
            {
                top = panel_Palette.Height;
            }
            // Growing the height by the distance moved keeps the bottom edge fixed: a bar at Y 60
            // and 20 px tall moved to top 40 becomes 40 px tall, still ending at 80.
            int offset = selectPanel.Location.Y - top;
            selectPanel.Height += offset;
            selectPanel.Location = new Point(0, top);
            Panel_Bar bar = (Panel_Bar)selectPanel.Tag;
            bar.MinTemp = (float)numUD_minTemp.Value;
            bar.MaxTemp = (float)numUD_maxTemp.Value;
            // Re-derives the box values and limits from the moved bar.
            MaxMinTempLocation(panelAll[bar.Index], flagReset);
        }

        public void resetNumDownValue(float maxTemp, float minTemp)
        {
            // The limits are reset to ±9999 before assigning, so any value within that range is
            // accepted.
            numUD_maxTemp.Maximum = 9999M;
            numUD_maxTemp.Minimum = -9999M;
            numUD_minTemp.Maximum = 9999M;
            numUD_minTemp.Minimum = -9999M;
            // Values outside the range leave the boxes unchanged, though the limits stay reset.
            if (maxTemp > (float)numUD_maxTemp.Maximum || minTemp < (float)numUD_minTemp.Minimum)
            {
                return;
            }
            numUD_maxTemp.Value = (decimal)maxTemp;
            numUD_minTemp.Value = (decimal)minTemp;
        }

        public float[] getNumDownValue()
        {
            // Max first, then min.
            return new float[] { (float)numUD_maxTemp.Value, (float)numUD_minTemp.Value };
        }

        public void Connection(Panel_Bar ber)
        {
        }
    }
}
