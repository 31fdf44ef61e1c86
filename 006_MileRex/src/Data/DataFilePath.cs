/*
 * Builds the folder and file paths the application uses for temporary data, logs, user palettes,
 * exports, records and templates, and creates the folders it needs when an instance is
 * constructed. Field initializers set default locations under the executable folder, roaming
 * application data and the user's documents folder. Each constructor then derives the remaining
 * paths from tempPath and sysSaveFilePath. The second constructor first moves the application-data
 * paths into a folder prefixed with the upper-cased agent and mode names, so each agent and mode
 * pair keeps its own temp, palette and log folders.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using MileRex.Business;

namespace MileRex.Data
{
    /// <summary>
    /// Marked serializable. It pairs one image size with a list of chart descriptions, and that
    /// list starts empty rather than null.
    /// </summary>
    [Serializable]
    public class DataGraphTemplate
    {
        public DataChannelSubItem.ImageSize imageSize; 
        public List<ChartInfo> listChartInfo = new List<ChartInfo>();
    }

    public class DataFilePath
    {

        public string tempDataExport;
        public string SystemPath = Application.StartupPath;
        public string list_PalettePath = Application.StartupPath + "\\Palette";
        /// <summary>
        /// Ends with a backslash, so derived names such as "tempFolder" and "export.tmp" are
        /// appended without a separator, while systemButtonFlag adds its own.
        /// </summary>
        public string tempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IrReport\\";
        public string templateFolder ;
        public string templateFolderSingle;
        public string tempWordModelPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\Microsoft\\Templates\\";
        public string paletteUserPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IrReport\\UserPalette";
        public string systemLogPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\IrReport\\Log";
        /// <summary>
        /// Neither constructor changes this path, so the DataExport and Record folders built from
        /// it are shared by every agent and mode.
        /// </summary>
        public string sysSaveFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\IrReport\\";
        public string systemIRFile = Application.StartupPath + "\\IRSample";

        public string systemIRFileCHN = Application.StartupPath + "\\IR Sample";
        public string systemIRFileCHT = Application.StartupPath + "\\IR Sample";


        public string systemButtonFlag = "";
        public string dataExport = "";
        public string sysRecordFilePath = "";

        public DataFilePath()
        {
            try
            {
                systemButtonFlag = tempPath + "\\DataSysButton.init";
                this.templateFolder = tempPath + "tempFolder";
                // Starts equal to templateFolder, and both name the same folder until a caller
                // reassigns one of them.
                this.templateFolderSingle = this.templateFolder;
                tempDataExport = tempPath + "export.tmp";
                dataExport = sysSaveFilePath + "DataExport";
                sysRecordFilePath = sysSaveFilePath + "Record";
                // Each folder is created only when missing. Directory.CreateDirectory also creates
                // any missing parent folders, so nesting does not depend on the order of these
                // checks.
                if (!Directory.Exists(this.sysSaveFilePath))
                {
                    Directory.CreateDirectory(this.sysSaveFilePath);
                }
                if (!Directory.Exists(this.systemLogPath))
                {
                    Directory.CreateDirectory(this.systemLogPath);
                }
                if (!Directory.Exists(this.dataExport))
                {
                    Directory.CreateDirectory(this.dataExport);
                }
                if (!Directory.Exists(this.sysRecordFilePath))
                {
                    Directory.CreateDirectory(this.sysRecordFilePath);
                }

                if (!Directory.Exists(this.templateFolder))
                {
                    Directory.CreateDirectory(this.templateFolder);
                }
            }
            catch (Exception ex)
            {
                // One try block covers every step, so an exception stops the remaining folder
                // creation. Paths assigned before the failure keep their new values, later ones
                // keep their field defaults, and the caller still receives an instance.
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }
        /// <summary>
        /// Selects a per-agent, per-mode application-data folder. For example, enum members named X
        /// and Y give tempPath "&lt;AppData&gt;\X_Y_IrReport\".
        /// </summary>
        public DataFilePath(AGENT angent, ApplicationMode appMode)
        {
            try
            {
                // Enum.GetName returns null for a value with no named member, so ToUpper then
                // throws and the catch block logs the exception.
                string str_angent = System.Enum.GetName(typeof(AGENT), angent).ToUpper();
                string str_AppMode = System.Enum.GetName(typeof(ApplicationMode), appMode).ToUpper();
                string modeSymbleName = str_angent + "_" + str_AppMode;
                // Only tempPath, paletteUserPath and systemLogPath are redirected.
                // list_PalettePath, tempWordModelPath and the paths under the executable folder
                // keep their defaults.
                tempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + modeSymbleName + "_IrReport\\";
                paletteUserPath= Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + modeSymbleName +"_IrReport\\UserPalette";
                systemLogPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\" + modeSymbleName + "_IrReport\\Log";
                systemButtonFlag = tempPath + "\\DataSysButton.init";
                this.templateFolder = tempPath + "tempFolder";
                this.templateFolderSingle = this.templateFolder;
                tempDataExport = tempPath + "export.tmp";
                dataExport = sysSaveFilePath + "DataExport";
                sysRecordFilePath = sysSaveFilePath + "Record";
                if (!Directory.Exists(this.sysSaveFilePath))
                {
                    Directory.CreateDirectory(this.sysSaveFilePath);
                }
                if (!Directory.Exists(this.systemLogPath))
                {
                    Directory.CreateDirectory(this.systemLogPath);
                }
                if (!Directory.Exists(this.dataExport))
                {
                    Directory.CreateDirectory(this.dataExport);
                }
                if (!Directory.Exists(this.sysRecordFilePath))
                {
                    Directory.CreateDirectory(this.sysRecordFilePath);
                }

                if (!Directory.Exists(this.templateFolder))
                {
                    Directory.CreateDirectory(this.templateFolder);
                }
            }
            catch (Exception ex)
            {
                FileIOOperate.WriteLog(ex.ToString(), "");
                MessageBox.Show(ex.ToString());
            }
        }
    }
}
