/*
 * Plain data holders with public fields and empty constructors. DataWizardReport gathers a
 * report's bitmaps, their path strings, captions, text blocks, two data tables and a form serial
 * string. DataDrawLine keeps several Point values for a drawn line. DataSystemIO has no members.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using Microsoft.Win32;
using MileRex.Data;
using System.Data;


namespace MileRex.Data
{
    /// <summary>
    /// Formatter-based serialization needs every field type to be serializable as well, which holds
    /// for Bitmap, String, Boolean and DataTable.
    /// </summary>
    [Serializable]
    public class DataWizardReport
    {
        public Bitmap bmp_logo;
        public Bitmap bmp_Ir;
        public Bitmap bmp_ccd;
        public Bitmap bmp_distribution;
        public Bitmap bmp_hostrogram;
        public Bitmap bmp_Image;
        public Bitmap bmp_ir;
        public Bitmap bmp_scale;
        public Bitmap bmp_palette;
        public Boolean flag_existCCD;

        public String str_bmp_Image;
        public String str_bmp_log;
        public String str_bmp_Ir;
        public String str_bmp_ccd;
        public String str_bmp_distribution;
        public String str_bmp_hostrogram;

        public String strTitle;
        public String strHeader;
        public String strFooter;
        public String strSubTitle;
        public String strDescription;
        public String strSubmint;
        public String strRemarks;

        public DataTable chartDataTable;
        public DataTable imageDataTable;

        public String formSn;

        public DataWizardReport() {
          
        }
    }
    /// <summary>
    /// Not marked Serializable, unlike DataWizardReport.
    /// </summary>
    public class DataDrawLine
    {
        public Point lastPoint;
        public Point startPoint;
        public Point endPoint;
        public Point location;
        public Point startPointScrren;
        public Point endPointScrren;
        public DataDrawLine()
        {
        }
    }
    public class DataSystemIO
    {
        public DataSystemIO()
        {
        }
    }
}
