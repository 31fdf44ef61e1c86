/*
 * Holds the serializable size, position, font, color, text and type settings of one report rich
 * text box, and produces copies of them through IFormatterSet.CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace MileRex.Report.Data
{
    [Serializable()]
    public class DataRichTextBoxConfig
    {
        public System.Drawing.Size size;
        public System.Drawing.Point location;
        public System.Drawing.Font font;
        public HorizontalAlignment alignment;
        public System.Drawing.Color SelectionColor;
        public string rtf;
        public string sn;
        public bool flag_borderTransparency;
        public TextBoxType boxType;
        public string formSn;
        public string content;
        public CustomizationType tag;
        public DataRichTextBoxConfig CopyTo()
        {
            DataRichTextBoxConfig d = MileRex.DataAccess.IFormatterSet.CopyTo(this);
            // When the source has no font, the copy gets Arial 9 regular and a black selection
            // color, so it has a font to draw with.
            if (this.font == null) {
                d.font = new System.Drawing.Font("Arial", 9, System.Drawing.FontStyle.Regular);
                d.SelectionColor = System.Drawing.Color.Black;
            }
            return d;
        }
    }
}
