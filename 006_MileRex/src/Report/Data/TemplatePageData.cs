using System;
using System.Collections.Generic;
using MileRex.Data;
using MileRex.Report.Data;

namespace MileRex
{
    /// <summary>
    /// 模板的一页数据：按对象名（或 sn）保存页上每种报表对象的数据。
    /// A struct, so a fresh page array already holds every page; DataFormMainConfig gives each
    /// page its dictionaries.
    /// </summary>
    [Serializable]
    public struct TemplatePageData
    {
        public Dictionary<string, DataChannel> dic_templateIrData;               //红外图像
        public Dictionary<string, DataVisualChannel> dic_templateCCDData;        //可见光图像
        public Dictionary<string, DataFormTrend> dic_templateTrendData;          //趋势图
        public Dictionary<string, DataTemplateGridView> dic_templateGridViewData; //表格
        public Dictionary<string, DataRichTextBoxConfig> dic_templateTextBoxData; //文本框
        public Dictionary<string, DataArrowLine> dic_templateArrowlineData;      //箭头
        public Dictionary<string, List<dgvMergeData>> dic_dgvMD_list;            //表格的合并单元格
    }
}
