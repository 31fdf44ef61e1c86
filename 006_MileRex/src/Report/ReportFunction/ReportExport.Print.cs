/*
 * Draws a report page with GDI+, either onto a printer page or onto an off-screen bitmap.
 * drawTemplateContent first builds the shared DrawParameter in initGraphics and then picks a
 * layout by TemplateMode. Only Mode1 draws anything: the wizard's logo, images and charts at fixed
 * pixel positions, two data tables and a multi-line footer. Every drawing helper reads drawP, so
 * initGraphics must run before any of them. drawTable moves the shared margins while it draws and
 * puts them back, so later text still uses the page margins.
 */
using System;
using System.Windows;
    
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Data;

using MileRex;
using MileRex.Data;
using MileRex.Report;
using MileRex.Report.Component;
using MileRex.UserControls;
using MileRex.FrameWork;


namespace MileRex.Report.ReportFunction
{
    public class WizardPrintPreview
    {
        FormMain fm;
        /// <summary>
        /// Holds the graphics state for the current page. Each initGraphics call replaces it, so a
        /// value kept from an earlier page is not reused.
        /// </summary>
        public DrawParameter drawP;
        int sub;

        public WizardPrintPreview(FormMain fm)
        {
            this.fm = fm;
        }

        /// <summary>
        /// With print event args, this uses the page's Graphics and takes the printable area as
        /// paper size minus both margins. For example, a paper width of 827 with 100 left and 100
        /// right gives a W_Area of 627. The font, line height and pen are set the same way in both
        /// branches.
        /// </summary>
        private void initGraphics(System.Drawing.Printing.PrintPageEventArgs e)
        {
            drawP = new DrawParameter();
            if (e != null)
            {
                drawP.g = e.Graphics;
                drawP.X_margin  = e.PageSettings.Margins.Left;
                drawP.Y_margin  = e.PageSettings.Margins.Top;
                drawP.W_Area = e.PageSettings.PaperSize.Width - e.PageSettings.Margins.Left - e.PageSettings.Margins.Right;
                drawP.H_Area = e.PageSettings.PaperSize.Height - e.PageSettings.Margins.Top - e.PageSettings.Margins.Bottom;
            }
            else
            {
                // With no print event, drawing goes to a new 789x1118 bitmap. The area values
                // follow the same rule as the printed case: 789 - 100 - 100 = 589 and 1118 - 100 -
                // 100 = 918.
                drawP.bmp = new System.Drawing.Bitmap(789, 1118);
                drawP.g = Graphics.FromImage(drawP.bmp);
                drawP.X_margin = 100;
                drawP.Y_margin = 100;
                drawP.W_Area = 589;
                drawP.H_Area = 918;
            }           
            drawP.font = new System.Drawing.Font("宋体", 12);
            // The font height is cut to a whole number and becomes the row pitch that drawTable
            // uses.
            drawP.H_Font = (int)drawP.font.GetHeight();
            drawP.pen = new System.Drawing.Pen(System.Drawing.Brushes.Black, 1);
        }

        /// <summary>
        /// Draws dt as a grid with two columns of 150-pixel cells: row 0 is a header and each later
        /// row h sits at Y + (h+1)*H_Font. A null table, or one with only a header row, draws
        /// nothing. Only columns 0 and 1 are read, so dt needs at least two columns.
        /// </summary>
        private void drawTable(System.Drawing.Point location, System.Data.DataTable dt)
        {
            if (dt == null)
            {
                return;
            }
            if (dt.Rows.Count <= 1)
            {
                return;
            }
            // The shared margins are moved to the table's location while it is drawn and restored
            // afterwards, so the footer text keeps the page margins.
            int X_marginSaved = drawP.X_margin;
            int Y_marginSaved = drawP.Y_margin;
            drawP.X_margin = location.X;
            drawP.Y_margin = location.Y;
            int T_row = dt.Rows.Count;
            int T_col = 2;
            int W_cell = 150;

            int T_rowDraw = drawP.H_Area / drawP.H_Font;

            // Top border spanning T_col * W_cell = 300 pixels.
            drawP.g.DrawLine(drawP.pen, new System.Drawing.Point(drawP.X_margin, drawP.Y_margin), new System.Drawing.Point(drawP.X_margin+ T_col * W_cell, drawP.Y_margin));
            DataRow dr = dt.Rows[0];
            for (int j = 0; j < T_col; j++)
            {
                string str = dr[j].ToString();
                drawP.g.DrawString(str, drawP.font, System.Drawing.Brushes.Black, drawP.X_margin + j * W_cell, drawP.Y_margin);
            }
            drawP.g.DrawLine(drawP.pen, new System.Drawing.Point(drawP.X_margin, drawP.Y_margin + drawP.H_Font), new System.Drawing.Point(drawP.X_margin + T_col *W_cell, drawP.Y_margin + drawP.H_Font));
            for (int h = 1; h < T_row; h++)
            {
                dr = dt.Rows[h];
                for (int j = 0; j < T_col; j++)
                {
                    string str = dr[j].ToString();
                    // With H_Font 16 and h = 2, the text is drawn at Y+48 and the line under it at
                    // Y+64.
                    drawP.g.DrawString(str, drawP.font, System.Drawing.Brushes.Black, drawP.X_margin + j * W_cell, drawP.Y_margin + h * drawP.H_Font + drawP.H_Font);
                    drawP.g.DrawLine(drawP.pen, new System.Drawing.Point(drawP.X_margin, drawP.Y_margin + h * drawP.H_Font + 2 * drawP.H_Font), new System.Drawing.Point(drawP.X_margin + T_col * W_cell, drawP.Y_margin + h * drawP.H_Font + 2 * drawP.H_Font));
                }
                drawP.g.DrawLine(drawP.pen, new System.Drawing.Point(drawP.X_margin, drawP.Y_margin + drawP.H_Font), new System.Drawing.Point(drawP.X_margin + T_col * W_cell, drawP.Y_margin + drawP.H_Font));
            }
            // Draws T_col+1 = 3 vertical lines at X, X+150 and X+300, from the top down to Y +
            // H_Font*(T_row+1), which is the bottom of the last row.
            for (int h = 0; h <= T_col; h++)
            {
                drawP.g.DrawLine(drawP.pen, new System.Drawing.Point(drawP.X_margin + h * W_cell, drawP.Y_margin), new System.Drawing.Point(drawP.X_margin + h * W_cell, drawP.Y_margin + drawP.H_Font * (T_row + 1)));
            }
            drawP.X_margin = X_marginSaved;
            drawP.Y_margin = Y_marginSaved;
        }

        /// <summary>
        /// The footer text is fixed in the method. It is split on '#', and part i is trimmed and
        /// drawn as line i by the overload below.
        /// </summary>
        private void drawText(System.Drawing.Point p,string content)
        {
            content = "Example Thermal Imaging Co., Ltd \r# 示例市示例区示例大道一号 邮编:000000\r# 总机 000-00000000 电话 000-00000001\r# http://www.vendor.example  Email: info@vendor.example ";
            string[] strArray = content.Split('#');
            int j = 0;
            foreach (string str in strArray)
            {
                drawText(str.Trim(), j);
                j++;
            }
        }

        /// <summary>
        /// A new 10-point font is made on each call. Line i is drawn i font heights below the first
        /// footer line.
        /// </summary>
        private void drawText(string content, int lineIndex)
        {
            System.Drawing.Font font = new System.Drawing.Font("宋体", 10);
            // Footer lines start 900 pixels below the current Y_margin.
            drawP.g.DrawString(content, font, System.Drawing.Brushes.Black, drawP.X_margin, drawP.Y_margin +900 + lineIndex*(int)font.GetHeight());
        }

        /// <summary>
        /// Loads the image from the file path and draws it at its own size.
        /// </summary>
        private void drawPicture(string fileName, System.Drawing.Point location)
        {
            System.Drawing.Bitmap bmp = (System.Drawing.Bitmap)System.Drawing.Image.FromFile(fileName); //fileName为图片路径     
            drawPicture(bmp, location);    
        }

        private void drawPicture(System.Drawing.Bitmap bmp, System.Drawing.Point location)
        {
            drawP.g.DrawImage(bmp, location.X, location.Y, bmp.Width, bmp.Height);
        }

        /// <summary>
        /// Scales the bitmap to fill rec, whatever its own size.
        /// </summary>
        private void drawPicture(System.Drawing.Bitmap bmp, System.Drawing.Rectangle rec)
        {
            drawP.g.DrawImage(bmp, rec.X, rec.Y, rec.Width, rec.Height);
        }

        /// <summary>
        /// Public entry point. Mode2 and Mode3 call empty methods, and any other mode hits the
        /// default case, so only Mode1 produces output.
        /// </summary>
        public void drawTemplateContent(TemplateMode templateMode, System.Drawing.Printing.PrintPageEventArgs e, DataWizardReport reportWizard)
        {
            initGraphics(e);
            switch (templateMode)
            {
                case TemplateMode.Mode1 :
                    drawTemplate1Content(e, reportWizard);
                    break;
                case TemplateMode.Mode2 :
                    drawTemplate2Content();
                    break;
                case TemplateMode.Mode3 :
                    drawTemplate3Content();
                    break;
                default :
                    break;
            }
        }

        /// <summary>
        /// This calls initGraphics again, so drawP is rebuilt here as well. Each bitmap is drawn
        /// only when it is not null. The logo goes at (50,40) and the image at (610,40), both at
        /// their own size. The IR image gets a 380-wide box at (30,160). The distribution and
        /// histogram charts sit side by side in 310x220 boxes at y 660.
        /// </summary>
        private void drawTemplate1Content(System.Drawing.Printing.PrintPageEventArgs e, DataWizardReport reportWizard)
        {
            initGraphics(e);
            Rectangle rec = new Rectangle();

            if (reportWizard.bmp_logo != null)
            {
                drawPicture(reportWizard.bmp_logo, new System.Drawing.Point(50, 40));
            }
            if (reportWizard.bmp_Image != null)
            {
                drawPicture(reportWizard.bmp_Image, new System.Drawing.Point(610, 40));
            }
            if (reportWizard.bmp_Ir != null)
            {
                rec.X = 30; 
                rec.Y = 160; 
                rec.Width = 380; 
                // When flag_existCCD is set, the IR box is twice as tall (470 instead of 235).
                rec.Height = reportWizard.flag_existCCD ? 470 : 235;
                drawPicture(reportWizard.bmp_Ir, rec);
            }
            if (reportWizard.bmp_distribution != null)
            {
                rec.X = 30; 
                rec.Y = 660;
                rec.Width = 310; 
                rec.Height = 220;
                drawPicture(reportWizard.bmp_distribution, rec);
            }
            if (reportWizard.bmp_hostrogram != null)
            {
                rec.X = 395; 
                rec.Y = 660;
                rec.Width = 310; 
                rec.Height = 220;
                drawPicture(reportWizard.bmp_hostrogram, rec);
            }
            // The image table is drawn before the chart table and the footer; each drawTable call
            // restores the shared margins when it finishes.
            drawTable(new System.Drawing.Point(465, 170), reportWizard.imageDataTable);
            drawTable(new System.Drawing.Point(465, 350), reportWizard.chartDataTable);
            // Draws the fixed footer lines below the page's top margin.
            drawText(new System.Drawing.Point(), "");
        }

        private void drawTemplate2Content()
        {
        }
        private void drawTemplate3Content()
        {
        }
        private void drawTemplate4Content()
        {
        }

        /// <summary>
        /// Because this is a struct held in a field, its members are changed in place through
        /// drawP. A local copy would not carry margin changes back.
        /// </summary>
        public struct DrawParameter
        {
            public System.Drawing.Bitmap bmp;  //非打印预览时使用
            public System.Drawing.Graphics g;  
            public int X_margin;   //左边距，像素表示
            public int Y_margin;   //上边距，像素表示
            public int W_Area;     //有效面积宽度
            public int H_Area;     //有效面积高度，可以由此计算行数
            public int H_Font;     //某字体行高
            public System.Drawing.Font font;
            public System.Drawing.Pen pen;
        }
    }
}
