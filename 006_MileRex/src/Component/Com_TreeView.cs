using System.ComponentModel;
using System.Windows.Forms;

namespace MileRex.Component
{
    /// <summary>
    /// Tree view for <see cref="TriStateTreeNode"/>s. The user cannot toggle a node whose
    /// CheckboxVisible is false; after every check change the node's CheckState and those of the
    /// containers above it are brought up to date. The three image indexes name the images of
    /// the check states in ImageList (-1: none); the check boxes themselves are the framework's.
    /// </summary>
    public class Com_TreeView : TreeView
    {
        private int checkedImageIndex = -1;
        private int indeterminateImageIndex = -1;
        private int uncheckedImageIndex = -1;

        [DefaultValue(-1)]
        public int CheckedImageIndex
        {
            get { return this.checkedImageIndex; }
            set { this.checkedImageIndex = value; }
        }

        [DefaultValue(-1)]
        public int IndeterminateImageIndex
        {
            get { return this.indeterminateImageIndex; }
            set { this.indeterminateImageIndex = value; }
        }

        [DefaultValue(-1)]
        public int UncheckedImageIndex
        {
            get { return this.uncheckedImageIndex; }
            set { this.uncheckedImageIndex = value; }
        }

        protected override void OnBeforeCheck(TreeViewCancelEventArgs e)
        {
            TriStateTreeNode node = e.Node as TriStateTreeNode;
            if (node != null && !node.CheckboxVisible && e.Action != TreeViewAction.Unknown)
            {
                e.Cancel = true;
                return;
            }
            base.OnBeforeCheck(e);
        }

        protected override void OnAfterCheck(TreeViewEventArgs e)
        {
            TriStateTreeNode node = e.Node as TriStateTreeNode;
            if (node != null)
            {
                node.SyncFromBase();
                this.Invalidate();
            }
            base.OnAfterCheck(e);
        }
    }
}
