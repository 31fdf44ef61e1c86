/*
 * Defines Windows common-dialog constants: CDM_ messages sent to an open or save dialog, and CDN_
 * notification codes that the dialog reports back.
 */
using System.Windows.Forms;

using MileRex.CustomerControls;


namespace MileRex.OS 
{
    /// <summary>
    /// 打开文件更改类型
    /// </summary>
    public enum DialogChangeProperties : int
    {
        CDM_FIRST = 0x0464,
        /// <summary>
        /// Each message is CDM_FIRST plus an offset; for example, CDM_GETFILEPATH is 0x0465.
        /// </summary>
        CDM_GETSPEC = CDM_FIRST + 0x0000,
        CDM_GETFILEPATH = CDM_FIRST + 0x0001,
        CDM_GETFOLDERPATH = CDM_FIRST + 0x0002,
        CDM_GETFOLDERIDLIST = CDM_FIRST + 0x0003,
        CDM_SETCONTROLTEXT = CDM_FIRST + 0x0004,
        CDM_HIDECONTROL = CDM_FIRST + 0x0005,
        CDM_SETDEFEXT = CDM_FIRST + 0x0006
    }

    public enum DialogChangeStatus : long
    {
        /// <summary>
        /// Notification codes count down from CDN_FIRST; with a long base type the value stays
        /// positive rather than reading as a negative int.
        /// </summary>
        CDN_FIRST = 0xFFFFFDA7,
        CDN_INITDONE = CDN_FIRST - 0x0000,
        CDN_SELCHANGE = CDN_FIRST - 0x0001,
        CDN_FOLDERCHANGE = CDN_FIRST - 0x0002,
        CDN_SHAREVIOLATION = CDN_FIRST - 0x0003,
        CDN_HELP = CDN_FIRST - 0x0004,
        CDN_FILEOK = CDN_FIRST - 0x0005,
        CDN_TYPECHANGE = CDN_FIRST - 0x0006
    }
}
