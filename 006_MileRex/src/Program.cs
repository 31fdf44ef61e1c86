using System;
using System.Diagnostics;
using System.Windows.Forms;
using MileRex.Properties;

namespace MileRex
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            // Only one copy runs. The copy started by a restart after a new key may still meet the
            // closing one, so flag_Restart lets it through once.
            Process current = Process.GetCurrentProcess();
            if (Process.GetProcessesByName(current.ProcessName).Length > 1 && !Settings.Default.flag_Restart)
            {
                return;
            }
            Settings.Default.flag_Restart = false;

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // args holds the files given on the command line or by a double-click.
            FormMain mainForm = new FormMain(args);
            // Registration: when the key check fails and no valid key or trial is given in the
            // register dialog, the program ends without its window.
            if (!mainForm.proFunction.checkCDkey())
            {
                return;
            }
            Application.Run(mainForm);
        }
    }
}
