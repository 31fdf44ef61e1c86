/*
 * Holds one temperature recording's settings and its samples: record style, frame speed, file type
 * and path, a default parameter table, a filter with temperature bounds, and a DataTable whose
 * column names are the static strings. The constructor builds that table before creating
 * tempParameter, so a new instance can take rows at once. Fields marked [NonSerialized] are left
 * out by a formatter and come back as 0 or false after deserialization.
 */
using System;
using System.Collections.Generic;
using MileRex.DataAccess;
using System.Data;
using MileRex.Component;

namespace MileRex.Data.DataChannelSubItem
{
    //温度采集数据类
    [Serializable]
    public class DataRecording
    {
        /// <summary>
        /// Column keys for dataTable; rows must be written and read through these same names.
        /// </summary>
        public static string LargeSpan = "largeSpan";

        public static string Frequency = "frequency";

        public static string Span = "span";

        public static string StartTime = "startTime";

        public static string Speed = "speed";

        public static string Temprature = "temprature";

        public static string EndTemprature = "endTemprature";

        public static string EndTime = "endTime";

        [NonSerialized]
        public int rowIndex;

        [NonSerialized]
        public int colIndex;

        public DataTable dataTable; //温度数据保存

        [NonSerialized]
        public static  int RECORDINGTIME = 10000000; //不定时是最大记录行数

        public RecordStyle recordStyle = RecordStyle.UnFixTime; //记录方式：定时&不定时   /unfixTime
        public int framSpeed = 25; //记录速度ms/帧

        public int recordTime;

        public FileType fileType;

        public DataTempParameter tempParameter; //默认参数表

        public TempFilter tempFilter = TempFilter.MoreThan_MinTemp;
        public PanelState panelState;

        public string filePath;
        public string recordDes;

        public bool flag_saveGraph = false; //是否暂存图像

        public bool flag_recording;
        public bool flag_highSpeedRecord = false;
        [NonSerialized]
        public bool flag_init; //是否初始化

        public string chartSn = "-1";

        #region 构造函数
        public DataRecording()
        {
            initDataTable();
            tempParameter=new DataTempParameter();
        }
        #endregion

        #region 克隆
        public DataRecording CopyTo()
        {
            return IFormatterSet.CopyTo(this);
        }
        #endregion

        #region 初始化数据表格

        /// <summary>
        /// 初始化数据表格
        /// </summary>
        public void initDataTable()
        {
            // Replaces the table with a new empty one, so calling this after recording discards
            // every stored row.
            dataTable=new DataTable();
            // Column types are fixed here: three Int64 values, a DateTime start, an int speed, two
            // float temperatures and a DateTime end; values that cannot be converted to these
            // types are rejected when a row is added.
            dataTable.Columns.Add(DataRecording.LargeSpan,typeof(System.Int64));
            dataTable.Columns.Add(DataRecording.Frequency, typeof(System.Int64));
            dataTable.Columns.Add(DataRecording.Span, typeof(System.Int64));
            dataTable.Columns.Add(DataRecording.StartTime, typeof(DateTime));
            dataTable.Columns.Add(DataRecording.Speed, typeof(int));
            dataTable.Columns.Add(DataRecording.Temprature,typeof(float));
            dataTable.Columns.Add(DataRecording.EndTemprature, typeof(float));
            dataTable.Columns.Add(DataRecording.EndTime,typeof(DateTime));
        }
        #endregion

        public float maxTemp;

        public float minTemp;

        public bool flagFilter;
    }
}
