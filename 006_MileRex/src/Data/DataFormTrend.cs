/*
 * Holds the state of one trend form: the charts per channel, the linked analysis forms, the
 * graphics and selection, window size and position, export settings and trend settings. CopyData
 * returns a copy made through IFormatterSet.CopyTo.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MileRex.DataAccess;
namespace MileRex.Data
{
    [Serializable]
   public class DataFormTrend
    {
        public Dictionary<string, List<string>> dic_channelChart;
        public TrendType trendType;
        public ZAxesDataType zAxesDataType;
        public List<Graphic> list_graphic;
        public List<string> list_fAnalysis;
        public Graphic lastSelectGraphic;
        public string formSn;
        public Size size;
        public Point location;
        public ExportStyle exportConfig;
        public string chartSn;
        public DataTrendSet data_TrendSet;

        /// <summary>
        /// satFileInfo and m_flagDispose are marked NonSerialized, so they are left out whenever
        /// the object is serialized.
        /// </summary>
        [NonSerialized]
        public SatFileInfo satFileInfo;
        [NonSerialized]
        public bool m_flagDispose;
        public DataFormTrend()
        {
            list_fAnalysis = new List<string>();
            dic_channelChart = new Dictionary<string, List<string>>();
            list_graphic = new List<Graphic>();
            satFileInfo = new SatFileInfo();
            data_TrendSet = new DataTrendSet();
        }
        public void clearData()
        {
            // Only the channel and analysis lists are reset; graphics and settings stay as they
            // are.
            list_fAnalysis = new List<string>();
            dic_channelChart = new Dictionary<string, List<string>>();
        }
        public DataFormTrend CopyData()
        {
            // data_TrendSet is filled in first, so the object being copied never holds null there.
            if (data_TrendSet == null)
            {
                data_TrendSet = new DataTrendSet();
            }
            DataFormTrend data = IFormatterSet.CopyTo<DataFormTrend>(this);
            return data;
        }
    }
}
