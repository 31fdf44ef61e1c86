/*
 * Shows the About dialog and fills the edition number from the main form's edition manager. The
 * web link opens a browser and the mail label opens a mail client. The link handler gets the
 * browser executable from ReadRegedit, which reads the command registered for http URLs under
 * HKEY_CLASSES_ROOT and falls back to iexplore.exe when none is found.
 */
using System;
using System.Windows.Forms;
using MileRex.WinShell;

namespace MileRex
{
    public partial class FormAboutDalroTra : Form
    {        

        public FormMain fm;

        #region 构造函数
        public FormAboutDalroTra(FormMain fm)
        {
            InitializeComponent();

            this.fm = fm;

            MileRex.Language.InitFormAboutDalroTra iForm = new MileRex.Language.InitFormAboutDalroTra(this);
            iForm.setForm();

            // This runs after the language setup, so this edition string is the text the label
            // shows once construction ends.
            label_editionNo.Text = fm.editionMan.setEditionConfig(fm.editionMan.fMode[0].m_faultMode);


            fm.aFunction.setSystemICON(this);
        }
        #endregion
        private void linkLabel_address_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            string fullPath = ReadRegedit();
            try
            {
                // Any failure to start the process is caught and ignored, so the click then has no
                // visible effect.
                System.Diagnostics.Process.Start(fullPath, "http://www.vendor.example");
            }
            catch (Exception)
            {

            }
        }

        private void label_mail_Click(object sender, EventArgs e)
        {
            try
            {
                Mail.ShellExecute(0, String.Empty, "mailto:contact@vendor.example", String.Empty, String.Empty, 1);
            }
            catch
            { }
        }

        private string ReadRegedit()
        {
            Microsoft.Win32.RegistryKey hKLM = Microsoft.Win32.Registry.ClassesRoot;
            Microsoft.Win32.RegistryKey software = hKLM.OpenSubKey(@"http\shell\open\command");
            if (software == null || software.GetValue("") == null)
            {
                return "iexplore.exe";
            }
            string command = software.GetValue("").ToString();
            // Splitting on double quotes separates a quoted path from its arguments:
            // "c:\app\b.exe" -- "%1" gives an empty piece, the path, the arguments and another
            // empty piece.
            string[] arr = command.Split('"');
            foreach (string s in arr) {
                string lowerS = s.ToString().ToLower();
                string pathName = ".exe";
                // Pieces contained in ".exe", the empty string among them, are skipped.
                if (!pathName.Contains(lowerS))
                {
                    // Drops one trailing character per pass until the text ends in .exe; a piece
                    // without .exe shrinks to an empty string, which File.Exists rejects.
                    for (int i = lowerS.Length; i > 0; i--)
                    {
                        if (lowerS.EndsWith(".exe", true, null))
                        {
                            break;
                        }
                        lowerS = lowerS.Substring(0, i - 1);
                    }
                    if (System.IO.File.Exists(lowerS))
                    {
                        // Returns the lower-cased path of the first piece that names an existing
                        // file.
                        return lowerS;
                    }
                }
            }
            return "iexplore.exe";
        }
    }
}
