/*
 * A palette picker control. initPalette takes the palette list from the main form and adds one
 * swatch to the flow panel and one combo entry for each palette, in list order. Choosing a combo
 * entry or toggling the reverse checkbox writes into the shared selectPalette and raises
 * ComboxSelectChangeEvent or ImageReverseEvent, then BarValueCheaked so subscribers can redraw.
 * Setting SelectPalette pushes its values back into the checkbox and combo, but only once
 * initPalette has filled the panel. A hidden checkbox, shown by setSystemPaletteActive, holds a
 * flag that saveSystemPaletteActive writes to the application settings.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data.DataChannelSubItem;

namespace MileRex.Component
{
    /// <summary>
    /// 调色板组件
    /// </summary>
    public partial class Com_Palette : UserControl
    {
        #region 成员
        /// <summary>
        /// 事件：combox的Epalette值改变时触发
        /// </summary>
        /// <param name="index">Eplette值改变</param>
        public delegate void DelegateComboxHander(int index);

        /// <summary>
        /// Raised with the clamped combo index before selectPalette.paletteType is updated, so
        /// handlers still see the previous palette in selectPalette.
        /// </summary>
        public event DelegateComboxHander ComboxSelectChangeEvent;
        public delegate void DelegateImageReverse();
        /// <summary>
        /// 调色板图像取反事件
        /// </summary>
        public event DelegateImageReverse ImageReverseEvent;
        #endregion

        /// <summary>
        /// Filled by initPalette. Every palette adds exactly one combo item in the same order, so a
        /// combo index is also an index into this list.
        /// </summary>
        List<Palette> paletteAll = new List<Palette>();

        public System.Windows.Forms.RadioButton radioButton_cur;

        #region Public
        /// <summary>
        /// Shared palette state. The combo and checkbox handlers write into this same instance
        /// rather than replacing it.
        /// </summary>
        MileRex.Data.DataChannelSubItem.DataPalette selectPalette;
        /// <summary>
        /// 点击调色板实时的值
        /// </summary>
        public MileRex.Data.DataChannelSubItem.DataPalette SelectPalette
        {
            get
            {
                return this.selectPalette;
            }
            set
            {
                this.selectPalette = value;
                // Syncing the controls can fire their change handlers, which then write back into
                // selectPalette and raise this control's events.
                this.initControl();
            }
        }
        /// <summary>
        /// 调色板宽度
        /// </summary>
        [Localizable(true),
        Category("Palette"),
        Description("调色板宽度")]
        public int PaletteWidth
        {
            get
            {
                return paletteWidth;
            }
            set
            {
                this.paletteWidth = value;
            }
        }
        /// <summary>
        /// 调色板单选按钮间隔
        /// </summary>
        [Localizable(true),
        Category("Palette"),
        Description("单选按钮间隔")]
        public int PaletteSnape
        {
            get
            {
                return paletteSnape;
            }
            set
            {
                this.paletteSnape = value;
            }
        }
        #endregion

        bool bIsFirst = true;//获取实例是否应该更新显示

        int paletteWidth = 20;//调色板宽度
        int paletteSnape = 5;//调色板单选按钮间隔

        #region 构造
        /// <summary>
        /// 画色板控件的构造函数
        /// </summary>
        public Com_Palette()
        {
            InitializeComponent();
            // Gives selectPalette a non-null starting value. initControl is not reached here, and
            // it would return at once while the panel has no swatches.
            this.selectPalette = new DataPalette();
        }
        #endregion

        #region Public
        public void initPalette(FormMain fm)
        {
            this.paletteAll = fm.dfm.list_Palette;
            // Runs before the clearing below, so initControl acts on any swatches and items left
            // from an earlier call. On the first call the panel is empty and it returns without
            // touching the controls.
            this.SelectPalette = new DataPalette();
            this.flowLayoutPanel_Palette.Controls.Clear();
            this.comboBox_palette.Items.Clear();
            this.addSystemPalette(fm);
            // Runs after the swatches are added, because the width is computed from their count.
            this.flowLayoutPanelWidth();
        }
        #endregion

        #region Private
        /// <summary>
        /// flowLayoutPanel的宽度等于panel宽度
        /// </summary>
        private void flowLayoutPanelWidth()
        {
            int width = 0;
            for (int i = 0; i < this.flowLayoutPanel_Palette.Controls.Count; i++)
            {
                this.flowLayoutPanel_Palette.Controls[i].BackgroundImageLayout = ImageLayout.Stretch;
                // Each swatch adds a fixed 32 px. For example, 8 palettes make the outer panel 256
                // px wide, and the flow panel then follows that width through its anchors.
                width += 32;
            }
            this.panel_palette_brock.Width = width;
        }
        /// <summary>
        /// 添加到接收端所连接的系统支持显示的调色板菜单
        /// </summary>
        private void addSystemPalette(FormMain fm)
        {
            foreach (Palette p in paletteAll)
            {
                // Each swatch receives this control and the result of the palette's CopyTo.
                MileRex.UserControls.IrImageEdit.UserC_SinglePalette a = new UserControls.IrImageEdit.UserC_SinglePalette(this, p.CopyTo());
                flowLayoutPanel_Palette.Controls.Add(a);
                //国际化调色板名称
                string strPaletteName = fm.languageFun.resourceCode.GetString(p.fileName);
                // The localized name is looked up by fileName. When the lookup gives null or
                // empty, the raw fileName is shown instead. Both branches add one item, which
                // keeps the combo aligned with paletteAll.
                if (!string.IsNullOrEmpty(strPaletteName))
                {
                    EnumItem item = new EnumItem(strPaletteName, p);
                    comboBox_palette.Items.Add(item);
                }
                else
                {
                    EnumItem item = new EnumItem(p.fileName, p);
                    comboBox_palette.Items.Add(item);
                }
            }
        }
        /// <summary>
        /// combox改变的事件
        /// </summary>
        private void comboBox_palette_SelectedIndexChanged(object sender, EventArgs e)
        {
            int index = comboBox_palette.SelectedIndex;
            // Clamps an index past the end to the last palette. For example, with 5 palettes an
            // index of 7 becomes 4.
            if (index >= paletteAll.Count)
            {
                index = paletteAll.Count - 1;
            }

            if (ComboxSelectChangeEvent != null)
            {
                ComboxSelectChangeEvent(index);
            }
            //获取调色板数据
            selectPalette.paletteType = paletteAll[index];
            //增强后实时显示
            if (BarValueCheaked == null)
            {
                return;
            }
            // Subscribers receive the shared instance itself, not a copy.
            BarValueCheaked(selectPalette);
        }
        /// <summary>
        /// 调色板反选的时候
        /// </summary>
        private void checkBox_paletteReverse_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (ImageReverseEvent != null)
                {
                    // Fires before any palette lookup, whether or not a combo entry is selected.
                    ImageReverseEvent();
                }
                //直到有数据才建立调色板
                if (comboBox_palette.SelectedIndex<0)
                {
                    selectPalette.flag_Reverse = checkBox_paletteReverse_L0189.Checked;
                    this.initControl();
                }              
                //调色板数据
                selectPalette.paletteType = paletteAll[comboBox_palette.SelectedIndex];
                //调色板反选
                selectPalette.flag_Reverse = checkBox_paletteReverse_L0189.Checked;
                //实时显示
                if (BarValueCheaked == null)
                {
                    return;
                }
                BarValueCheaked(selectPalette);
            }
            catch (Exception er)
            {
                // Any exception in this handler is logged and shown in a message box, and it is
                // not rethrown.
                FileIOOperate.WriteLog(er.ToString(), "");
                MessageBox.Show(er.ToString());
            }
        }
        #endregion

        /// <summary>
        /// 获取调色板参数信息
        /// 唯一对外的参数属性 对界面获取组件未友好 建一个新属性
        /// 不一定要实例 就是把参数load入设备 但是调色板的参数需要实例 所以这里先抛出来
        /// </summary>
        /// <returns>返回调色板参数</returns>
        public MileRex.Data.DataChannelSubItem.DataPalette GetPaletteInfo(FormMain fm)
        {
            return this.selectPalette.CopyTo();
        }
        /// <summary>
        /// 依照现有值初始化显示控件
        /// </summary>
        private void initControl()
        {
            if (this.selectPalette == null)
            {
                return;
            }
            // An empty panel means initPalette has not run yet, so there is nothing to select.
            if (this.flowLayoutPanel_Palette.Controls.Count == 0)
            {
                return;//尚未初始化
            }
            // Setting Checked to a different value fires checkBox_paletteReverse_CheckedChanged.
            this.checkBox_paletteReverse_L0189.Checked = this.selectPalette.flag_Reverse;
            // An out-of-range index falls back to the first entry. For example, with 3 items an
            // index of 5 selects entry 0. Changing SelectedIndex fires
            // comboBox_palette_SelectedIndexChanged.
            if (this.selectPalette.paletteType.index >= this.comboBox_palette.Items.Count)
            {
                this.comboBox_palette.SelectedIndex = 0;
            }
            else
            {
                this.comboBox_palette.SelectedIndex = this.selectPalette.paletteType.index;
            }
        }
        /// <summary>
        /// 系统支持默认调色板
        /// </summary>
        public void setSystemPaletteActive()
        {
            this.checkBox_fileDefault_L1084.Visible = true;
            // Shows the checkbox and loads its state from the persisted setting.
            this.checkBox_fileDefault_L1084.Checked = MileRex.Properties.Settings.Default.flag_activePalette;
        }
        /// <summary>
        /// 保存系统支持调色板
        /// </summary>
        public bool saveSystemPaletteActive()
        {
            // Writes the checkbox state to the application settings and saves it before returning
            // the same value.
            MileRex.Properties.Settings.Default.flag_activePalette = this.checkBox_fileDefault_L1084.Checked;
            MileRex.Properties.Settings.Default.Save();
            return this.checkBox_fileDefault_L1084.Checked;
        }
        /// <summary>
        /// 调整控件时
        /// </summary>
        private void Com_Palette_Resize(object sender, EventArgs e)
        {
            foreach (Control c in this.flowLayoutPanel_Palette.Controls)
            {
                // Each swatch is made 6 px shorter than the flow panel. For example, a height of
                // 278 gives swatches 272 px tall.
                c.Height = this.flowLayoutPanel_Palette.Height - 6;
            }
        }
        /// <summary>
        /// 在增强组件变量改变之后该函数被执行
        /// 实时显示
        /// </summary>
        /// <param name="palette">已经变化后的色彩增强变量</param>
        public void Connection(MileRex.Data.DataChannelSubItem.DataPalette palette)
        {
            // Raises BarValueCheaked with this control's own selectPalette, and does nothing when
            // no handler is attached.
            if (this.BarValueCheaked == null)
            {
                return;
            }
            BarValueCheaked(selectPalette);
        }

        /// <summary>
        /// 遍历palette的所有已经加载的Event的委托
        /// </summary>
        /// <param name="palette">已经变化后的调色板变量</param>
        public delegate void ValueCheaked(MileRex.Data.DataChannelSubItem.DataPalette palette);
        /// <summary>
        /// 实现此Event后
        /// 可通过调用Connection函数在变量改变后实时显示
        /// </summary>
        public event ValueCheaked BarValueCheaked;
    }
}
