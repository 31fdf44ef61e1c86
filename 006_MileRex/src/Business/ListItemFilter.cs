/*
 * Holds one entry for a file-type list: the filter text plus an OpenFileFilter flag and a
 * FileOpenMode. Its properties only store values, and ToString returns the filter text, so a
 * control that lists items by their string shows that text.
 */
using System.Windows.Forms;
using MileRex.UserControls;

namespace MileRex.Business
{
    /// <summary>
    /// 用于表示容易混肴的数值
    /// </summary>
    public class ListItemFilter
    {
        private string _filter;
        /// <summary>
        /// 返回文件后缀
        /// </summary>
        public string filter
        {
            get { return _filter; }
            set { _filter = value; }
        }
        //文件过滤标志
        private OpenFileFilter _fileFilter;
        public OpenFileFilter fileFilter
        {
            get { return _fileFilter; }
            set { _fileFilter = value; }
        }

        /// <summary>
        /// 文件打开方式
        /// </summary>
        private FileOpenMode _fileOpenMode;
        public FileOpenMode fileOpenMode
        {
            get { return _fileOpenMode; }
            set { _fileOpenMode = value; }
        }
        /// <summary>
        /// 显示文件后缀
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // Returns null until filter is set.
            return filter;
        }
    }
}
