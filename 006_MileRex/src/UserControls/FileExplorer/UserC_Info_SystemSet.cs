/*
 * Builds a two-column summary of the current application settings in a grouped ListView. Each
 * value is read from the settings objects reached through the main form, and labels are localized
 * through its resource lookups. initInfo clears the list, recreates the six groups, then calls one
 * filler per settings area. Each filler turns settings into label/value pairs and hands them to
 * AddItem, which files each row under a group. Several rows appear only for certain modes or
 * editions, so the number of rows depends on the current settings. A context menu copies the list
 * text through the main form's helper.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Text;


namespace MileRex.UserControls.FileExplorer
{
    /// <summary>
    /// Hosted by the system explorer control passed to the constructor, from which it also takes
    /// the main form.
    /// </summary>
    public class UserC_Info_SystemSet : UserControl
    {
        #region-----------------功能对象设置-----------------
        /// <summary>
        /// Main form: every label lookup, converter and settings value in this control is reached
        /// through it.
        /// </summary>
        FormMain fm;
        UserC_SystemExpolrer UC_sustem;//对应系统设置
        #endregion-----------------功能对象设置-----------------
        /// <summary>
        /// The six groups are replaced on every initInfo call; AddItem must receive these current
        /// instances, the ones added to the list, so rows land under the right header.
        /// </summary>
        private ListViewGroup GroupFile;
        private ListViewGroup GroupImage;
        private ListViewGroup GroupSystem;
        private ListViewGroup GroupChart;
        private ListViewGroup GroupReport;
        private ListViewGroup GroupTempCalculate;
        private System.ComponentModel.IContainer components;
        private ContextMenuStrip contextMenuStrip_menu;
        private ToolStripMenuItem toolStripMenuItem_copy_L0077;
        private ListView listView_info_system;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        /// <summary>
        /// 构造函数
        /// </summary>
        /// <param name="UC_sustem"></param>
        public UserC_Info_SystemSet(UserC_SystemExpolrer UC_sustem)
        {
            // fm is taken from the explorer before language setup and initInfo, because both
            // dereference it; the list is filled once here and again only when initInfo is called.
            InitializeComponent();
            this.UC_sustem = UC_sustem;
            this.fm = UC_sustem.fm;
            fm.languageFun.setControlLanguage(this);
            initInfo();
        }
        /// <summary>
        /// Builds new localized group headers each time, so a language change is picked up on the
        /// next rebuild.
        /// </summary>
        public void initlistview()
        {
            GroupFile = new System.Windows.Forms.ListViewGroup(fm.languageFun.resourceForm.GetString("L0657"));
            GroupImage = new System.Windows.Forms.ListViewGroup(fm.languageFun.resourceForm.GetString("L0618"));
            GroupSystem = new System.Windows.Forms.ListViewGroup(fm.languageFun.resourceForm.GetString("L0664"));
            GroupChart = new System.Windows.Forms.ListViewGroup(fm.languageFun.resourceForm.GetString("L0619"));
            GroupReport = new System.Windows.Forms.ListViewGroup(fm.languageFun.resourceForm.GetString("L0102"));
            GroupTempCalculate = new System.Windows.Forms.ListViewGroup(fm.languageFun.resourceForm.GetString("L0908"));

            // Clearing first keeps repeated rebuilds from stacking duplicate groups.
            listView_info_system.Groups.Clear();
            listView_info_system.View = System.Windows.Forms.View.Details;
            // Groups are shown in the order they are added here (File, Image, System, Chart,
            // Report, Temperature), not in the order the filler methods run below.
            listView_info_system.Groups.Add(GroupFile);
            listView_info_system.Groups.Add(GroupImage);
            listView_info_system.Groups.Add(GroupSystem);
            listView_info_system.Groups.Add(GroupChart);
            listView_info_system.Groups.Add(GroupReport);
            listView_info_system.Groups.Add(GroupTempCalculate);
        }
        /// <summary>
        /// Rebuilds the whole list from the current settings; it can be called again after settings
        /// change.
        /// </summary>
        public void initInfo()
        {
            // Items are cleared before the groups are replaced, so no row is left pointing at a
            // group the list no longer holds.
            listView_info_system.Items.Clear();
            initlistview();
            //增加项目
            FilePathItem();
            ImageItem();
            TempItem();
            ReportItem();
            SystemItem();
            GraphSet();
        }
        /// <summary>
        /// The file group depends on the memory mode: AutoSave lists the four save paths as well,
        /// the other two modes add a single row, and any other value adds nothing.
        /// </summary>
        public void FilePathItem()
        {

            switch (fm.dfm.data_System_File.memoryDataDone)
            {
                case MemoryDataDone.AutoOpen:
                    AddItem(fm.languageFun.resourceForm.GetString("L0205"), fm.languageFun.resourceForm.GetString("L0208"), GroupFile);//自动读取]    
                    break;
                case MemoryDataDone.AutoSave:
                    AddItem(fm.languageFun.resourceForm.GetString("L0205"), fm.languageFun.resourceForm.GetString("L0206"), GroupFile);//自动保存  
                    // The paths are shown exactly as stored; a null or empty path still produces a
                    // row, with an empty value.
                    AddItem(fm.languageFun.resourceForm.GetString("L0160"), fm.dfm.data_System_File.filefullPath_Snap, GroupFile);//抓拍
                    AddItem(fm.languageFun.resourceForm.GetString("L0156"), fm.dfm.data_System_File.filefullPath_Fuse, GroupFile);//融合
                    AddItem(fm.languageFun.resourceForm.GetString("L0157"), fm.dfm.data_System_File.filefullPath_Split, GroupFile);//分屏
                    AddItem(fm.languageFun.resourceForm.GetString("L0913"), fm.dfm.data_System_File.filefullPath_Diff, GroupFile);//差值图切换
                    break;
                case MemoryDataDone.ManualDone:
                    AddItem(fm.languageFun.resourceForm.GetString("L0205"), fm.languageFun.resourceForm.GetString("L0207"), GroupFile);//手动读取
                    break;
            }
        }
        /// <summary>
        /// Fills the image group: palette, reverse flag, adjust mode (plus show style when manual)
        /// and the unknown-temperature display settings.
        /// </summary>
        private void ImageItem()
        {
            #region 调色板
            string item2 = "";
            // With no palette file name the palette row is skipped entirely, not shown empty.
            if (fm.dfm.data_System_Image.palette.paletteType.fileName != null)
            {
                item2 = fm.languageFun.resourceCode.GetString(fm.dfm.data_System_Image.palette.paletteType.fileName);//当前调色板
                // When the code resources have no text for the palette file name, the raw file
                // name is shown instead.
                if (item2 == "" || item2 == null)
                {
                    item2 = fm.dfm.data_System_Image.palette.paletteType.fileName;
                }
                AddItem(fm.languageFun.resourceForm.GetString("L0173"), item2, GroupImage);
            }
            #region 正反色
            string item5 = "";
            if (fm.dfm.data_System_Image.palette.flag_Reverse)
            {
                item5 = fm.languageFun.resourceCode.GetString("C018");
            }
            else
            {
                item5 = fm.languageFun.resourceCode.GetString("C021");
            }
            AddItem(fm.languageFun.resourceForm.GetString("L0189"), item5, GroupImage);//正反色
            #endregion
            #endregion 调色板
            #region 调整
            // Auto adds one row. Manual adds a second row for the show style, but only for
            // Brightness or Distribution. Any other adjust mode adds nothing.
            switch (fm.dfm.data_System_Image.imageAdjust.adjustMode)
            {
                case ImageAdjustMode.Auto://自动
                    AddItem(fm.languageFun.resourceForm.GetString("L0252"), fm.languageFun.resourceForm.GetString("L0254"), GroupImage);
                    break;
                case ImageAdjustMode.Manual:
                    AddItem(fm.languageFun.resourceForm.GetString("L0252"), fm.languageFun.resourceForm.GetString("L0253"), GroupImage);//手动

                    switch (fm.dfm.data_System_Image.imageAdjust.adjustShowStyle)
                    {
                        case ImageAdjustShowStyle.Brightness:
                            AddItem(fm.languageFun.resourceForm.GetString("L0195"), fm.languageFun.resourceForm.GetString("L0193"), GroupImage);//亮度
                            break;
                        case ImageAdjustShowStyle.Distribution:
                            AddItem(fm.languageFun.resourceForm.GetString("L0195"), fm.languageFun.resourceForm.GetString("L0150"), GroupImage);//分布
                            break;
                    }
                    break;
            }
            #endregion 调整
            // Rows depend on the gray generation mode: FROM_TEMP adds one row, WHOLE adds two,
            // OUT_RANGE adds three including the palette used outside the region, and any other
            // mode adds none.
            switch (fm.dfm.data_System_Image.imageAdjust.unTemp_mode)
            {
                case GRAY_GENERATION_MODE.E_GRAY_GEN_FROM_TEMP:
                    AddItem(fm.languageFun.resourceForm.GetString("L0199"), fm.languageFun.GetCodeText("C021"), GroupImage);//未知温度显示
                    break;
                case GRAY_GENERATION_MODE.E_GRAY_GEN_WHOLE:
                    AddItem(fm.languageFun.resourceForm.GetString("L0199"), fm.languageFun.GetCodeText("C018"), GroupImage);//未知温度显示
                    AddItem(fm.languageFun.resourceForm.GetString("L0198"), fm.languageFun.resourceForm.GetString("L01990"), GroupImage);//未知温度模式
                    break;
                case GRAY_GENERATION_MODE.E_GRAY_GEN_OUT_RANGE:
                    AddItem(fm.languageFun.resourceForm.GetString("L0199"), fm.languageFun.GetCodeText("C018"), GroupImage);//未知温度显示
                    AddItem(fm.languageFun.resourceForm.GetString("L0198"), fm.languageFun.resourceForm.GetString("L01991"), GroupImage);//未知温度模式
                    int disDegreeIndex = fm.dfm.data_System_Image.imageAdjust.unTempPalette;
                    // A stored palette index past the end of the palette list falls back to the
                    // first palette; for example, index 5 with 3 palettes shows palette 0.
                    if (disDegreeIndex >= fm.dfm.list_Palette.Count)
                    {
                        disDegreeIndex = 0;
                    }
                    string paletteName = fm.languageFun.GetCodeText(fm.dfm.list_Palette[disDegreeIndex].fileName);
                    // Only an empty lookup result falls back to the raw palette file name here.
                    if (paletteName == "")
                    {
                        paletteName = fm.dfm.list_Palette[disDegreeIndex].fileName;
                    }
                    AddItem(fm.languageFun.resourceForm.GetString("L01992"), paletteName, GroupImage);//非区域调色板
                    break;
            }
        }
        /// <summary>
        /// 温度设置
        /// </summary>
        private void TempItem()
        {
            #region 取消测温
            // Fills the temperature group; the first row shows one of two code-resource texts
            // chosen by flag_Modified.
            string item4 = "";
            if (fm.dfm.data_System_TempCalculate.tempParameter.flag_Modified)
            {
                item4 = fm.languageFun.resourceCode.GetString("C018");
            }
            else
            {
                item4 = fm.languageFun.resourceCode.GetString("C021");
            }
            AddItem(fm.languageFun.resourceForm.GetString("L0949"), item4, GroupTempCalculate);//取消测温
            #endregion
            #region 发射率设置
            // Emissivity uses the default ToString, not fm.cultureInfo like the humidity row
            // below.
            AddItem(fm.languageFun.resourceForm.GetString("L0260"), fm.dfm.data_System_TempCalculate.tempParameter.tempParameterStruct.emissivity.ToString(), GroupTempCalculate);//发射率设置
            #endregion 发射率设置
            #region 目标距离
            // Distance is formatted with its unit according to the application's length standard.
            AddItem(fm.languageFun.resourceForm.GetString("L0247"), fm.convertTemp.convertLengthDataToStrAddUnit(fm.dfm.data_System_TempCalculate.tempParameter.tempParameterStruct.distance, fm.dfm.lengthStandard), GroupTempCalculate);//目标距离
            #endregion 目标距离
            #region 环境温度
            // Ambient temperature and the compensation below are both formatted in the temperature
            // standard stored with the parameters, not in a global one.
            string item8 = fm.convertTemp.convertParameterTempDataToStrAddUnit(fm.dfm.data_System_TempCalculate.tempParameter.tempParameterStruct.evn_temp, fm.dfm.data_System_TempCalculate.tempParameter.tempParameterStruct.tempStander);
            AddItem(fm.languageFun.resourceForm.GetString("L0245"), item8, GroupTempCalculate);//环境温度
            #endregion 环境温度
            #region
            // Humidity is stored as a fraction and shown as a percentage, for example 0.5 becomes
            // "50%", formatted with fm.cultureInfo.
            AddItem(fm.languageFun.resourceForm.GetString("L0263"), (fm.dfm.data_System_TempCalculate.tempParameter.tempParameterStruct.humidity * 100f).ToString(fm.cultureInfo) + "%", GroupTempCalculate);//相对湿度
            #endregion 相对湿度
            #region 温度补偿
            string item7 = fm.convertTemp.convertParameterTempDataToStrAddUnit(fm.dfm.data_System_TempCalculate.tempParameter.tempParameterStruct.temp_adjust, fm.dfm.data_System_TempCalculate.tempParameter.tempParameterStruct.tempStander);
            AddItem(fm.languageFun.resourceForm.GetString("L0264"), item7, GroupTempCalculate);//温度补偿
            #endregion 温度补偿
        }
        /// <summary>
        /// Fills the report group with template, orientation and output file type.
        /// </summary>
        private void ReportItem()
        {
            // Shows the enum identifier of the page type, not a localized text; a value with no
            // named member gives null.
            AddItem(fm.languageFun.resourceForm.GetString("L0222"), Enum.GetName(typeof(PageType), fm.dfm.data_System_Report.PageTypeReport), GroupReport);//报告模板
            string item4 = "";
            // Any orientation other than Vertical is shown with the second label.
            if (fm.dfm.data_System_Report.reportPagePara.pageState == PageState.Vertical)
            {
                item4 = fm.languageFun.resourceForm.GetString("L0225");
            }
            else
            {
                item4 = fm.languageFun.resourceForm.GetString("L0226");
            }
            AddItem(fm.languageFun.resourceForm.GetString("L0224"), item4, GroupReport);//纵向横向
            string item5 = "";
            // An unlisted file type leaves the value empty, but the row is still added.
            switch (fm.dfm.data_System_Report.fileType)
            {
                case FileType.IRT:
                    item5 = "*.irt";
                    break;
                case FileType.PDF:
                    item5 = "*.pdf";
                    break;
                case FileType.HTML:
                    item5 = "*.html";
                    break;
                case FileType.DOC:
                    item5 = "*.doc";
                    break;
            }
            AddItem(fm.languageFun.resourceForm.GetString("L0231"), item5, GroupReport);//文件格式
        }
        /// <summary>
        /// Fills the system group: cursor style, edition-specific connection rows, then two display
        /// flags.
        /// </summary>
        private void SystemItem()
        {
            #region 测温光标样式
            string item4 = "";
            // A label mode other than Cross or Rectangle leaves the value empty; the row is still
            // added.
            switch (fm.dfm.data_System_Application.tempLabelMode)
            {
                case ShowTempLabelMode.Cross:
                    item4 = fm.languageFun.GetFormText("L10057");//加号 cross 1
                    break;
                case ShowTempLabelMode.Rectangle:
                    item4 = fm.languageFun.GetFormText("L10058");//方框 Rectangle 0
                    break;
            }
            AddItem(fm.languageFun.GetFormText("L10056"), item4, GroupSystem);//测温光标样式
            #endregion
            // USB and NET editions each add the port row plus their own default-setting row. ALL
            // adds the port once, then both rows. STD and PRO add nothing here.
            switch (fm.dfm.SystemEdition)//industry
            {
                case SystemEdition.USB:
                    addPort();
                    addUSB();
                    break;
                case SystemEdition.NET:
                    addPort();
                    addNET();
                    break;
                case SystemEdition.ALL:
                    addPort();
                    addUSB();
                    addNET();
                    break;
                case SystemEdition.STD:
                    break;
                case SystemEdition.PRO:
                    break;
            }
            #region 显示文件属性
            string item5 = "";
            if (fm.dfm.data_System_Application.flag_showFileProperty)
            {
                item5 = fm.languageFun.resourceCode.GetString("C018");
            }
            else
            {
                item5 = fm.languageFun.resourceCode.GetString("C021");
            }
            AddItem(fm.languageFun.GetFormText("L0289"), item5, GroupSystem);//显示文件属性
            #endregion
            #region 成像参数对话框自动设置
            // item5 is reused here; both branches overwrite it before the next row is added.
            if (fm.dfm.data_System_Application.showOpenSet)
            {
                item5 = fm.languageFun.resourceCode.GetString("C018");
            }
            else
            {
                item5 = fm.languageFun.resourceCode.GetString("C021");
            }
            AddItem(fm.languageFun.GetFormText("L1031"), item5, GroupSystem);//成像窗口成像初始化
            #endregion 设置界面
        }
        /// <summary>
        /// Port number is shown as its plain ToString value.
        /// </summary>
        public void addPort()
        {
            AddItem(fm.languageFun.resourceForm.GetString("L0893"), fm.dfm.data_System_Application.port.ToString(), GroupSystem);//端口号
        }
        /// <summary>
        /// Shows one of two code-resource texts chosen by flag_USBdefaultSet.
        /// </summary>
        public void addUSB()
        {
            string item1 = "";
            if (fm.dfm.data_System_Application.flag_USBdefaultSet)
            {
                item1 = fm.languageFun.resourceCode.GetString("C018");
            }
            else
            {
                item1 = fm.languageFun.resourceCode.GetString("C021");
            }
            AddItem(fm.languageFun.resourceForm.GetString("L0905"), item1, GroupSystem);
        }
        /// <summary>
        /// Shows one of two code-resource texts chosen by flag_NETdefaultSet.
        /// </summary>
        public void addNET()
        {
            string item1 = "";
            if (fm.dfm.data_System_Application.flag_NETdefaultSet)
            {
                item1 = fm.languageFun.resourceCode.GetString("C018");
            }
            else
            {
                item1 = fm.languageFun.resourceCode.GetString("C021");
            }
            AddItem(fm.languageFun.resourceForm.GetString("L0910"), item1, GroupSystem);
        }
        /// <summary>
        /// 画图设置
        /// </summary>
        private void GraphSet()
        {
           // The graph size row comes first in the chart group; the flag rows follow in the order
           // of the AddItem calls at the end.
           AddItem(fm.languageFun.resourceForm.GetString("L0233"), fm.dfm.data_System_Chart.graph_Size.ToString(), GroupChart);//显示窗格

            #region 最高温度
            // Each flag is mapped to one of two code-resource texts before any flag row is added.
            string item3 = "";
            if (fm.dfm.data_System_Chart.flag_MaxTemp)
            {
                item3 = fm.languageFun.resourceCode.GetString("C018");
            }
            else
            {
                item3 = fm.languageFun.resourceCode.GetString("C021");
            }
            #endregion 最高温度
            #region 最低温度
            string item5 = "";
            if (fm.dfm.data_System_Chart.flag_MinTemp)
            {
                item5 = fm.languageFun.resourceCode.GetString("C018");
            }
            else
            {
                item5 = fm.languageFun.resourceCode.GetString("C021");
            }
            #endregion 最低温度
            #region 显示等温线
            string item7 = "";
            if (fm.dfm.data_System_Chart.flag_showDistribution)
            {
                item7 = fm.languageFun.resourceCode.GetString("C018");
            }
            else
            {
                item7 = fm.languageFun.resourceCode.GetString("C021");
            }
            #endregion 显示等温线
            #region 显示分割线
            string item8 = "";
            if (fm.dfm.data_System_Chart.flag_showHidenChart)
            {
                item8 = fm.languageFun.resourceCode.GetString("C018");
            }
            else
            {
                item8 = fm.languageFun.resourceCode.GetString("C021");
            }
            #endregion 显示分割线
            #region 显示温度仪
            string item6 = "";
            if (fm.dfm.data_System_Chart.flag_showTendency)
            {
                item6 = fm.languageFun.resourceCode.GetString("C018");
            }
            else
            {
                item6 = fm.languageFun.resourceCode.GetString("C021");
            }
            #endregion 显示温度仪
            #region 显示最低温度
            string item9 = "";
            if (fm.dfm.data_System_Chart.flag_showTrend)
            {
                item9 = fm.languageFun.resourceCode.GetString("C018");
            }
            else
            {
                item9 = fm.languageFun.resourceCode.GetString("C021");
            }
            #endregion 显示最低温度
            // Chart flag rows are added together here, after all values are computed; the order of
            // these calls is their display order.
            AddItem(fm.languageFun.resourceForm.GetString("L0238"), item3, GroupChart);//最高温度
            AddItem(fm.languageFun.resourceForm.GetString("L0239"), item5, GroupChart);//最低温度
            AddItem(fm.languageFun.resourceForm.GetString("L0240"), item7, GroupChart);//等温线
            AddItem(fm.languageFun.resourceForm.GetString("L0241"), item9, GroupChart);//分割线
            AddItem(fm.languageFun.resourceForm.GetString("L0242"), item6, GroupChart);//温度仪
        }
        /// <summary>
        /// 增加listview内容
        /// </summary>
        /// <param name="item1"></param>
        /// <param name="item2"></param>
        /// <param name="group"></param>
        public void AddItem(string item1, string item2, ListViewGroup group)
        {
            // The item is created inside the given group; the label becomes the first column and
            // the value the second.
            System.Windows.Forms.ListViewItem listViewItem1 = new System.Windows.Forms.ListViewItem(group);
            listViewItem1.Text = item1;
            listViewItem1.SubItems.Add(item2);
            // Appending to Items makes the row visible at once; no sorting is applied, so rows
            // appear in call order within each group.
            listView_info_system.Items.Add(listViewItem1);
        }

        /// <summary>
        /// Copy menu handler: passes the whole list to the main form's copy helper.
        /// </summary>
        private void toolStripMenuItem_copy_Click(object sender, EventArgs e)
        {
            fm.proFunction.copyListViewText(listView_info_system); 
        }

        /// <summary>
        /// Standard designer disposal: releases the component container that holds the context
        /// menu.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Designer layout: a docked ListView in Details view, with two 85-pixel columns without
        /// header text and the copy context menu attached.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.contextMenuStrip_menu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem_copy_L0077 = new System.Windows.Forms.ToolStripMenuItem();
            this.listView_info_system = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.contextMenuStrip_menu.SuspendLayout();
            this.SuspendLayout();
            this.contextMenuStrip_menu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem_copy_L0077});
            this.contextMenuStrip_menu.Name = "contextMenuStrip_menu";
            this.contextMenuStrip_menu.Size = new System.Drawing.Size(101, 26);
            this.toolStripMenuItem_copy_L0077.Name = "toolStripMenuItem_copy_L0077";
            this.toolStripMenuItem_copy_L0077.Size = new System.Drawing.Size(100, 22);
            this.toolStripMenuItem_copy_L0077.Text = "复制";
            this.toolStripMenuItem_copy_L0077.Click += new System.EventHandler(this.toolStripMenuItem_copy_Click);
            this.listView_info_system.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.listView_info_system.ContextMenuStrip = this.contextMenuStrip_menu;
            this.listView_info_system.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView_info_system.Location = new System.Drawing.Point(0, 0);
            this.listView_info_system.Name = "listView_info_system";
            this.listView_info_system.Size = new System.Drawing.Size(205, 746);
            this.listView_info_system.TabIndex = 40;
            this.listView_info_system.UseCompatibleStateImageBehavior = false;
            this.listView_info_system.View = System.Windows.Forms.View.Details;
            this.columnHeader3.Text = "";
            this.columnHeader3.Width = 85;
            this.columnHeader4.Text = "";
            this.columnHeader4.Width = 85;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.listView_info_system);
            this.Name = "UserC_Info_SystemSet";
            this.Size = new System.Drawing.Size(205, 746);
            this.contextMenuStrip_menu.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
