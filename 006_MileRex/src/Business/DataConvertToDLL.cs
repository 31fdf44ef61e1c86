namespace MileRex.Business
{
    /// <summary>
    /// Converter between the main window's data objects and the structures the native layer
    /// takes. The main window builds one at start; nothing converts through it yet.
    /// </summary>
    public class DataConvertToDLL
    {
        private FormMain fm;

        public DataConvertToDLL(FormMain fm)
        {
            this.fm = fm;
        }
    }
}
