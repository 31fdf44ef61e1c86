/*
 * Hosts one channel's image view in a sizable tool window. The constructor copies modes and a
 * serial from the main form's shared data, builds a container sub-window around itself, then sizes
 * it, sets a caption from the channel id and file name, and adds its child-control count to a
 * shared counter. While open, activation makes this window the current object and pushes the image
 * zoom factor to the main toolbar, and a finished resize passes old and new sizes to the main
 * form's resize routine. Closing undoes the setup and disposes the form.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using MileRex.FrameWork;
using System.Runtime.CompilerServices;
using MileRex.UserControls;
using MileRex.UserControls.UserC_Channel;

namespace MileRex
{
    public partial class FormVisualImage : Form
    {
        /// <summary>
        /// Every method reaches shared state through fm.dfm, so this must be set before
        /// initDataObject runs.
        /// </summary>
        public FormMain fm;
        public ChannelMode channelMode;
        public SystemMode systemMode;
        public Business.Context context;
        public UserC_CCD_SubWin UC_CCD_subwin;
        public UserC_Container_SubWin UC_C_subwin;
        public UserC_Fuse_Adjust UC_fuse_adjust;
        public UserC_Fuse_Temperature UC_fuse_temp;
        public UserC_SpliceSet UC_spliceSet;
        public string formSn;
        public TableLayoutPanel tableLayoutPanel;
        /// <summary>
        /// Size of the CCD sub-window captured at ResizeBegin and compared with its size at
        /// ResizeEnd.
        /// </summary>
        Size lastSize;
        float _factor;
        Size _compomentSize;

        #region 片初始完成后回调
        public delegate void FuseDataInit(FormAnalysis fAnalysis);
        /// <summary>
        /// Holds all FuseDataInitEvent subscribers; add and remove are Synchronized, so they lock
        /// on this instance and concurrent subscriptions are not lost.
        /// </summary>
        FuseDataInit cw;

        public event FuseDataInit FuseDataInitEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                cw += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove
            {
                cw -= value;
            }
        }

        /// <summary>
        /// The same amount is added to fm.dfm.m_GDICount at init and subtracted at close, so it
        /// must not change in between.
        /// </summary>
        int _childControlsCount;

        public int m_ChildControlsCount
        {
            get { return _childControlsCount; }
            set { _childControlsCount = value; }
        }

        /// <summary>
        /// Order matters: fm is needed by dataAssign, and initEvent reads UC_C_subwin, which only
        /// exists after initDataObject.
        /// </summary>
        public FormVisualImage(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            initDataObject();
            initFunctionObject();
        }

        public void initDataObject()
        {
            dataAssign();
            // initEvent later reads UC_C_subwin.UC_CCD_subwin.dvcl, so this constructor must leave
            // the CCD sub-window and its channel data in place.
            UC_C_subwin = new UserC_Container_SubWin(this);
        }

        public void dataAssign()
        {
            channelMode = fm.dfm.m_channelMode;
            systemMode = fm.dfm.m_systemMode;
            formSn = fm.dfm.formSN;
        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {
            fm.initFormFun.initFormAnalysisSize(UC_C_subwin);
            // Caption suffix is the channel id, then FormAnalysis.BLANK, then the file name; for
            // example, channel 3 and file a.jpg give "3" + BLANK + "a.jpg".
            string fileName = UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id.ToString() + FormAnalysis.BLANK + UC_C_subwin.UC_CCD_subwin.dvcl.filePath.name;
            // Merged-CCD mode also calls visableFormfuse and uses text key L1036; every other mode
            // uses L1035.
            if (channelMode == ChannelMode.S_CCD_From_Merge)
            {
                fm.setEdition.visableFormfuse(this);
                this.Text = fm.languageFun.GetFormText("L1036") + fileName;
            }
            else
            {
                this.Text = fm.languageFun.GetFormText("L1035") + fileName;
            }
            m_ChildControlsCount = fm.aFunction.getControlChilds(UC_C_subwin.Parent, 1);

            fm.dfm.m_GDICount += m_ChildControlsCount;
        }

        /// <summary>
        /// Exceptions from the base handle creation are swallowed; if no handle exists afterwards,
        /// RecreateHandle is tried once in the finally block.
        /// </summary>
        protected override void CreateHandle()
        {
            if (!IsHandleCreated)
            {
                try
                {
                    try { base.CreateHandle(); }
                    catch { }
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

        public float factor { get { return _factor; } set { _factor = value; } }
        public Size compomentSize { get { return _compomentSize; } set { _compomentSize = value; } }

        #endregion
        //窗体关闭完成呢策略

        private void FormVisualImage_FormClosed(object sender, FormClosedEventArgs e)
        {
            closeForm(e.CloseReason);
        }
        //窗口关闭
        public void closeForm(CloseReason closeReason)
        {
            // Takes this window out of the list of image windows registered for the same parent
            // control.
            List<FormVisualImage> fVisual = fm.aFunction.getfVisuaiImageByParent(UC_C_subwin.controlParent);
            fVisual.Remove(this);

            // The type is matched by its full name string; only a drag-drop host gives back the
            // counted controls and is removed from its report panel and disposed.
            if (UC_C_subwin.controlParent.GetType().ToString() == "MileRex.UserControls.UserC_Drag_Drop_Object")
            {
                UserC_Drag_Drop_Object parent = (UC_C_subwin.controlParent as UserC_Drag_Drop_Object);

                fm.dfm.m_GDICount -= m_ChildControlsCount;
                parent.com_reportPanel.Controls.Remove(parent);
                parent.Dispose();
            }
            // dvcl is still needed here and by clearFuseData, so it is set to null only after
            // these steps.
            FrameWork.FrameWork.CloseChannel(UC_C_subwin.UC_CCD_subwin.dvcl.channel_Id);
            clearFuseData();
            fm.aFunction.SetFormToolStipButton_FocusIR();
            UC_C_subwin.UC_CCD_subwin.contextMenuStrip_channelMenu.Dispose();
            UC_C_subwin.UC_CCD_subwin.initControlMover(false);
            UC_C_subwin.UC_CCD_subwin.dvcl = null;
            Dispose();
        }

        //关窗体时，清楚此通道的冷塞数据
        public void clearFuseData()
        {
            // Closes the channel's analysis window when one exists, except in Vidzard application
            // mode, where it stays open.
            if (UC_C_subwin.UC_CCD_subwin.dvcl.fAnalysis != null)
            {
                if (fm.dfm.m_appMode == ApplicationMode.Vidzard) return;
                UC_C_subwin.UC_CCD_subwin.dvcl.fAnalysis.closeForm(CloseReason.UserClosing);
            }
        }

        //窗体被激活时的处理
        private void FormVisualImage_Activated(object sender, EventArgs e)
        {
            fm.dfm.curObject.fVisualImage = this;
            // The toolbar shows the factor as a percentage; for example, 0.75 becomes "75%".
            fm.tSpBtn_zoomSize_L0186.Text = (UC_C_subwin.UC_CCD_subwin.dvcl.imageSize.factor * 100).ToString() + "%";
            fm.initFormFun.resizeForm(UC_C_subwin.UC_CCD_subwin.dvcl.imageSize.factor);

        }

        //窗体开始调整大小事件
        private void FormVisualImage_ResizeBegin(object sender, EventArgs e)
        {
            lastSize = UC_C_subwin.UC_CCD_subwin.Size;
        }
        //窗体调整大小事件
        private void FormVisualImage_ResizeEnd(object sender, EventArgs e)
        {
            // In Report system mode a finished resize is ignored.
            if (fm.dfm.m_systemMode == SystemMode.Report) return;
            fm.initFormFun.resizeForm(
                this,
                lastSize,
                UC_C_subwin.UC_CCD_subwin.Size
                );

        }
        //正在加载完成后事件
        public void InitFuseData(FormAnalysis fAnalysis)
        {
            // Calls every subscriber with the given analysis form; does nothing when none are
            // registered.
            if (cw != null)
            {
                cw(fAnalysis);
            }
        }
    }
}
