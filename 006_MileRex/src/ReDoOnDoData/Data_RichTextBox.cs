/*
 * Keeps a rich-text box's name, position and size in a Data_SameData object and its RTF content in
 * an UndoRedo<String>.
 */
using ChannelSub;
using System;

namespace MileRex.ReDoOnDoData
{
    public class Data_RichTextBox
    {
        private Data_SameData sameData;
        private readonly UndoRedo<String> rtf = new UndoRedo<String>();

        public Data_RichTextBox(String name, Int32 x, Int32 y, Int32 width, Int32 height, String rtf)
        {
            this.Rtf = rtf;
            this.sameData = new Data_SameData();
            this.sameData.X = x;
            this.sameData.Y = y;
            this.sameData.Width = width;
            this.sameData.Height = height;
            this.sameData.Name = name;
        }

        /// <summary>
        /// Reads and writes go through the wrapper's Value, which the constructor also uses for the
        /// initial content.
        /// </summary>
        public String Rtf
        {
            get { return rtf.Value; }
            set { rtf.Value = value; }
        }
    }
}
