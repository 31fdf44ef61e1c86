/*
 * Holds the state of a grid view. Its index and serial number are stored in UndoRedo wrappers, and
 * its name and bounds are stored in a Data_SameData object.
 */
using ChannelSub;

namespace MileRex.ReDoOnDoData
{
    public class Data_GridView
    {
        public Data_SameData sameData;
        private readonly UndoRedo<uint> formIndex = new UndoRedo<uint>();
        /// <summary>
        /// Both properties read and write through the wrapper's Value and never touch a plain
        /// field.
        /// </summary>
        public uint FormIndex { get => formIndex.Value; set => formIndex.Value = value; }
        private readonly UndoRedo<string> formSn = new UndoRedo<string>();
        public string FormSn { get => formSn.Value; set => formSn.Value = value; }
        /// <summary>
        /// Copies the name and bounds into a new Data_SameData. The index and serial number keep
        /// the wrappers' initial values.
        /// </summary>
        public Data_GridView(string name, int x, int y, int width, int height)
        {
            sameData = new Data_SameData();
            sameData.X = x;
            sameData.Y = y;
            sameData.Width = width;
            sameData.Height = height;
            sameData.Name = name;
        }
    }
}
