using System.Windows.Forms;

namespace MileRex.Component
{
    /// <summary>
    /// Tree node of a <see cref="Com_TreeView"/> with a three-way check state and the data of the
    /// chart it stands for. A container node (a folder) takes Indeterminate when only some of its
    /// children are checked. A node whose CheckboxVisible is false cannot be checked by the user.
    /// </summary>
    public class TriStateTreeNode : TreeNode
    {
        private CheckState checkState = CheckState.Unchecked;

        /// <summary>Sn of the chart (layer) this node stands for; "-1" for the whole image.</summary>
        public string chartSn;
        /// <summary>Kind of graphic of the chart, or of the folder.</summary>
        public Graphic chartGp;
        /// <summary>Temperature taken from the chart (trend nodes).</summary>
        public DataType dataType;
        public bool flag_RefletTemp;
        public string formSn;

        public TriStateTreeNode(string text) : base(text)
        {
            this.CheckboxVisible = true;
        }

        public TriStateTreeNode(string text, int imageIndex, int selectedImageIndex)
            : base(text, imageIndex, selectedImageIndex)
        {
            this.CheckboxVisible = true;
        }

        public bool CheckboxVisible { get; set; }

        public bool IsContainer { get; set; }

        public CheckState CheckState
        {
            get { return this.checkState; }
            set
            {
                this.checkState = value;
                bool isChecked = value == CheckState.Checked;
                if (base.Checked != isChecked)
                {
                    base.Checked = isChecked;
                }
            }
        }

        public new bool Checked
        {
            get { return this.checkState == CheckState.Checked; }
            set { this.CheckState = value ? CheckState.Checked : CheckState.Unchecked; }
        }

        /// <summary>
        /// Takes the state from the base check box after it changed (a click or code that set
        /// TreeNode.Checked directly), then refreshes the container nodes above.
        /// </summary>
        internal void SyncFromBase()
        {
            if (base.Checked != (this.checkState == CheckState.Checked))
            {
                this.checkState = base.Checked ? CheckState.Checked : CheckState.Unchecked;
            }
            TriStateTreeNode parent = this.Parent as TriStateTreeNode;
            while (parent != null && parent.IsContainer)
            {
                parent.checkState = parent.stateFromChildren();
                parent = parent.Parent as TriStateTreeNode;
            }
        }

        private CheckState stateFromChildren()
        {
            int checkedCount = 0;
            int total = 0;
            foreach (TreeNode node in this.Nodes)
            {
                TriStateTreeNode child = node as TriStateTreeNode;
                CheckState state = child != null ? child.checkState : (node.Checked ? CheckState.Checked : CheckState.Unchecked);
                if (child != null && !child.CheckboxVisible && !child.IsContainer)
                {
                    continue;
                }
                total++;
                if (state == CheckState.Checked)
                {
                    checkedCount++;
                }
                else if (state == CheckState.Indeterminate)
                {
                    return CheckState.Indeterminate;
                }
            }
            if (total == 0)
            {
                return this.checkState;
            }
            if (checkedCount == 0)
            {
                return CheckState.Unchecked;
            }
            return checkedCount == total ? CheckState.Checked : CheckState.Indeterminate;
        }
    }
}
