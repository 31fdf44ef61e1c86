/*
 * Holds one visible-light channel's settings for display and analysis: its user-visible ID and
 * name, parent channel ID, fusion and image-size parameters, on-screen size and location, file
 * paths and an optional byte buffer. Two property setters keep derived state in step: assigning
 * filefullPath_CCD rebuilds filePath through resolvePath, and assigning channelMode runs
 * initChannelMode. CopyTo clones the object through IFormatterSet.CopyTo, and fields marked
 * NonSerialized are skipped whenever .NET serialization is used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.Report.Component;
using MileRex.Report;
using MileRex.UserControls;
using MileRex.UserControls.UserC_Channel;
using System.Drawing;
using System.IO;
using MileRex.DataAccess;

using System.Runtime;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using MileRex.Report.Data;
using MileRex.Report.UserControls;
using System.Management;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms.Design;
namespace MileRex.Data
{
    [Serializable]//序列化可以克隆
    public class DataVisualChannel
    {
        public bool flagFuse = true;

        public bool flag_max; //在模板中是否最大化
        public bool flag_showFuseSet = true; //通道设置中是否显示融合设置项


        public bool bFlag;
        public bool flag_RelatingFile;   //float分割方式加载，此为标识



        private string _filefullPath_CCD;
        /// <summary>
        /// Derived from filefullPath_CCD. Serialization restores the backing field without running
        /// the setter, so a deserialized object has this null until the path is assigned again.
        /// </summary>
        [NonSerialized]
        public FilePath filePath; //图像文件路径(IR格式)
        public string fileMatchOrginalPath;

        public ViewArrange viewArrange;
        public string formSn_IR; //图像文件路径(DCL显示图像格式)
        [NonSerialized]
        public FormAnalysis fAnalysis;  //IR数据分析界面所在的窗体
        public string formCCDSn;                    //可见光界面sn
        public int channel_Id;   //用户可见通道的通道ID
        public int channel_Parent_Id = -1;  //父通道ID
        public string channel_name;   //用户可见
        public Data.DataChannelSubItem.DataFuse dataFuse;            //float图像融合参数
        public Data.DataChannelSubItem.ImageSize imageSize;          //float图像大小参数
        public Size size; //图像在HCA分析界面显示的尺寸大小 规格为640*480*或等比例子
        public Point location; //图像在HCA分析界面显示的坐标位置
        [NonSerialized]
        public SatFileInfo satFileInfo;
        public string description = "";
        public VisualImageType imageType = VisualImageType.Normal;
        [NonSerialized]
        public RectangleDll rec_fuse;

        public byte[] streamFile;

        /// <summary>
        /// Assigning the mode also runs initChannelMode, so setting S_CCD_From_Merge again discards
        /// the current fusion parameters.
        /// </summary>
        public ChannelMode channelMode
        {
            get
            {
                return _channelMode;
            }
            set
            {
                _channelMode = value;
                this.initChannelMode(value);
            }
        }
        public string filefullPath_CCD
        {
            get
            {
                return _filefullPath_CCD;
            }
            set
            {
                _filefullPath_CCD = value;

                this.resolvePath(value);
            }
        }
        private ChannelMode _channelMode;


        /// <summary>
        /// Only S_CCD_From_Merge triggers any work here; every other mode leaves dataFuse as it
        /// was, which is null for a new object.
        /// </summary>
        public void initChannelMode(ChannelMode channelMode)
        {
            switch (channelMode)
            {
                case ChannelMode.S_CCD_From_Merge:
                    dataFuse = new Data.DataChannelSubItem.DataFuse();
                    break;

            }
        }

        /// <summary>
        /// Each call replaces filePath with a new object; e.g. C:\img\a.jpg gives name a.jpg,
        /// nameWithoutExtention a, extention .jpg and dirctroyName C:\img.
        /// </summary>
        public void resolvePath(string filefullName)
        {
            filePath = new FilePath();
            filePath.name = Path.GetFileName(filefullName);
            filePath.nameWithoutExtention = Path.GetFileNameWithoutExtension(filefullName);
            filePath.extention = Path.GetExtension(filefullName);
            filePath.dirctroyName = Path.GetDirectoryName(filefullName);
        }
        public DataVisualChannel()
        {
            // The size factor starts at 1 rather than the default 0.
            this.imageSize = new Data.DataChannelSubItem.ImageSize();
            imageSize.factor = 1;
            this.satFileInfo = new SatFileInfo();
            this.imageType = VisualImageType.Normal;



        }

        public DataVisualChannel CopyTo()
        {
            return (DataVisualChannel)DataAccess.IFormatterSet.CopyTo(this);

        }

    }
}
