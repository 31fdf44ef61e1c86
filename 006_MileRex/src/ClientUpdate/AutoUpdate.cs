namespace MileRex.ClientUpdate
{
    /// <summary>
    /// The update of the program. Updates are made by the separate AutoUpdate.exe that
    /// Help→Update starts; the update window only holds a reference of this type.
    /// </summary>
    public class AutoUpdate
    {
    }
}
