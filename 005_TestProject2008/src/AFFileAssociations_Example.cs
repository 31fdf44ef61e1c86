/*
 * Registers the .SAT extension in the Windows registry so such files open with an executable in
 * the application's startup folder, then runs a batch file from that folder. The constructor does
 * the registry work first, then starts the batch file and waits for it to finish.
 */
using System;
// required to Registry Access
using Microsoft.Win32;

/// <summary>
///class which holds example Methods for the
///FileAssociations Functions
/// </summary>
public class AFFileAssociations_Example
{
    public AFFileAssociations_Example()
	{
        Main_Run();
        Main_Reg();
	}


    public static void Main_Reg()
    {
        string RegSAThumb;
        RegSAThumb = System.Windows.Forms.Application.StartupPath + @"\RegSAThumb.bat";
        System.Diagnostics.Process proc = new System.Diagnostics.Process();
        System.IO.FileInfo fInfo = new System.IO.FileInfo(RegSAThumb);
        // Relative paths used by the batch file resolve against the startup folder.
        proc.StartInfo.WorkingDirectory = fInfo.Directory.FullName;
        proc.StartInfo.FileName = RegSAThumb;
        proc.StartInfo.CreateNoWindow = false;
        proc.Start();
        proc.WaitForExit();
    }

    public static void Main_Run()
    {
        string ext = ".SAT";
        string ProgId = "GarviRio";
        Console.WriteLine("Start Registry ...");
        // The extension key's default value names the ProgId, linking it to the command registered
        // under that ProgId below.
        Registry.ClassesRoot.CreateSubKey(ext)
           .SetValue("", ProgId, RegistryValueKind.String);

        using (RegistryKey key = Registry.ClassesRoot.CreateSubKey(ProgId))
        {
            string value = System.Diagnostics.Process.GetCurrentProcess().MainModule.FileName;
            value = System.Windows.Forms.Application.StartupPath;
            value = value + @"\RayCAm Reporting software (Standard).exe";
            // Quoting both the executable path and %1 keeps paths with spaces as single arguments.
            key.CreateSubKey(@"Shell\Open\Command")
                .SetValue("", "\"" + value + "\" \"%1\"", RegistryValueKind.ExpandString);
        }
        Console.WriteLine("Complete Registry ...");
        System.Threading.Thread.Sleep(1000);
        System.Windows.Forms.Application.Exit();
    }

}//Class
