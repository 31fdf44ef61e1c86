/*
 * Holds the state of a file-browsing view: the read and display indices, the current path,
 * per-file frame maps and paging limits, plus a show-settings flag that notifies subscribers.
 * Setting flag_showSet stores the value and, when a handler is attached, raises ShowSetCheaked
 * through Connection with the new value. Handlers are added and removed under a lock on the
 * instance, but raising the event reads the delegate field without taking that lock.
 */
using System.Collections.Generic;
using System.Windows.Forms;
namespace MileRex.Data
{
    public class DataFileExplorer
    {
        #region 常量

        /// <summary>
        /// 显示初始（指原始文件中前、后还有更多文件）
        /// </summary>
        public const short SHOW_IMAGE_INIT = 1;

        /// <summary>
        /// 显示循环（指原始文件中前、后还有更多文件）
        /// </summary>
        public const short SHOW_IMAGE_CONT = 2;

        /// <summary>
        /// 显示文件数量
        /// </summary>
        public const short SHOW_IMAGE_NUM = 5;

        /// <summary>
        /// 图片缩略图宽度
        /// </summary>
        public const int THUMBNAIL_WIDTH = 125;

        /// <summary>
        /// 图片缩略图长度
        /// </summary>
        public const int THUMBNAIL_HEIGHT = 100;

        /// <summary>
        /// 每页显示图片数量
        /// </summary>
        public const int readPicCount = 50;
        #endregion

        #region 定义变量

        /// <summary>
        /// 读数index（若为0则调用最后一个文件）
        /// </summary>
        public int readIndex;

        /// <summary>
        /// 读数lastIndex（上一读数指针）
        /// </summary>
        public int readLastIndex;

        /// <summary>
        /// 显示最后index（上一显示index）
        /// </summary>
        public int showLastIndex;

        /// <summary>
        /// 显示index（打开文件是最后一个文件的index）
        /// </summary>
        public int showIndex;

        /// <summary>
        /// 文件完整路径（当前文件）
        /// </summary>
        public string fileFullPath;

        /// <summary>
        ///显示窗口View属性
        /// </summary>
        public View view;

        /// <summary>
        /// 显示设置状态变化委托
        /// </summary>
        public delegate void ShowSetValueCheaked(bool flag_showSet);

        /// <summary>
        /// Backing multicast delegate for ShowSetCheaked. It is null until the first handler is
        /// added, and becomes null again after the last one is removed.
        /// </summary>
        private ShowSetValueCheaked bj;
        #endregion 变量

        public bool flag_showSet
        {
            get
            {
                return _flag_showSet;
            }
            set
            {
                // The value is stored before handlers run, so a handler that reads flag_showSet
                // sees the new value. A notification is sent on every assignment, even one that
                // repeats the current value.
                _flag_showSet = value;
                // Skips the notification when nothing is subscribed, since Connection invokes bj
                // without checking for null.
                if (bj != null)
                {
                    Connection(value);
                }
            }
        }

        private ContainerType _containerType;
        public ContainerType containerType
        {
            get
            {
                return _containerType;
            }
            set
            {
                _containerType = value;
            }
        }

        /// <summary>
        /// Invokes the subscribed handlers in the order they were added. A direct call with no
        /// subscriber throws NullReferenceException.
        /// </summary>
        public void Connection(bool flag)
        {
            bj(flag);
        }

        /// <summary>
        /// 发送事件
        /// </summary>
        public event ShowSetValueCheaked ShowSetCheaked
        {
            // Synchronized makes add and remove lock on this instance, so two concurrent
            // subscriptions cannot lose a handler during the read-modify-write of bj.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            add
            {
                bj += value;
            }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
            remove
            {
                bj -= value;
            }
        }


        #region 属性

        /// <summary>
        /// 水平滚动条最大值
        /// </summary>
        public int hScrollBarMaxValue;

        /// <summary>
        /// 文件index，在窗口展开时不改变
        /// </summary>
        public int fileIndex;

        /// <summary>
        /// 文件路径集合
        /// </summary>
        public List<string> list_fileNames;

        /// <summary>
        /// 保存文件选中的路径
        /// </summary>
        public List<string> list_selectStrIndex;

        /// <summary>
        /// 存放文件路径帧
        /// </summary>
        public Dictionary<string, int> dic_fileFrameCount;

        /// <summary>
        /// 文件路径开始帧
        /// </summary>
        public Dictionary<string, int> dic_fileFrameStart;

        /// <summary>
        /// 文件路径帧
        /// </summary>
        public Dictionary<int, string> dic_fileFrame;

        /// <summary>
        /// 读文件更多帧
        /// </summary>
        public int readCnt = 5;

        /// <summary>
        /// 文件展开快数
        /// </summary>
        public int satFrameSum = 1;

        /// <summary>
        /// 读文件数量
        /// </summary>
        public int readPicCounts = readPicCount;
        /// <summary>
        /// Starts as true, so flag_showSet reads true before any assignment, and no event is raised
        /// for this initial value.
        /// </summary>
        private bool _flag_showSet = true;
        #endregion 属性
    }
}
