namespace MileRex.Business
{
    /// <summary>
    /// Fits the structured-parameter window to the main window: its controls are scaled by the
    /// ratio of the main window's client area to its own.
    /// </summary>
    public class ParameterSet
    {
        private FormMain fm;
        private FormStructParam fsp;

        public ParameterSet(FormMain fm, FormStructParam fsp)
        {
            this.fm = fm;
            this.fsp = fsp;
        }

        public void UIAdjust()
        {
            if (fsp.ClientSize.Width == 0 || fsp.ClientSize.Height == 0)
            {
                return;
            }
            ControlAdjust adjust = new ControlAdjust(fm.ClientSize.Width / (float)fsp.ClientSize.Width,
                fm.ClientSize.Height / (float)fsp.ClientSize.Height);
            adjust.setControlVal(fsp, new FontSize());
            adjust.Contraller(fsp);
        }
    }
}
