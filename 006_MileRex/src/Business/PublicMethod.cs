using System.Collections.Generic;
using System.IO.Ports;
using System.Windows.Forms;

namespace MileRex.Business
{
    /// <summary>
    /// Register of the open windows of the older generation, each under the number AddForm gave
    /// it; a window leaves the register when it closes. Also holds the serial port the data
    /// threads read from, and the name of the window that was activated last (formClosingFlag;
    /// "" until one is).
    /// </summary>
    public class PublicMethod
    {
        public static Dictionary<uint, Form> FormDictionary = new Dictionary<uint, Form>();

        public static string formClosingFlag = "";

        public static SerialPort serialPort;

        private static uint nextFormIndex = 0;

        public static uint AddForm(Form form)
        {
            uint index = nextFormIndex++;
            FormDictionary[index] = form;
            form.FormClosed += delegate { FormDictionary.Remove(index); };
            return index;
        }

        /// <summary>
        /// The window registered under index, or null when none is open under it.
        /// </summary>
        public static Form FindForm(uint index)
        {
            Form form;
            return FormDictionary.TryGetValue(index, out form) ? form : null;
        }

        /// <summary>
        /// Starts a window's session: it is registered if it is not yet, and no window counts
        /// as activated.
        /// </summary>
        public static void FormInit(Form form)
        {
            if (!FormDictionary.ContainsValue(form))
            {
                AddForm(form);
            }
            formClosingFlag = "";
        }

        public static void CloseSerialPort()
        {
            if (serialPort != null && serialPort.IsOpen)
            {
                serialPort.Close();
            }
        }

        public static void WriteLog(string text)
        {
            OperateLogFile.WriteLog2File(text, Log_Grade_Enum.Normal_Log);
        }
    }

    /// <summary>
    /// Switches fixed at build time. gl_testFlag shows the menus meant for testing only.
    /// </summary>
    public class PublicValues
    {
        public static readonly bool gl_testFlag = false;
    }
}
