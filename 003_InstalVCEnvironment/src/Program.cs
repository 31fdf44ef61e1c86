using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;

namespace InstalVCEnvironment
{
    class Program
    {
        [DllImport("FrameworkSystem.dll", EntryPoint = "GetSystemEnvironment", CharSet = CharSet.Unicode)]
        public static extern int GetSystemEnvironment(string FilePath, bool flagLoad);

        static void Main(string[] args)
        {
            // The argument is ignored.
            instal("");
        }
        static void instal(string fileDic)
        {
            string curDic = "";
            string tmpstr = "";
            string tmpFileName;
           
            curDic = Application.StartupPath;
            tmpFileName = curDic + "\\CSOpenGLC.dll";
            Console.WriteLine(tmpFileName);
            if (File.Exists(tmpFileName))
            {
                // A result of -1 from the load check is the only case that launches the runtime
                // installer.
                if (GetSystemEnvironment(tmpFileName, true) == -1)
                {

                    try
                    {
                        tmpstr = curDic + "\\vcredist_x86_2005 SP1.exe";
                        if (File.Exists(tmpstr))
                        {
                            // Starts the installer without waiting for it to exit.
                            System.Diagnostics.Process.Start(new ProcessStartInfo(tmpstr));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Error
                        Console.WriteLine(ex.ToString());
                    }

                }
                // Called whether or not the load check failed, so the component is released on
                // both paths; this runs only when the component file exists.
                GetSystemEnvironment(tmpFileName, false);
            }
        }
    }
}
