/*
 * Edits the system isotherm temperature range and its enable flags on a working copy of the main
 * form's isotherm data. The constructor runs a chain of init methods. That chain copies the stored
 * data, fills the two temperature spinners and both check boxes from it, and hands the range to
 * the embedded isothermal editor's move panel. Ticking reset unlocks the spinners and the apply
 * button, and that button writes a fresh copy back to the main data at once. Apply, called from
 * outside this control, copies the flags and the range field by field into the stored data.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.Component;
using MileRex.Data;
using MileRex.Data.DataSystemSubItem;
using MileRex.UserControls.IrImageEdit;
using MileRex.Business;

namespace MileRex.UserControls.SystemSetting
{
    public partial class UserC_SystemIsotherm : UserControl
    {
        private FormMain fm;

        private FormSetting formSet;

        public bool flagReSetIsothermal = true;
        private Data_System_Isotherm temp_DataIsotherm;

        public UserC_SystemIsotherm(FormSetting formSet)
        {
            InitializeComponent();
            this.formSet = formSet;
            initDataObject();
            // Runs after initDataObject because fm is only assigned inside dataAssign; called
            // earlier it would dereference null.
            fm.languageFun.setControlLanguage(this);
        }

        //对象初始化
        public void initDataObject()
        {
            dataAssign();
        }
        //数据绑定
        public void dataAssign()
        {
            fm = formSet.fm;
            // Works on a copy, so spinner and check box edits leave the stored data untouched
            // until the save button or Apply writes them back.
            temp_DataIsotherm = fm.dfm.data_System_Isotherm.CopyTo();

            this.userC_Isothermal.fm = fm;
            this.userC_Isothermal.flag_Init = true;
            initFunctionObject();
        }


        //功能初始化 
        public void initFunctionObject()
        {
            initEvent();
        }

        //事件初始化
        public void initEvent()
        {
            initState();
        }

        //初始化状态
        public void initState()
        {
            com_UpDown_adjustImage_max.Value = (decimal)temp_DataIsotherm.temp_MaxScale;
            com_UpDown_adjustImage_min.Value = (decimal)temp_DataIsotherm.temp_MinScale;

            // Assigning Checked fires checkBox_reset_CheckedChanged when the value changes, so the
            // spinners and the save button follow the stored reset flag from the start.
            checkBox_reset_L1085.Checked = temp_DataIsotherm.flag_reset;
            checkBox_applyFlag_L1084.Checked = temp_DataIsotherm.flag_apply;


            this.userC_Isothermal.com_MovePanle_ISO.fm = this.fm;
            this.userC_Isothermal.com_MovePanle_ISO.MaxTemp = temp_DataIsotherm.temp_MaxScale;
            this.userC_Isothermal.com_MovePanle_ISO.MinTemp = temp_DataIsotherm.temp_MinScale;
        }
        #region 事件
        private void checkBox_reset_CheckedChanged(object sender, EventArgs e)
        {
            // The spinners and the save button are usable only while reset is ticked.
            com_UpDown_adjustImage_max.Enabled =
                com_UpDown_adjustImage_min.Enabled = checkBox_reset_L1085.Checked;
            button_save_L0630.Enabled = checkBox_reset_L1085.Checked;
        }

        private void button_save_Click(object sender, EventArgs e)
        {
            //保存tianchong
            temp_DataIsotherm = new Data_System_Isotherm();
            // A maximum below the minimum pulls the minimum down to ten below the maximum; for
            // example, max 30 and min 50 leave min at 20 before both are stored.
            if (com_UpDown_adjustImage_max.Value < com_UpDown_adjustImage_min.Value)
                com_UpDown_adjustImage_min.Value

                    = com_UpDown_adjustImage_max.Value - 10;
            temp_DataIsotherm.temp_MaxScale = (float)com_UpDown_adjustImage_max.Value;
            temp_DataIsotherm.temp_MinScale = (float)com_UpDown_adjustImage_min.Value;

            temp_DataIsotherm.flag_apply = checkBox_applyFlag_L1084.Checked;

            // Unticking reset goes through its handler, which locks the spinners and the button
            // again once the range is stored.
            checkBox_reset_L1085.Checked = temp_DataIsotherm.flag_reset = false;

            // Stores a copy, so later changes to temp_DataIsotherm reach the main data only
            // through Apply.
            this.fm.dfm.data_System_Isotherm = temp_DataIsotherm.CopyTo();
            this.userC_Isothermal.fm = this.fm;

            this.userC_Isothermal.com_MovePanle_ISO.fm = this.fm;
            this.userC_Isothermal.com_MovePanle_ISO.MaxTemp = temp_DataIsotherm.temp_MaxScale;
            this.userC_Isothermal.com_MovePanle_ISO.MinTemp = temp_DataIsotherm.temp_MinScale;

            // Repaints the move panel so it shows the new range.
            this.userC_Isothermal.com_MovePanle_ISO.Refresh();
            this.userC_Isothermal.flag_Init = true;
        }

        public void Apply()
        {
            temp_DataIsotherm.flag_apply = checkApply();
            this.userC_Isothermal.Apply_Isothermal();

            // Updates the existing stored object field by field rather than replacing it. It uses
            // whatever range the last save or the initial copy left in temp_DataIsotherm.
            fm.dfm.data_System_Isotherm.flag_apply = temp_DataIsotherm.flag_apply;
            fm.dfm.data_System_Isotherm.flag_reset = temp_DataIsotherm.flag_reset;
            fm.dfm.data_System_Isotherm.temp_MaxScale = temp_DataIsotherm.temp_MaxScale;
            fm.dfm.data_System_Isotherm.temp_MinScale = temp_DataIsotherm.temp_MinScale;
        }

        public bool checkApply()
        {
            bool anyItemChecked = false;
            // Stops at the first ticked item; an empty list yields false, so the flag stays off
            // however the enable box is set.
            foreach (ListViewItem item in userC_Isothermal.com_listViewEditItem.Items)
            {
                if (item.Checked)
                {
                    anyItemChecked = true;
                    break;
                }
            }

            return anyItemChecked && checkBox_applyFlag_L1084.Checked;

        }


        #endregion

        #region 事件

        private void checkBox_applyFlag_CheckedChanged(object sender, EventArgs e)
        {
        }
        #endregion
    }
}
