/*
 * Translates the main window and the windows it owns into the current UI language, reading text
 * from three embedded resource sets through ResourceManager. A control's resource key is the part
 * of its Name after the last underscore. A recursive walk over the control tree hands each
 * control, menu item, column and tool-strip item to a typed setControlText overload or an
 * ApplyResource handler, and these mostly write the looked-up text only when one exists. The
 * constructor must run initResource before any translation, because every lookup goes through the
 * managers it creates. resetLanguage switches CurrentUICulture and then reapplies the font,
 * control text, language-menu checks and save-as labels. It also refreshes the titles and charts
 * of analysis, trend and visual-image windows, including those inside report templates.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Component;
using MileRex.Properties;
using MileRex.Data;

namespace MileRex.Language
{
    /// <summary>
    /// Holds a back-reference to the main form and reaches through it to menus, data and child
    /// windows, so an instance can only be built once the form members the constructor touches
    /// exist.
    /// </summary>
    public class LanguageFunction
    {
        private FormMain fm;

        /// <summary>
        /// These defaults are replaced by setStaticStr. strExpanding comes from getControlText,
        /// which returns null when L1103 is missing. The other two go through GetCodeText and fall
        /// back to an empty string.
        /// </summary>
        public string strExpanding = "正在展开节点";
        public string strLoading = "正在加载数据";
        public string strWating = "请稍等...";

        public delegate void LaguageChange();

        /// <summary>
        /// This is a plain public delegate field rather than an event, so any holder can overwrite
        /// or invoke it; SetLaguageChange calls it only when at least one handler is attached.
        /// </summary>
        public LaguageChange LaguageChangeEvent;
        /// <summary>
        /// All three managers read from the executing assembly and are made case-insensitive in
        /// initResource, so l1103 and L1103 find the same entry; GetString returns null for a
        /// missing key.
        /// </summary>
        public ResourceManager resourceForm;//资源的动态建立
        public ResourceManager resourceTip;
        public ResourceManager resourceCode;
        /// <summary>
        /// The field is static, so every instance shares one tooltip and each new instance's
        /// toolTipInit replaces it.
        /// </summary>
        private static ToolTip toolTip;//工具提示类

        /// <summary>
        /// The order matters: resources must exist before any text is looked up, and the culture
        /// chosen in initResource decides which language the first setControlLanguage pass writes
        /// onto the main form.
        /// </summary>
        public LanguageFunction(FormMain fm)
        {
            this.fm = fm;
            toolTipInit();                  //控件的工具提示初始化
            initResource();                 //初始化资源
            setFormMainLanguageButton();    //设置界面的语言按钮
            setControlLanguage(fm);
            setStaticStr();
        }

        /// <summary>
        /// Notifies subscribers and refreshes the radiance edit table and the cached status
        /// strings. It reads texts in whatever CurrentUICulture is already set and never changes
        /// the culture itself.
        /// </summary>
        public void SetLaguageChange()
        {
            if (LaguageChangeEvent != null)
            {
                LaguageChangeEvent(); 
            }
            if (fm.editRadiance != null)
            {
                fm.editRadiance.updataEditRadianceTable();
            }
            setStaticStr();
        }

        /// <summary>
        /// getControlText passes L1103 through the key split unchanged, since a name without
        /// underscores is its own key.
        /// </summary>
        public void setStaticStr()
        {
            strExpanding = getControlText("L1103");
            strLoading = GetCodeText("C063");	// 载入数据
            strWating = GetCodeText("C061");	// 请稍等...
        }
        /// <summary>
        /// 初始化资源
        /// </summary>
        private void initResource()
        {
            //  创建语言切换的资源实例
            resourceForm = new ResourceManager("MileRex.Language.Resource", System.Reflection.Assembly.GetExecutingAssembly());
            // ResourceManager lookups without an explicit culture use the thread's
            // CurrentUICulture. That is why the culture is set from Settings.Default.Language
            // right after these managers are built and before SetSystemFont reads the Font and
            // FontSize entries. SetSystemFont parses FontSize with Convert.ToSingle, which follows
            // the thread's CurrentCulture rather than the UI culture.
            resourceTip = new ResourceManager("MileRex.Language.ResourceTip", System.Reflection.Assembly.GetExecutingAssembly());
            resourceCode = new ResourceManager("MileRex.Language.ResourceCode", System.Reflection.Assembly.GetExecutingAssembly());
            resourceForm.IgnoreCase = true;
            resourceTip.IgnoreCase = true;
            resourceCode.IgnoreCase = true;

            //设置语言为程序设置的语言
            Thread.CurrentThread.CurrentUICulture = new CultureInfo(Settings.Default.Language);
            // The LCID is cast straight to the LANGUAGE enum, so its members must carry LCID
            // values; for example, en-US is 1033. A settings value that is not a valid culture
            // name throws CultureNotFoundException before this line.
            fm.dfm.systempLanguage = (DataCommon.LANGUAGE)Thread.CurrentThread.CurrentUICulture.LCID;
            //set system font
            SetSystemFont();

        }
        /// <summary>
        ///  重新设置语言
        /// </summary>
        /// <param name="cultrueName">语言名称</param>
        public void resetLanguage(string cultrueName)
        {
            // Culture-dependent work runs only when the requested culture differs from the current
            // one: the font, main-form text, report template and stored language. The steps after
            // the if always run, so calling with the current culture still refreshes channel
            // windows, language-menu checks, descriptions and save-as labels. The report template
            // is rebuilt only while the system is in Report mode.
            if (Thread.CurrentThread.CurrentUICulture.Name != cultrueName)
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultrueName);
                //重置系统字体
                SetSystemFont();
                setControlLanguage(fm);
                //重置模版的语言
                if (fm.dfm.m_systemMode == SystemMode.Report)
                {
                    fm.UC_tab_right.UC_reportInfo_explorer.UC_reportData_Info.operateReport.initReportInfo(fm.dfm.curObject.com_reportPanel.UC_template);
                }
                fm.dfm.systempLanguage = (DataCommon.LANGUAGE)Thread.CurrentThread.CurrentUICulture.LCID;
            }
            SetChannelInfoLanguage();
            setFormMainLanguageButton();
            setControlLanguage(this);
            fm.proFunction.upDataDescription();
            setSaveASItemLanguage();
        }


        /// <summary>
        ///  重新设置语言
        /// </summary>
        /// <param name="cultrueName">语言名称</param>
        public void resetLanguage(string cultrueName,bool flagCheck)
        {
            // With flagCheck true this behaves like resetLanguage(string). With false it skips the
            // equality test and reassigns the culture, font, main-form text and stored language
            // even when the culture is unchanged.
            if (flagCheck)
            {
                if (Thread.CurrentThread.CurrentUICulture.Name != cultrueName)
                {
                    Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultrueName);
                    //重置系统字体
                    SetSystemFont();
                    setControlLanguage(fm);
                    //重置模版的语言
                    if (fm.dfm.m_systemMode == SystemMode.Report)
                    {
                        fm.UC_tab_right.UC_reportInfo_explorer.UC_reportData_Info.operateReport.initReportInfo(fm.dfm.curObject.com_reportPanel.UC_template);
                    }
                    fm.dfm.systempLanguage = (DataCommon.LANGUAGE)Thread.CurrentThread.CurrentUICulture.LCID;
                }
            }
            else 
            {
                Thread.CurrentThread.CurrentUICulture = new CultureInfo(cultrueName);
                //重置系统字体
                SetSystemFont();
                setControlLanguage(fm);
                //重置模版的语言
                if (fm.dfm.m_systemMode == SystemMode.Report)
                {
                    fm.UC_tab_right.UC_reportInfo_explorer.UC_reportData_Info.operateReport.initReportInfo(fm.dfm.curObject.com_reportPanel.UC_template);
                }
                fm.dfm.systempLanguage = (DataCommon.LANGUAGE)Thread.CurrentThread.CurrentUICulture.LCID;
            }
            SetChannelInfoLanguage();
            setFormMainLanguageButton();
            setControlLanguage(this);
            fm.proFunction.upDataDescription();
            setSaveASItemLanguage();
        }

        /// <summary>
        /// The menu text is the file-type search name, a space, then the localized label. For SAT
        /// that is getFileSearchTypeName(FileType.SAT) + " " + the text of key L0008. A missing key
        /// concatenates as empty, leaving the type name followed by a bare space.
        /// </summary>
        public void setSaveASItemLanguage()
        {
            string tag_SAT_name = getControlText(fm.tSpMnu_File_SaveAs_SAT_L0008.Name);
            string tag_CCD_name = getControlText(fm.tSpMnu_File_SaveAs_CCD_L0009.Name);

            fm.tSpMnu_File_SaveAs_SAT_L0008.Text = fm.aFunction.getFileSearchTypeName(FileType.SAT) + " " + tag_SAT_name;
            fm.tSpMnu_File_SaveAs_CCD_L0009.Text = fm.aFunction.getFileSearchTypeName(FileType.CCD) + " " + tag_CCD_name;
        }

        /// <summary>
        /// 设置菜单界面的语言按钮
        /// </summary>
        private void setFormMainLanguageButton()
        {
            // Every drop-down item is expected to be a ToolStripMenuItem whose Tag holds a culture
            // name. Each item is unchecked first, then checked again only if its Tag equals
            // CurrentUICulture.Name, for example "zh-CN".
            foreach (ToolStripMenuItem menuItem in fm.tSpMnu_System_language_L0111.DropDownItems)
            {
                menuItem.CheckState = CheckState.Unchecked;
                if (menuItem.Tag.ToString() == Thread.CurrentThread.CurrentUICulture.Name)
                {
                    menuItem.CheckState = CheckState.Checked;
                }
            }

        }


        /// <summary>
        /// 修改指定界面对象的语言
        /// </summary>
        /// <param name="obj">要修改的对象</param>
        public void setControlLanguage(Object obj)
        {
            // Anything that is not a Control is ignored. The catch sits outside the recursive
            // walk, so the first exception ends translation of every control not yet visited,
            // after logging it and showing it in a message box.
            try
            {
                Control _control = obj as Control;
                if (_control != null)
                {
                    CycAllControls(_control);
                }
            }
            catch (Exception error)
            {
                FileIOOperate.WriteLog(error.ToString(), "");
                MessageBox.Show(error.ToString());
            }

        }
        /// <summary>
        /// 工具提示初始化
        /// </summary>
        private void toolTipInit()
        {
            // Delays are in milliseconds. This runs first in the constructor, so the shared
            // tooltip exists before any translation pass.
            toolTip = new ToolTip();
            toolTip.AutoPopDelay = 25000;
            toolTip.AutomaticDelay = 500;
            toolTip.InitialDelay = 500;
            toolTip.ReshowDelay = 100;
        }
        /// <summary>
        /// 循环遍历指定所有的子控件
        /// </summary>
        /// <param name="controlParent">指定控件</param>
        private void CycAllControls(Control controlParent)
        {
            // Each control's own text is set once: a parent at the start of its call, a child with
            // children when the walk recurses into it, and a leaf in the else branch. Every
            // ApplyResource handler tests the runtime type first and returns for anything else, so
            // each child passes through all of them and only the matching ones act.
            setControlText(controlParent);
            // The parent's attached context menu is handled here and each child's in the loop, so
            // a child that has children of its own gets this call twice, once more when it
            // recurses as a parent.
            ApplyResourceMenuStrip(controlParent);
            foreach (Control control in controlParent.Controls)
            {
                ApplyResourceMenuStrip(control);
                //折叠面板
                ApplyResourceCollapsiblePanel(control);
                //遍历列表控件
                ApplyResourceListView(control);
                //遍历表格控件
                ApplyResourceDataGridView(control);
                //遍历下拉列表控件
                ApplyResourceComboText(control);
                //遍历菜单栏
                ApplyResourceMenu(control);
                //遍历工具栏
                ApplyResourceToolStrip(control);
                //遍历checgroup
                ApplyResourceCheckGroupBox(control);
                ApplyResourceRadioGroupBox(control);
                ApplyResourceComUpDown(control);
                if (control.Controls.Count > 0)
                {
                    CycAllControls(control);
                }
                else
                {
                    setControlText(control);
                }
            }

        }

        /// <summary>
        /// Panels are labelled through TitleText rather than Text, using the key from the panel's
        /// Name like any other control.
        /// </summary>
        private void ApplyResourceCollapsiblePanel(object obj)
        {
            CollapsiblePanel gPanel = obj as CollapsiblePanel;
            if (gPanel==null)
            {
                return;
            }
            string controlKey = splitStringKey(gPanel.Name);

            string text = fm.languageFun.resourceForm.GetString(controlKey);
            gPanel.TitleText = text;

        }

        private void ApplyResourceRadioGroupBox(object obj)
        {
            // Only the embedded radio button is relabelled, and only when the key has text; the
            // box's own Text is left to setControlText during the walk.
            RadioGroupBox gbox = obj as RadioGroupBox;
            if (gbox==null)
            {
                return ;
            }
            string controlKey = splitStringKey(gbox.Name);
            string text = fm.languageFun.resourceForm.GetString(controlKey);
            if (!string.IsNullOrEmpty(text))
            {
                gbox.m_radioButton.Text = text;
            }
        }

        /// <summary>
        /// 设置并且获取 语言
        /// </summary>
        /// <param name="controlName"></param>
        /// <returns></returns>
        public string getControlText(string controlName)
        {
            // Public lookup by control name. Because the name is reduced to its key,
            // tSpMnu_File_SaveAs_SAT_L0008 and plain L0008 return the same entry. The result is
            // null when the key is missing, unlike GetFormText.
            string controlKey = splitStringKey(controlName);
            string text = resourceForm.GetString(controlKey);
            return text;
        }

        private void ApplyResourceCheckGroupBox(object obj)
        {
            // Both the inner check box and the group box get the text. setControlText later skips
            // any control named m_checkBox, so this label is not replaced by a lookup of the key
            // checkBox.
            CheckGroupBox gbox = obj as CheckGroupBox;
            if (gbox == null)
            {
                return;
            }
            string controlKey = splitStringKey(gbox.Name);
            string text = fm.languageFun.resourceForm.GetString(controlKey);
            if (!string.IsNullOrEmpty(text))
            {
                gbox.m_checkBox.Text = text;
                gbox.Text = text;
            }
        }

        private void ApplyResourceComboText(object obj)
        {
            try
            {
                ComboBox combo = obj as ComboBox;
                if (combo == null)
                {
                    return;
                }
                // The selection and every item are copied out first, because Clear discards them
                // and the rebuilt list is filled from these copies.
                int index = combo.SelectedIndex;
                int count = combo.Items.Count;
                List<object> list_valeue = new List<object>();
                bool flagList = false;
                // Whether the items are ListItem objects is judged from the first item alone. In
                // that case the same objects are renamed through _name and re-added, keeping
                // whatever else they carry; otherwise plain strings replace them.
                if (combo.Items.Count > 0 && combo.Items[0] is ListItem)
                {
                    flagList = true;
                }
                foreach (object comboItem in combo.Items)
                {
                    list_valeue.Add(comboItem);
                }

                string controlKey = splitStringKey(combo.Name);
                // Item keys are the name key plus the item index. A combo named
                // comboBox_palette_L0400 reads L04000, L04001 and so on, and the list is cleared
                // only when that first key, L04000, exists.
                if (resourceForm.GetString(controlKey + 0)!=null)
                {
                    combo.Items.Clear();
                }
                for (int i = 0; i < count; i++)
                {
                    string comboItemKey = splitStringKey(combo.Name) + i.ToString();
                    string text = resourceForm.GetString(comboItemKey);
                    if (!string.IsNullOrEmpty(text))
                    {
                        if (flagList)
                        {
                            (list_valeue[i] as ListItem)._name= text;
                            combo.Items.Add(list_valeue[i]);
                        }
                        else 
                        {
                            combo.Items.Add(text);
                        }
                    }
                    else if (combo.Name == "comboBox_adjustPalette_L0400" || combo.Name == "comboBox_palette_L0400")
                    {
                        // The two palette combos keep an item that has no resource text. In any
                        // other combo such an item is left out of the rebuilt list.
                        combo.Items.Add(list_valeue[i]);
                    }
                }
                // The old selection is restored when it still fits, otherwise the first item is
                // chosen. An old index 3 with only 2 rebuilt items selects 0, while an old index
                // of -1 stays -1.
                if (combo.Items.Count <= index)
                {
                    combo.SelectedIndex = 0;
                }
                else
                {
                    combo.SelectedIndex = index;
                }
            }
            catch (Exception error)
            {
                FileIOOperate.WriteLog(error.ToString(), "");
                MessageBox.Show(error.ToString());
            }

        }

        /// <summary>
        /// 重置comboxText语言的改变
        /// </summary>
        /// <param name="com"></param>
        public void resetLanguag11e(ComboBox com)
        {
            for (int i = 0; i < com.Items.Count; i++)
            {
            }
        }

        /// <summary>
        /// 设置工具栏控件的语言
        /// </summary>
        /// <param name="controlParent">指定控件</param>
        private void ApplyResourceToolStrip(Control controlParent)
        {
            try
            {
                // MenuStrip, StatusStrip and ContextMenuStrip derive from ToolStrip and also reach
                // this handler. Only button, label and split-button items are translated, each
                // cast choosing its own setControlText overload at compile time; other item kinds
                // keep their text.
                ToolStrip toolStrip = controlParent as ToolStrip;
                if (toolStrip == null)
                {
                    return;
                }
                for (int i = 0; i < toolStrip.Items.Count; i++)
                {
                    ToolStripButton tsButton = toolStrip.Items[i] as ToolStripButton;
                    if (tsButton != null)
                    {
                        setControlText(tsButton);
                    }
                    ToolStripLabel tsLabel = toolStrip.Items[i] as ToolStripLabel;
                    if (tsLabel != null)
                    {
                        setControlText(tsLabel);
                    }
                    ToolStripSplitButton tsSpliButton = toolStrip.Items[i] as ToolStripSplitButton;
                    if (tsSpliButton != null)
                    {
                        setControlText(tsSpliButton);
                    }
                }
            }
            catch (Exception error)
            {
                FileIOOperate.WriteLog(error.ToString(), "");
                MessageBox.Show(error.ToString());
            }

        }



        /// <summary>
        ///  设置列表栏控件
        /// </summary>
        /// <param name="obj">指定控件</param>
        private void ApplyResourceListView(Object obj)
        {
            try
            {
                // Headers are translated from each ColumnHeader's own Name key, not from the
                // ListView's.
                ListView listView = obj as ListView;
                if (listView == null)
                {
                    return;
                }
                foreach (ColumnHeader column in listView.Columns)
                {
                    setControlText(column);
                }
            }
            catch (Exception error)
            {
                FileIOOperate.WriteLog(error.ToString(), "");
                MessageBox.Show(error.ToString());
            }

        }
        /// <summary>
        /// 设置DataGridView的语言
        /// </summary>
        /// <param name="obj"></param>
        public void ApplyResourceDataGridView(Object obj)
        {
            try
            {
                // The inner try lets one failing column report its error while the remaining
                // columns are still translated. The DataGridViewColumn overload already writes
                // HeaderText when a key exists and otherwise returns the current header, so this
                // assignment leaves an untranslated header as it was.
                DataGridView listView = obj as DataGridView;
                if (listView == null)
                {
                    return;
                }
                foreach (DataGridViewColumn column in listView.Columns)
                {
                    try
                    {
                        column.HeaderText = setControlText(column);
                    }
                    catch (Exception error)
                    {
                        FileIOOperate.WriteLog(error.ToString(), "");
                        MessageBox.Show(error.ToString());
                    }
                }
            }
            catch (Exception error)
            {
                FileIOOperate.WriteLog(error.ToString(), "");
                MessageBox.Show(error.ToString());
            }

        }
        /// <summary>
        ///  设置菜单栏控件
        /// </summary>
        /// <param name="obje">指定控件</param>
        private void ApplyResourceMenu(Object obje)
        {
            // Only top-level ToolStripMenuItem entries are handled. Each is relabelled, then
            // toolstripitem descends into its drop-down depth first; separators and other item
            // types are skipped.
            MenuStrip menuStrip = obje as MenuStrip;
            if (menuStrip != null)
            {
                foreach (object stripItem in menuStrip.Items)
                {
                    if (stripItem is ToolStripMenuItem)
                    {
                        setControlText(stripItem as ToolStripMenuItem);
                        ToolStripMenuItem menuItem = (ToolStripMenuItem)stripItem;
                        toolstripitem(menuItem);
                    }
                }
            }
        }
        /// <summary>
        /// Each recursive call has its own try. An exception inside one submenu stops that
        /// submenu's loop, is logged and shown, and the caller then carries on with the next
        /// sibling.
        /// </summary>
        private void toolstripitem(ToolStripMenuItem menuitem)
        {
            try
            {
                for (int i = 0; i < menuitem.DropDownItems.Count; i++)
                {
                    if (menuitem.DropDownItems[i] is ToolStripMenuItem)
                    {
                        ToolStripMenuItem subItem = (ToolStripMenuItem)menuitem.DropDownItems[i];
                        setControlText(subItem);
                        if (subItem.DropDownItems.Count > 0)
                        {
                            toolstripitem(subItem);
                        }

                    }
                }
            }
            catch (Exception error)
            {
                FileIOOperate.WriteLog(error.ToString(), "");
                MessageBox.Show(error.ToString());
            }

        }

        /// <summary>
        /// 设置控件的语言 
        /// </summary>
        /// <param name="control">指定控件</param>
        /// <returns></returns>
        private string setControlText(Control control)
        {
            // The key is looked up first, but a control named exactly m_checkBox returns " "
            // before anything is written, which keeps the check-group label intact. Otherwise,
            // found text goes to ErrTips when the runtime type name is exactly Com_TextBox, so a
            // subclass with another type name falls into the default branch and gets Text. All
            // other controls get Text, and a failing setter is logged and shown without ending the
            // walk.
            string controlKey = splitStringKey(control.Name);
            string text = resourceForm.GetString(controlKey);
            if (control.Name == "m_checkBox")
            {
                return " ";
            }
            setTooltip(control);
            if (control is UserControl)
            {
                (control as UserControl).AutoScaleMode = AutoScaleMode.None;
            }
            if (!string.IsNullOrEmpty(text))
            {
                string conType = control.GetType().Name;
                switch (conType)
                {
                    case "Com_TextBox":
                        Com_TextBox comTextBox = control as Com_TextBox;
                        if (comTextBox != null)
                        {
                            comTextBox.ErrTips = text;
                        }
                        break;
                    default:
                        try
                        {
                            control.Text = text;
                        }
                        catch (Exception error)
                        {
                            FileIOOperate.WriteLog(error.ToString(), "");
                            MessageBox.Show(error.ToString());
                        }
                        break;
                }
            }

            // The return value is empty for panels, user controls and names containing
            // ExRichTextBox. For anything else it is the current Text, whether or not it was just
            // translated.
            if (control is Panel || control is UserControl)
            {
                return "";
            }

            if (control.Name.Contains("ExRichTextBox"))
            {
                return "";
            }
            return control.Text;
        }
        private void setTooltip(Control control)
        {
            string conName = splitStringKey(control.Name);
            string toolTipText = resourceTip.GetString(conName);
        }
        /// <summary>
        /// 设置列表控件的每一列的语言 
        /// </summary>
        /// <param name="Column">指定控件</param>
        /// <returns>语言文本</returns>
        private string setControlText(ColumnHeader Column)
        {
            // A missing key leaves the header text unchanged; the return is the header text either
            // way, or null for a null column.
            if (Column == null)
            {
                return null;
            }
            string controlKey = splitStringKey(Column.Name);
            string text = resourceForm.GetString(controlKey);
            if (!string.IsNullOrEmpty(text))
            {
                Column.Text = text;
            }
            return Column.Text;
        }
        /// <summary>
        /// 设置菜单控件的语言 
        /// </summary>
        /// <param name="control">指定控件</param>
        /// <returns></returns>
        private string setControlText(ToolStripMenuItem control)
        {
            // Unlike the ToolStripItem overload, this one does not descend into sub-items;
            // ApplyResourceMenu and toolstripitem do that themselves. The compile-time type of the
            // argument decides which of the two runs.
            string controlKem = splitStringKey(control.Name);
            string text = resourceForm.GetString(controlKem);
            if (!string.IsNullOrEmpty(text))
            {
                control.Text = text;
            }
            return control.Text;
        }
        /// <summary>
        /// 设置工具栏控件的语言
        /// </summary>
        /// <param name="tsItem">指定控件</param>
        /// <returns>语言文本</returns>
        private string setControlText(ToolStripItem tsItem)
        {
            // ApplyResourceMenuStrip calls this with the static type ToolStripItem, so
            // context-menu entries come here. A menu-item entry then has its whole drop-down
            // translated through toolstripitem.
            string controlKem = splitStringKey(tsItem.Name);
            string text = resourceForm.GetString(controlKem);
            if (!string.IsNullOrEmpty(text))
            {
                tsItem.Text = text;
            }
            ToolStripMenuItem menuItem = tsItem as ToolStripMenuItem;
            if (menuItem != null)
            {
                toolstripitem(menuItem);
            }
            return tsItem.Text;
        }
        /// <summary>
        ///  设置工具提示控件的语言 
        /// </summary>
        /// <param name="control">指定控件</param>
        /// <returns></returns>
        private string setControlText(ToolTip control)
        {
            // The key comes from Tag, which must be a string: a non-string Tag fails the cast and
            // a null Tag fails inside splitStringKey. Only ToolTipTitle is set.
            string controlKey = splitStringKey((string)control.Tag);
            string text = resourceForm.GetString(controlKey);
            if (!string.IsNullOrEmpty(text))
                control.ToolTipTitle = text;
            return control.ToolTipTitle;
        }
        /// <summary>
        /// 设置datagridview每一列的控件文本
        /// </summary>
        /// <param name="control">指定控件</param>
        /// <returns>语言文本</returns>
        private string setControlText(DataGridViewColumn control)
        {
            // HeaderText changes only when the column's Name key has text; the current header is
            // returned either way.
            string controlKey = splitStringKey(control.Name);
            string text = resourceForm.GetString(controlKey);
            if (!string.IsNullOrEmpty(text))
                control.HeaderText = text;
            return control.HeaderText;
        }
        /// <summary>
        /// 设置单个工具栏控件的语言
        /// </summary>
        /// <param name="control">指定控件</param>
        /// <returns>语言文本</returns>
        private string setControlText(ToolStripButton control)
        {
            // ToolStripButton and ToolStripLabel are separate branches of ToolStripItem, so each
            // has its own overload for the typed calls in ApplyResourceToolStrip.
            string controlKey = splitStringKey(control.Name);
            string text = resourceForm.GetString(controlKey);
            if (!string.IsNullOrEmpty(text))
                control.Text = text;
            return control.Text;
        }

        private string setControlText(ToolStripLabel control)
        {
            string controlKey = splitStringKey(control.Name);
            string text = resourceForm.GetString(controlKey);
            if (!string.IsNullOrEmpty(text))
                control.Text = text;
            return control.Text;
        }

        /// <summary>
        /// Keeps the text after the last underscore, so tSpMnu_System_language_L0111 gives L0111.
        /// With no underscore, LastIndexOf returns -1 and the whole name is the key. A name ending
        /// in an underscore gives an empty key, and a null name throws.
        /// </summary>
        private string splitStringKey(string conName)
        {
            return conName.Substring(conName.LastIndexOf("_") + 1);
        }
        /// <summary>
        /// 设置pictureBox的语言 
        /// </summary>
        /// <param name="pic"></param>
        /// <returns></returns>
        private string setControlText(PictureBox pic)
        {
            // A picture box shows its text as a tooltip on the shared ToolTip instead of as Text.
            // The returned text is null when the key is missing.
            string conName = splitStringKey(pic.Name);
            string text = resourceForm.GetString(conName);
            if (!string.IsNullOrEmpty(text))
                toolTip.SetToolTip(pic, text);
            return text;
        }

        private string setControlText(ToolStripSplitButton splitButton)
        {
            // Drop-down items are translated before the button, and each must be a
            // ToolStripMenuItem for the foreach cast. The order matters for the button keyed
            // L0357: its items receive freshly translated text first, then
            // resetLanguage(ToolStripSplitButton) appends file filters to that text. The method
            // always returns an empty string.
            string conName = splitStringKey(splitButton.Name);
            string text = resourceForm.GetString(conName);
            foreach (ToolStripMenuItem item in splitButton.DropDownItems)
            {
                setControlText(item);
            }
            if (!string.IsNullOrEmpty(text))
                splitButton.Text = text;
            if (conName=="L0357")
            {
                resetLanguage(splitButton);
            }
            return "";
        }
        /// <summary>
        /// 改变历史文件的语言
        /// </summary>
        /// <param name="splitButton"></param>
        public void resetLanguage(ToolStripSplitButton splitButton)
        {
            // Each item's Tag must be a boxed int indexing hashtable_fileFilter, and items without
            // an entry are left alone. Take translated text T and a filter F stored under the
            // item's Tag: the item ends as T followed directly by F's ToString, with no separator.
            foreach (ToolStripMenuItem item in splitButton.DropDownItems)
            {
                string str = item.Text;
                int index = (int)item.Tag;
                if (fm.dfm.hashtable_fileFilter.ContainsKey(index))
                {
                    item.Text +=
                        fm.dfm.hashtable_fileFilter[index].ToString();
                }
            }
        }

        /// <summary>
        /// 改变通道信息的语言
        /// </summary>
        private void SetChannelInfoLanguage()
        {
            // Open windows are refreshed in two layers. First come the top-level analysis, trend
            // and visual-image lists. Then, for each report template, its grid views and every
            // report panel's own three lists. The system settings page is rebuilt last.
            upDataIrChannelLanguage(fm.dfm.manageObjList.list_fAnalysis);
            upDataTrendLanguage(fm.dfm.manageObjList.list_fTrend);
            upDataCCDChannelLanguage(fm.dfm.manageObjList.list_fVisualImage);

            foreach (Report.UserControls.UserC_TempLate uc_C_template in fm.dfm.manageObjList.list_UC_template)
            {
                fm.operateGridView.changeGridViewsLanguage(uc_C_template);
                foreach (Report.Component.Com_ReportPanel com_reportPanel in uc_C_template.dataTemplate.manageObjList.list_ReportPanel)
                {
                    upDataIrChannelLanguage(com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis);
                    upDataTrendLanguage(com_reportPanel.dataTemplatePage.manageObjList.list_fTrend);
                    upDataCCDChannelLanguage(com_reportPanel.dataTemplatePage.manageObjList.list_fVisualImage);
                }
            }

            //系统设置界面的语言
            fm.UC_tab_right.UC_SystemExpolrer.UC_info_SystemSet.initInfo();
        }

        /// <summary>
        /// 设置通道的语言信息
        /// </summary>
        /// <param name="list_fAnalysis">フォームリスト</param>
        public void upDataIrChannelLanguage(List<FormAnalysis> list_fAnalysis)
        {
            // For each analysis window, the details list (if any) switches its channel type, the
            // scale's max and min temperatures are refreshed, and the title is rebuilt from the IR
            // subwindow. The list itself is used without a null test.
            foreach (FormAnalysis fAnalysis in list_fAnalysis)
            {
                if (fAnalysis.UC_listView_details != null)
                {
                    fAnalysis.UC_listView_details.operateDetails.SwitchCannnelType();

                }
                fm.proFunction.updataScaleMaxMinTemp(fAnalysis);
                fAnalysis.Text = fm.aFunction.initTitle(fAnalysis.UC_C_subwin.UC_IR_subwin);
            }

        }

        /// <summary>
        /// 设置通道的语言信息
        /// </summary>
        /// <param name="list_fVisualImage">フォームリスト</param>
        public void upDataCCDChannelLanguage(List<FormVisualImage> list_fVisualImage)
        {
            // Only window titles change, each rebuilt from its form by initTitle.
            foreach (FormVisualImage form in list_fVisualImage)
            {
                form.Text = fm.aFunction.initTitle(form);
            }
        }
        /// <summary>
        /// 通道变化后的语言更新
        /// </summary>
        /// <param name="list_fTrend">趋势窗口</param>
        public void upDataTrendLanguage(List<FormTrend> list_fTrend)
        {

            // A null list is accepted and does nothing.
            if (list_fTrend == null)
            {
                return;
            }
            foreach (FormTrend fTrend in list_fTrend)
            {
                upDataTrendLanguage(fTrend);
            }
         
        }
        /// <summary>
        /// 改变趋势的语言
        /// </summary>
        /// <param name="fTrend"></param>
        public void upDataTrendLanguage(FormTrend fTrend) 
        {
            // For each analysis serial number the trend tracks, every charted channel ID is
            // redrawn against that analysis window's IR subwindow, and the window's scale is
            // refreshed. The window is looked up again for each channel, and serial numbers with
            // no open window are skipped. An attached 3D image control is then translated like any
            // other control tree.
            foreach (string analysisSN in fTrend.UC_C_trend.dataTrend.list_fAnalysis)
            {
                foreach (string channelID in fTrend.UC_C_trend.dataTrend.dic_channelChart[analysisSN])
                {
                    FormAnalysis fa = fm.aFunction.getfAnalysisBySn(analysisSN);
                    if (fa != null)
                    {
                        fTrend.operateTrend.updateChart(fa.UC_C_subwin.UC_IR_subwin, channelID);
                        fm.proFunction.updataScaleMaxMinTemp(fa);
                    }
                }
            }
            if (fTrend.UC_C_trend.com_3DIrImage!=null)
            {
                setControlLanguage(fTrend.UC_C_trend.com_3DIrImage);
            }
        }
        //设置系统字体库
        private void SetSystemFont()
        {
            //加载代码文件中的资源文件
            fm.dfm.font = new System.Drawing.Font(resourceForm.GetString("Font"), System.Convert.ToSingle(resourceForm.GetString("FontSize")));
        }

        /// <summary>
        /// The control's attached context menu is used first; only when it has none is the control
        /// itself tried as a ContextMenuStrip. Every item goes through the ToolStripItem overload,
        /// so nested menu items are translated too.
        /// </summary>
        public void ApplyResourceMenuStrip(System.Windows.Forms.Control ctl)
        {
            ContextMenuStrip contextMenuStrip = ctl.ContextMenuStrip;
            if (contextMenuStrip == null)
            {
                contextMenuStrip = ctl as ContextMenuStrip;
            }
            if (contextMenuStrip == null)
            {
                return;
            }
            for (int index = 0; index < contextMenuStrip.Items.Count; index++)
            {
                this.setControlText(contextMenuStrip.Items[index]);
            }
        }

        /// <summary>
        /// 设置参数控件的语言
        /// </summary>
        private void ApplyResourceComUpDown(System.Windows.Forms.Control col)
        {

            // Temperature fields get a range for the current standard. The upper bounds carry the
            // Celsius limit across: 100000 × 1.8 + 32 = 180032 for F, and 100000 + 274 = 100274
            // for K. The range is set before Value is rewritten by convertTempDataToDecimal at the
            // field's DecimalPlaces, and a standard other than C, F or K leaves the range as it
            // was. Length fields then take the current length standard and go through the same
            // conversion, so a field with both types set is rewritten twice.
            Com_UpDown comUp = col as Com_UpDown;
            if (comUp==null)
            {
                return;
            }
            TemperatureStandard useTempStr = comUp.ValueType;
            if (useTempStr != TemperatureStandard.Null)
            {
                switch (fm.dfm.tempStandard)
                {
                    case TemperatureStandard.C:
                        comUp.Maximum = new decimal(100000);
                        comUp.Minimum = new decimal(-274);
                        break;
                    case TemperatureStandard.F:
                        comUp.Maximum = new decimal(180032);
                        comUp.Minimum = new decimal(-460);
                        break;
                    case TemperatureStandard.K:
                        comUp.Maximum = new decimal(100274);
                        comUp.Minimum = new decimal(0);
                        break;
                    default:
                        break;
                }
                comUp.ValueType = fm.dfm.tempStandard;
                comUp.Value = fm.convertTemp.convertTempDataToDecimal(
                    (float)comUp.Value, comUp.DecimalPlaces);  
            }
            LengthStandard lenStr = comUp.LengthType;
            if (lenStr == LengthStandard.Null)
            {
                return;
            }
            comUp.LengthType = fm.dfm.lengthStandard;
            comUp.Value = fm.convertTemp.convertTempDataToDecimal(
                (float)comUp.Value, comUp.DecimalPlaces);  
            return;
        }

        /// <summary>
        /// 得到Form中的语言
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public string GetFormText(string code)
        { 
            // Never returns null: getResourceStr turns a missing key or a null code into an empty
            // string.
            return getResourceStr(DataResouce.Form, code); 
        }
        /// <summary>
        /// 得到代码中的多语言
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        public string GetCodeText(string code)
        { 
            // Reads the code resource set, with the same empty-string fallback as GetFormText.
            return getResourceStr(DataResouce.Code, code);
        }

        /// <summary>
        /// The form text of a language number, the number of the _L#### key: 1602 reads L1602.
        /// </summary>
        public string GetTextValue(int id)
        {
            // The 0000 format pads to at least four digits, so 7 reads L0007 while 12345 reads
            // L12345.
            return GetFormText("L" + id.ToString("0000"));
        }

        /// <summary>
        /// The text of key in the embedded resource set baseName, in the UI language; "" when the
        /// set or the key is missing.
        /// </summary>
        public string getString(string baseName, string key)
        {
            // A new ResourceManager is built on every call with IgnoreCase left false, so keys
            // here are case-sensitive, unlike the three shared managers. A null key throws
            // ArgumentNullException out to the caller.
            try
            {
                return new ResourceManager(baseName, typeof(LanguageFunction).Assembly).GetString(key) ?? "";
            }
            catch (MissingManifestResourceException)
            {
                return "";
            }
        }

        /// <summary>
        /// Picks the manager by DataResouce. A null code, an enum value other than Form, Code or
        /// Tip, or a missing key all give an empty string.
        /// </summary>
        public string getResourceStr(DataResouce dataResouce, string code)
        {
            string resouceStr = "";
            if (code == null)
            {
                return resouceStr;
            }
            switch (dataResouce)
            {
                case DataResouce.Form:
                    resouceStr = resourceForm.GetString(code);
                    break;
                case DataResouce.Code:
                    resouceStr = resourceCode.GetString(code);
                    break;
                case DataResouce.Tip:
                    resouceStr = resourceTip.GetString(code);
                    break;
            }
            if (resouceStr!=null)
            {
                return resouceStr;
            }
            return "";
        }
    }
}
