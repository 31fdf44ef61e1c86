/*
 * Holds only a P/Invoke declaration of shell32's ANSI ShellExecute, letting callers open a file or
 * run a shell verb by name.
 */
using System;
using System.Data.SqlClient;
using System.Runtime.InteropServices; 
using System.Windows.Forms;


namespace MileRex.WinShell
{
    public class Mail
    {
        public Mail()
        {
        }

        [DllImport("shell32.dll", EntryPoint = "ShellExecuteA")]
        public static extern Int32 ShellExecute(Int32 hwnd, String lpOperation,
            String lpFile,String lpParameters,
            String lpDirectory,Int32 nShowCmd);
    }
}
