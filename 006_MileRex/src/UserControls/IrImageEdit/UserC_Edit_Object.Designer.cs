using System;
using System.Windows.Forms;
using PresentationControls;
using MileRex.Business;
using MileRex.Data;

namespace MileRex.UserControls.IrImageEdit
{
    public partial class UserC_Edit_Object : UserControl
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.label_usedObject_description_L0940 = new System.Windows.Forms.Label();
            this.label_usedObject = new System.Windows.Forms.Label();
            this.checkBoxComboBox_charts = new PresentationControls.CheckBoxComboBox();
            this.com_LabelWithDivider_object_L0939 = new MileRex.Component.Com_LabelWithDivider();
            this.SuspendLayout();
            // 
            // label_usedObject_description_L0940
            // 
            this.label_usedObject_description_L0940.AutoSize = true;
            this.label_usedObject_description_L0940.Location = new System.Drawing.Point(10, 57);
            this.label_usedObject_description_L0940.Name = "label_usedObject_description_L0940";
            this.label_usedObject_description_L0940.Size = new System.Drawing.Size(107, 12);
            this.label_usedObject_description_L0940.TabIndex = 2;
            this.label_usedObject_description_L0940.Text = "图像设置应用对象:";
            this.label_usedObject_description_L0940.Visible = false;
            // 
            // label_usedObject
            // 
            this.label_usedObject.AutoSize = true;
            this.label_usedObject.BackColor = System.Drawing.SystemColors.Control;
            this.label_usedObject.Location = new System.Drawing.Point(119, 56);
            this.label_usedObject.Name = "label_usedObject";
            this.label_usedObject.Size = new System.Drawing.Size(0, 12);
            this.label_usedObject.TabIndex = 3;
            this.label_usedObject.Visible = false;
            // 
            // checkBoxComboBox_charts
            // 
            this.checkBoxComboBox_charts.CheckBoxProperties = new CheckBoxProperties()
            {
                AutoEllipsis = true,
                AutoSize = true,
                FlatAppearanceBorderColor = System.Drawing.Color.FromArgb(192, 255, 255),
                FlatAppearanceCheckedBackColor = System.Drawing.Color.Red,
                FlatAppearanceMouseDownBackColor = System.Drawing.Color.Yellow,
                FlatAppearanceMouseOverBackColor = System.Drawing.Color.Lime,
                FlatStyle = FlatStyle.System,
                ForeColor = System.Drawing.SystemColors.ControlText,
            };
            
            this.checkBoxComboBox_charts.Location = new System.Drawing.Point(12, 31);
            this.checkBoxComboBox_charts.Name = "checkBoxComboBox_charts";
            this.checkBoxComboBox_charts.Size = new System.Drawing.Size(252, 20);
            this.checkBoxComboBox_charts.TabIndex = 4;
            this.checkBoxComboBox_charts.CheckBoxCheckedChanged += new System.EventHandler(this.checkBoxComboBox_charts_CheckBoxCheckedChanged);
            // 
            // com_LabelWithDivider_object_L0939
            // 
            this.com_LabelWithDivider_object_L0939.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.com_LabelWithDivider_object_L0939.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.com_LabelWithDivider_object_L0939.Location = new System.Drawing.Point(3, 5);
            this.com_LabelWithDivider_object_L0939.Margin = new System.Windows.Forms.Padding(3, 3, 10, 3);
            this.com_LabelWithDivider_object_L0939.Name = "com_LabelWithDivider_object_L0939";
            this.com_LabelWithDivider_object_L0939.Size = new System.Drawing.Size(415, 20);
            this.com_LabelWithDivider_object_L0939.TabIndex = 0;
            this.com_LabelWithDivider_object_L0939.Text = "对象";
            this.com_LabelWithDivider_object_L0939.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UserC_Edit_Object
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.Controls.Add(this.checkBoxComboBox_charts);
            this.Controls.Add(this.label_usedObject);
            this.Controls.Add(this.label_usedObject_description_L0940);
            this.Controls.Add(this.com_LabelWithDivider_object_L0939);
            this.Name = "UserC_Edit_Object";
            this.Size = new System.Drawing.Size(429, 80);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        public Label label_usedObject;
        private System.ComponentModel.IContainer components = null;
        public MileRex.Component.Com_LabelWithDivider com_LabelWithDivider_object_L0939;
        private System.Windows.Forms.Label label_usedObject_description_L0940;


        private bool flag_init = true;
        public CheckBoxComboBox checkBoxComboBox_charts;
        public FormMain fm;
        public FormAnalysis fAnalysis;
        public FormIRSetting fIrSetting;

        public UserC_Edit_Object(FormIRSetting fIrSetting)
        {
            this.fIrSetting = fIrSetting;
            this.fm = fIrSetting.fm;
            InitializeComponent();
        }

        //将物体集合 绑定到 物体编辑Combobox中
        public void initCombobox(FormIRSetting fIrSetting)
        {
            this.fIrSetting = fIrSetting;
            this.fAnalysis = fIrSetting.fAnalysis;
            if (fAnalysis == null)
                return;
            this.fm = fAnalysis.fm;
            dataBind();
        }

        //将物体集合 绑定到 物体编辑Combobox中
        public void dataBind()
        {
            checkBoxComboBox_charts.Items.Clear();
            string name = " ";
            switch (fAnalysis.channelMode)
            {
                case ChannelMode.S_AD_From_NET:
                    name = fAnalysis.Text; break;
                case ChannelMode.S_AD_From_USB:
                    name = fAnalysis.Text; break;
                case ChannelMode.D_From_NET:
                    name = fAnalysis.Text; break;
                default:
                    name = "IR_" +
                            fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id.ToString() + " - "
                            +
                            fAnalysis.UC_C_subwin.UC_IR_subwin.dcl.filePath.name; break;
            }

            this.addCheckComboBoxItem("-1", name);
            foreach (ChartInfo chartInfo in fAnalysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Values)
            {
                SetCheckComboBoxItem();
                if (chartInfo.sn == "-1") 
                    continue;
                if (fm.aFunction.checkGraphicIsLayer(chartInfo.chart_id) == false)
                    continue;
                this.addCheckComboBoxItem(chartInfo.sn, chartInfo.chartParam.LayerName);
            }

            this.checkBoxComboBox_charts.DropDownHeight = this.checkBoxComboBox_charts.Items.Count * this.checkBoxComboBox_charts.ItemHeight + 32;
            flag_init = false;
        }

        public void SetCheckComboBoxItem()
        {
            if (fm.setEdition.IsTest(false) || fm.setEdition.sysEdition == SystemEdition.STD)
            {
                switch (fIrSetting.IrSetStyle)
                {
                    case IRSettingStyle.TempParameter:
                        checkBoxComboBox_charts.Enabled = true; break;
                    case IRSettingStyle.TempLabel:
                        checkBoxComboBox_charts.Enabled = true; break;
                    case IRSettingStyle.TempTrend:
                        checkBoxComboBox_charts.Enabled = false;
                        foreach (System.Windows.Forms.CheckBox check in this.checkBoxComboBox_charts.CheckBoxItems)
                        {
                            check.Checked = false;
                        }
                        this.checkBoxComboBox_charts.CheckBoxItems[0].Checked = true;
                        break;
                    default:
                        checkBoxComboBox_charts.Enabled = false;
                        foreach (System.Windows.Forms.CheckBox check in this.checkBoxComboBox_charts.CheckBoxItems)
                        {
                            check.Checked = false;
                        }
                        this.checkBoxComboBox_charts.CheckBoxItems[0].Checked = true;
                        break;
                }
            }
        }

        public void addCheckComboBoxItem(string chartSn, string name)
        {
            ListItem item = new ListItem();
            item._sn = chartSn;
            item._name = name;
            this.checkBoxComboBox_charts.Items.Add(item);
            this.checkBoxComboBox_charts.CheckBoxItems[item.ToString()].Tag = item;
            if (fIrSetting.list_chartInfoSn.Contains(item._sn))
            {
                this.checkBoxComboBox_charts.CheckBoxItems[item.ToString()].Checked = true;
            }
        }


        public delegate void EditObjectHandler(System.Collections.Generic.List<string> list_obj);
        public event EditObjectHandler EditObjectEvent;

        public class EditObjectArags : System.EventArgs
        {
            public readonly System.Collections.Generic.List<string> list_obj;

            public EditObjectArags(System.Collections.Generic.List<string> list_obj)
            {
                this.list_obj = list_obj;
            }
        }
        public delegate void EditObjectHandler1(object sender, EditObjectArags e);
        public event EditObjectHandler1 EditObjectEvent1;
        public virtual void OnEditObjectEvent(EditObjectArags e)
        {
            if (EditObjectEvent1 != null)
            {
                EditObjectEvent1(this, e);
            }
        }

        private void checkBoxComboBox_charts_CheckBoxCheckedChanged(object sender, EventArgs e)
        {
            if (flag_init == true)
                return;
            label_usedObject.Text = checkBoxComboBox_charts.Text;
            ListItem temp =  (ListItem)((CheckBoxComboBoxItem)sender).ComboBoxItem;
            
            string sn = temp._sn;
            if (((CheckBoxComboBoxItem)sender).CheckState != System.Windows.Forms.CheckState.Unchecked)
            {
                if (fIrSetting.list_chartInfoSn.Contains(sn) == false)
                    fIrSetting.list_chartInfoSn.Add(sn);
            }
            else
            {
                if (fIrSetting.list_chartInfoSn.Contains(sn))
                {
                    fIrSetting.list_chartInfoSn.Remove(sn);
                }
            }
            if (EditObjectEvent != null)
                EditObjectEvent(this.fIrSetting.list_chartInfoSn);
            fIrSetting.UC_IRLabel.initForm(true);
        }
    }
}
