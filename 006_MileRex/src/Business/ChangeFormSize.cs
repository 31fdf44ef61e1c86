namespace MileRex.Business
{
    using System;

    public class ChangeFormSize
    {
        #region declare var
        FormMain fm;
        FormAnalysis fAnalysis;
        #endregion declare var

        #region Initial
        public ChangeFormSize(FormAnalysis fAnalysis)
        {
            this.fAnalysis = fAnalysis;
            fm = fAnalysis.fm;
        }
        #endregion

        #region changeFormSize
        public void changeFormSize(float curSubWinFactor)
        {
            // The sub-window is sized from a 320 by 240 base, so a factor of 2 gives 640 by 480;
            // Convert.ToInt32 rounds half to even.
            fAnalysis.panel_subwin.Width = System.Convert.ToInt32(320f * curSubWinFactor);
            fAnalysis.panel_subwin.Height = System.Convert.ToInt32(240f * curSubWinFactor);

            // The form's own width minus the analysis panel width is the chrome around that panel,
            // so the form grows by exactly the change in sub-window and palette scale size.
            fAnalysis.Width = fAnalysis.panel_subwin.Width + fAnalysis.panel_palleteScale.Width + fAnalysis.Width - fAnalysis.panel_analysis.Width;
            // The height follows the same rule, counting the shortcut panel below the sub-window
            // instead of the palette scale.
            fAnalysis.Height = fAnalysis.panel_subwin.Height + fAnalysis.panel_shortCut.Height + fAnalysis.Height - fAnalysis.panel_analysis.Height;

            fAnalysis.panel_palleteScale.Height = fAnalysis.panel_subwin.Height;
        }
        #endregion 

        #region changeChartLocation parameters - formIndex
        /// <summary>
        /// Rescales the histogram curve points of every analysis form to the new display factor
        /// </summary>
        /// <param name="formIndex">the analysis form index</param>
        /// <param name="curSubWinFactor">display factor ex = [1, 2, 3]</param>
        /// <param name="lastSubWinFacotr">the last display factor ex = [1, 2, 3]</param>
        public void changeChartLocation(uint formIndex, float curSubWinFactor, float lastSubWinFacotr)
        {
            float changingScaleRatio = getCompSubWinFactor(curSubWinFactor, lastSubWinFacotr);
            // Every analysis form is rescaled, not only the one given by formIndex, which is not
            // read here.
            foreach (FormAnalysis f in fm.dfm.formsList)
            {
                // The list is walked only up to its first null slot; forms after a null entry are
                // left untouched.
                if (f == null)
                    break;
                foreach (MileRex.Data.ChartInfo chartInfo in f.dg.chartInfoDic.Values)
                {
                    if (!chartInfo.deleted_flag)
                        changeChartPoint(chartInfo, changingScaleRatio);
                }

                // Charts in the deleted list are rescaled too, so a restored chart matches the new
                // zoom.
                foreach (MileRex.Data.ChartInfo chartInfo in f.dg.deleteChartInfo)
                {
                    changeChartPoint(chartInfo, changingScaleRatio);
                }

            }
        }
        #endregion

        #region changeChartPoint parameters - chartInfo, compSubWinFactor
        public float getCompSubWinFactor(float curSubWinFactor, float lastSubWinFacotr)
        {
            // Going from factor 1 to 3 gives a ratio of 3, and from 3 back to 1 gives about 0.333;
            // a last factor of zero yields infinity or NaN.
            float changingScaleRatio = curSubWinFactor / lastSubWinFacotr;
            return changingScaleRatio;
        }

        /// <summary>
        ///  changes the point location of the histogram curve box when the form size changes.
        /// </summary>
        /// <param name="chartInfo">gathering the information of each ChartInfo</param>
        /// <param name="compSubWinFactor">the changing display factor</param>
        public void changeChartPoint(MileRex.Data.ChartInfo chartInfo, float compSubWinFactor)
        {
            // Only the first point_no entries are scaled; rounding each time means a round trip
            // can drift points by a pixel.
            for (int i = 0; i < chartInfo.point_no; ++i)
            {
                chartInfo.point[i].X = System.Convert.ToInt32(chartInfo.point[i].X * compSubWinFactor);
                chartInfo.point[i].Y = System.Convert.ToInt32(chartInfo.point[i].Y * compSubWinFactor);
            }
        }
        #endregion
    }
}
