/*
 * Shows and edits the palette settings held in a DataOpenWindow object: the palette list comes
 * from fm, and each choice is written back into dataOpenWindows.open_Palette. Assigning fm runs
 * initForm, which rebuilds the list and copies the stored reverse flag, index and active state
 * into the controls. Event handlers then push user changes back into the same object. flagChanged
 * is set by the combo box and group box handlers and read by setDefaultPalette, so that
 * fm.proFunction and fm.asyncBase are called only when a value really differs from what was
 * stored.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using MileRex.Data;
using MileRex.Business;

namespace MileRex.UserControls.OpenFile.OpenDefalutSet
{
    public partial class UserC_ImagePalette : UserControl
    {
        #region 成员变量
        private FormMain _fm;
        private DataOpenWindow _dataOpenWindows;

        private bool flagInit = false;
        private bool flagActived = false;
        private bool flagChanged = false;
        #endregion

        #region 自定义属性
        /// <summary>
        /// A null assignment is ignored; any other value starts initialization, which dereferences
        /// dataOpenWindows, so that property must be assigned before this one.
        /// </summary>
        public FormMain fm
        {
            get
            {
                return _fm;
            }
            set
            {
                if (value == null) return;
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

        public UserC_ImagePalette()
        {
            InitializeComponent();
        }

        #region 方法

        /// <summary>
        /// 界面初始化
        /// </summary>
        /// <param name="fm"></param>
        public void initForm(FormMain fm)
        {
            // The parameter is not read; initFormData works through the fm property, which the
            // setter has already assigned.
            this.initFormData();
        }

        public void initFormData()
        {
            this.flagInit = false;
            // Clearing and refilling the items resets the selection, so the SelectedIndex
            // assignments here and below raise comboBox_palette_SelectedIndexChanged, which loads
            // the preview image.
            this.initPalette();

            // Runs after initPalette so that, if the checked state changes, the flip handler has
            // an image to flip.
            this.checkBox_revertPalette_L0189.Checked = dataOpenWindows.open_Palette.flag_Reverse;

            // Out-of-range indexes fall back to the first item, e.g. five palettes and a stored
            // index of 7 selects 0; with no items the selection is cleared to -1.
            if (this.comboBox_palette_L0400.Items.Count <= dataOpenWindows.open_Palette.paletteType.index)
            {
                this.comboBox_palette_L0400.SelectedIndex = this.comboBox_palette_L0400.Items.Count > 0 ? 0 : -1;
            }
            else
            {
                this.comboBox_palette_L0400.SelectedIndex = dataOpenWindows.open_Palette.paletteType.index;
            }

            // The group box state also decides whether the combo box and reverse check box can be
            // used.
            this.checkGroupBox_pallete_L0173.Checked = dataOpenWindows.flagActivePalette;
            this.flagActived = dataOpenWindows.flagActivePalette;
            this.comboBox_palette_L0400.Enabled = dataOpenWindows.flagActivePalette;
            this.checkBox_revertPalette_L0189.Enabled = dataOpenWindows.flagActivePalette;
            this.flagInit = true;
        }

        /// <summary>
        /// 初始化调色版
        /// </summary>
        public void initPalette()
        {
            try
            {
                comboBox_palette_L0400.Items.Clear();

                for (int i = 0; i < fm.dfm.list_Palette.Count; i++)
                {
                    // Each palette's fileName is used as a resource key; when no localized text is
                    // found, the raw fileName is shown instead.
                    if (fm.languageFun.resourceCode.GetString(fm.dfm.list_Palette[i].fileName) != null)
                    {
                        comboBox_palette_L0400.Items.Add(fm.languageFun.resourceCode.GetString(fm.dfm.list_Palette[i].fileName));
                    }
                    else
                    {
                        comboBox_palette_L0400.Items.Add(fm.dfm.list_Palette[i].fileName);
                    }
                }

                if (comboBox_palette_L0400.Items.Count > 0)
                {
                    // Same clamping as in initFormData: a stored index past the end selects the
                    // first item.
                    if (dataOpenWindows.open_Palette.paletteType.index >= comboBox_palette_L0400.Items.Count)
                    {
                        comboBox_palette_L0400.SelectedIndex = 0;
                    }
                    else
                    {
                        comboBox_palette_L0400.SelectedIndex = dataOpenWindows.open_Palette.paletteType.index;
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and shown to the user, not rethrown.
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// 选择色版时触发此函数
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboBox_palette_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.flagChanged = false;
            try
            {
                // A new bitmap scaled to the picture box size is made, so the flips below change
                // this copy rather than the palette list's image.
                pictureBox_palette.BackgroundImage = new Bitmap(fm.dfm.list_Palette[comboBox_palette_L0400.SelectedIndex].image, pictureBox_palette.Size);
                // Must compare before paletteType is overwritten at the next step; afterwards the
                // two indexes would always match.
                if (comboBox_palette_L0400.SelectedIndex != dataOpenWindows.open_Palette.paletteType.index)
                {
                    this.flagChanged = true;
                }
                dataOpenWindows.open_Palette.paletteType = fm.dfm.list_Palette[comboBox_palette_L0400.SelectedIndex];
                // The freshly made bitmap is unflipped, so an active reverse setting has to be
                // applied to it again.
                if (checkBox_revertPalette_L0189.Checked)
                {
                    Image img = pictureBox_palette.BackgroundImage;
                    if (img == null) return;
                    img.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);
                    pictureBox_palette.BackgroundImage = img;
                    pictureBox_palette.Refresh();
                }
                dataOpenWindows.open_Palette.bIsUserSetFlag = true;
                this.setDefaultPalette();
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
                return;
            }
        }

        /// <summary>
        /// 设置系统默认调色板
        /// </summary>
        public void setDefaultPalette()
        {
            // Runs only when a handler has found a real difference from the stored values.
            if (!this.flagChanged) return;
            fm.proFunction.setSystemDefaultPalette(this.checkGroupBox_pallete_L0173.Checked, comboBox_palette_L0400.SelectedIndex);
            fm.asyncBase.updataThumbnailPalette();
        }

        /// <summary>
        /// 色板的转换
        /// 功能： 对当前色板上下翻转
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void checkBox_revertPalette_CheckedChanged(object sender, EventArgs e)
        {
            // Rotate180FlipX amounts to a vertical flip, so checking and then unchecking restores
            // the original orientation.
            dataOpenWindows.open_Palette.flag_Reverse = checkBox_revertPalette_L0189.Checked;
            Image img = pictureBox_palette.BackgroundImage;
            if (img == null) return;
            img.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);
            pictureBox_palette.BackgroundImage = img;
            pictureBox_palette.Refresh();
            dataOpenWindows.open_Palette.bIsUserSetFlag = true;
        }

        /// <summary>
        /// 保存
        /// </summary>
        public void save()
        {
            // Copies only the active state; palette type and reverse flag are already written by
            // the event handlers.
            dataOpenWindows.flagActivePalette = checkGroupBox_pallete_L0173.Checked;
        }
        #endregion

        private void checkBox_actived_L1084_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkGroupBox_pallete_L0173_CheckedChanged(object sender, EventArgs e)
        {
            this.flagChanged = false;
            // The comparison is made before flagActivePalette is updated below; otherwise
            // setDefaultPalette would never see a change.
            if (dataOpenWindows.flagActivePalette != checkGroupBox_pallete_L0173.Checked)
            {
                this.flagChanged = true;
            }
            this.setDefaultPalette();
            dataOpenWindows.flagActivePalette = checkGroupBox_pallete_L0173.Checked;
            this.comboBox_palette_L0400.Enabled = dataOpenWindows.flagActivePalette;
            this.checkBox_revertPalette_L0189.Enabled = dataOpenWindows.flagActivePalette;
        }
    }
}
