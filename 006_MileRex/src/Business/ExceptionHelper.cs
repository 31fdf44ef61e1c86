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
            string message = ex == null ? "" : ex.ToString();
            if (source != null)
            {
                message = source + ": " + message;
            }
            OperateLogFile.WriteLog2File(message, Log_Grade_Enum.Error_log);
        }
    }
}
