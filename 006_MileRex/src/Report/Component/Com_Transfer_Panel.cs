/*
 * Panel used as a container for an arrow symbol, holding a DataArrowLine and a reference to the
 * main form. The constructor stores the form, then runs initDataObject and initFunctionObject in
 * that order. Because dataAssign and initEvent have empty bodies, construction only sets fm and
 * creates a new dataArrowLine.
 */
using System.ComponentModel;
using System.Drawing.Design;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using MileRex;
using MileRex.Report.Data;
using System.Security.Permissions;
using System.Security;

using System.Runtime;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using System.ComponentModel.Design;
using System.ComponentModel.Design.Serialization;
using MileRex.Report.UserControls;

using MileRex.Data;
using MileRex.DataAccess;
using MileRex.Report.Component;
using MileRex.UserControls;

namespace MileRex.Report.Component
{
    /// <summary>
    /// 箭头符号容器
    /// </summary>
    public class Com_Transfer_Panel : Panel
    {
        public MileRex.Data.DataArrowLine dataArrowLine; //画线信息
        public FormMain fm;

        public Com_Transfer_Panel(FormMain fm)
        {
            this.fm = fm;
            initDataObject();
            initFunctionObject();
        }

        #region 初始化控件和事件处理
        public void initDataObject()
        {
            // Calling this again replaces the arrow data with a fresh object.
            dataArrowLine = new MileRex.Data.DataArrowLine();
            dataAssign();
        }

        public void dataAssign()
        {

        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {


        }

        #endregion
    }
}
