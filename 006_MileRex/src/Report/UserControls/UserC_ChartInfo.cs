/*
 * Builds a checklist of the result fields that can be shown for one chart graphic type, and keeps
 * the checked field keys in per-graphic collections held by the shared UserC_TemplateData.
 * addItemToListView_resultDisplay refills the list for a tree node's graphic type. It then
 * restores earlier checks from temp_dataGridView, with flag_ItemInit set so those checks are not
 * written back. User checks flow through listView_resultDisplay_ItemChecked into dic_dgvSource
 * under the current graphic, and the select-all box sets every item and records its state in
 * dic_itemSelectflag. In Free grid mode the list drops its checkboxes and tracks the selected row
 * instead.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using MileRex.Report.Component;
using MileRex.Component;
using MileRex.Business;
using MileRex.Report.Data;
using System.Drawing;

namespace MileRex.Report.UserControls
{
    public partial class UserC_ChartInfo : UserControl
    {
        /// <summary>
        /// Context pulled from UC_templateData in initDataObject; fm must be set there before
        /// initEvent uses its language resources.
        /// </summary>
        FormMain fm;
        UserC_TempLate UC_template;
        Com_ReportDataGridView dgv;
        UserC_TemplateData UC_templateData;
        /// <summary>
        /// Taken from UC_templateData in dataAssign; its dic_dgvSource maps each graphic to the
        /// checked field keys and their texts, and its dic_itemSelectflag maps each graphic to its
        /// select-all state.
        /// </summary>
        public DataTemplateGridView temp_dataGridView;//存放供选择的参数

        /// <summary>
        /// Order matters: initDataObject assigns fm, which initFunctionObject needs to localize the
        /// control, and it also registers this instance on UC_templateData.
        /// </summary>
        public UserC_ChartInfo(UserC_TemplateData UC_templateData)
        {
            InitializeComponent();
            this.UC_templateData = UC_templateData;
            initDataObject();
            initFunctionObject();
        }

        public void initDataObject()
        {
            this.dgv = UC_templateData.dgv;
            // Back-reference so code holding UC_templateData can reach this control.
            UC_templateData.UC_chartInfo = this;
            UC_template = UC_templateData.UC_template;
            this.fm = UC_templateData.fm;
            dataAssign();
        }

        public void dataAssign()
        {
            temp_dataGridView = UC_templateData.temp_dataGridView;
            // Free grids choose a field by selection rather than by checks, so the checkboxes and
            // the select-all box are removed and the list takes the tree view's height.
            if (UC_templateData.gridType == GridViewType.Free)
            {
                listView_resultDisplay.CheckBoxes = false;
                checkBox_select_L0049.Visible = false;
                listView_resultDisplay.Height = UC_templateData.com_treeView_irSource.Height;
            }
        }

        public void initFunctionObject()
        {
            initEvent();
        }

        public void initEvent()
        {
            fm.languageFun.setControlLanguage(this);
        }

        /// <summary>
        /// 生成左边树列表节点之后，生成对应的右边的列表
        /// </summary>
        /// <param name="folderNode"></param>
        public void addItemToListView_resultDisplay(TriStateTreeNode folderNode)
        {
            flag_ItemInit = true;//标识为true  修改listview的checked  是为了初始化数据  而不是点击了这个checked
            // Items are rebuilt unchecked each time, and their keys, set by the graphic type
            // below, must match the keys stored in dic_dgvSource.
            listView_resultDisplay.Items.Clear();
            switch (folderNode.chartGp)
            {
                case Graphic.Null:
                    addShareData();
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L08308"), "temp_adjust"));
                    if(folderNode.flag_RefletTemp)
                        listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L08309"), "flag_reflectTemp"));//反射温度
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L0373"), "fileFullName"));
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L0983"), "shootTime"));
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L0545"), "machineType"));
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L1095"), "UserName"));
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L1096"), "JobNo"));
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L1097"), "Address"));
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L20026"), "SubTitle"));
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L20027"), "Introduction"));
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L20028"), "Comment"));
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L20029"), "Summary"));
                    break;
                case Graphic.Point:
                    // Point lists only the maximum and its position, with no minimum or average,
                    // before the measurement parameters.
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L0896"), "maxTemp"));
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L0897"), "maxTemp_Point"));
                    addTempParameter();
                    break;
                case Graphic.Line:
                    addShareData();
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L0898"), "verlier_Temp"));
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L0899"), "verlier_Point"));
                    addPointItem();
                    break;
                case Graphic.Rectangle:
                    addShareData();
                    addPointItem();
                    break;
                case Graphic.Polygon:
                    addShareData();
                    break;
                case Graphic.Curve:
                    addShareData();
                    break;
                case Graphic.Circle:
                    addShareData();
                    break;
                case Graphic.TempDiff:
                    listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L0299"), "temp_diff"));
                    break;
                default:
                    break;
            }
            // initChecked runs while flag_ItemInit is still true, so restoring checks does not
            // re-enter the add and remove logic of the ItemChecked handler.
            initChecked(folderNode.chartGp);
            flag_ItemInit = false;
        }

        /// <summary>
        /// 加入点
        /// </summary>
        private void addPointItem()
        {
            // Fixed, untranslated labels for two coordinate pairs, shared by Line and Rectangle.
            listView_resultDisplay.Items.Add(createItem("X1-Pos", "XPos1"));
            listView_resultDisplay.Items.Add(createItem("Y1-Pos", "YPos1"));
            listView_resultDisplay.Items.Add(createItem("X2-Pos", "XPos2"));
            listView_resultDisplay.Items.Add(createItem("Y2-Pos", "YPos2"));
        }

        /// <summary>
        /// 加入共有
        /// </summary>
       private void addShareData()
        {
            // Eleven items in all: these five temperature fields, then the six measurement
            // parameters.
            listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L08472"), "maxTemp"));
            listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L0801"), "maxTemp_Point"));
            listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L08473"), "minTemp"));
            listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L0802"), "minTemp_Point"));
            listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L0259"), "averageTemp"));
            addTempParameter();
        }

        /// <summary>
        /// 加入测量参数  在点和托层都有的要求
        /// </summary>
        public void addTempParameter ()
        {
            listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L08304"), "emissivity"));
            listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L08306"), "evn_temp"));
            listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L08305"), "distance"));
            listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L08307"), "humidity"));
            listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L1060"), "Reference"));//层气温
            listView_resultDisplay.Items.Add(createItem(fm.languageFun.resourceForm.GetString("L1109"), "TempRaise"));//温升
        }
        /// <summary>
        /// The key goes into the first subitem's Name, which is what ListViewItem.Name returns in
        /// the ItemChecked handler; it is also shown as the tooltip and kept in Tag.
        /// </summary>
        private ListViewItem createItem(string text, string name)
        {
            ListViewItem item = new ListViewItem();
            item.SubItems[0].Text = text;
            item.SubItems[0].Name = name;
            item.ToolTipText = name;
            item.Tag = name;
            return item;
        }

        /// <summary>
        /// 设置全选
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void checkBox_select_CheckedChanged(object sender, EventArgs e)
        {
            // Each assignment raises ItemChecked, so outside initialization every item's key is
            // added to or removed from dic_dgvSource one at a time. Unchecking also clears the
            // select-all flag in that handler, which is why the flag is written after this loop.
            foreach (ListViewItem item in listView_resultDisplay.Items)
            {
                item.Checked = this.checkBox_select_L0049.Checked;
            }
            //{140e9e3d4ebc2303}增加全选和退出的选项
            temp_dataGridView.dic_itemSelectflag[this.UC_templateData.curGraphic] = checkBox_select_L0049.Checked;   
        }

        /// <summary>
        /// 选中Checked后 存放值到集合中
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void listView_resultDisplay_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Changes made while the list is rebuilt or restored are not user choices and must not
            // be recorded.
            if (flag_ItemInit == true)
            {
                return;
            }
            try
            {
                // A null collection for the current graphic ends handling with a message, and
                // nothing is recorded.
                if (temp_dataGridView.dic_dgvSource[this.UC_templateData.curGraphic] == null)
                {
                    System.Windows.Forms.MessageBox.Show("Old template, no temp diff value.");
                    return;
                }
                // A key is added only when a missing key is checked and removed only when a
                // present key is unchecked. Checking a stored key or unchecking an absent one
                // changes nothing. The stored value is the item's displayed text.
                if (!temp_dataGridView.dic_dgvSource[this.UC_templateData.curGraphic].ContainsKey(e.Item.Name.ToString()))
                {
                    if (e.Item.Checked)
                    {
                        temp_dataGridView.dic_dgvSource[this.UC_templateData.curGraphic].Add(e.Item.Name.ToString(), e.Item.Text);
                    }
                }
                else if (!e.Item.Checked)
                {
                    temp_dataGridView.dic_dgvSource[this.UC_templateData.curGraphic].Remove(e.Item.Name.ToString());
                }
                // Any single uncheck means not everything is selected, so the remembered
                // select-all state for this graphic is cleared.
                if (!e.Item.Checked)
                {
                    temp_dataGridView.dic_itemSelectflag[this.UC_templateData.curGraphic] = false;
                }

            }
            catch (Exception ex)
            {
                // Errors are logged and shown instead of propagating to the event caller.
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }


        /// <summary>
        /// 初始化chart的Checked数据
        /// </summary>
        /// <param name="chartGp"></param>
        private void initChecked(Graphic chartGp)
        {
            bool selectAll = false;

            // Looked up outside the try block; a null result means no item is checked unless
            // select-all is set.
            Hashtable selectvalue = (Hashtable)temp_dataGridView.dic_dgvSource[chartGp];
            try
            {
                // A graphic with no select-all entry defaults to false.
                if (temp_dataGridView.dic_itemSelectflag.ContainsKey(chartGp))
                {
                    selectAll = temp_dataGridView.dic_itemSelectflag[chartGp];  //{140e9e3d4ebc2303}增加全选和退出的选项
                }
                foreach (ListViewItem item in listView_resultDisplay.Items)
                {
                    // Select-all overrides the stored keys and checks every item; otherwise an
                    // item is checked when its key is among selectvalue's keys. Example: keys
                    // {maxTemp, distance} check just those two items. Items are only checked here,
                    // never unchecked, since the list was just rebuilt.
                    if (selectAll)
                    {
                        item.Checked = true;
                    }
                    else
                    {
                        // Keys are compared as strings because the Hashtable holds them as
                        // objects.
                        string Name = item.SubItems[0].Name.ToString();
                        if (selectvalue != null)
                        {
                            foreach (object key in selectvalue.Keys)
                            {
                                if (key.ToString() == Name)
                                {
                                    item.Checked = true;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }


        private void listView_resultDisplay_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Only Free grids track a current item; checked grids rely on the stored keys.
            if (this.UC_templateData.gridType != GridViewType.Free)
            {
                return;
            }
            // An empty selection leaves the previous value in selectListViewItem.
            if (((ListView)sender).SelectedItems.Count == 0)
            {
                return;
            }
            selectListViewItem = ((ListView)sender).SelectedItems[0];
        }
        /// <summary>
        /// True only inside addItemToListView_resultDisplay.
        /// </summary>
        public bool flag_ItemInit=false;//是否正在初始化listView_resultDisplay的子项
        /// <summary>
        /// Set only in Free mode, to the first selected item; it is not cleared when the selection
        /// becomes empty.
        /// </summary>
        public ListViewItem selectListViewItem;//当前项
    }
}
