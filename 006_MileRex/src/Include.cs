/*
 * Declares plain data holders with no behaviour, passed between forms, report pages, file handling
 * and native code. The two sequentially laid out Unicode structs fix field order and string widths
 * so they can be marshalled as one block. The Serializable ones let a copy be serialized together
 * with whatever it references. Being structs, each is copied on assignment, while reference
 * members such as lists and forms stay shared between the copies.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Xml;
using MileRex.Report.UserControls;
using MileRex.UserControls.InternalUse;

namespace MileRex
{
    /// <summary>
    /// 通道图片修改参数，将原始图片传入，存放于memory中，进行缓存。
    /// 当关闭窗口或再次按开show picture按键时，执行将缓存图片至memoryChannel‘s module
    /// </summary>
    [Serializable]
    public struct MemoryChannelData
    {
        public Size size_MemoryChannel;

        public int orginChannelID;

        /// <summary>
        /// Being a struct, this parameter block is copied by value into each MemoryChannelData, but
        /// its point array is still shared.
        /// </summary>
        public CHANN_COPY_PARAM channelParam;
    }

    /// <summary>
    /// 获取图像数据
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct Get_D_From_IDE_S
    {
        /// <summary>
        /// Fields are marshalled in declaration order, so reordering or inserting one shifts every
        /// later offset in the native block.
        /// </summary>
        public int imageWith_IR;
        public int imageHeight_IR;
        public int imageWith_CCD;
        public int imageHeight_CCD;
        public int machineType;
        /// <summary>
        /// I1 marshals the flag as one byte instead of the default four-byte BOOL. Padding follows
        /// it, so shootTime lands at offset 24: five ints take 20 bytes and the flag sits at 20.
        /// </summary>
        [MarshalAs(UnmanagedType.I1)]
        public bool soundflag;
        public long shootTime;
        /// <summary>
        /// ByValTStr embeds 16 UTF-16 characters inline; the marshaller keeps room for a
        /// terminator, so at most 15 characters of the serial survive.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string serialNo;
        public float maxTemp;
        public float minTemp;
        public float fCompRatio;
        public int frameCount;
        public long recordStartTime;
        public long recordEndTime;
        public int HZ;
        /// <summary>
        /// Embedded inline like serialNo, so this field alone takes 510 bytes of the Unicode
        /// layout.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 255)]
        public string description;
    }

    /// <summary>
    /// 数据获取结构，回放文件夹内数据
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    internal struct Get_D_From_NET
    {
        /// <summary>
        /// Shares its first seven fields and their layout with Get_D_From_IDE_S, so both headers
        /// begin with the same offsets.
        /// </summary>
        public int imageWith_IR;
        public int imageHeight_IR;
        public int imageWith_CCD;
        public int imageHeight_CCD;
        public int machineType;
        [MarshalAs(UnmanagedType.I1)]
        public bool soundflag;
        public long shootTime;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 16)]
        public string serialNo;
        public TempParameter tempParameter;
    }

    /// <summary>
    /// Data Export类型选择
    /// </summary>
    public enum DataExportType_Enum
    {
        Record,
        Image,
        Usb,
        Net
    }

    /// <summary>
    /// 导出数据类型
    /// </summary>
    public enum ExportDataType
    {
        Temp, //温度值
        AD, //AD值
        /// <summary>
        /// These aliases reuse values 0 and 1. A switch cannot label both names of one value, and
        /// ToString may return either name.
        /// </summary>
        DEGREE = Temp, //温度值
        AZ_EL = AD, //AD值
    }

    /// <summary>
    /// 获取四个分析接口的参数类型(可选分析，视频分析，视频视图，伪彩视图，趋势分析)
    /// </summary>
    [Serializable]
    public struct AssignParameter
    {
        public DataAssign dataAssignType;

        public FormAnalysis origin_fAnalysis;

        public FormVisualImage origin_fVisualImage;

        public FormTrend orgin_fTrend;

        public string config_filePath;
        public System.Xml.XmlNode orgin_XmlNode;
    }

    /// <summary>
    /// 按钮显示标志
    /// </summary>
    [Serializable]
    public struct ButtonFlag
    {
        public string buttonName;
        public bool buttonVisible;
    }

    /// <summary>
    /// 文件扩展块
    /// </summary>
    [Serializable]
    public struct EX_FILE_BLOCK
    {
        /// <summary>
        /// 块类型ID
        /// </summary>
        public int dwTypeNO;
        /// <summary>
        /// 偏移地址
        /// </summary>
        public int dwOffset;
        /// <summary>
        /// 块大小, 保留8个字节
        /// </summary>
        public int dwSize;
        /// <summary>
        /// 保留大小
        /// </summary>
        public int dwReserved;
    }
    /// <summary>
    /// SAT文件处理标志
    /// </summary>
    [Serializable]
    public struct FILE_END_FLAG
    {
        /// <summary>
        /// 保留大小
        /// </summary>
        public int dwReserved;
        /// <summary>
        /// 版本号
        /// </summary>
        public int dwVersion;
        /// <summary>
        /// 扩展块偏移
        /// </summary>
        public int dwExtOffset;
        /// <summary>
        /// 扩展块大小
        /// </summary>
        public int dwExtSize;
        /// <summary>
        /// 文件处理标志
        /// </summary>
        public int dwEndFlag;
    }
    /// <summary>
    /// 动态数组拖动功能
    /// </summary>
    public struct SatFileInfo
    {
        public object tag;
        public DateTime LastWriteTime;
        public string FullName;
    }

    public struct RectangleDll
    {
        public int left;
        public int top;
        public int right;
        public int bottomn;
    }

    [Serializable]
    public struct POPEDOMINFO
    {
        public int limit;
    }

    public enum ScheduleData
    {
        None,
        ExportData,
    }

    /// <summary>
    /// Copying this struct copies only the list references, so adding a form through a copy changes
    /// the lists seen by every copy.
    /// </summary>
    [Serializable()]
    public struct ManageObjectList
    {
        public List<FormAnalysis> list_fAnalysis;

        public List<FormAnalysis> list_fAnalysis_S_AD_IR;

        public List<FormVisualImage> list_fVisualImage;

        public List<FormTrend> list_fTrend;

        public List<UserC_TempLate> list_UC_template;

        public FormDataBinMode fDataBinMode;
    }

    /// <summary>
    /// 通道的位置
    /// </summary>
    public struct Position
    {
        //位置
        public Point location; 
        //索引
        public int index;
    }

    [Serializable]
    public struct ReportPageParameter
    {
        public PageType pageType;
        public PageState pageState;
        public float pageCentimetersW;
        public float pageCentimetersH;
        public int pageWidth;
        public int pageHeight;
        public string strPageHeader;
        public string strPageFooter;
    }

    /// <summary>
    /// Horizontal and vertical scales are kept apart, so the two axes can be stretched unevenly.
    /// </summary>
    public struct ZoomFactor
    {
        public float X_zoom;
        public float Y_zoom;
    }
}
