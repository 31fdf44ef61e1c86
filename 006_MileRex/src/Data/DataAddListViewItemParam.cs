using System.Windows.Forms;
using MileRex.Component;
using MileRex.WinShell;

namespace MileRex.Data
{
    /// <summary>
    /// What a worker thread of the file browser needs: the folder to list (sItem) with its list
    /// and browser state, or the tree node to expand.
    /// </summary>
    public class DataAddListViewItemParam
    {
        public FormMain fm;
        public ShellItem sItem;
        public ListView_File listView_file;
        public DataFileExplorer dfe;
        public TreeNode node;
    }
}
