/*
 * Holds the data for one entry in a list: a name, a serial, a chart name, a zoom factor that
 * starts at 1, an optional analysis form and visual-image form, and a free tag object. ToString
 * returns the name, so a list control that shows items by their string shows that name.
 */
using MileRex.Data;

namespace MileRex.Business
{
    public class ListItem
    {
        private string chartName = string.Empty;
        private FormAnalysis fAnalysis;
        private float zoomfacotr = 1f;
        private string name = string.Empty;
        private string sn = string.Empty;
        private FormVisualImage _fVisualImage;
        private object _tag;
        public float _zoomfacotr
        {
            get { return zoomfacotr; }
            set { zoomfacotr = value; }
        }
        public string _name
        {
            get { return name; }
            set { name = value; }
        }
        public string _sn
        {
            get { return sn; }
            set { sn = value; }
        }

        public FormAnalysis _fAnalysis
        {
            get { return fAnalysis; }
            set { fAnalysis = value; }
        }

        public string _chartName
        {
            get { return chartName; }
            set { chartName = value; }
        }

        public FormVisualImage fVisualImage
        {
            get { return _fVisualImage; }
            set { _fVisualImage = value; }
        }

        public object tag
        {
            get { return _tag; }
            set { _tag = value; }
        }

        public ListItem(string chartName)
        {
            // Both name and chartName get the argument, so an item built this way shows its chart
            // name.
            this.name=this.chartName = chartName;
        }
        public ListItem(string name,object obj)
        {
            this.name = name;
            // The tag holds any caller object, and its type is not checked.
            this.tag = obj;
        }

        public ListItem()
        { 
        }

        public override string ToString()
        {
            return this.name;
        }
    }
}
