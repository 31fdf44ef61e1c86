using System;
using System.IO;
using System.Text;

namespace MileRex.Business
{
    /// <summary>
    /// Appends lines to the day's log file in the program's log folder
    /// (%APPDATA%\IrReport\Log\yyyy-MM-dd.log), each with its time and grade. Logging never
    /// throws: a log that cannot be written is skipped.
    /// </summary>
    public class OperateLogFile
    {
        private static readonly object logLock = new object();

        public static void WriteLog2File(string text, Log_Grade_Enum grade)
        {
            try
            {
                string dir = Path.Combine(Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "IrReport"), "Log");
                lock (logLock)
                {
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"),
                        DateTime.Now.ToString("HH:mm:ss.fff") + " [" + grade + "] " + text + Environment.NewLine, Encoding.UTF8);
                }
            }
            catch
            {
            }
        }
    }
}
