/*
 * Loads the text entries stored under the "AnalysisDataShowInit" key in the system language and
 * applies them to the IR, point, line and area list views, setting each view's font and column
 * headers. The constructor takes the form, the data access object and the language settings from
 * the business object it is given. setForm then reads these while applying the entries. Any
 * failure is handed to the main form's error display.
 */
using System;


namespace MileRex.Language
{
    public class InitAnalysisDataShowInit
    {
        FormMain fm;
        Business.AnalysisDataShowInit ia;
        DataAccess.DataSql ds;

        /// <summary>
        /// The constructor runs outside any try block. If ia.fm is null, it throws here and setForm
        /// never runs.
        /// </summary>
        public InitAnalysisDataShowInit(Business.AnalysisDataShowInit ia)
        {
            this.ia = ia;
            this.fm = ia.fm;
            this.ds = ia.fm.ds;
        }

        public void setForm()
        {
            try
            {
                Data.DataLanguage dl = new Data.DataLanguage();
                // Fills dl with the entries for this screen in the system language. The header
                // indexes below expect at least 11 entries.
                ds.loadLanguage(dl, fm.dfm.systemLanguage, "AnalysisDataShowInit");

                // Only entry 0 supplies the font name and size. This one Font instance is shared
                // by all four list views.
                System.Drawing.Font f = new System.Drawing.Font(dl.language[0].font, dl.language[0].size);

                ia.listView_IR.Font = f;
                
#region listView_IR
                ia.listView_IR.Columns[0].Text = dl.language[0].text;

                ia.listView_IR.Columns[1].Text = dl.language[1].text;
                

                ia.listView_IR.Columns[2].Text = dl.language[2].text;

                ia.listView_IR.Columns[3].Text = dl.language[3].text;

                ia.listView_IR.Columns[4].Text = dl.language[4].text;

                ia.listView_IR.Columns[5].Text = dl.language[5].text;

                ia.listView_IR.Columns[6].Text = dl.language[6].text;

                ia.listView_IR.Columns[7].Text = dl.language[7].text;

                // The last IR column skips entries 8 and 9, which are used only by the area view,
                // and takes entry 10.
                ia.listView_IR.Columns[8].Text = dl.language[10].text;
#endregion

                ia.listView_Point.Font = f;

#region listView_Point
                ia.listView_Point.Columns[0].Text = dl.language[0].text;

                ia.listView_Point.Columns[1].Text = dl.language[1].text;


                ia.listView_Point.Columns[2].Text = dl.language[2].text;

                ia.listView_Point.Columns[3].Text = dl.language[3].text;

                ia.listView_Point.Columns[4].Text = dl.language[4].text;

                ia.listView_Point.Columns[5].Text = dl.language[5].text;

                ia.listView_Point.Columns[6].Text = dl.language[6].text;

                ia.listView_Point.Columns[7].Text = dl.language[7].text;
#endregion

                ia.listView_Line.Font = f;


#region listView_Line
                ia.listView_Line.Columns[0].Text = dl.language[0].text;

                ia.listView_Line.Columns[1].Text = dl.language[1].text;


                ia.listView_Line.Columns[2].Text = dl.language[2].text;

                ia.listView_Line.Columns[3].Text = dl.language[3].text;

                ia.listView_Line.Columns[4].Text = dl.language[4].text;

                ia.listView_Line.Columns[5].Text = dl.language[5].text;

                ia.listView_Line.Columns[6].Text = dl.language[6].text;

                ia.listView_Line.Columns[7].Text = dl.language[7].text;
#endregion

                ia.listView_Area.Font = f;


#region listView_Area
                ia.listView_Area.Columns[0].Text = dl.language[0].text;

                ia.listView_Area.Columns[1].Text = dl.language[1].text;


                ia.listView_Area.Columns[2].Text = dl.language[2].text;

                ia.listView_Area.Columns[3].Text = dl.language[3].text;

                ia.listView_Area.Columns[4].Text = dl.language[4].text;

                ia.listView_Area.Columns[5].Text = dl.language[5].text;

                ia.listView_Area.Columns[6].Text = dl.language[6].text;

                ia.listView_Area.Columns[7].Text = dl.language[7].text;

                // Area columns 8 to 11 keep whatever headers they already had. Only columns 12 and
                // 13 are relabelled here.
                ia.listView_Area.Columns[12].Text = dl.language[8].text;

                ia.listView_Area.Columns[13].Text = dl.language[9].text;


#endregion

            }
            catch (Exception ex)
            {
                // The exception is reported but not rethrown. Headers set before the failing line
                // keep their new text, and the rest stay unchanged.
                fm.proFunction.showErrControl(ex);
            }
        }

    }
}
