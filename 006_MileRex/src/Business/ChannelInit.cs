/*
 * Holds references to an analysis form and to the channel data, common data and chart objects
 * taken from it, and defines empty virtual hooks for creating and closing a channel that
 * subclasses override. The constructor that takes a form fills every property from that form, so
 * subclasses can reach them directly. The parameterless constructor leaves all of them null.
 */
using System.Windows.Forms;
using CSOpenGL;
using MileRex.FrameWork;
using MileRex.Data;
using MileRex.Analysis;

namespace MileRex.Business
{
    public class ChannelInit
    {
        #region 属性

        private FormAnalysis _fAnalysis;
        public FormAnalysis fAnalysis
        {
            get { return _fAnalysis; }
            set { _fAnalysis = value; }
        }

        private FormCCDPLAY _fCCD;
        public FormCCDPLAY fCCD
        {
            get { return _fCCD; }
            set { _fCCD = value; }
        }
		 private DataChannel _dcl;
        public DataChannel dcl
        {
            get { return _dcl; }
            set { _dcl = value; }
        }

        private DataCommon _dcn;
        public DataCommon dcn
        {
            get { return _dcn; }
            set { _dcn = value; }
        }

        private ChartAnalysis _ca;
        public ChartAnalysis ca
        {
            get { return _ca; }
            set { _ca = value; }
        }
        #endregion

        #region 初始化FormAnalysis
        public ChannelInit() { }

        /// <summary>
        /// The form's dcl, dcn and ca are read once here, so if the form later assigns new objects
        /// to those members, this instance keeps the old ones.
        /// </summary>
        public ChannelInit(FormAnalysis fAnalysis)
        {
            this.fAnalysis = fAnalysis;
            this.dcl = fAnalysis.dcl;
            this.dcn = fAnalysis.dcn;
            this.ca = fAnalysis.ca;
        }

        #endregion

        #region 创建通道
        /// <summary>
        /// Does nothing here; ChannelInit_USB overrides it with the real setup.
        /// </summary>
        public virtual void creatChannel()
        {
        }
        #endregion

        #region 关闭通道

        /// <summary>
        /// Does nothing, and ChannelInit_USB does not override it, so closing a USB channel through
        /// this type has no effect.
        /// </summary>
        public virtual void closeChannel()
        { }

        #endregion

    }
}
