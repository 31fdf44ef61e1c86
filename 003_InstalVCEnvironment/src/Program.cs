/*
 * Looks for a component DLL beside the executable and passes its path to a native function; when
 * that call returns -1, it starts the bundled Visual C++ 2005 SP1 redistributable from the same
 * folder. Whenever the DLL exists, the native function is called a second time with false, whether
 * or not the installer ran.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;

namespace InstalVCEnvironment
{
    class Program
    {
        /// <summary>
        /// The export is looked up in FrameworkSystem.dll on first call, and the path is marshalled
        /// as a UTF-16 string.
        /// </summary>
        [DllImport("FrameworkSystem.dll", EntryPoint = "GetSystemEnvironment", CharSet = CharSet.Unicode)]
        public static extern int GetSystemEnvironment(string FilePath, bool flagLoad);

        static void Main(string[] args)
        {
            instal("");
        }
        static void instal(string fileDic)
        {
            string curDic = "";
            string installerPath = "";
            string componentPath;
           
            // StartupPath has no trailing separator, so the file names below add their own
            // backslash.
            curDic = Application.StartupPath;
            componentPath = curDic + "\\CSOpenGLC.dll";
            Console.WriteLine(componentPath);
            if (File.Exists(componentPath))
            {
                if (GetSystemEnvironment(componentPath, true) == -1)
                {

                    // Only the installer launch is guarded; an exception is printed and execution
                    // still reaches the second native call.
                    try
                    {
                        installerPath = curDic + "\\vcredist_x86_2005 SP1.exe";
                        if (File.Exists(installerPath))
                        {
                            // Process.Start does not wait, so the false call below can run while
                            // the installer is still open.
                            System.Diagnostics.Process.Start(new ProcessStartInfo(installerPath));
                        }
                    }
                    catch (Exception ex)
                    {
                        // Error
                        Console.WriteLine(ex.ToString());
                    }

                }
                GetSystemEnvironment(componentPath, false);
            }
        }
    }
}
