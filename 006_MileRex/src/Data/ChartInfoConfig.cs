using System;

namespace MileRex.Data
{
    /// <summary>
    /// Per-chart settings kept beside ChartInfo; copied with it.
    /// </summary>
    [Serializable]
    public class ChartInfoConfig
    {
    }

    /// <summary>
    /// 导出文件格式: the formats exportDataformat writes, by file extension.
    /// </summary>
    public enum ExportFileFormate
    {
        XLS,
        TXT,
        CSV,
    }

    /// <summary>
    /// 趋势通道 (FormTrend.m_ChannelFlag): 1 a trend of an analysis window, fed by that window;
    /// 2 a trend opened from the main form, replaying the rows of its data list.
    /// </summary>
    public enum Channel
    {
        RtCh = 1,
        DbCh = 2,
    }
}
