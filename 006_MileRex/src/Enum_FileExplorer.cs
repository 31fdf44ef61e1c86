/// <summary>
/// File types by extension: the name of each member is the file's extension in upper case
/// (IR_JPG and IR_BMP are infrared images saved as JPG or BMP). One bit each, in the order of
/// the agent list FileType_ZALSAFEN, so a search can combine them; a value less one is its key
/// in the INI file's search-filter section (SAT 0, CCD 1, JPG 31, BMP 63, SAT|JPG|BMP 96).
/// </summary>
[System.Flags]
public enum FileType
{
    SAT = 0x0001,
    CCD = 0x0002,
    SAR = 0x0004,
    IRT = 0x0008,
    IRW = 0x0010,
    JPG = 0x0020,
    BMP = 0x0040,
    SAZ = 0x0080,
    PDF = 0x0100,
    DOC = 0x0200,
    HTML = 0x0400,
    IR_JPG = 0x0800,
    IR_BMP = 0x1000,
    AVI = 0x10000,
    MPG = 0x20000,
    IRTX = 0x40000,
    IRWX = 0x80000,
}

/// <summary>
/// The panel a file browser serves.
/// </summary>
public enum ContainerType
{
    FileEdit,
    FileSearch,
}

/// <summary>
/// The job of a file explorer tab: browse, edit, convert, batch report or search.
/// </summary>
public enum FileExplorerStyle
{
    File,
    Edit,
    Convert,
    BatchReport,
    FileSearch,
}

/// <summary>
/// How a file of a filter entry is opened.
/// </summary>
public enum FileOpenMode
{
    IR,
}

/// <summary>
/// Selection of thumbnails: all, the reverse of the current selection, or the selection.
/// </summary>
public enum ThumbnailsSelect
{
    SelectTion,
    All,
    Reverse,
}

/// <summary>
/// Job of the file window (DataFormMain.operateFormFileType): 0 opens files, 1 makes a batch
/// report, 2 cuts and joins recordings.
/// </summary>
public enum FileFormOperateEnum
{
    REPORT = 1,
    CUT = 2,
}

/// <summary>
/// Results of Com_TextBox.ValidatingResult: 0 is a valid text, any other value an invalid one.
/// </summary>
public static class ValidatingResult
{
    public const int AllRight = 0;
}

/// <summary>
/// Result of a check, in the same terms as ValidatingResult: 0 is OK.
/// </summary>
public static class IResult
{
    public const int OK = 0;
}
