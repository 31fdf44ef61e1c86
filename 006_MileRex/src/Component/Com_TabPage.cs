/*
 * A TabPage that carries workspace state besides its own: a drawing size in p_width and p_height,
 * a drawing rectangle, a TabControlType telling which kind of control the tab holds, and
 * references to a UserC_TabPageHiden, a FormOpenFile and a UserC_TempLate. Every property only
 * stores its value; setting one draws, resizes or adds nothing, so the code that sets these
 * properties must also act on them.
 */
using MileRex.UserControls.FileExplorer;
using MileRex.Report.UserControls;
using System.Drawing;
using System.Windows.Forms;

namespace MileRex.Component
{
    /// <summary>
    /// 用于实现图形自动换行的TabPage
    /// </summary>
    public class Com_TabPage : TabPage
    {
        private int _p_height;
        /// <summary>
        /// _p_height图形的高度
        /// </summary>
        [System.ComponentModel.Category("Descending"), System.ComponentModel.Localizable(true), System.ComponentModel.Description("tabPageHeight")]
        public int p_height
        {
            get { return _p_height; }
            set { _p_height = value; }
        }

        private int _p_width;
        /// <summary>
        /// 图表的宽度
        /// </summary>
        [System.ComponentModel.Localizable(true), System.ComponentModel.Category("Descending"), System.ComponentModel.Description("tabPageHeight")]
        public int p_width
        {
            get { return _p_width; }
            set { _p_width = value; }
        }

        private Rectangle _rect;
        /// <summary>
        /// 获得绘制位置的区域
        /// </summary>
        public Rectangle rectangel
        {
            get { return _rect; }
            set { _rect = value; }
        }

        private UserC_TabPageHiden _UC_TabPageHiden;
        public UserC_TabPageHiden UC_TabPageHiden
        {
            get { return _UC_TabPageHiden; }
            set { _UC_TabPageHiden = value; }
        }

        private FormOpenFile _fOpenFile;
        public FormOpenFile fOpenFile
        {
            get { return _fOpenFile; }
            set { _fOpenFile = value; }
        }

        //判断工作区选择的控件
        private TabControlType _tabcontroltype;
        public TabControlType tabcontroltype
        {
            get { return _tabcontroltype; }
            set { _tabcontroltype = value; }
        }

        //图表中的工作区,添加新模版时修改位置和大小的控件
        private UserC_TempLate _UC_template;

        public UserC_TempLate UC_template
        {
            get { return _UC_template; }
            set { _UC_template = value; }
        }

        /// <summary>
        /// Adds nothing to TabPage's own setup, so the extra properties start at zero, an empty
        /// Rectangle or null until they are set.
        /// </summary>
        public Com_TabPage()
        {

        }
    }
}
