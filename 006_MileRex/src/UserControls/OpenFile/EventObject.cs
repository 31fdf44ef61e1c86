namespace MileRex.UserControls.OpenFile
{
    /// <summary>
    /// An event on a file item of the browsers, handed from one browser to the others: its
    /// kind and its value (the new check state, or the new file name).
    /// </summary>
    public class EventObject
    {
        public ListViewItemEventType type;
        public object obj;

        public EventObject(ListViewItemEventType type, object obj)
        {
            this.type = type;
            this.obj = obj;
        }
    }
}
