/*
 * Relays chart-drawing, resource-release and channel-switch notifications to whoever subscribes,
 * so callers raise them through plain methods without holding the subscriber. Each event has its
 * own add/remove pair marked Synchronized, so changing handlers locks on this instance. The raise
 * methods test the backing delegate for null first, so raising with no subscribers does nothing.
 */
using System.Runtime.CompilerServices;
using FloatToolBar;
using System.Windows.Forms;

namespace MileRex.Business
{
    public class DelegateBase
    {
        public InitTreeViewDelegate initTreeDelegate;

        public event DelegateDrawChart EventDrawChart
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { db += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { db -= value; }
        }
        /// <summary>
        /// Backing delegate for EventDrawChart; it stays null until the first handler is added and
        /// becomes null again when the last one is removed.
        /// </summary>
        private DelegateDrawChart db;

        public event DelegateDisposeResource EventDisposeRessource
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { dc += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { dc -= value; }
        }
        private DelegateDisposeResource dc;

        public event DelegateSwitchChannel EventSwitchChannel
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add { dd += value; }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove { dd -= value; }
        }
        private DelegateSwitchChannel dd;

        public delegate void InitTreeViewDelegate(FormOpenFile fOpenFile);
        public delegate void DelegateDrawChart(TrendType trendType);
        public delegate void DelegateDisposeResource(ApplicationMode appMode);
        public delegate void DelegateSwitchChannel(string fileName);

        /// <summary>
        /// Main form handed in at construction and kept for the lifetime of this object.
        /// </summary>
        private FormMain fm;               
        public DelegateBase(FormMain fm)
        {
            this.fm = fm;
        }

        //切换通道委托，用于通知切换TreeView子节点
        //要切换子节点的TreeView对象，在菜单栏调用之前设置
        public void initTreeView(FormOpenFile fOpenFile)
        {
          
        }
            
        //绘制曲线
        public void informVizardTrendEvent(TrendType trendType)
        {
            if (db != null)
            {
                // Calls every subscribed handler in the order they were added, passing the trend
                // type unchanged.
                db(trendType);
            }
        }

        //关闭程序或者模式切换时，通知主窗体释放数据对象占用的资源
        public void disposeResource(ApplicationMode appMode)
        {
            if (dc != null)
            {
                // The application mode is passed through as given, so subscribers decide what to
                // release for closing versus a mode switch.
                dc(appMode);
            }
        }

        //选择起始点后，通知主窗体切换曲线
        public void switchChannel(string fileName)
        {
            if (dd != null)
            {
                dd(fileName);
            }
        }
    }
}
