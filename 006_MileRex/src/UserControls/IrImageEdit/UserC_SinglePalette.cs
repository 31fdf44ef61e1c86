/*
 * Shows one palette as an image strip with a radio button under it, and keeps it in step with the
 * owning Com_Palette. Clicking the strip or checking the radio makes this palette current: the
 * previous current radio is unchecked, the combo item with the same Palette.index is selected,
 * SelectPalette.paletteType is set, and this radio becomes radioButton_cur. A combo change raised
 * by Com_Palette checks the radio of the matching palette. The reverse event flips the strip.
 */
using System;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Component;
using System.Drawing;

namespace MileRex.UserControls.IrImageEdit
{
    public partial class UserC_SinglePalette : UserControl
    {
        public UserC_SinglePalette(Com_Palette com_palette,Palette palette)
        {
            InitializeComponent();
            this.com_palette = com_palette;
            this.palette = palette;
            pictureBox_palette.BackgroundImage = palette.image;
            com_palette.ComboxSelectChangeEvent += new Com_Palette.DelegateComboxHander(com_palette_ComboxSelectChangeEvent);
            com_palette.ImageReverseEvent += new Com_Palette.DelegateImageReverse(com_palette_ImageReverseEvent);
        }
        /// <summary>
        /// True only while pictureBox_palette_Click runs, so the CheckedChanged raised by its own
        /// radioButton_index.Checked = true returns at once instead of repeating the same steps.
        /// </summary>
        private bool flag = false;
        void com_palette_ImageReverseEvent()
        {
            Image image = pictureBox_palette.BackgroundImage;
            // Rotate180FlipX turns the strip upside down in place, on the Image object assigned
            // from palette.image in the constructor.
            image.RotateFlip(RotateFlipType.Rotate180FlipX);
            pictureBox_palette.BackgroundImage = image;
            pictureBox_palette.Refresh();
        }

        void com_palette_ComboxSelectChangeEvent(int index)
        {
            if (index == palette.index)
            {
                radioButton_index.Checked = true;
            }
        }
        private void radioButton_index_CheckedChanged(object sender, EventArgs e)
        {
            if (flag == true) { return; }
                // Each radio is the only one in its own control, so WinForms does not uncheck the
                // other palettes' radios; the previous one is unchecked by hand through
                // radioButton_cur.
                if (radioButton_index.Checked)
                {
                    if (com_palette.radioButton_cur != null)
                    {
                        com_palette.radioButton_cur.Checked = false;
                    }
                    foreach (EnumItem item in com_palette.comboBox_palette.Items)
                    {
                        if (((Palette)item.obj).index == palette.index)
                        {
                            com_palette.comboBox_palette.SelectedItem = item;
                            break;
                        }
                    }
                    
                    com_palette.SelectPalette.paletteType = palette;
                    com_palette.radioButton_cur = radioButton_index;

                }
             
        }

        private void pictureBox_palette_Click(object sender, EventArgs e)
        {
            flag = true;

            //把不是本调色板的和comboBox的选项同为选中状态
            if (com_palette.radioButton_cur != null)
            {
                com_palette.radioButton_cur.Checked = false;
            }
            com_palette.SelectPalette.paletteType = palette;
            foreach (EnumItem item in com_palette.comboBox_palette.Items)
            {
                if (((Palette)item.obj).index == palette.index)
                {
                    com_palette.comboBox_palette.SelectedItem = item;
                }
            }
            radioButton_index.Checked = true;
                 
            com_palette.radioButton_cur = radioButton_index;

            flag = false ;
        }
    }
}
