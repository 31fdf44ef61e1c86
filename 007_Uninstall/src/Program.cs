/*
 * Runs FormMain, whose Load handler performs the uninstall and then exits the application.
 */
using System;
using System.Windows.Forms;

namespace Uninstall
{
    static class Program
    {
        /// <summary>
        /// 应用程序的主入口点。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new FormMain());
        }
    }
}
