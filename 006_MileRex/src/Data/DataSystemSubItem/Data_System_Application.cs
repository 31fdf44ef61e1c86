/*
 * Holds system-wide application settings: the current mode, the log folder, display and drawing
 * flags, a port, a thumbnail palette and the two endpoints of a temperature line. The constructor
 * creates the palette and places the line from (45,45) to (210,250), and CopyTo returns a copy
 * made through IFormatterSet.CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MileRex.Data.DataChannelSubItem;
using MileRex.DataAccess;

namespace MileRex.Data.DataSystemSubItem
{
    /// <summary>
    /// 系统应用类
    /// </summary>
    [Serializable]
    public class Data_System_Application
    {

        public SystemMode systemMode;////系统当前模式
        /// <summary>
        /// Appends IrReport and a trailing backslash to the per-user application data folder, so
        /// file names can be joined straight onto it.
        /// </summary>
        public string logPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + "\\IrReport\\";//日志路径
        public bool showSwitchEdit = false;//显示切换编辑窗口按钮
        public bool flag_showFileProperty = false;//显示文件属性
        public bool flag_showIrFileName = false;//显示文件名
        public bool flag_openCCDFile = true;//系统打开CCD图像开关
        public bool flag_USBdefaultSet = false;//是否第一次USB采集数据
        public bool flag_NETdefaultSet = false;//是否第一次网口采集数据
        public bool flag_fuseChannelZoom = true;//通道叠加显示自动缩放比较两个通道最大值对用同比例缩放亲自按钮
        public ShowTempLabelMode tempLabelMode = ShowTempLabelMode.Cross; //测温方式
        public bool flag_continueDraw = true;//图形范喷绘模式
        public bool flag_AutoMergeFile = false;//是否自动保存保存通道合并文件
        public bool flag_mergeChannel = false;//通道合并模式
        public bool flag_UserTemplateFile = false;//保存环温文件模板
        public bool bIsStartSline = true;		//初始化测温线
        public bool flag_LieBiaoTuxingXianshi = false;//是否列表显示图形
        public bool flag_ShixianTuxingBiankuang = false;//是否显示图形边框
        public bool showOpenSet = true;//是否提示相机连接端口参数

        /// <summary>
        /// 格式化原始数据及图形,端口
        /// </summary>
        public uint port = 9908;
        public Data_System_Application()
        {
            this.palette_Thumbnail = new DataPalette();
            // Point is a struct, so the new array already holds two (0,0) points whose coordinates
            // can be set in place without creating each point.
            this.sLinePoints = new Point[2];
            this.sLinePoints[0].X = 45;
            this.sLinePoints[0].Y = 45;
            this.sLinePoints[1].X = 210;
            this.sLinePoints[1].Y = 250;
        }
        public DataPalette palette_Thumbnail; //碟型图显示数据
        public Point[] sLinePoints;           //损伤图像测温线坐标 


        /// <summary>
        /// 复制
        /// </summary>
        /// <returns></returns>
        public Data_System_Application CopyTo()
        {
            return IFormatterSet.CopyTo<Data_System_Application>(this);
        }

    }
}
