/*
 * Pairs the table data from before and after one data-settings change; CopyData passes the pair
 * whole to IFormatterSet.CopyTo rather than copying each side.
 */
using System;
using MileRex.DataAccess;

namespace MileRex.Report.Data
{
    /// <summary>
    /// 表格数据设置修改前后的两份数据，用于撤销/重做；CopyData copies both.
    /// </summary>
    [Serializable]
    public class DataTemplateGridViewRedoUndo
    {
        public DataTemplateGridView dataGridView_old;
        public DataTemplateGridView dataGridView_new;

        public DataTemplateGridViewRedoUndo CopyData()
        {
            return IFormatterSet.CopyTo<DataTemplateGridViewRedoUndo>(this);
        }
    }
}
