/*
 * Stores a serializable grid layout made of a font, a position, a size, row and column counts, and
 * an array of column groups. Assigning colunmGroup runs initColumnGroupStruct, which rebuilds
 * every group as a V2 group with visible name and value columns and rowCount cells of rowHeight
 * each. For that reason rowCount and rowHeight must be set before colunmGroup is assigned.
 */
using System;
using System.Drawing;
namespace MileRex.Report.Data
{
    [Serializable]
    public class DataTemplateGridViewConfig
    {
        public Font defaultCellStyle;
        public Point location;
        public Size size;
        public String formSn;
        public int columnCount;//ÁÐÊý
        public int rowCount;//ÐÐÊý
        public int columnGroupCount = 1;
        public int rowHeight = 20;//ÐÐ¸ß£¬×÷ÓÃÓÚV2 Colunmgroup£¬ÊÇColunmGroupµÄRowCellGroupµÄrowHeight³õÊ¼»¯°æ±¾¡£ÆäËûÇé¿öÏÂvalidate
        /// <summary>
        /// These cursors are not serialized, and deserialization writes _colunmGroup directly
        /// without going through the property setter, so no rebuild happens then.
        /// </summary>
        [NonSerialized]
        public int colunmGroupIndex;
        [NonSerialized]
        public int rowIndex;
        public CustomizationType tag;
        private ColunmGroup[] _colunmGroup;
        public ColunmGroup[] colunmGroup
        {
            get { return _colunmGroup; }
            set
            {
                _colunmGroup = value;
                initColumnGroupStruct(value);
            }
        }
        public DataTemplateGridViewConfig()
        {
            colunmGroupIndex = rowIndex = 0;
        }
        //ÐèÒªvalidate£¨V2Ö®ºó£©
        public void initColumnGroupStruct(ColunmGroup[] colunmGroup)
        {
            // The reset works in place on the caller's array, so any column or cell settings it
            // held are replaced, and a null array throws at Length.
            colunmGroupIndex = rowIndex = 0;
            for (int iColumnGroupIndex = 0; iColumnGroupIndex < colunmGroup.Length; iColumnGroupIndex++)
            {
                colunmGroup[iColumnGroupIndex].columnName = default(ColumnParameter);
                colunmGroup[iColumnGroupIndex].columnName.flagVisiable = true;//V2Ä¬ÈÏÉèÖÃÎª¿É¼û
                colunmGroup[iColumnGroupIndex].columnValue = default(ColumnParameter);
                colunmGroup[iColumnGroupIndex].columnValue.flagVisiable = true;
                colunmGroup[iColumnGroupIndex].rowCellGroup = default(RowCellGroup);
                colunmGroup[iColumnGroupIndex].version = E_GridViewVersion.V2;

                // For example, rowCount 3 and rowHeight 20 give each group three rows of height
                // 20, while rowCount 0 gives an empty array.
                colunmGroup[iColumnGroupIndex].rowCellGroup.rowPara
                        = new RowParameter[rowCount];
                for (int iCell = 0; iCell < rowCount; iCell++)
                {
                    colunmGroup[iColumnGroupIndex].rowCellGroup.rowPara[iCell].cellName = default(CellParameter);
                    colunmGroup[iColumnGroupIndex].rowCellGroup.rowPara[iCell].cellValue = default(CellParameter);
                    colunmGroup[iColumnGroupIndex].rowCellGroup.rowPara[iCell].rowHeight = rowHeight;
                }
            }
        }
    }
}
