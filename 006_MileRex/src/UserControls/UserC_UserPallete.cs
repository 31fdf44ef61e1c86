/*
 * Edits and stores color palettes kept as images of at least 256 rows, where row i holds the color
 * of entry i. The constructor fills the left list with the palettes held by fm and loads the first
 * one into the ID/R/G/B list. Selecting another palette reloads that list through
 * SetListViewImageData, which also makes bitmap_palttel the working image shown in
 * panel_userDefine. Mouse moves set mouColIndex and a hand cursor, and a click then lets the user
 * pick a new color for the selected row, which is written into bitmap_palttel. Saving writes the
 * panel image as a BMP to the user palette folder, adds it to fm's list and rebuilds this list and
 * the other palette controls; deleting removes the file and the entry.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using MileRex.FrameWork;
using MileRex.Component;
using MileRex.Business;

namespace MileRex.UserControls
{
    public partial class UserC_UserPallete : UserControl
    {
        public UserC_UserPallete(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
           
            // initForm needs fm, so it must run after the field is set; it also hooks the
            // selection handler.
            initForm();

            // With no palettes the color list stays empty and bitmap_palttel keeps its blank
            // 20x256 image until a palette is loaded.
            if (fm.dfm.list_Palette.Count>0)
            {
                SetListViewImageData(ListView_paletteData_L0615, fm.dfm.list_Palette[0].dataPath);
            }
        }

        /// <summary>
        /// Returns the picked color, or the color passed in when the dialog is cancelled, so
        /// callers can assign the result unconditionally.
        /// </summary>
        private Color colorDialong(Color OriginalColr)
        {
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.FullOpen = true;
            colorDialog.Color = OriginalColr;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {

                return colorDialog.Color;
            }
            else
            {

                return OriginalColr;

            }
        }

        /// <summary>
        /// 处理鼠标单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void doubleBufferListView1_MouseClick(object sender, MouseEventArgs e)
        {

            DoubleBufferListView dbListView = sender as DoubleBufferListView;
            if (dbListView == null)
            {
                return;
            }

            // The hand cursor and mouColIndex come from the last MouseMove, so a click only edits
            // when the pointer was last seen over a column.
            if (dbListView.Cursor == Cursors.Hand && dbListView.SelectedItems.Count > 0 && mouColIndex != -1)
            {

                dbListView.SelectedItems[0].BackColor = colorDialong(dbListView.SelectedItems[0].BackColor);
                // Row Index of the bitmap is overwritten across its full width, so reading x = 0
                // below returns the color just picked.
                palttelBackIamge(dbListView.SelectedItems[0].BackColor, dbListView.SelectedItems[0].Index);
                panel_userDefine.BackgroundImage = (Image)bitmap_palttel;
                panel_userDefine.Refresh();
                dbListView.SelectedItems[0].SubItems[1].Text = bitmap_palttel.GetPixel(0, dbListView.SelectedItems[0].Index).R.ToString();
                dbListView.SelectedItems[0].SubItems[2].Text = bitmap_palttel.GetPixel(0, dbListView.SelectedItems[0].Index).G.ToString();
                dbListView.SelectedItems[0].SubItems[3].Text = bitmap_palttel.GetPixel(0, dbListView.SelectedItems[0].Index).B.ToString();
            }

        }

        /// <summary>
        /// 处理鼠标移动事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void doubleBufferListView1_MouseMove(object sender, MouseEventArgs e)
        {
            DoubleBufferListView dbListView;
            dbListView = sender as DoubleBufferListView;
            // The null check below runs only after this access, so sender is expected to be a
            // DoubleBufferListView.
            if (dbListView.InvokeRequired)
            {
                dbListView.BeginInvoke(new MethodInvoker(() =>
                {
                    doubleBufferListView1_MouseMove(sender, e);
                }));
                return;
            }
            if (dbListView == null)
            {
                return;
            }

            // All four columns (ID, R, G, B) count as clickable, so any point inside the column
            // widths gives the hand cursor.
            int[] isLinkColumStr = { 0, 1, 2, 3 };
            mouColIndex = isLinkColum(e.Location, isLinkColumStr);
            dbListView.Cursor = mouColIndex != (-1) ? Cursors.Hand : Cursors.Default;

        }

        /// <summary>
        /// Fills 256 rows with a ramp from red to cyan, e.g. i = 0 gives (255,0,0) and i = 255
        /// gives (0,255,255); IDs here start at 1.
        /// </summary>
        private void addItem(DoubleBufferListView listview)
        {
            for (int i = 0; i <= 255; i++)
            {

                // Items[i] assumes the list was empty before the loop, so the new item lands at
                // index i.
                listview.Items.Add((i + 1).ToString());
                listview.Items[i].BackColor = Color.FromArgb(255 - i, i, i);
                RGBshow(listview.Items[i]);

                palttelBackIamge(listview.Items[i].BackColor, i);
            }
            panel_userDefine.BackgroundImage = (Image)bitmap_palttel;

        }

        private void RGBshow(ListViewItem item)
        {

            item.SubItems.Add(item.BackColor.R.ToString());
            item.SubItems.Add(item.BackColor.G.ToString());
            item.SubItems.Add(item.BackColor.B.ToString());


        }

        /// <summary>
        /// Column under the pointer as found by isLinkColum on the last mouse move, or -1 when
        /// none.
        /// </summary>
        int mouColIndex = -1;
        /// <summary>
        /// 判断是否为已设置超链接的单元格
        /// </summary>
        /// <param name="mouLoc">当前鼠标坐标值</param>
        /// <param name="linkColIndex">已设置超链接的单元格所在的列数组</param>
        /// <returns></returns>
        private int isLinkColum(Point mouLoc, int[] linkColIndex)
        {
            DoubleBufferListView listView = ListView_paletteData_L0615;
            int tempWidth = 0;
            bool notLinkColumn = true;
            for (int i = 0; i < listView.Columns.Count; i++)
            {

                notLinkColumn = true;
                foreach (int item in linkColIndex)
                {
                    if (i == item)
                    {
                        notLinkColumn = false;
                        break;
                    }
                }
                // Columns not in the list still take up width, so later columns are measured from
                // the right place.
                if (notLinkColumn)
                {
                    tempWidth += listView.Columns[i].Width;
                }
                else
                {
                    if (mouLoc.X > tempWidth && mouLoc.X < tempWidth + listView.Columns[i].Width)
                    {
                        return i;
                    }
                    else
                    {
                        tempWidth += listView.Columns[i].Width;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Working palette image: one row per entry. SetListViewImageData replaces it with a copy
        /// of the loaded file, so its width follows that file.
        /// </summary>
        Bitmap bitmap_palttel = new Bitmap(20, 256);

        /// <summary>
        /// y must lie inside the bitmap's height, or SetPixel throws.
        /// </summary>
        private void palttelBackIamge(Color color, int y)
        {
            for (int i = 0; i < bitmap_palttel.Width; i++)
            {
                bitmap_palttel.SetPixel(i, y, color);
            }

        }

        private void button_ok_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Despite its name this is wired to the hidden import button; it needs at least one
        /// palette in fm's list, since it reads entry 0 for the starting file name.
        /// </summary>
        private void button_savePalette_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "*.PAL|*.pal";
            openFileDialog1.Multiselect = false;
            openFileDialog1.FileName = fm.dfm.list_Palette[0].dataPath;
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                SetListViewImageData(ListView_paletteData_L0615, openFileDialog1.FileName);
            }
        }

        private void button_ok_L0405_Click(object sender, EventArgs e)
        {

            // The form is closed here even when savePalette returned early without saving.
            savePalette(true);
            this.FindForm().Close();

        }
        /// <summary>
        /// flag chooses whether the form closes after saving: true for OK, false for Apply.
        /// </summary>
        public void savePalette(bool flag)
        {
            if (fm.setEdition.IsTest("fm_System_CustomPalette", true))
            {
                return;
            }

            // An existing file of that name, or an empty name, makes the save a silent no-op.
            if (File.Exists(fm.dfm.filePathSystem.paletteUserPath + "\\" + textBox_name.Text + ".pal")|| textBox_name.Text=="")
            {
                return;
            }

            if (!Directory.Exists(fm.dfm.filePathSystem.paletteUserPath))
            {
                Directory.CreateDirectory(fm.dfm.filePathSystem.paletteUserPath);
            }
            try
            {
                // The .pal file is really a BMP of panel_userDefine's background, which is the
                // same format SetListViewImageData reads back.
                using (FileStream palFile = File.Create(fm.dfm.filePathSystem.paletteUserPath + "\\" + textBox_name.Text + ".pal"))
                    panel_userDefine.BackgroundImage.Save(palFile, System.Drawing.Imaging.ImageFormat.Bmp);
                temp_Palette.dataPath = fm.dfm.filePathSystem.paletteUserPath + "\\" + textBox_name.Text + ".pal";
                temp_Palette.image = bitmap_palttel;
                temp_Palette.fileName = textBox_name.Text;
                temp_Palette.index = FrameWork.FrameWork.PaletteAdd(temp_Palette.dataPath);
                temp_Palette.IsUser = true;
                fm.dfm.list_Palette.Add(temp_Palette);
                // Other palette views are refreshed and the left list is rebuilt so the new
                // palette shows up at once.
                resertPalette();
                initForm();
            }catch(Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
            if (flag)
            {
                this.FindForm().Close();
            }
        }
        /// <summary>
        /// Load Palette or PaletteUser File
        /// </summary>
        /// <param name="list_view">list View</param>
        /// <param name="filePath">palette file path</param>
        private void SetListViewImageData(ListView list_view, string filePath)
        {

            // This placeholder is only 255 rows high, so if reading the file fails the height
            // check below also rejects it and the current list is left unchanged; the C041 message
            // then appears twice.
            Bitmap Pal_bitmap = new Bitmap(30, 255);
            try
            {
                FileStream fs = new FileStream(filePath, FileMode.Open);
                // The whole file is read into memory first, so the file handle can be released
                // while the Bitmap reads from the MemoryStream.
                byte[] buffer = new byte[fs.Length];
                fs.Read(buffer, 0, (int)fs.Length);
                MemoryStream ms = new MemoryStream(buffer);
                fs.Dispose();fs.Close();
                Pal_bitmap = new Bitmap(ms);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.ToString());
                MessageBox.Show(fm.languageFun.GetCodeText("C041"));
            }
            if (Pal_bitmap == null || Pal_bitmap.Height < 256)
            {
                MessageBox.Show(fm.languageFun.GetCodeText("C041"));
                return;
            }
            bitmap_palttel = (Bitmap)Pal_bitmap.Clone();
            panel_userDefine.BackgroundImage = (Image)bitmap_palttel;
            list_view.Items.Clear();
            // Item i shows row i of the image, sampled at x = 1; an edit writes the row of the item.
            for (int i = 0; i < 256; i++)
            {

                ListViewItem item = new ListViewItem(new string[] { i.ToString(), Pal_bitmap.GetPixel(1, i).R.ToString(), Pal_bitmap.GetPixel(1, i).G.ToString(), Pal_bitmap.GetPixel(1, i).B.ToString() });
                item.BackColor = Pal_bitmap.GetPixel(1, i);
                // Text is drawn in the inverted color to stay readable on the row's background,
                // e.g. (200,30,30) gets (55,225,225).
                item.ForeColor = Color.FromArgb(255 - Pal_bitmap.GetPixel(1, i).R, 255 - Pal_bitmap.GetPixel(1, i).G, 255 - Pal_bitmap.GetPixel(1, i).B);
                list_view.Items.Add(item);
            }
            Pal_bitmap.Dispose();

        }

        private void button_cancel_L0406_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }

        /// <summary>
        /// Built-in palettes are shown by their localized resource text and user palettes by their
        /// file name; a missing resource text falls back to the file name.
        /// </summary>
        private void initForm()
        {
            doubleBufferListView_allPalette.Items.Clear();
            doubleBufferListView_allPalette.Columns[0].Name = "paletteName_L0872";
            foreach (Palette p in fm.dfm.list_Palette)
            {
                ListViewItem item = new ListViewItem(p.fileName);
                if (p.IsUser)
                {
                    item.Text = p.fileName;
                }
                else
                {
                    item.Text = fm.languageFun.resourceCode.GetString(p.fileName);
                }
                if (string.IsNullOrEmpty(item.Text))
                {
                    item.Text = p.fileName;
                }
                item.Tag = p;
                doubleBufferListView_allPalette.Items.Add(item);
            }
            // Removing before adding keeps a single subscription, since this runs again after each
            // save and delete.
            doubleBufferListView_allPalette.SelectedIndexChanged -= doubleBufferListView_allPalette_SelectedIndexChanged;
            doubleBufferListView_allPalette.SelectedIndexChanged += doubleBufferListView_allPalette_SelectedIndexChanged;
        }

        Palette temp_Palette;

        /// <summary>
        /// A change to an empty selection is ignored, so selectItem keeps the last palette chosen.
        /// </summary>
        private void doubleBufferListView_allPalette_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (doubleBufferListView_allPalette.SelectedItems.Count > 0)
            {
                Palette p = (Palette)doubleBufferListView_allPalette.SelectedItems[0].Tag;
                selectItem = doubleBufferListView_allPalette.SelectedItems[0];

                // Only user palettes can be deleted; built-in ones leave the button disabled.
                button_delette_L0143.Enabled = p.IsUser;
                SetListViewImageData(ListView_paletteData_L0615, p.dataPath);
            }
        }

        private void button_delette_L0143_Click(object sender, EventArgs e)
        {
            if (selectItem == null)
            {
                return;
            }
            Palette p = (Palette)selectItem.Tag;

            // Only the first palette with the same fileName is removed, with its file.
            for (int i = 0; i < fm.dfm.list_Palette.Count; i++)
            {
                if (fm.dfm.list_Palette[i].fileName == p.fileName)
                {
                    File.Delete(fm.dfm.list_Palette[i].dataPath);
                    fm.dfm.list_Palette.Remove(fm.dfm.list_Palette[i]);
                    break;
                }
            }
            // Keeps the stored palette index within range: with 5 palettes and index 4, deleting
            // one leaves 4 entries, so the index falls back to 0.
            if (fm.dfm.data_System_Image.imageAdjust.unTempPalette >= fm.dfm.list_Palette.Count)
            {
                fm.dfm.data_System_Image.imageAdjust.unTempPalette = 0;
            }
            button_delette_L0143.Enabled = false;
            selectItem = null;
            initForm();
            resertPalette();

        }

        private void button_apply_Click(object sender, EventArgs e)
        {
            // Saves without closing; the form stays open for more edits.
            savePalette(false);
        }

        public void resertPalette()
        {
            // Two palette controls reached through the batch report explorer are reloaded, and
            // only while that explorer exists.
            if (fm.UC_tab_left.UC_batchReport_explorer != null)
            {
                fm.UC_tab_left.UC_batchReport_explorer.fOpen.UC_openDefualtSet.userC_ImagePalette1.initPalette();
                fm.UC_tab_left.UC_batchReport_explorer.fOpen.UC_openDefualtSet.userC_ImageAdjust1.initPalette();
            }
        }
        /// <summary>
        /// Palette item last chosen in the left list; read by delete and cleared after it.
        /// </summary>
        private ListViewItem selectItem;

        private FormMain fm;
    }
}
