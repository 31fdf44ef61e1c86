using System;
using iTextSharp.text;
using iTextSharp.text.pdf;

namespace MileRex.Business
{
    /// <summary>
    /// Table event of the PDF export: the cells of a report table are added without borders, and
    /// this event draws the grid over them once the table is laid out — the outer frame and every
    /// row and column line, in thin black, on the table's line canvas.
    /// </summary>
    public class MyTableEvent : IPdfPTableEvent
    {
        public const float LineWidth = 0.5f;

        public virtual void TableLayout(PdfPTable table, float[][] widths, float[] heights, int headerRows, int rowStart, PdfContentByte[] canvases)
        {
            DrawGrid(canvases[PdfPTable.LINECANVAS], widths, heights);
        }

        /// <summary>
        /// widths[r] holds the x of each column border of row r, heights the y of each row border
        /// from the top down.
        /// </summary>
        internal static void DrawGrid(PdfContentByte cb, float[][] widths, float[] heights)
        {
            if (widths.Length == 0 || heights.Length < 2)
            {
                return;
            }
            cb.SaveState();
            cb.SetLineWidth(LineWidth);
            cb.SetColorStroke(BaseColor.Black);
            for (int row = 0; row < widths.Length; row++)
            {
                float[] x = widths[row];
                float top = heights[row];
                float bottom = heights[row + 1];
                // Top line of the row, and the bottom one for the last row.
                cb.MoveTo(x[0], top);
                cb.LineTo(x[x.Length - 1], top);
                if (row == widths.Length - 1)
                {
                    cb.MoveTo(x[0], bottom);
                    cb.LineTo(x[x.Length - 1], bottom);
                }
                foreach (float border in x)
                {
                    cb.MoveTo(border, top);
                    cb.LineTo(border, bottom);
                }
            }
            cb.Stroke();
            cb.RestoreState();
        }
    }

    /// <summary>
    /// Table event for tables whose cells are placeholders: besides the grid, it writes the texts
    /// handed to InitTable (row by row, one per cell) centred in their cells on the text canvas,
    /// in a size that fits the row height.
    /// </summary>
    public class MyTableEventbyMo : MyTableEvent
    {
        private string[] tableContent = new string[0];
        private BaseFont baseFont;

        public void InitTable(string[] content)
        {
            this.tableContent = content ?? new string[0];
        }

        public override void TableLayout(PdfPTable table, float[][] widths, float[] heights, int headerRows, int rowStart, PdfContentByte[] canvases)
        {
            base.TableLayout(table, widths, heights, headerRows, rowStart, canvases);
            PdfContentByte cb = canvases[PdfPTable.TEXTCANVAS];
            BaseFont font = this.getFont();
            int columns = table.NumberOfColumns;
            for (int row = 0; row < widths.Length; row++)
            {
                float[] x = widths[row];
                float top = heights[row];
                float bottom = heights[row + 1];
                float size = Math.Max(4f, Math.Min(10f, (top - bottom) * 0.6f));
                for (int col = 0; col + 1 < x.Length; col++)
                {
                    int index = (rowStart + row) * columns + col;
                    if (index >= this.tableContent.Length || string.IsNullOrEmpty(this.tableContent[index]))
                    {
                        continue;
                    }
                    cb.BeginText();
                    cb.SetFontAndSize(font, size);
                    cb.ShowTextAligned(Element.ALIGN_CENTER, this.tableContent[index], (x[col] + x[col + 1]) / 2, (top + bottom) / 2 - size / 3, 0);
                    cb.EndText();
                }
            }
        }

        /// <summary>
        /// The Chinese-capable SimHei of the system fonts when there is one, else Helvetica.
        /// </summary>
        private BaseFont getFont()
        {
            if (this.baseFont == null)
            {
                string windir = Environment.GetEnvironmentVariable("WINDIR");
                string path = string.IsNullOrEmpty(windir) ? null : System.IO.Path.Combine(System.IO.Path.Combine(windir, "FONTS"), "SIMHEI.TTF");
                this.baseFont = path != null && System.IO.File.Exists(path)
                    ? BaseFont.CreateFont(path, BaseFont.IDENTITY_H, BaseFont.NOT_EMBEDDED)
                    : BaseFont.CreateFont(BaseFont.HELVETICA, BaseFont.WINANSI, BaseFont.NOT_EMBEDDED);
            }
            return this.baseFont;
        }
    }
}
