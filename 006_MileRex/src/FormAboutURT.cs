/*
 * Shows an About dialog whose version label comes from the main form's edition manager. Clicking
 * the website link finds a browser executable through the registry's http open command and starts
 * it with the link text. Clicking the mail label passes a mailto: address to a shell execute call.
 */
using System;
using MileRex;
using Microsoft.Win32;
using System.Diagnostics;

namespace MileRex
{
    public partial class FormAboutURT : System.Windows.Forms.Form
    {
        public FormMain fm;
        /// <summary>
        /// 窗口
        /// </summary>
        /// <param name="fm"></param>
        public FormAboutURT(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            MileRex.Language.InitFormAboutURT init = new MileRex.Language.InitFormAboutURT(this);
            init.setForm();

            // Replaces the designer's default version text using the first fault mode entry.
            this.label_editionNo.Text = fm.editionMan.setEditionConfig(fm.editionMan.fMode[0].m_faultMode);
             
            fm.aFunction.setSystemICON(this);

        }
        private void linkLabel_address_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            string DefaultBrowserPath = ReadRegedit();
            try
            {
                Process.Start(DefaultBrowserPath, linkLabel_address.Text);
            }
            catch (Exception ex)
            {
            }
        }

        private void label_mail_Click(object sender, EventArgs e)
        {
            try
            {
                MileRex.WinShell.Mail.ShellExecute(0, string.Empty, "mailto:" + label_mail.Text, string.Empty, string.Empty, 1);
            }
            catch
            {
            }
        }

        private String ReadRegedit()
        {
            RegistryKey root = Registry.ClassesRoot;

            RegistryKey registry = root.OpenSubKey(@"http\shell\open\command");

            // With no http handler registered, or no default value under it, iexplore.exe is used.
            if (registry == null || registry.GetValue("") == null)
                return "iexplore.exe";

            string webBrowserPath = registry.GetValue("").ToString(); //获得默认浏览器路径

            // A command such as "C:\b\x.exe" -- "%1" splits into "", C:\b\x.exe, " -- ", %1 and
            // "".
            string[] wb = webBrowserPath.Split('"'); //拆分提取路径

            string file;

            int i;

            bool win;

            foreach (string w in wb)
            {
                file = w.ToString().ToLower();
                // This is true only for pieces that are substrings of ".exe", such as empty ones,
                // and those pieces are skipped.
                win = ".exe".Contains(file);

                if (win == false)
                {
                    // Drops one trailing character at a time until the piece ends in .exe, so
                    // "x.exe -x" becomes "x.exe".
                    for (i = file.Length; i > 0; i--)
                    {
                        if (file.EndsWith(".exe"))
                            break;

                        file = file.Substring(0, i - 1);
                    }
                    if (System.IO.File.Exists(file))
                        return file;

                }
            }
            return "iexplore.exe"; //默认IE浏览器
        }
    }
}
