/*
 * Keeps what a report table needs to rebuild itself: its identity and layout config, the analysis
 * windows and charts that feed it, the graphic kinds it shows, and a Hashtable of data items for
 * each graphic kind. The constructor creates every collection and then calls ReadConfigData.
 * ReadConfigData files each item table in dic_dgvSource under its Graphic key and adds any missing
 * select flags, so a lookup by graphic reaches the same Hashtable objects as the named fields.
 * CopyData hands the whole object to IFormatterSet.CopyTo.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using MileRex.DataAccess;

namespace MileRex.Report.Data
{
    /// <summary>
    /// 报表表格的数据：表格配置、数据来源（分析窗口和其图表）、每种图形显示的数据项、单元格样式。
    /// Copied through IFormatterSet.CopyTo, so everything here is serializable.
    /// </summary>
    [Serializable]
    public class DataTemplateGridView
    {
        /// <summary>
        /// A new Guid string is made for each constructed instance, so two freshly created tables
        /// never share an sn.
        /// </summary>
        public string gridSn;                                   //表格唯一标识
        public GridViewType gridViewType = GridViewType.Init;   //初始、固定、自由表格
        public E_GridViewVersion e_gridViewVersion;             //V1 一组名称+数值两列，V2 一组一列
        public DataTemplateGridViewConfig gridViewConfig;       //大小、位置、行列、字体

        public List<string> list_fAnalysis;                     //数据来源分析窗口的 sn
        public Dictionary<string, List<string>> dic_channelChart; //分析窗口 sn -> 图表 sn
        public List<Graphic> list_graphic;                      //表格中出现的图形种类
        public Graphic lastSelectGraphic;                       //数据设置界面最后选择的图形
        public Dictionary<Graphic, bool> dic_itemSelectflag;    //每种图形是否全选
        public bool flag_imageTitle;                            //图像标题行已加入
        public bool flag_chartTitle;                            //图表标题行已加入

        #region 每种图形显示的数据项（键 -> 显示名称）
        public Hashtable imageValue;
        public Hashtable pointValue;
        public Hashtable lineValue;
        public Hashtable rectangleValue;
        public Hashtable circleValue;
        public Hashtable polygonValue;
        public Hashtable curveValue;
        public Hashtable TempDiffValue;
        /// <summary>
        /// Holds references to the eight tables above, not copies, and only ReadConfigData keeps it
        /// in step with them.
        /// </summary>
        public Dictionary<Graphic, Hashtable> dic_dgvSource;    //图形 -> 数据项
        #endregion

        public Dictionary<string, ComReportDataGridViewCellStyle> CellStyle_dic; //"行--列" -> 单元格样式

        public DataTemplateGridView()
        {
            gridSn = Guid.NewGuid().ToString();
            gridViewConfig = new DataTemplateGridViewConfig();
            list_fAnalysis = new List<string>();
            dic_channelChart = new Dictionary<string, List<string>>();
            list_graphic = new List<Graphic>();
            dic_itemSelectflag = new Dictionary<Graphic, bool>();
            CellStyle_dic = new Dictionary<string, ComReportDataGridViewCellStyle>();

            imageValue = new Hashtable();
            pointValue = new Hashtable();
            lineValue = new Hashtable();
            rectangleValue = new Hashtable();
            circleValue = new Hashtable();
            polygonValue = new Hashtable();
            curveValue = new Hashtable();
            TempDiffValue = new Hashtable();
            dic_dgvSource = new Dictionary<Graphic, Hashtable>();
            // Runs last because it registers the Hashtables created just above; called earlier, it
            // would store the fields' null values.
            ReadConfigData();
        }

        /// <summary>
        /// 按图形种类把各数据项表登记到 dic_dgvSource（字段被重新赋值后调用），
        /// and gives every graphic a select flag.
        /// </summary>
        public void ReadConfigData()
        {
            // Creates the dictionary when it is null, so the registration below never writes into
            // a null dictionary.
            if (dic_dgvSource == null)
            {
                dic_dgvSource = new Dictionary<Graphic, Hashtable>();
            }
            // Indexer assignment overwrites an existing key, so a repeated call replaces old
            // references with the current fields instead of throwing on a duplicate; Graphic.Null
            // carries the image items.
            dic_dgvSource[Graphic.Null] = imageValue;
            dic_dgvSource[Graphic.Point] = pointValue;
            dic_dgvSource[Graphic.Line] = lineValue;
            dic_dgvSource[Graphic.Rectangle] = rectangleValue;
            dic_dgvSource[Graphic.Circle] = circleValue;
            dic_dgvSource[Graphic.Polygon] = polygonValue;
            dic_dgvSource[Graphic.Curve] = curveValue;
            dic_dgvSource[Graphic.TempDiff] = TempDiffValue;

            if (dic_itemSelectflag == null)
            {
                dic_itemSelectflag = new Dictionary<Graphic, bool>();
            }
            // Only missing keys get false, so an existing flag, such as a graphic already marked
            // fully selected, keeps its value across calls.
            foreach (Graphic gp in dic_dgvSource.Keys)
            {
                if (!dic_itemSelectflag.ContainsKey(gp))
                {
                    dic_itemSelectflag.Add(gp, false);
                }
            }
        }

        /// <summary>
        /// 深拷贝（序列化），拷贝与原对象不共用任何对象
        /// </summary>
        public DataTemplateGridView CopyData()
        {
            return IFormatterSet.CopyTo<DataTemplateGridView>(this);
        }
    }
}
