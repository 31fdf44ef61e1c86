/*
 * Holds four collapsible sections (temperature filter, settings two, image adjustment, palette)
 * that all edit one working DataOpenWindow taken from fm.dfm.dataOpenWindow. The constructor
 * builds that object, hands it and fm to every child, restacks the panels into one column for
 * Vertical direction, and subscribes once to the system temperature-standard change. Apply has
 * each child save into the working object, then writes copies of it to fm.dfm.dataOpenWindow and
 * to data_System_Image.dataOpenWindow[1], and saves Settings.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.Business;
using MileRex.Data;
using MileRex.Properties;

namespace MileRex.UserControls.OpenFile
{
    public partial class UserC_OpenDefualtSetting : UserControl
    {
        private FormMain fm;
        private MileRex.Business.Direction direction;
        private DataOpenWindow temp_DataOpenWindows;
        public UserC_OpenDefualtSetting(FormMain fm, MileRex.Business.Direction direction)
        {
            InitializeComponent();
            this.fm = fm;
            this.direction = direction;
            initDataObject();
            initFunctionObject();
        }
        public void initDataObject()
        {
            // The children edit whatever CopyTo returns here. Apply later writes CopyTo of it back
            // to the main form's data.
            temp_DataOpenWindows = fm.dfm.dataOpenWindow.CopyTo();
            dataAssign();
            
        }
        #region 更新列表数据
        /// <summary>
        /// Only replaces the field. The children keep the object they were given until dataAssign
        /// or initFormData runs again.
        /// </summary>
        public void UpdateTempDataOpenWindows(DataOpenWindow Dows)
        {
            temp_DataOpenWindows = Dows.CopyTo();
        }
        #endregion
        public void dataAssign()
        {
            initFormData();
           
        }
        public void initFunctionObject()
        {

            initEvent();
        }
        public void initEvent()
        {
            setFormState();
        }
        public void setFormState()
        {
            // Example with the designer sizes and 3-px margins: heights become 281, 261, 296 and
            // 266, the width is 210+3+3=216, and the height is 3+281+3+261+3+296+3+266+3=1119.
            if (direction == Direction.Vertical)//竖屏显示效果
            {
                collapsiblePanel_fileFilter.Height -= 15; ;
                collapsiblePanel_adjust.Height = collapsiblePanel_adjust.Height;
                collapsiblePanel_palette.Height -= 30;
                collapsiblePanel_showInfo.Height -= 35; ;
                flowLayoutPanel_defualtSetting.WrapContents = false;
                flowLayoutPanel_defualtSetting.FlowDirection = FlowDirection.TopDown;
                collapsiblePanel_showInfo.Width = collapsiblePanel_palette.Width = collapsiblePanel_adjust.Width = collapsiblePanel_fileFilter.Width;
                this.Width = (collapsiblePanel_fileFilter.Width + collapsiblePanel_fileFilter.Margin.Left + collapsiblePanel_fileFilter.Margin.Right);
                this.Height = (collapsiblePanel_fileFilter.Margin.Top + collapsiblePanel_fileFilter.Height + collapsiblePanel_showInfo.Margin.Top + collapsiblePanel_showInfo.Height +
                              collapsiblePanel_adjust.Margin.Top + collapsiblePanel_adjust.Height + collapsiblePanel_palette.Margin.Top + collapsiblePanel_palette.Height + collapsiblePanel_palette.Margin.Bottom);
            }
            register();
        }
        public void initFormData()
        {
            // The designer sets these to null, so this has to run after InitializeComponent. All
            // four children share the same temp object, so their edits land in one place.
            userC_FileFilter.dataOpenWindows = temp_DataOpenWindows;
            userC_FileFilter.fm = fm;
            
            userC_Group1.dataOpenWindows = temp_DataOpenWindows;
            userC_Group1.fm = fm;

            userC_ImageAdjust1.dataOpenWindows = temp_DataOpenWindows;
            userC_ImageAdjust1.fm = fm;
            userC_ImageAdjust1.userC_LevelSpan1.fm = fm;

            userC_ImagePalette1.dataOpenWindows = temp_DataOpenWindows;
            userC_ImagePalette1.fm = fm;
        }

        #region 注册温标变化事件
        /// <summary>
        /// Keeps repeated setFormState calls from adding the handler twice, which would make each
        /// conversion run more than once.
        /// </summary>
        private bool flagRegister = false;//标志是否注册事件
        public void register()
        {
            if (!flagRegister)
            {
                fm.convertTemp.EventConvertSystemTempStander += new MileRex.Business.ConvertTemperature.DelegateSystemConvertTemp(aFunction_convertTempEvent);//响应温标变化事件
            }
            flagRegister = true;
        }

        private void aFunction_convertTempEvent(int channelID, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            // Only the system-wide change (channel -1) is handled. The palette section is not
            // notified, and the language is reapplied after the values are converted.
            if (channelID != -1) { return; }
            userC_FileFilter.aFunction_convertTempEvent(old_tempStander, new_tempStander);
            userC_ImageAdjust1.aFunction_convertTempEvent(old_tempStander, new_tempStander);
            userC_Group1.aFunction_convertTempEvent(old_tempStander, new_tempStander);
            fm.languageFun.setControlLanguage(this);//设置语言
        }
        #endregion
        public bool Apply()
        {
            // Every path returns true. When the edition is 1 or lower, in test mode, or the
            // control is disabled, nothing is saved.
            if ((int)fm.setEdition.sysEdition <= 1) { return true; }
            if (fm.setEdition.IsTest(false)) { return true; }
            if (!this.Enabled) { return true; }//新增加通道菜单-比较菜单--只能选一个时 屏幕一直闪烁问题修改
            // The children must write their form values into the working object first, because the
            // copies below would otherwise miss those edits.
            userC_FileFilter.saveData();
            userC_ImageAdjust1.saveFormData();
            userC_Group1.saveFormData();
            userC_ImagePalette1.save();

            //说明：之所以分开保存，是因为在其他地方被调用时可以调用相应的函数
            #region 赋值
            fm.dfm.dataOpenWindow = temp_DataOpenWindows.CopyTo();
            fm.dfm.data_System_Image.dataOpenWindow[1] = temp_DataOpenWindows.CopyTo();
            #endregion
            Settings.Default.Save();
            return true;
        }
    }
}
