// Stand-in for the installers the parts start: the Windows Installer (msiexec.exe, started by 007_Uninstall)
// and the C runtime installer ("vcredist_x86_2005 SP1.exe", started by 003_InstalVCEnvironment).
// It installs nothing: it prints the name it was started under and its arguments, so a run shows what it was asked.
using System;
using System.IO;

static class Installer
{
    static void Main(string[] args)
    {
        Console.WriteLine(Path.GetFileName(Environment.GetCommandLineArgs()[0]) + " " + string.Join(" ", args));
    }
}
