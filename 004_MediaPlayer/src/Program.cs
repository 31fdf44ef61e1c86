/*
 * Starts the application as a single instance. It exits if another MediaPlayer process is running.
 * Otherwise it builds FormMain with the command-line args and runs it only if runflag is true.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace MediaPlayer
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Process[] processes = Process.GetProcessesByName("MediaPlayer");
            // When this executable runs under that name the list includes itself, so a count above
            // one means another copy is running.
            if (processes.Length > 1)
            {
                MessageBox.Show("程序运行中!");
                Application.Exit();
                return;
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            FormMain mainForm = new FormMain(args);
            if (!mainForm.runflag)
            {
                Application.Exit();
                return;
            }
            Application.Run(mainForm);
        }
    }
}
