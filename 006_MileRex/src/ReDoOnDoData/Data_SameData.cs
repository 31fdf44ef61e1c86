/*
 * Holds one report item's name, position, size, panel and grid view. Each value is kept in its own
 * UndoRedo<T> wrapper rather than a plain field, so every property get or set goes through that
 * wrapper's Value.
 */
using MileRex.ReportView;
using ChannelSub;

namespace MileRex.ReDoOnDoData
{
    /// <summary>
    /// 相同数据
    /// </summary>
    public class Data_SameData
    {
        /// <summary>
        /// The wrappers are readonly: an instance keeps the same seven wrappers for its whole
        /// lifetime and only their Value changes.
        /// </summary>
        readonly UndoRedo<string> name = new UndoRedo<string>();
        readonly UndoRedo<int> x = new UndoRedo<int>();
        readonly UndoRedo<int> y = new UndoRedo<int>();
        readonly UndoRedo<int> width = new UndoRedo<int>();
        readonly UndoRedo<int> height = new UndoRedo<int>();
        readonly UndoRedo<MyPanel> myPanel = new UndoRedo<MyPanel>();
        readonly UndoRedo<ReportDataGridView> gridView = new UndoRedo<ReportDataGridView>();
        public string Name { get { return name.Value; } set { name.Value = value; } }
        public int X { get { return x.Value; } set { x.Value = value; } }
        public int Y { get { return y.Value; } set { y.Value = value; } }
        public int Width { get { return width.Value; } set { width.Value = value; } }
        public int Height { get { return height.Value; } set { height.Value = value; } }
        public MyPanel MyPanel { get { return myPanel.Value; } set { myPanel.Value = value; } }
        public ReportDataGridView GridView { get { return gridView.Value; } set { gridView.Value = value; } }
    }
}
