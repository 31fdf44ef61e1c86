using System.Windows.Forms;

namespace MileRex.CustomerControls
{
    /// <summary>
    /// Values are control IDs inside the common file dialog, so they must stay exactly as given.
    /// ButtonOpen 1 and ButtonCancel 2 are the standard OK and Cancel IDs.
    /// </summary>
    public enum ControlsID
    {
        ButtonOpen = 1,

        ButtonCancel = 2,

        ButtonHelp = 0x040E,

        GroupFolder = 0x0440,

        LabelFileType = 0x0441,

        LabelFileName = 0x0442,

        LabelLookIn = 0x0443,

        DefaultView = 0x0461,

        LeftToolBar = 0x04A0,

        /// <summary>
        /// ComboBox containing list of previous selected files
        /// </summary>
        ComboFileName = 0x047C,

        /// <summary>
        /// ComboBox listing different file types
        /// </summary>
        ComboFileType = 0x0470,

        /// <summary>
        /// ComboBox listing folders
        /// </summary>
        ComboFolder = 0x0471,

        CheckBoxReadOnly = 0x0410,

    }
    /// <summary>
    /// None is 0, so an unset location means no add-on window.
    /// </summary>
    public enum AddonWindowLocation
    {
        None,

        Right,

        Bottom
    }
}
