using System;
using System.Windows.Forms;
using MileRex.UserControls.SaveAs;

namespace MileRex
{
    /// <summary>
    /// Choices filled in by the option panels' Apply and read by FormSaveAs when saving.
    /// </summary>
    public class DataSaveAs
    {
        /// <summary>
        /// 暂存数据
        /// </summary>
        public Boolean flag_temp;
        /// <summary>
        /// 伪彩数据
        /// </summary>
        public Boolean flag_palette;
        /// <summary>
        /// 规则图表
        /// </summary>
        public Boolean flag_graph;
        public String saveFilePath;
        /// <summary>
        /// 保存全部图像
        /// </summary>
        public Boolean isAll;
        /// <summary>
        /// 文件类型
        /// </summary>
        public String file_type;
        /// <summary>
        /// 视频存储开始时间
        /// </summary>
        public int index_start;
        /// <summary>
        /// 视频存储结束时间
        /// </summary>
        public int index_end;
    }
}
