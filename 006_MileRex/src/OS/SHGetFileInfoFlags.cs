using MileRex.CustomerControls;
namespace MileRex.OS
{
    /// <summary>
    /// These are shell view command IDs, consecutive from 0x7028.
    /// </summary>
    [MileRex.CustomerControls.Author("Roe, Jordan")]
    public enum FolderViewMode : int
    {
        Default = 0x7028,
        Icon = 0x7029,
        SmallIcon = 0x702A,
        List = 0x702B,
        Details = 0x702C,
        Thumbnails = 0x702D,
        Title = 0x702E,
        Thumbstrip = 0x702F
    }


    /// <summary>
    /// Each entry borrows its value from FolderViewMode. Tiles maps to FolderViewMode.Title,
    /// 0x702E.
    /// </summary>
    [MileRex.CustomerControls.Author("Roe, Jordan")]
    public enum DefaultViewType : int
    {
        Icons = (int)FolderViewMode.Icon, //Image view,large icons,
        //located horizontally with titles below icons
        List = (int)FolderViewMode.List, //List view,small icons,
        //located horizontally
        Details = (int)FolderViewMode.Details, //Details view
        Thumbnails = (int)FolderViewMode.Thumbnails, //Thumbnails view,
        //large icons showing a small preview of the graphic files
        Tiles = (int)FolderViewMode.Title //Tile view, 
        //large icons with file info shown next to icon 
    }
    /// <summary>
    /// Flags can be combined with |. For example, CWP_SKIPINVISIBLE | CWP_SKIPDISABLED is 0x0003,
    /// while CWP_ALL (0) skips nothing.
    /// </summary>
    [MileRex.CustomerControls.Author("Roe, Jordan")]
    public enum ChildFromPointFlags : int
    {
        /// <summary>
        /// 不跳过任何窗体
        /// </summary>
        CWP_ALL = 0x0000,
        /// <summary>
        /// 跳过不可见窗体
        /// </summary>
        CWP_SKIPINVISIBLE = 0x0001,
        /// <summary>
        /// 跳过失效的窗体
        /// </summary>
        CWP_SKIPDISABLED = 0x0002,
        /// <summary>
        /// 跳过透明的窗体
        /// </summary>
        CWP_SKIPTRANSPARENT = 0x0004
    }
}
