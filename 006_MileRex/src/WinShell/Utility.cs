using System;
using Microsoft.Win32;

namespace MileRex.WinShell
{
    /// <summary>
    /// Questions about the system that the Office search asks: the bitness of the system, and
    /// values from the 64-bit view of the registry, which a 32-bit program does not see by
    /// default.
    /// </summary>
    public class Utility
    {
        public static bool Distinguish64or32()
        {
            return Environment.Is64BitOperatingSystem;
        }

        /// <summary>
        /// The value valueName of keyPath under the hive named by hiveName
        /// ("HKEY_LOCAL_MACHINE" or "HKEY_CURRENT_USER"), read in the 64-bit view; null when the
        /// key or the value is missing.
        /// </summary>
        public static object Get64BitRegistryKey(string hiveName, string keyPath, string valueName)
        {
            RegistryHive hive = hiveName == "HKEY_CURRENT_USER" ? RegistryHive.CurrentUser : RegistryHive.LocalMachine;
            using (RegistryKey baseKey = RegistryKey.OpenBaseKey(hive, RegistryView.Registry64))
            using (RegistryKey key = baseKey.OpenSubKey(keyPath))
            {
                return key == null ? null : key.GetValue(valueName);
            }
        }
    }
}
