using System.Windows.Forms;

namespace MileRex.Data
{
    public class DataCommon
    {
        /// <summary>
        /// windows消息WM_USER值：1024
        /// </summary>
        private const int WM_USER = 0x0400;

        /// <summary>
        /// 向等温线发送的消息值：WM_USER + 100
        /// </summary>
        public const int MSG_RefreshScale = WM_USER + 100;


        /// <summary>
        /// 向等温线后台程序发送消息
        /// </summary>
        public const int MSG_GetData = WM_USER + 101;

        /// <summary>
        /// 向滚动条发送WM_KEYDOWN的消息
        /// </summary>
        public const int WM_KEYDOWN = 0x0100;

        /// <summary>
        /// 最大值（999999）
        /// </summary>
        public const int MATH_MAX = 999999;

        /// <summary>
        /// 最小值（-999999）
        /// </summary>
        public const int MATH_MIN = -999999;

        /// <summary>
        /// 温度dispaly为空""
        /// </summary>
        public const string tempNAN = "---";

        /// <summary>
        /// 最高温度
        /// </summary>
        public const int Index_MaxTemp = 0;

        /// <summary>
        /// 最低温度
        /// </summary>
        public const int Index_MinTemp = 1;

        /// <summary>
        /// 平均温度
        /// </summary>
        public const int Index_AveTemp = 2;

        /// <summary>
        /// 发射率
        /// </summary>
        public const int Index_Emissivity = 0;

        /// <summary>
        /// 距离
        /// </summary>
        public const int Index_Distance = 1;

        /// <summary>
        /// 环境温度
        /// </summary>   
        public const int Index_Evn_temp = 2;

        /// <summary>
        /// 湿度
        /// </summary>
        public const int Index_Humidity = 3;

        /// <summary>
        /// 调色器状态
        /// </summary>
        public const int Index_Adjust = 4;

        /// <summary>
        /// 电量状态
        /// </summary>
        public const int Index_Refresh = 5;

        #region TempWelroTec
        /// <summary>
        /// 存储文件临时文件夹
        /// </summary>
        public const string TEMPDIRName = "TempWelroTec\\";

        /// <summary>
        /// 临时文件
        /// </summary>
        public const string TEMPIRName = "\\test.sat";

        /// <summary>
        /// 临时火灾文件
        /// </summary>
        public const string TEMPDataLoadBin = "DATALOAD.BIN";
        #endregion

        #region 拖动DRAG 用到的数据/视图信息
        /// <summary>
        /// 拖动用到数据源
        /// </summary>
        public const string DataSource = "DataSource";

        /// <summary>
        /// 拖动事件
        /// </summary> 
        public const string Drag_Drop = "MileRex.UserControls.UserC_Drag_Drop_Object";
        #endregion

        #region PDF报告用到

        /// <summary>
        /// A4纸张宽度（单位：像素）
        /// </summary>
        public const int Page_A4_W = 795;

        /// <summary>
        /// A4纸张高度（单位：像素）
        /// </summary>
        public const int Page_A4_H = 1100;
        #endregion

        #region 默认key
        /// <summary>
        /// Default
        /// </summary>
        public const string DEFAULTKEYS = "Defualt";

        /// <summary>
        /// 时间控件日期格式
        /// </summary>
        public const string DateTimePickerStr = "00:00:00";
        #endregion

        #region 许可证用到参数

        /// <summary>
        /// 计算次数
        /// </summary>
        public const int CountNET = 9;

        /// <summary>
        /// 声音文件
        /// </summary>
        public const string WAVFILENAME = "sat.wav";
        #endregion

        #region 模块判断

        /// <summary>
        /// 普通试用版
        /// </summary>
        public const char EDITION_PRV = 'V';

        /// <summary>
        /// 标准版
        /// </summary>
        public const char EDITION_STD = 'S';

        /// <summary>
        /// 专业标准版
        /// </summary>
        public const char EDITION_PRO = 'P';

        /// <summary>
        /// USB特别版
        /// </summary>
        public const char EDITION_USB = 'R';

        /// <summary>
        /// 网络版
        /// </summary>
        public const char EDITION_NET = 'N';

        /// <summary>
        /// 普通版
        /// </summary>
        public const char EDITION_ALL = 'A';

        /// <summary>
        /// 测试版
        /// </summary>
        public const char EDITION_TEST = 'T';
        #endregion

        #region 分隔符

        /// <summary>
        /// 分隔符";"
        /// </summary>
        public const string SEPARATOR = ";";        

        /// <summary>
        /// 分隔符","
        /// </summary>
        public const string SEPARATOR_COM = ",";
        #endregion
        
        #region 页边距
        /// <summary>
        /// 页边距（单位：像素）
        /// </summary>
        public const int Margin = 5;

        /// <summary>
        /// 工具栏的高度
        /// </summary> 
        public const int ShortCutHeight = 39;
        #endregion
      
        #region 打开文件

        /// <summary>
        /// 显示10初始值
        /// </summary> 
        public const short SHOW_IMAGE_INIT = 1;

        /// <summary>
        /// 显示10继续
        /// </summary> 
        public const short SHOW_IMAGE_CONT = 2;

        /// <summary>
        /// 显示文件个数
        /// </summary>
        public const short SHOW_IMAGE_NUM = 5;
        #endregion


        /// <summary>
        /// 等温线等级
        /// </summary>
        public const int Wizard_Isothermal_Count = 5;

        #region 定位参数

        /// <summary>
        /// 备注：A4纸张正面
        /// 它会根据分辨率自动更改为实际分辨率和A4纸张的比例关系（待定）
        /// </summary>
        public const float pixUnit = 37.795f;
        #endregion
        
        #region 点击按钮获取温度的参数

        /// <summary>
        /// 每格备注文本高度增量
        /// </summary>
        public const int LEVELSPANVALUE = 300;

        /// <summary>
        /// 定时器设置为100
        /// </summary>
        public const int TIMEENDBIDNG = 100;
        #endregion

        #region 保存文件相关

        /// <summary>
        /// 转换选中文件信息：false：全部转换
        /// </summary>
        public const bool FLAG_ConvertSelectFile = false;
        #endregion

        #region ListView
        /// <summary>
        /// listView子项的Label属性
        /// </summary>
        public const string LISTVIEWITEMLABLE = "chart";

        /// <summary>
        /// listView子项的Text属性
        /// </summary>
        public const string LISTVIEWITEMNULL = "null";
        #endregion

        #region MDI动态添加窗口或控件

        #region 添加和删除窗口Form
        /// <summary>
        ///  添加IR错误层Form的相关消息加前缀ADD,删除加DEL（小写）
        /// </summary>
        public const string ADDIRForm = "add Ir Form";

        /// <summary>
        /// 删除IR错误层向FormIRShow
        /// </summary>
        public const string DelIRForm = "delete Ir Form";

        /// <summary>
        ///  添加可见光层Form的相关消息加前缀ADD,删除加DEL（小写）
        /// </summary>
        public const string ADDVisualImageForm = "add VisualImage Form";

        /// <summary>
        /// 删除可见光层向FormVisualImageShow
        /// </summary>  
        public const string DelVisualImageForm = "delete VisualImage Form";

        /// <summary>
        ///  添加趋势图Form的相关消息加前缀ADD,删除加DEL（小写）
        /// </summary>
        public const string ADDTrendForm = "add Trend Form";

        /// <summary>
        /// 删除趋势图向FormTrendForm
        /// </summary>  
        public const string DelTendForm = "delete Trend Form";
        #endregion

        #region 添加和删除ChartControl控件
        /// <summary>
        ///  添加chartControl控件的相关消息加前缀ADD,删除加DEL（小写）
        /// </summary>
        public const string ADDIRChart = "add chart";

        /// <summary>
        /// 删除chartControl控件
        /// </summary>
        public const string DelIRChart = "delete chart";

        /// <summary>
        ///  添加TrendchartControl控件的相关消息加前缀ADD,删除加DEL（小写）
        /// </summary>
        public const string ADDTrendChart = "add Trend chart";

        /// <summary>
        /// 删除TrendchartControl控件
        /// </summary>
        public const string DelTendChart = "delete Trend chart";
        #endregion

        #region 添加gridview并停靠DataFileExplore控件
        /// <summary>
        /// 添加dataGridView控件的标识
        /// </summary>
        public const string ADDGridView = "add GridView";

        /// <summary>
        /// 删除dataGridView控件的标识
        /// </summary>
        public const string DelGridView = "delete GridView";

        /// <summary>
        /// 添加textBox的标识panel TEXTbox
        /// </summary>
        public const string ADDTextBox = "add TextBox";

        /// <summary>
        /// 删除textBox的标识
        /// </summary>
        public const string DelTextBox = "delete TextBox";

        /// <summary>
        /// 添加gridView的info标识
        /// </summary>
        public const string ADDGridViewInfo = "add GrdiViewInfo";

        /// <summary>
        /// 添加textBox的info标识
        /// </summary>
        public const string ADDTextBoxInfo = "add TextBoxInfo";
        #endregion
        #endregion
    }
}
