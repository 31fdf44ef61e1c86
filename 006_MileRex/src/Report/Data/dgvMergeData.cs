/*
 * Describes one merged block of cells in a report table: the positions it covers, its bounding row
 * and column numbers, and the text and style it shows. ComDataGridViewCell is a class with public
 * fields, so the lists hold references whose indexes can be changed in place. ClearSelectCellValue
 * keeps the first cell text in strMergeContent when that is empty, then blanks the grid cells.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex
{
    /// <summary>
    /// 表格中一个合并单元格块：它占的单元格、四边的行列号、显示的内容和样式。
    /// Rows run from leftRow to rightRow and columns from topCol to bottomCol.
    /// </summary>
    [Serializable]
    public class dgvMergeData
    {
        public List<ComDataGridViewCell> mergeCell_list = new List<ComDataGridViewCell>();  //块内所有单元格
        public List<ComDataGridViewCell> bottomCell_list = new List<ComDataGridViewCell>(); //最后一行的单元格（画下边线）
        public List<ComDataGridViewCell> rightCell_list = new List<ComDataGridViewCell>();  //最后一列的单元格（画右边线）
        public int leftRow;
        public int rightRow;
        public int topCol;
        public int bottomCol;
        public bool bSelected;
        public string strMergeContent = "";
        public Font font;
        public DataGridViewContentAlignment Alignment = DataGridViewContentAlignment.MiddleLeft;
        public Color ForeColor = Color.Black;
        public Color cellBackColor = Color.White;

        /// <summary>
        /// 清空块内各单元格的值；块显示 strMergeContent，它为空时取块内第一个非空单元格的文字。
        /// </summary>
        public void ClearSelectCellValue(DataGridView dgv)
        {
            foreach (ComDataGridViewCell c in mergeCell_list)
            {
                // A position beyond the grid's current rows or columns is skipped rather than
                // passed to the indexer, which would throw.
                if (c.RowIndex < 0 || c.RowIndex >= dgv.RowCount || c.ColumnIndex < 0 || c.ColumnIndex >= dgv.ColumnCount)
                    continue;
                DataGridViewCell cell = dgv[c.ColumnIndex, c.RowIndex];
                // Only an empty strMergeContent is filled, so the first cell with a non-null value
                // wins; for example, values null, "A", "B" leave "A".
                if (string.IsNullOrEmpty(strMergeContent) && cell.Value != null)
                    strMergeContent = cell.Value.ToString();
                cell.Value = null;
            }
        }
    }

    /// <summary>
    /// 单元格位置（可序列化，随模板保存）；插入或删除行列时就地修改
    /// </summary>
    [Serializable]
    public class ComDataGridViewCell
    {
        public int RowIndex;
        public int ColumnIndex;

        public ComDataGridViewCell(int rowIndex, int columnIndex)
        {
            RowIndex = rowIndex;
            ColumnIndex = columnIndex;
        }
    }
}
