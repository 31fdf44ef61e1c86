/*
 * A ListView that adds itself to a components container and owns three image lists, of which only
 * the 16 by 16 one is set as its SmallImageList.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace MileRex.Component
{
    public class ListView_File : ListView
    {
        #region variable
        public System.Windows.Forms.CheckBox checkBox_selectAll;
        private View cur_View;
        private bool _flag_doubleClickOpenfile;//双击是否回放文件
        #endregion//

        #region Result
        public View Cur_View
        {
            get { return cur_View; }
            set { cur_View = value; }
        }
        public bool flag_doubleClickOpenfile
        {
            get { return _flag_doubleClickOpenfile; }
            set { _flag_doubleClickOpenfile = value; }
        }
        #endregion//

        #region constructor initial

        #region constructor
        public ListView_File(IContainer container)
        {
            //
            // Manages a list of components
            // Components live in a container, and are disposed when
            // the container is disposed.
            //
            container.Add(this);
            InitializeComponent();
            InitBase();
        }
        #endregion//

        #region initial
        private void InitBase()
        {
            // Cur_View only stores this value; the control's own View property is left at its
            // default.
            Cur_View = System.Windows.Forms.View.LargeIcon;
        }
        #endregion//

        #endregion//

        #region Generate code

        protected override void Dispose(bool disposing)
        {
            // components owns the three image lists built in InitializeComponent, so they are
            // disposed together with the control.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            largeImageList_cur = new ImageList(components);
            smallImageList_cur = new ImageList(components);
            stateImageList_cur = new ImageList(components);
            this.SuspendLayout();
            //
            // largeImageList_cur
            //
            largeImageList_cur.ColorDepth = ColorDepth.Depth32Bit;
            largeImageList_cur.ImageSize = new Size(120, 90);
            largeImageList_cur.TransparentColor = Color.Transparent;
            //
            // smallImageList_cur
            //
            smallImageList_cur.ColorDepth = ColorDepth.Depth32Bit;
            smallImageList_cur.ImageSize = new Size(16, 16);
            smallImageList_cur.TransparentColor = Color.Transparent;

            stateImageList_cur.ColorDepth = ColorDepth.Depth8Bit;
            stateImageList_cur.ImageSize = new Size(16, 16);
            stateImageList_cur.TransparentColor = Color.Transparent;
            SmallImageList = smallImageList_cur;
            this.ResumeLayout(false);
        }
        /// <summary>
        /// The large list holds 120 by 90 images at 32-bit depth; it and the 8-bit state list are
        /// public, for callers to fill and attach.
        /// </summary>
        public ImageList largeImageList_cur;
        public ImageList smallImageList_cur;
        public ImageList stateImageList_cur;

        #endregion//

        public OpenFileFilter cur_FileFilter;

        private IContainer components;
    }
}
