/*
 * Holds the font, fore color, alignment and back color of one report table cell, and the
 * constructor fills all four. Being a struct, a copy copies these fields, while the Font object
 * itself stays shared by reference.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex
{
    /// <summary>
    /// 表格单元格的样式，按 "行--列" 存于 DataTemplateGridView.CellStyle_dic，随模板保存。
    /// </summary>
    [Serializable]
    public struct ComReportDataGridViewCellStyle
    {
        public Font cellFont;
        public Color forColor;
        public DataGridViewContentAlignment alignment;
        public Color cellBackColor;

        public ComReportDataGridViewCellStyle(Font cellFont, Color forColor, DataGridViewContentAlignment alignment, Color cellBackColor)
        {
            this.cellFont = cellFont;
            this.forColor = forColor;
            this.alignment = alignment;
            this.cellBackColor = cellBackColor;
        }
    }
}
