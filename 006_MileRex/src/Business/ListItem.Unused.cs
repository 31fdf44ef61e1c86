/*
 * Data holder that pairs a chart number and chart name with a display name, a zoom factor, a
 * serial string and a link to an analysis form. List controls show it through ToString, which
 * returns the display name.
 */
using System;
using System.Windows.Forms;

namespace MileRex.Business
{
    public class ListItem
    {
        private String chartNo = String.Empty;
        private String chartName = String.Empty;
        private float zoomfacotr = 1;
        private String name = String.Empty;
        private FormAnalysis fAnalysis;
        private String sn = String.Empty;

        public ListItem(String chartNo, String chartName)
        {
            this.chartNo = chartNo;
            this.chartName = chartName;
            // The display name is the chart name followed by the number, with no separator:
            // "Chart" and "01" give "Chart01". Setting the properties later does not rebuild it.
            this.name = this.chartName + this.chartNo;
        }
        public ListItem()
        {
        }
        public override string ToString()
        {
            return name;
        }
        public String _chartNo
        {
            get { return chartNo; }
            set { chartNo = value; }
        }
        public String _chartName
        {
            get { return chartName; }
            set { chartName = value; }
        }
        public float _zoomfacotr
        {
            get { return zoomfacotr; }
            set { zoomfacotr = value; }
        }

        public String _name
        {
            get { return name; }
            set { name = value; }
        }
        public String _sn
        {
            get { return sn; }
            set { sn = value; }
        }

        public FormAnalysis _fAnalysis
        {
            get { return fAnalysis; }
            set { fAnalysis = value; }
        }
    }
}
