/*
 * Groups the open-file setting panels and hands them shared context: assigning fm triggers
 * dataAssign, which copies dataOpenWindows and fm into the image-label and relating-file children.
 * dataOpenWindows should therefore be set before fm, or initDataObject called afterwards, or the
 * children receive the earlier value. Save, directory and temperature-conversion calls are
 * forwarded to those children, and the channel-info child gets no data here.
 */
using System.Windows.Forms;
using MileRex.Data;

namespace MileRex.UserControls.OpenFile.OpenDefalutSet
{
    public partial class UserC_Group1 : UserControl
    {
        private FormMain _fm;
        private DataOpenWindow _dataOpenWindows;

        #region Property

        public FormMain fm
        {
            get
            {
                return _fm;
            }
            set
            {
                // Assigning null, as the designer code does for the child controls, is ignored and
                // skips initialization.
                if (value == null)
                {
                    return;
                }
                _fm = value;
                this.initForm(value);
            }
        }


        public DataOpenWindow dataOpenWindows
        {
            get
            {
                return _dataOpenWindows;
            }
            set
            {
                _dataOpenWindows = value;
            }
        }
        #endregion


        public UserC_Group1()
        {
            InitializeComponent();
        }


        /// <summary> 
        /// 初始化界面控件
        /// </summary>
        /// <param name="fm"></param>
        public void initForm(FormMain fm)
        {
            dataAssign();
        }

        /// <summary>
        /// 初始化数据
        /// </summary>
        public void initDataObject()  //{140e9e65b97bcaa8}设置数据传入
        {
            dataAssign();
        }

        public void dataAssign()
        {
            // Only these two children receive context; calling this again after dataOpenWindows
            // changes refreshes them.
            userC_ImageLable1.dataOpenWindows = dataOpenWindows;
            userC_ImageLable1.fm = this.fm;
            userC_OpenRelatingFile.dataOpenWindows = dataOpenWindows;
            userC_OpenRelatingFile.fm = this.fm;
        }

        /// <summary>
        /// 初始化执行过程
        /// </summary>
        public void initFunctionObject()
        {
            initEvent();
        }

        /// <summary>
        /// 初始化事件
        /// </summary>
        public void initEvent()
        {
        }


        /// <summary>
        /// 保存数据
        /// </summary>
        public void saveFormData()
        {
            // The image-label data is saved first, then the relating-file directory.
            userC_ImageLable1.saveData();
            userC_OpenRelatingFile.saveFormData();//保存图像目录
        }

        /// <summary>
        /// 保存右边的项目目录
        /// </summary>
        /// <param name="dir"></param>
        public void setRelatingDir(string dir)
        {
            // The directory is passed straight to the relating-file child, which does the saving.
            userC_OpenRelatingFile.saveOpenDirction(dir);
        }


        /// <summary>
        /// 温度显示转换
        /// </summary>
        /// <param name="old_tempStander"></param>
        /// <param name="new_tempStander"></param>
        public void aFunction_convertTempEvent(TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            // Only the image-label child reacts to a change of temperature standard.
            userC_ImageLable1.aFunction_convertTempEvent(old_tempStander, new_tempStander);
        }

    }
}
