/*
 * Lets the user pick whether to save the current CCD view or every CCD view, and whether to save
 * as JPG or BMP, then writes those images to disk. The chosen options live in the shared fm.dfm
 * settings: the constructor sets the radio buttons from them, and each radio handler writes the
 * new choice straight back. Pressing OK opens a folder picker or a save-file dialog depending on
 * the count setting, and saveCCDFile then passes each image through the clipboard to be saved.
 * Both buttons close the hosting form.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.Language;
using System.IO;

namespace MileRex.CustomerControls
{
    public class UserC_SaveAsSelect : UserControl
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.RadioButton radioButton_singleImage;
        public System.Windows.Forms.RadioButton radioButton_allImage;
        public System.Windows.Forms.Button button_ok;
        public System.Windows.Forms.Button button_cancel;
        public System.Windows.Forms.RadioButton radioButton_jpg;
        public System.Windows.Forms.RadioButton radioButton_bmp;
        public System.Windows.Forms.GroupBox groupBox_imageType;
        public System.Windows.Forms.GroupBox groupBox_obj;
        /// <summary>
        /// Host main form; every option is read and written through fm.dfm, so this control keeps
        /// no selection state of its own.
        /// </summary>
        public FormMain fm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radioButton_singleImage = new System.Windows.Forms.RadioButton();
            this.radioButton_allImage = new System.Windows.Forms.RadioButton();
            this.button_ok = new System.Windows.Forms.Button();
            this.button_cancel = new System.Windows.Forms.Button();
            this.radioButton_jpg = new System.Windows.Forms.RadioButton();
            this.radioButton_bmp = new System.Windows.Forms.RadioButton();
            this.groupBox_imageType = new System.Windows.Forms.GroupBox();
            this.groupBox_obj = new System.Windows.Forms.GroupBox();
            this.groupBox_imageType.SuspendLayout();
            this.groupBox_obj.SuspendLayout();
            this.SuspendLayout();
            // 
            // radioButton_singleImage
            // 
            this.radioButton_singleImage.AutoSize = true;
            this.radioButton_singleImage.Location = new System.Drawing.Point(20, 23);
            this.radioButton_singleImage.Name = "radioButton_singleImage";
            this.radioButton_singleImage.Size = new System.Drawing.Size(65, 16);
            this.radioButton_singleImage.TabIndex = 0;
            this.radioButton_singleImage.TabStop = true;
            this.radioButton_singleImage.Text = "当前CCD";
            this.radioButton_singleImage.UseVisualStyleBackColor = true;
            this.radioButton_singleImage.CheckedChanged += new System.EventHandler(this.radioButton_singleImage_CheckedChanged);
            // 
            // radioButton_allImage
            // 
            this.radioButton_allImage.AutoSize = true;
            this.radioButton_allImage.Location = new System.Drawing.Point(153, 23);
            this.radioButton_allImage.Name = "radioButton_allImage";
            this.radioButton_allImage.Size = new System.Drawing.Size(65, 16);
            this.radioButton_allImage.TabIndex = 1;
            this.radioButton_allImage.TabStop = true;
            this.radioButton_allImage.Text = "全部CCD";
            this.radioButton_allImage.UseVisualStyleBackColor = true;
            this.radioButton_allImage.CheckedChanged += new System.EventHandler(this.radioButton_allImage_CheckedChanged);
            // 
            // button_ok
            // 
            this.button_ok.Location = new System.Drawing.Point(107, 142);
            this.button_ok.Name = "button_ok";
            this.button_ok.Size = new System.Drawing.Size(75, 23);
            this.button_ok.TabIndex = 2;
            this.button_ok.Text = "确定";
            this.button_ok.UseVisualStyleBackColor = true;
            this.button_ok.Click += new System.EventHandler(this.button_ok_Click);
            // 
            // button_cancel
            // 
            this.button_cancel.Location = new System.Drawing.Point(204, 142);
            this.button_cancel.Name = "button_cancel";
            this.button_cancel.Size = new System.Drawing.Size(75, 23);
            this.button_cancel.TabIndex = 3;
            this.button_cancel.Text = "取消";
            this.button_cancel.UseVisualStyleBackColor = true;
            this.button_cancel.Click += new System.EventHandler(this.button_cancel_Click);
            // 
            // radioButton_jpg
            // 
            this.radioButton_jpg.AutoSize = true;
            this.radioButton_jpg.Location = new System.Drawing.Point(20, 22);
            this.radioButton_jpg.Name = "radioButton_jpg";
            this.radioButton_jpg.Size = new System.Drawing.Size(41, 16);
            this.radioButton_jpg.TabIndex = 4;
            this.radioButton_jpg.TabStop = true;
            this.radioButton_jpg.Text = "JPG";
            this.radioButton_jpg.UseVisualStyleBackColor = true;
            this.radioButton_jpg.CheckedChanged += new System.EventHandler(this.radioButton_jpg_CheckedChanged);
            // 
            // radioButton_bmp
            // 
            this.radioButton_bmp.AutoSize = true;
            this.radioButton_bmp.Location = new System.Drawing.Point(151, 21);
            this.radioButton_bmp.Name = "radioButton_bmp";
            this.radioButton_bmp.Size = new System.Drawing.Size(41, 16);
            this.radioButton_bmp.TabIndex = 5;
            this.radioButton_bmp.TabStop = true;
            this.radioButton_bmp.Text = "BMP";
            this.radioButton_bmp.UseVisualStyleBackColor = true;
            this.radioButton_bmp.CheckedChanged += new System.EventHandler(this.radioButton_bmp_CheckedChanged);
            // 
            // groupBox_imageType
            // 
            this.groupBox_imageType.Controls.Add(this.radioButton_jpg);
            this.groupBox_imageType.Controls.Add(this.radioButton_bmp);
            this.groupBox_imageType.Location = new System.Drawing.Point(16, 77);
            this.groupBox_imageType.Name = "groupBox_imageType";
            this.groupBox_imageType.Size = new System.Drawing.Size(263, 52);
            this.groupBox_imageType.TabIndex = 6;
            this.groupBox_imageType.TabStop = false;
            this.groupBox_imageType.Text = "保存类型";
            // 
            // groupBox_obj
            // 
            this.groupBox_obj.Controls.Add(this.radioButton_allImage);
            this.groupBox_obj.Controls.Add(this.radioButton_singleImage);
            this.groupBox_obj.Location = new System.Drawing.Point(16, 14);
            this.groupBox_obj.Name = "groupBox_obj";
            this.groupBox_obj.Size = new System.Drawing.Size(263, 57);
            this.groupBox_obj.TabIndex = 7;
            this.groupBox_obj.TabStop = false;
            this.groupBox_obj.Text = "对象";
            // 
            // UserC_SaveAsSelect
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.groupBox_obj);
            this.Controls.Add(this.button_cancel);
            this.Controls.Add(this.button_ok);
            this.Controls.Add(this.groupBox_imageType);
            this.Name = "UserC_SaveAsSelect";
            this.Size = new System.Drawing.Size(296, 175);
            this.groupBox_imageType.ResumeLayout(false);
            this.groupBox_imageType.PerformLayout();
            this.groupBox_obj.ResumeLayout(false);
            this.groupBox_obj.PerformLayout();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// fm must be assigned before initFormSet, because checking a radio there fires its
        /// CheckedChanged handler, which writes into fm.dfm; setForm from InitUserC_SaveAsSelect
        /// runs last.
        /// </summary>
        public UserC_SaveAsSelect(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            initFormSet();
            InitUserC_SaveAsSelect iuc = new InitUserC_SaveAsSelect(this);
            iuc.setForm();
        }
        /// <summary>
        /// Any count other than singleImage checks "all", and any type other than JPG checks BMP,
        /// whose handler then stores BMP back into fm.dfm.fileType.
        /// </summary>
        private void initFormSet()
        {
            if (fm.dfm.imageCount == ImageCount.singleImage)
            {
                radioButton_singleImage.Checked = true;
            }
            else
            {
                radioButton_allImage.Checked = true;
            }
            if (fm.dfm.fileType == ImageType.JPG)
            {
                radioButton_jpg.Checked = true;
            }
            else
            {
                radioButton_bmp.Checked = true;
            }
        }
        /// <summary>
        /// The unchecked button in a pair also raises CheckedChanged, so each handler acts only on
        /// becoming checked and the setting is written once per switch.
        /// </summary>
        private void radioButton_singleImage_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_singleImage.Checked)
            {
                fm.dfm.imageCount = ImageCount.singleImage;
            }
        }

        private void radioButton_allImage_CheckedChanged(object sender, EventArgs e)
        {
            if (this.radioButton_allImage.Checked)
            {
                fm.dfm.imageCount = ImageCount.allImage;
            }
        }

        private void button_ok_Click(object sender, EventArgs e)
        {
           // For allImage a backslash is added to the chosen folder so saveCCDFile can append file
           // names to it directly; the form is closed after either branch, even if the dialog was
           // cancelled.
           switch(fm.dfm.imageCount)
           {
               case ImageCount.allImage:
                   {
                       FolderBrowserDialog fbDig = new FolderBrowserDialog();
                       fbDig.Description = fm.ds.sysytemsurpluslang("selectpath", fm.dfm.systemLanguage);
                       if (fbDig.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                       {
                           saveCCDFile(fbDig.SelectedPath + @"\");
                       }
                   }
                   break;
               case ImageCount.singleImage:
                   {
                       SaveFileDialog saveDig = new SaveFileDialog();
                       getFilterIndex(saveDig);
                       if (DialogResult.OK == saveDig.ShowDialog())
                       {
                           saveCCDFile(saveDig.FileName);
                       }
                   }
                   break;
           }
            this.FindForm().Close();
        }
        /// <summary>
        /// Sets the dialog filter to the current file type; it returns 1 for BMP and 0 for JPG or
        /// any other type, and leaves the filter unset for types other than these two.
        /// </summary>
        private int getFilterIndex(SaveFileDialog saveDig)
        {
            switch (fm.dfm.fileType)
            {
                case ImageType.BMP:
                    {
                        saveDig.Filter = ".BMP|*.BMP";
                        return 1;
                    }
                case ImageType.JPG:
                    {
                        saveDig.Filter = ".JPG|*.JPG";
                        return 0;
                    }
            }
            return 0;
        }
        private void saveCCDFile(string fileName)
        {
           switch(fm.dfm.imageCount)
           {
               case ImageCount.allImage:
                   {
                       // Example: folder "C:\out\", source "D:\a\img01.bmp" and type JPG give
                       // "C:\out\img01.JPG", because the enum's ToString supplies the extension.
                       foreach (FormCCDPLAY f in fm.formCCDList)
                       {
                           // Windows flagged by redoUndoDeleteFlag or showing no background image
                           // are skipped, so an empty view never produces a file.
                           if (f.redoUndoDeleteFlag == false)
                           {
                               if (f.UC_subWin.panel_subwin.BackgroundImage != null)
                               {
                                   string fullName = fileName + Path.GetFileNameWithoutExtension(f.dcl.fileFullName) + "." + fm.dfm.fileType.ToString();
                                   // The copy must come before the save, since saveClipBoard
                                   // writes whatever the clipboard holds at that moment.
                                   fm.proFunction.copyToClipBoard(f);
                                   fm.proFunction.saveClipBoard(fullName, fm.dfm.fileType);
                               } 
                           }
                       }
                   }
                   break;
               case ImageCount.singleImage:
                   {
                       // Created is checked as well as null, so a current window whose handle does
                       // not exist yet is not copied.
                       if ( fm.dfm.curFCCD != null && fm.dfm.curFCCD.Created && fm.dfm.curFCCD.redoUndoDeleteFlag == false)
                       {
                           if( fm.dfm.curFCCD.UC_subWin.panel_subwin.BackgroundImage != null)
                           {
                               fm.proFunction.copyToClipBoard(fm.dfm.curFCCD);
                               fm.proFunction.saveClipBoard(fileName, fm.dfm.fileType);
                           }
                       }
                   }
                   break;
           }
            
        }

        private void button_cancel_Click(object sender, EventArgs e)
        {
            this.FindForm().Close();
        }
        private void radioButton_jpg_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButton_jpg.Checked)
            {
                fm.dfm.fileType = MileRex.Data.ImageType.JPG;
            }
        }

        private void radioButton_bmp_CheckedChanged(object sender, System.EventArgs e)
        {
            if (this.radioButton_bmp.Checked)
            {
                fm.dfm.fileType = MileRex.Data.ImageType.BMP;
            }
        }
    }
}
