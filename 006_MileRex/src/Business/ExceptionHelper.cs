using System;

namespace MileRex.Business
{
    /// <summary>
    /// Writes an exception, with the object it concerns when one is given, to the log file.
    /// </summary>
    public class ExceptionHelper
    {
        public static void Write(Exception ex, object source)
        {
            string text = ex == null ? "" : ex.ToString();
            if (source != null)
            {
                text = source + ": " + text;
            }
            OperateLogFile.WriteLog2File(text, Log_Grade_Enum.Error_log);
        }
    }
}
