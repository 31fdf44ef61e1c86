namespace MileRex.Data
{
    /// <summary>
    /// Holds no state, and the constructor does nothing.
    /// </summary>
    class DataControl
    {
        public DataControl()
        {

        }
    }
}
