/*
 * Backs the about dialog: it holds the dialog's controls, closes the form from either button,
 * opens a mail handler or browser from the contact label and link, and moves labels to suit the
 * interface language. The language code in fm.dfm.systemLanguage drives three choices: which mail
 * address to open, which layout method switchLocation applies, and which web address the link
 * passes. For the link, ReadRegedit works out a browser executable from the registry's default
 * http open command and falls back to iexplore.exe. The layout methods only set Location, so they
 * must run after the controls have been created.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using MileRex.Language;

namespace MileRex
{
    public partial class FormAbout : System.Windows.Forms.Form
    {



        private Panel panel_about;
        private PictureBox pictureBox_about;
       public  Button button_ok;
        private Label label_descrption;
        private Label label_EidtionId;
        private Label label_Net;
        private Label label_Real;
        private Label label_Pro;
        private Panel panel_details;
        /// <summary>
        /// Public fields like this one can be reached from code outside the form, for example to
        /// set label text; the private ones only from inside this class.
        /// </summary>
        public Panel panel_log;
        public Label label_edition;
        public Label label_title;
        public Label label_telephone;
        public Label label_saveRight;
        public Label label_right;
        public Label label_editionNo;
        public Label label_contactMail;
        public Label label_netAddress;
        public Button button_save;
        private TextBox textBox_code;
        private FlowLayoutPanel flowLayoutPanel1;
        public Label label_mail;
        public  LinkLabel linkLabel_address;
        
        private void button_ok_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Closing the form is all this handler does; nothing is written anywhere.
        /// </summary>
        private void button_save_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void label_mail_Click(object sender, EventArgs e)
        {
            // Only CHN gets its own address; DEU and every other code, including null, open the
            // same second address, so the DEU case behaves like default.
            switch(fm.dfm.systemLanguage){
                case "CHN":
                    MileRex.WinShell.Mail.ShellExecute(0, String.Empty, "mailto:market@vendor.example", String.Empty, String.Empty, 1);
                    break;
                case "DEU":
                    MileRex.WinShell.Mail.ShellExecute(0, string.Empty, "mailto:info@vendor.example", String.Empty, String.Empty, 1);
                    break;
                default :
                    MileRex.WinShell.Mail.ShellExecute(0, string.Empty, "mailto:info@vendor.example", String.Empty, String.Empty, 1);
                    break;
            }
        }
        private void label_mail_MouseDown(object sender, MouseEventArgs e)
        {
            // The sunken border gives a pressed look while the button is held down. MouseUp and
            // MouseLeave both clear it, so dragging off the label before releasing still restores
            // the flat look.
            this.label_mail.BorderStyle = BorderStyle.Fixed3D;
        }

        private void label_mail_MouseUp(object sender, MouseEventArgs e)
        {
            this.label_mail.BorderStyle = BorderStyle.None;
        }

        private void label_mail_MouseLeave(object sender, EventArgs e)
        {
            this.label_mail.BorderStyle = BorderStyle.None;
        }

        //次版
        public void switchLocation()
        {
            // DEU is sent to the ENG layout, and any code not listed also falls back to ENG.
            switch (fm.dfm.systemLanguage)
            {
                    //中
                case "CHN":
                    initControlLocation_CHN();
                    break;
                    //日
                case "JPN":
                    initControlLocation_JPN();
                    break;
                    //英
                case "ENG":
                    initControlLocation_ENG();
                    break;
                case "DEU":
                    initControlLocation_ENG();
                    break;

                    //法
                case "FRA":
                    initControlLocation_FRA();
                    break;
                default:
                    initControlLocation_ENG();
                    break;
            }
        }
        /// <summary>
        /// Each layout method places the same eleven controls on the same rows (y 110 to 312) and
        /// changes mostly the x values. Paired items sit on one row, with label text on the left
        /// and its value to the right: edition and number at y 141, net address and link at 238,
        /// contact mail and mail label at 258.
        /// </summary>
        public void initControlLocation_CHN()
        {
            this.linkLabel_address.Location = new System.Drawing.Point(175, 238);
            this.label_mail.Location = new System.Drawing.Point(168, 258);
            this.button_save.Location = new System.Drawing.Point(307, 312);
            this.label_contactMail.Location = new System.Drawing.Point(129, 258);
            this.label_netAddress.Location = new System.Drawing.Point(128, 238);
            this.label_telephone.Location = new System.Drawing.Point(128, 218);
            this.label_saveRight.Location = new System.Drawing.Point(152, 195);
            this.label_right.Location = new System.Drawing.Point(93, 168);
            this.label_editionNo.Location = new System.Drawing.Point(226, 141);
            this.label_edition.Location = new System.Drawing.Point(127, 141);
            this.label_title.Location = new System.Drawing.Point(110, 110);
        }
        public void initControlLocation_ENG()
        {
            this.linkLabel_address.Location = new System.Drawing.Point(129, 238);
            this.label_mail.Location = new System.Drawing.Point(168, 258);
            this.button_save.Location = new System.Drawing.Point(307, 312);
            this.label_contactMail.Location = new System.Drawing.Point(129, 258);
            this.label_netAddress.Location = new System.Drawing.Point(128, 238);
            this.label_telephone.Location = new System.Drawing.Point(128, 218);
            this.label_saveRight.Location = new System.Drawing.Point(137, 195);
            this.label_right.Location = new System.Drawing.Point(53, 168);
            this.label_editionNo.Location = new System.Drawing.Point(250, 141);
            this.label_edition.Location = new System.Drawing.Point(107, 141);
            this.label_title.Location = new System.Drawing.Point(140, 110);
        }
        public void initControlLocation_DEU()
        {
            this.linkLabel_address.Location = new System.Drawing.Point(129, 238);
            this.label_mail.Location = new System.Drawing.Point(168, 258);
            this.button_save.Location = new System.Drawing.Point(307, 312);
            this.label_contactMail.Location = new System.Drawing.Point(129, 258);
            this.label_netAddress.Location = new System.Drawing.Point(128, 238);
            this.label_telephone.Location = new System.Drawing.Point(128, 218);
            this.label_saveRight.Location = new System.Drawing.Point(127, 195);
            this.label_right.Location = new System.Drawing.Point(103, 168);
            this.label_editionNo.Location = new System.Drawing.Point(215, 141);
            this.label_edition.Location = new System.Drawing.Point(120, 141);
            this.label_title.Location = new System.Drawing.Point(113, 110);
        }
        /// <summary>
        /// JPN is the only layout that lines up the link and the mail label at the same x, 195.
        /// </summary>
        public void initControlLocation_JPN()
        {
            this.linkLabel_address.Location = new System.Drawing.Point(195, 238);
            this.label_mail.Location = new System.Drawing.Point(195, 258);
            this.button_save.Location = new System.Drawing.Point(307, 312);
            this.label_contactMail.Location = new System.Drawing.Point(129, 258);
            this.label_netAddress.Location = new System.Drawing.Point(128, 238);
            this.label_telephone.Location = new System.Drawing.Point(128, 218);
            this.label_saveRight.Location = new System.Drawing.Point(128, 195);
            this.label_right.Location = new System.Drawing.Point(113, 168);
            this.label_editionNo.Location = new System.Drawing.Point(226, 141);
            this.label_edition.Location = new System.Drawing.Point(127, 141);
            this.label_title.Location = new System.Drawing.Point(90, 110);
        }
        /// <summary>
        /// These coordinates are identical to the ENG layout.
        /// </summary>
        public void initControlLocation_FRA()
        {
            this.linkLabel_address.Location = new System.Drawing.Point(129, 238);
            this.label_mail.Location = new System.Drawing.Point(168, 258);
            this.button_save.Location = new System.Drawing.Point(307, 312);
            this.label_contactMail.Location = new System.Drawing.Point(129, 258);
            this.label_netAddress.Location = new System.Drawing.Point(128, 238);
            this.label_telephone.Location = new System.Drawing.Point(128, 218);
            this.label_saveRight.Location = new System.Drawing.Point(137, 195);
            this.label_right.Location = new System.Drawing.Point(53, 168);
            this.label_editionNo.Location = new System.Drawing.Point(250, 141);
            this.label_edition.Location = new System.Drawing.Point(107, 141);
            this.label_title.Location = new System.Drawing.Point(140, 110);
        }

        private void linkLabel_address_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // Any exception from the registry lookup or from Process.Start lands in the catch
                // below, so a failed lookup shows a message instead of stopping the dialog.
                string path = ReadRegedit();

                switch (fm.dfm.systemLanguage)
                {

                    case "CHN":
                       
                        // The browser executable runs with the address as its command-line
                        // argument; CHN gets the plain address and every other code the one with
                        // an English language query.
                        System.Diagnostics.Process.Start(path, "http://www.vendor.example");
                        break;
                    default:
                       
                        System.Diagnostics.Process.Start(path, "http://www.vendor.example/?language=en");
                        break;
                }
            }
            catch (Exception ex)
            {
                // ex.ToString() shows the full exception text, including its stack trace.
                MessageBox.Show(ex.ToString());
            }
        }

        /// <summary>
        /// Returns the first piece of the default http open command that ends up naming an existing
        /// file, for example "C:\B\b.exe" from "\"C:\B\b.exe\" -- \"%1\"", or the bare name
        /// iexplore.exe, which Process.Start has to locate itself.
        /// </summary>
        private String ReadRegedit()
        {
            const string Keycr = "http\\shell\\open\\command";
            Microsoft.Win32.RegistryKey rkroot = Microsoft.Win32.Registry.ClassesRoot;// 根级

            // If this key is absent, OpenSubKey returns null and the next line throws; the same
            // happens when the default value is missing.
            Microsoft.Win32.RegistryKey rkBrowser = rkroot.OpenSubKey(Keycr);// 子路径

            string temppath = rkBrowser.GetValue("").ToString();
            const string ExeString = ".exe";
            // Splitting on quotes separates a quoted executable path from its arguments. The
            // example above yields "", "C:\B\b.exe", " -- ", "%1" and "".
            string[] PathString = temppath.Split(new char[] { '"' });
            string pathstring;
            foreach (string str in PathString)
            {
                // Lowercasing means the returned path is always lower case.
                pathstring = str.ToString().ToLower();
                // ".exe".Contains skips the empty pieces, and also any piece that is itself part
                // of ".exe", such as "exe".
                if (!ExeString.Contains(pathstring))
                {
                    // Characters are cut from the end until the text ends in .exe. An unquoted
                    // value such as "c:\b\b.exe %1" loses " %1" and becomes "c:\b\b.exe". A piece
                    // with no .exe in it shrinks to an empty string.
                    for (int i = pathstring.Length; i > 0; i--)
                    {
                        if (pathstring.EndsWith(".exe", true, null))
                        {
                            break;
                        }
                        pathstring = pathstring.Substring(0, i - 1);

                    }
                    // File.Exists is false for an empty string, so a piece that was cut down to
                    // nothing is passed over and the next piece is tried.
                    if (System.IO.File.Exists(pathstring))
                    {
                        return pathstring;
                    }
                }
            }
            return "iexplore.exe";
        }
        
    }

}
