/*
 * Alarm settings panel: the constructor builds the controls, keeps the sub-window container and
 * applies its language text, and ticking the snapshot group turns its format options on or off.
 */
using System;
using System.Windows.Forms;
using ChannelSub;
using MileRex.UserControls.UserC_Channel;
using CSOpenGL;
namespace MileRex.UserControls
{
    public partial class UserC_AlarmSet :UserControl
    {
        public UserC_AlarmSet(UserC_Channel.UserC_Container_SubWin UC_C_subwin)
        {
            InitializeComponent();
            this.UC_C_subwin = UC_C_subwin;
            // Runs after InitializeComponent so every control exists when its text is set; a null
            // UC_C_subwin fails here.
            UC_C_subwin.fm.languageFun.setControlLanguage(this);
        }

        #region  initObject
        public void initDataObject()
        {

        }

        public void dataAssign()
        {

        }

        /// <summary>
        /// 初始化功能对象
        /// </summary>
        public void initFunctionObject()
        {

        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        public void initEvent()
        {

        }
        #endregion
        #region 方法
        private void radioGroupBox_snape_L0160_CheckedChanged(object sender, EventArgs e)
        {
            // Keeps the JPG/BMP and temperature-data options usable only while the snapshot group
            // is checked.
            this.panel_snapeBack.Enabled = this.radioGroupBox_snape_L0160.Checked;
        }
        #endregion

    }
}
