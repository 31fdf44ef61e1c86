/*
 * Holds the serializable settings for the main report-editing form and for trend charts.
 * DataFormMainConfig keeps the open template and its pages, plus runtime editing state marked
 * NonSerialized. Its page data gets fresh, empty lookup dictionaries whenever the page array is
 * assigned or a page is reinitialized. DataTrendSet creates one instance of each chart sub-setting
 * (dimensional, marker, legend, chart, label, forecasting, trend line) in its constructor. Several
 * classes offer CopyTo, which returns what IFormatterSet.CopyTo gives for the instance.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms.DataVisualization.Charting;
using MileRex.DataAccess;
using MileRex.Report;
using MileRex.Report.Data;
using MileRex.UserControls;
using MileRex.WinShell;
using MileRex.Data.DataSystemSubItem;
using MileRex.Report.Component;

namespace MileRex.Data
{
    [Serializable()]
    public class DataFormMainConfig
    {
        /// <summary>
        /// Only openTemplateParam and the selection list are allocated here; the templatePageData
        /// array starts null until assigned.
        /// </summary>
        public DataFormMainConfig()
        {
            openTemplateParam = new OpenTemplateParam();
            list_com_reportPanelSelect = new List<Com_ReportPanel>();
        }

        /// <summary>
        /// A formatter skips NonSerialized fields, and deserialization runs no constructor or
        /// initializer. After a round trip these fields hold their type defaults: edit is not
        /// necessarily Edit.None, and list_com_reportPanelSelect is null.
        /// </summary>
        [NonSerialized()] public Edit edit = Edit.None;//当前控件的编辑状态,如移动,拉伸四种方向,没有指向操作
        [NonSerialized()] public ShellItem selectShellItem; //用户选择的文件
        public OpenTemplateParam openTemplateParam; //打开模板的保存参数
        public DataTemplate dataTemplate; //打开的模板
        public int pageCount = 1;
        private TemplatePageData[] _templatePageData;

        /// <summary>
        /// Assigning the property also runs initTemplatePageStruct on the new array, which replaces
        /// every page's dictionaries with empty ones. Set the array first and fill the dictionaries
        /// afterwards. Assigning null throws NullReferenceException from that loop, and writing
        /// _templatePageData directly skips the reset.
        /// </summary>
        public TemplatePageData[] templatePageData
        {
            get { return _templatePageData; }
            set
            {
                _templatePageData = value;
                initTemplatePageStruct(value);
            }
        }

        [NonSerialized()] public TemplatePageData singlePageData; //每一页模板数据
        [NonSerialized()] public TemplatePageData singlePageSelectData; //每一页选中模板数据
        [NonSerialized()] public List<Com_ReportPanel> list_com_reportPanelSelect; //选中元素的列表
        [NonSerialized()] public UserC_Drag_Drop_Object UC_drag_drop_obj_cur; //用户当前拖拽的控件
        [NonSerialized()] public UserC_Drag_Drop_Object UC_drag_drop_obj_last; //用户上一次拖拽的控件

        [NonSerialized()]
        public bool flag_selectSplitterRight; //是否选中分割条(主窗口左侧分割条),主要的作用:如果选中,而下一次按钮又是单机事件的话,那么这一次单击时不应该让分割条隐藏 

        [NonSerialized()]
        public bool flag_selectSplitterLeft; //是否选中分割条(主窗口右侧分割条),主要的作用:如果选中,而下一次按钮又是单机事件的话,那么这一次单击时不应该让分割条隐藏
        public string formatVersion;
        public string FileTypeName;
        public int irCount;
        [NonSerialized()] public DataTemplateGridView dataGridView; //表格条,全局用一个,如用到则赋值,用不到则为Null和保存时不保存

        /// <summary>
        /// Gives each page seven new empty dictionaries, including the grid merge list
        /// dic_dgvMD_list, and discards whatever they held before. Elements are written through the
        /// array index, so the pages stored in the array itself are changed.
        /// </summary>
        public void initTemplatePageStruct(TemplatePageData[] templatePageData)
        {
            for (int i = 0; i < templatePageData.Length; i++)
            {
                templatePageData[i].dic_templateCCDData = new Dictionary<string, DataVisualChannel>();
                templatePageData[i].dic_templateIrData = new Dictionary<string, DataChannel>();
                templatePageData[i].dic_templateTrendData = new Dictionary<string, DataFormTrend>();
                templatePageData[i].dic_templateGridViewData = new Dictionary<string, DataTemplateGridView>();
                templatePageData[i].dic_templateTextBoxData = new Dictionary<string, DataRichTextBoxConfig>();
                templatePageData[i].dic_templateArrowlineData = new Dictionary<string, DataArrowLine>();

                templatePageData[i].dic_dgvMD_list = new Dictionary<string, List<dgvMergeData>>();
            }
        }

        /// <summary>
        /// Performs the same reset for singlePageData alone, again including dic_dgvMD_list.
        /// </summary>
        public void initSinglePageStruct()
        {
            singlePageData.dic_templateIrData = new Dictionary<string, DataChannel>();
            singlePageData.dic_templateCCDData = new Dictionary<string, DataVisualChannel>();
            singlePageData.dic_templateTrendData = new Dictionary<string, DataFormTrend>();
            singlePageData.dic_templateGridViewData = new Dictionary<string, DataTemplateGridView>();
            singlePageData.dic_templateTextBoxData = new Dictionary<string, DataRichTextBoxConfig>();
            singlePageData.dic_templateArrowlineData = new Dictionary<string, DataArrowLine>();

            singlePageData.dic_dgvMD_list = new Dictionary<string, List<dgvMergeData>>(); //存储表格的合并数据
        }

        /// <summary>
        /// Resets six dictionaries on singlePageSelectData; unlike the two methods above, it leaves
        /// dic_dgvMD_list as it was.
        /// </summary>
        public void initSinglePageSelectStruct()
        {
            singlePageSelectData.dic_templateIrData = new Dictionary<string, DataChannel>();
            singlePageSelectData.dic_templateCCDData = new Dictionary<string, DataVisualChannel>();
            singlePageSelectData.dic_templateTrendData = new Dictionary<string, DataFormTrend>();
            singlePageSelectData.dic_templateGridViewData = new Dictionary<string, DataTemplateGridView>();
            singlePageSelectData.dic_templateTextBoxData = new Dictionary<string, DataRichTextBoxConfig>();
            singlePageSelectData.dic_templateArrowlineData = new Dictionary<string, DataArrowLine>();
        }

        /// <summary>
        /// Fields marked NonSerialized get no special handling here; whether they reach the copy
        /// depends on IFormatterSet.CopyTo.
        /// </summary>
        public DataFormMainConfig CopyTo()
        {
            return IFormatterSet.CopyTo<DataFormMainConfig>(this);
        }
    }

    [Serializable()]
    public partial class DataTrendSet
    {
        /// <summary>
        /// Every sub-setting starts non-null after construction, so callers can set, for example,
        /// marker_Set.color right away. LegendSet, ChartLabel, Forecasting and TrendLine have no
        /// CopyTo of their own.
        /// </summary>
        public DataTrendSet()
        {
            dimensional_Set = new DimensionalSet();
            marker_Set = new MarkerSet();
            legendSet = new LegendSet();
            chart_set = new ChartSet();
            chart_label = new ChartLabel();
            forecastingData = new Forecasting();
            trendLineSet = new TrendLine();
        }

        public DataTrendSet CopyTo()
        {
            return IFormatterSet.CopyTo<DataTrendSet>(this);
        }

        public bool bIsApplyDataTrendFlag; // 数据模式下显示所有信息
        public bool isDataExport; // 数据模式下曲线的数据导出
        public DimensionalSet dimensional_Set; // 三坐标
        public MarkerSet marker_Set; // 设置
        public LegendSet legendSet; // 图例
        public ChartSet chart_set; // 曲线
        public ChartLabel chart_label; // 曲线标注
        public Forecasting forecastingData; // 预测
        public TrendLine trendLineSet; // 周期性设置
        /// <summary>
        /// The public backing fields and the tempRangeStart and tempRangeEnd properties read and
        /// write the same storage. The properties add no checks, so a start above the end is
        /// accepted.
        /// </summary>
        public float _tempRangeStart;
        public float _tempRangeEnd;
        public bool flagMainForm;

        public float tempRangeEnd
        {
            get { return _tempRangeEnd; }
            set { _tempRangeEnd = value; }
        }

        public float tempRangeStart
        {
            get { return _tempRangeStart; }
            set { _tempRangeStart = value; }
        }
    }

    [Serializable()]
    public class ChartSet
    {
        public bool flag_paletteColor; // 是否自动生成掉电温线颜色
        public bool flag_showMaxMin;
        /// <summary>
        /// With no initializer, chartType starts at the zero member of SeriesChartType unless set.
        /// </summary>
        public SeriesChartType chartType;
        public float LineTension = 0.6F;
        public int borderSize = 1;
        public int columnCount = 56; //柱状体宽度

        public DimensionalSet CopyTo()
        {
            return (DimensionalSet)(object)IFormatterSet.CopyTo(this);
        }

        public bool flag_vernierY;
        public bool flag_vernierX = true;
        public float tempVernier = 30; // 步长

        /* 
           默认Yvernier=21.3,是21;比率为>0.3, 
           如果步长设置为15,则比率改为>0.15,此时自动设置为19. +1
           如果步长设置为10,则比率改为>0.10,此时自动设置为10. 不变
           如果步长设置为5,则比率改为>0.05,此时自动设置为6. 不变
           如果步长设置为4,则比率改为>0.04,此时自动设置为6. 不变
           默认值为0.3    
        */
        public bool flag_showMoreThanRate = true; //设置超过比率来加大步

        /// <summary>
        /// maxValue and minValue start at 0; nothing in this class keeps minValue below maxValue.
        /// </summary>
        public bool flag_useMaxMinValue;
        public float maxValue;
        public float minValue;
        public string sYVernierForChartLegendText = ""; //针对y刻度值的别名显示
    }

    [Serializable()]
    public class DimensionalSet
    {
        public bool isEnable;

        public int pointFapDeth = 100; // 采集步长

        public DimensionalSet CopyTo()
        {
            return IFormatterSet.CopyTo<DimensionalSet>(this);
        }
    }

    [Serializable()]
    public class MarkerSet
    {
        public bool enabled;

        /// <summary>
        /// These initializers apply only when the object is constructed; a deserialized MarkerSet
        /// takes its values from the stream.
        /// </summary>
        public Color color = Color.Red; // 颜色
        public int size = 5; // 大小
        public MarkerStyle Style = MarkerStyle.Circle; // 当前标记点对象.Style标记点形状

        public MarkerSet CopyTo()
        {
            return IFormatterSet.CopyTo<MarkerSet>(this);
        }
    }

    [Serializable()]
    public class LegendSet
    {
        public bool enabled = true;

        /// <summary>
        /// Each LegendSet creates its own Font instance at 9 points.
        /// </summary>
        public Font title_font = new Font("Arial Unicode MS", 9); // 字体
        public bool inside;
        /// <summary>
        /// legendsDocking has no initializer, so it starts at the Docking enum's zero member.
        /// </summary>
        public Docking legendsDocking;
        public StringAlignment stringAlignment = StringAlignment.Center;
        public LegendStyle legendStyle = LegendStyle.Table;
        public string titleName = ""; //标注名
    }

    [Serializable()]
    public class ChartLabel
    {
        public bool enabledAnnotation;
        public bool enabledLabel;
        public int LabelAngle;

        // 动画标签的倾斜角度

        public string PyramidLabelStyle;
    }

    [Serializable()]
    public class Forecasting
    {
        public bool enable;
        public RegressionType regressionType;
        /// <summary>
        /// The defaults are a polynomial order of 4 and 10 forecast points. Both are plain ints
        /// with no range check here.
        /// </summary>
        public int polynomialOrder = 4;
        public int forecastingNum = 10;
        public bool showError = true;
        public bool showForecastingError = true;
    }

    [Serializable]
    public class TrendLine
    {
        public bool bUserCacheMode; //启用缓存模式

        public bool bActived = true; // 启用    

        /// <summary>
        /// No bounds are enforced on these counts, so the fields accept zero or negative values.
        /// </summary>
        public int iFrameFrequency = 1; // 频率
        public int iFrameCount = 200; // 记录点数
    }

}
