/*
 * Shows one display panel for its owning FormCCDPLAY and gives it a right-click menu. Painting is
 * passed to FrameWork.LanlaBex.MELVIRIX_NeedPaint with the owner's formIndex, and resizing forces
 * a repaint. The menu can save the current output to a file or ask the owner to delete itself. The
 * owner's imageType, its form's IsReport flag and its Parent decide whether the menu opens and
 * which items it shows.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Imaging;

namespace MileRex.CustomerControls
{
    public partial class UserC_SubWin_CCD : UserControl
    {
        /// <summary>
        /// Every handler reads fCCD, so the owner passed here has to be non-null.
        /// </summary>
        public UserC_SubWin_CCD(FormCCDPLAY fCCD)
        {
            InitializeComponent();
            this.fCCD = fCCD;
           
        }

        private FormCCDPLAY fCCD;
        public bool moveInitFlag;


        private void panel_subwin_Paint(object sender, PaintEventArgs e)
        {
            //CCD显示
            FrameWork.LanlaBex.MELVIRIX_NeedPaint(fCCD.formIndex);
        }

        private void panel_subwin_SizeChanged(object sender, EventArgs e)
        {
               // Refresh raises Paint on the panel, so the display is redrawn at the new size.
               panel_subwin.Refresh();
        }

        //删除子窗体
        private void tSpMenuItem_delete_Click(object sender, EventArgs e)
        {
                fCCD.deleteCCD();
        }

        //保存子窗体
        private void tSpMenuItem_saveImage_Click(object sender, EventArgs e)
        {
            //--------------弹出SAVE，存储文件
            SaveFileDialog saveAD = new SaveFileDialog();
            saveAD.Filter = "*.jpg|*.jpg|*.bmp|*.bmp|*.sat|*.sat";
            saveAD.AddExtension = true;
            saveAD.DefaultExt = ".jpg";

            if (saveAD.ShowDialog() == DialogResult.OK)
            {
                string filename = saveAD.FileName;
                // Lower-casing lets "shot.JPG" match ".jpg"; an extension outside the three cases
                // falls through and nothing is written.
                string fileExtension = Path.GetExtension(filename).Trim().ToLower().ToString();
                switch (fileExtension)
                {
                    case ".jpg":
                        fCCD.image.Save(filename, ImageFormat.Jpeg);
                        break;
                    case ".bmp":
                        fCCD.image.Save(filename, ImageFormat.Bmp);
                        break;
                    case ".sat":
                        // ".sat" writes the pallet-scale analysis buffer through LanlaBex rather
                        // than the Image object.
                        FrameWork.LanlaBex.IrChannSubADSave(fCCD.UC_PalletScale._fAnalysis.formIndex,fCCD.UC_PalletScale._satBuffer, filename);
                        break;
                }
                
            }
        }
  
        /// <summary>
        /// Save is made visible when imageType is 2 and is never hidden again here. Without
        /// IsReport the menu is cancelled and never shown. Otherwise Delete appears only when the
        /// owner has a Parent.
        /// </summary>
        private void contextMenuStrip_menus_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

            int imageType = fCCD.imageType;

            if (imageType == 2) //图像菜单
            {
                tSpMenuItem_saveImage.Visible = true;
            }
            if (!fCCD.fm.IsReport)
            {
                this.tSpMenuItem_delete.Visible = false;
                e.Cancel = true;
            }
            else
            {
                //如果当前fromCCDView不具有派生子form，则不显示Delete菜单
                if (this.fCCD.Parent == null)
                {
                    this.tSpMenuItem_delete.Visible = false;
                }
                else
                {
                    this.tSpMenuItem_delete.Visible = true;
                }
            }

        }

    }
}
