/*
 * Copies a panel's name, position and size from the constructor arguments into the matching
 * properties of a new Data_SameData instance, which the public sameData field holds.
 */
using MileRex.ReportView;
using MileRex.Data;
namespace MileRex.ReDoOnDoData
{
    class Data_MyPanel
    {
        public Data_SameData sameData;
        public Data_MyPanel(string name, int x, int y, int width, int height)
        {
            sameData = new Data_SameData();
            sameData.X = x;
            sameData.Y = y;
            sameData.Width = width;
            sameData.Height = height;
            sameData.Name = name ;
        }
    }
}
