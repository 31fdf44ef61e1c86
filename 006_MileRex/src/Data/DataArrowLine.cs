/*
 * Holds the serialisable state of one arrow line: placement points and size, the page index, the
 * rendered arrow image, the line's end points and its direction. CopyTo returns the result of
 * IFormatterSet.CopyTo on this object.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;


namespace MileRex.Data
{
    [Serializable()]
    public class DataArrowLine
    {
        public Point location;
        public Point startPoint;
        public Point endPoint;
        public Size size;
        public int pageIndex = 0;
        public Image bitmapArrowLine; //箭头线条图片
        public Point lineStartP;
        public Point lineEndP;

        public ResizeDirection lineDirection;//图片-菜单-手动垂直 或 菜单-自动垂直

        
        public DataArrowLine CopyTo()
        {
            return MileRex.DataAccess.IFormatterSet.CopyTo<DataArrowLine>(this);
        }

    }
}
