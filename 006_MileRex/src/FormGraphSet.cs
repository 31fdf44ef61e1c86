/*
 * Hosts a chart-settings user control in a fixed tool window opened from an infrared sub-window,
 * and sizes itself to fit that control plus the bottom button panel. The constructor runs in a set
 * order: the designer layout, then storing the sub-window, then initDataObject (takes fm from the
 * sub-window, creates UC_GraphSet and parents it here), then initFunctionObject (sizes, localises
 * and positions the form). OK and Apply forward to UC_GraphSet.Apply unless the edition test on fm
 * blocks them. Cancel and every form close forward to UC_GraphSet.Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MileRex.UserControls;
using MileRex.UserControls.UserC_Channel;

namespace MileRex
{
    /********************************
     * 模块功能 . 图表设定主窗体
     *******************************/

    public partial class FormGraphSet : Form
    {
        #region 定义
        public FormMain fm;
        public UserC_IR_SubWin UC_IR_subwin;                    // 红外窗口主窗口
        private UserC_GraphSet UC_GraphSet;   // 图表配置界面

        #endregion

        public FormGraphSet(UserC_IR_SubWin UC_IR_subwin)
        {
            InitializeComponent();

            this.UC_IR_subwin = UC_IR_subwin;
            initDataObject();
            initFunctionObject();
        }

        /// <summary>
        /// 数据初始化
        /// </summary>
        public void initDataObject()
        {
            // fm has to be set here, before initEvent runs, because the sizing, language and
            // positioning calls all go through it.
            fm = UC_IR_subwin.fm;
            //--- 创建界面对象
            UC_GraphSet = new MileRex.UserControls.UserC_GraphSet(this);
            //--- 数据关联
            this.dataAssign();
        }

        /// <summary>
        /// 数据关联
        /// </summary>
        public void dataAssign()
        {
            // 关联用户控件
            UC_GraphSet.Parent = this;
        }

        public void initFunctionObject()
        {
            // 事件关联
            this.initEvent();
        }

        /// <summary>
        /// 事件
        /// </summary>
        public void initEvent()
        {
            //--- 对话框复位处理
            initFormSet();

            //适合于多语言
            fm.languageFun.setControlLanguage(this);
            //--- 默认位置设定
            fm.aFunction.getAbsolutenessPoint(UC_IR_subwin.UC_C_subwin.controlParent, this, fm);
        }

        /// <summary>
        /// 窗体宽度设定
        /// </summary>
        private void initFormSet()
        {
            // The client area is the control plus the border allowance. For example, a control 383
            // wide with a border width of 16 gives a form 399 wide, and its height also adds the
            // 35-pixel button panel.
            Size _sizeBod = fm.aFunction.getFormBorderData(this);
            Width = UC_GraphSet.Width + _sizeBod.Width;
            Height = UC_GraphSet.Height + panel_bottomn.Height + _sizeBod.Height;
        }

        /// <summary>
        /// Windows 窗口句柄相关扩张
        ///  开始【说明】如果出现“O/P句柄创建失败”的异常，则不进行处理，再重新创建句柄。
        ///                          
        /// </summary>
        protected override void CreateHandle()
        {
            // Any exception from the base call is swallowed. If no handle exists afterwards,
            // RecreateHandle is tried once; a failure there is not caught.
            if (!IsHandleCreated)
            {
                try
                {
                    base.CreateHandle();
                }
                catch
                {
                    ;
                }
                finally
                {
                    if (!IsHandleCreated)
                    {
                        RecreateHandle();
                    }
                }
            }
        }
        #region 按钮功能
        /// <summary>
        /// 确定按钮-提交
        /// </summary>           
        private void button_ok_L0405_Click(object sender, EventArgs e)
        {
            // When IsTest returns true, nothing is applied and the dialog stays open.
            if (fm.setEdition.IsTest("fm_tool_DrwingSet", true))
            {
                return;
            }
            UC_GraphSet.Apply();
            this.Close();

        }

        /// <summary>
        /// 取消
        /// </summary>
        private void button_cancel_L0406_Click(object sender, EventArgs e)
        {
            UC_GraphSet.Cancel();
            this.Close();
        }

        /// <summary>
        /// 应用
        /// </summary>
        private void button_apply_L0630_Click(object sender, EventArgs e)
        {
            if (fm.setEdition.IsTest("fm_tool_DrwingSet", true))
            {
                return;
            }
            UC_GraphSet.Apply();
        }

        #endregion


        /// <summary>
        /// 窗体关闭后--重置图表
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FormGraphSet_FormClosed(object sender, FormClosedEventArgs e)
        {
            // This runs on every close, so after OK it runs right after Apply, and after Cancel it
            // runs a second time.
            UC_GraphSet.Cancel();
        }
    }
}
