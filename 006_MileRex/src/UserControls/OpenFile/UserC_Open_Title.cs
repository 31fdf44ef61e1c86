/*
 * Header strip of the open-file dialog: a path box, an up-one-folder button and a view menu that
 * switches the dialog's file list between large icons, small icons, tile and details. Construction
 * lines the path box up with the dialog's left panel, tags each view menu item with its View
 * value, initializes the directory tree and applies the view saved in settings. Every view choice
 * goes through viewListView, which marks the chosen item, stores it in settings and asks the main
 * form to rebuild the list only when the view really changes. A valid path typed in the box
 * reloads the file list with thumbnails for that folder.
 */
using MileRex;
using MileRex.Properties;
using System.Drawing;
using System.Windows.Forms;
using System;
using MileRex.UserControls;

namespace MileRex.UserControls.OpenFile
{
    public partial class UserC_Open_Title : UserControl
    {
        private FormOpenFile fOpenFile;
        private FormMain fm;
        /// <summary>
        /// Cached from the owning dialog in the constructor, so that dialog must create its file
        /// list before this control.
        /// </summary>
        UserC_ListView_Files UC_listView_files;
        public UserC_Open_Title(FormOpenFile fOpenFile)
        {
            InitializeComponent();
            this.fOpenFile = fOpenFile;
            this.fm = fOpenFile.fm;
            this.UC_listView_files = fOpenFile.UC_listView_files;
            initForm();

        }
        private void initForm()
        {
            // Offset by the left panel's width plus 4 pixels, e.g. a 200-pixel panel puts the box
            // at x 204.
            com_TextBox_Dic.Location = new Point(fOpenFile.splitContainer_openFile.Panel1.Width + 4, 10);
            // viewListView unboxes each drop-down item's Tag as a View, so every item in the view
            // menu needs one of these tags.
            this.tspMnu_Details_L0876.Tag = View.Details;
            this.tspMnu_LargeIcon_L0874.Tag = View.LargeIcon;
            this.tspMnu_SmallIcon_L0875.Tag = View.SmallIcon;
            this.tspMnu_Table_L0877.Tag = View.Tile;

            fOpenFile.UC_tree_dir.initTree();

            viewListView(Settings.Default.OpenFileView, true);
        }
        private void viewListView(View initView,bool initflag)
        {
            fOpenFile.UC_listView_files.listView_files.Cur_View = initView;

            foreach (ToolStripMenuItem menu in this.tspBtn_view_L0874.DropDownItems)
            {
                menu.Image = null;
                menu.ImageScaling = ToolStripItemImageScaling.SizeToFit;
                if ((View)menu.Tag == initView)
                {
                    menu.Image = global::MileRex.Properties.Resources.checkTrue;
                }
            }
            Settings.Default.OpenFileView = initView;
            // Cur_View and the setting are updated first, so they stay current even when the list
            // already shows this view and the rebuild is skipped.
            if (initView == UC_listView_files.listView_files.View)
            {
                return;
            }
            fm.operateTree.ListViewAB(UC_listView_files.listView_files,initView);
        }
        private void tspMnu_LargeIcon_Click(object sender, System.EventArgs e)
        {
            viewListView((View)(sender as ToolStripMenuItem).Tag,false);
        }

        private void tspMnu_SmallIcon_Click(object sender, System.EventArgs e)
        {
            viewListView((View)(sender as ToolStripMenuItem).Tag, false);
        }

        private void tspMnu_Details_Click(object sender, System.EventArgs e)
        {
            viewListView((View)(sender as ToolStripMenuItem).Tag, false);
        }

        private void tspMnu_List_Click(object sender, System.EventArgs e)
        {
            viewListView((View)(sender as ToolStripMenuItem).Tag, false);
        }

        private void tspMnu_Table_Click(object sender, System.EventArgs e)
        {
            viewListView((View)(sender as ToolStripMenuItem).Tag, false);
        }

        private void tspBtn_find_Click(object sender, System.EventArgs e)
        {
            fOpenFile.FormFileSearch();
        }
        #region 按钮行为
        private void pictureBox_Break_L0377_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed, hover and normal images are drawn as Image over the fixed BackgroundImage;
            // releasing restores the normal image, not the hover one.
            this.pictureBox_Break_L0377.Image = global::MileRex.Properties.Resources.back2;
        }

        private void pictureBox_Break_L0377_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_Break_L0377.Image = global::MileRex.Properties.Resources.back1;
        }

        private void pictureBox_Break_L0377_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_Break_L0377.Image = global::MileRex.Properties.Resources.back;
        }

        private void pictureBox_Break_L0377_MouseUp(object sender, MouseEventArgs e)
        {
            this.pictureBox_Break_L0377.Image = global::MileRex.Properties.Resources.back;
        }

        private void pictureBox_Forward_L0378_MouseDown(object sender, MouseEventArgs e)
        {
            this.pictureBox_Forward_L0378.Image = global::MileRex.Properties.Resources.Forward2;
        }

        private void pictureBox_Forward_L0378_MouseEnter(object sender, EventArgs e)
        {
            this.pictureBox_Forward_L0378.Image = global::MileRex.Properties.Resources.Forward1;
        }

        private void pictureBox_Forward_L0378_MouseLeave(object sender, EventArgs e)
        {
            this.pictureBox_Forward_L0378.Image = global::MileRex.Properties.Resources.Forward;
        }

        private void pictureBox_Forward_L0378_MouseUp(object sender, MouseEventArgs e)
        {
            this.pictureBox_Forward_L0378.Image = global::MileRex.Properties.Resources.Forward;
        }
        #endregion

        private void tspBtn_up_Click(object sender, EventArgs e)
        {
            // With nothing selected in the tree there is no folder to go up from.
            if (fOpenFile.UC_tree_dir.selectNode == null)
            {
                return;
            }
            fOpenFile.UC_tree_dir.treeView_Directory.SelectedNode = this.UPtreeNode(fOpenFile.UC_tree_dir.selectNode);
        }

        /// <summary>
        /// 若该目录不是根目录，则返回父目录；若该目录是根目录，则返回该根目录节点
        /// </summary>
        /// <returns></returns>
        public TreeNode UPtreeNode(TreeNode node)
        {
            // A node with no parent is a root and is returned as is, so at the top level the
            // selection stays where it is.
            if (node.Parent != null || node.Parent != null)
                return node.Parent;
            return node;
        }

        private void com_TextBox_Dic_Validated(object sender, EventArgs e)
        {
            // Reloads only when the path box's own check passed; Validated runs when focus leaves
            // the box.
            if(this.com_TextBox_Dic.ValidatingResult ==EditTextBoxState.StateOk)
            {
                fOpenFile.UC_listView_files.showThumbnails(this.com_TextBox_Dic.Text);
            }
        }

        private void com_TextBox_Dic_KeyDown(object sender, KeyEventArgs e)
        {
            // Return lets the user load a typed path without leaving the box.
            if(e.KeyCode == Keys.Return && this.com_TextBox_Dic.ValidatingResult == EditTextBoxState.StateOk)
            {
                fOpenFile.UC_listView_files.showThumbnails(this.com_TextBox_Dic.Text);
            }
        }

    }
}
