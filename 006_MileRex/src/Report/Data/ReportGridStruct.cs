/*
 * Plain value types for a report table. A column group joins a name column and a value column with
 * their row settings and version. The other types carry one column's width and visibility, a
 * cell's text and tag, a cell position, and the data for a newly added row.
 */
using System;

#region 报表表格的列组、列和单元格参数（随模板保存）

/// <summary>
/// 一个列组：名称列、数值列和它们的行参数
/// </summary>
[Serializable]
public struct ColunmGroup
{
    public ColumnParameter columnName;
    public ColumnParameter columnValue;
    public RowCellGroup rowCellGroup;
    public E_GridViewVersion version;
}

/// <summary>
/// 一列的参数
/// </summary>
[Serializable]
public struct ColumnParameter
{
    public int colWidth;
    public bool flagVisiable;
}

/// <summary>
/// 一个单元格的参数：显示的值和数据标记
/// </summary>
[Serializable]
public struct CellParameter
{
    public string value;
    public object tag;
}

/// <summary>
/// 单元格的行列位置
/// </summary>
public struct CellPoint
{
    public int rowIndex;
    public int colIndex;
}

/// <summary>
/// 表格新增一行时写入的数据：行标记、行高、名称、数值和数值的标记
/// </summary>
public struct CellTempData
{
    public object rowtag;
    public int rowHeight;
    public string cellName;
    public object cellValue;
    public object celltag;
}

#endregion
