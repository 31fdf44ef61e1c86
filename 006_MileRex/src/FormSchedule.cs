using System;
using System.IO;
using System.Windows.Forms;
using MileRex.Business;

namespace MileRex
{
    /// <summary>
    /// Progress window of a long job the camera SDK does in the background: joining recordings,
    /// ending a high-speed recording, converting recordings to video. The SDK reports to the
    /// window's handle; the window closes when the job is reported done. Given files to convert
    /// (SetConvertData), it converts them one after the other and counts them on its bar.
    /// </summary>
    public partial class FormSchedule : Form
    {
        private FormMain fm;

        private string[] convertFiles;
        private string convertPath;
        private FileType convertType;
        private int convertIndex;

        public FormSchedule(FormMain fm)
        {
            InitializeComponent();
            this.fm = fm;
            fm.languageFun.setControlLanguage(this);
        }

        /// <summary>
        /// The recordings to convert, the folder for the results and the type they are converted
        /// to; each result is named after its recording, with the type as extension.
        /// </summary>
        public void SetConvertData(string[] files, string savePath, FileType fileType)
        {
            convertFiles = files;
            convertPath = savePath;
            convertType = fileType;
            convertIndex = 0;
            progressBar_schedule.Style = ProgressBarStyle.Continuous;
            progressBar_schedule.Maximum = Math.Max(files.Length, 1);
            progressBar_schedule.Value = 0;
        }

        private void FormSchedule_Shown(object sender, EventArgs e)
        {
            if (convertFiles != null)
            {
                convertNext();
            }
        }

        /// <summary>
        /// Starts the next conversion; one the SDK refuses counts as done. Closes after the last.
        /// </summary>
        private void convertNext()
        {
            while (convertIndex < convertFiles.Length)
            {
                string file = convertFiles[convertIndex];
                string outFile = Path.Combine(convertPath, Path.GetFileNameWithoutExtension(file) + "." + convertType.ToString().ToLower());
                if (FrameWork.FrameWork.SARFileSaveAs(file, outFile, Handle) >= 0)
                {
                    // The SDK reports the end with WM_SAR_RECORD_SAVE_END.
                    return;
                }
                FileIOOperate.WriteLog("SARFileSaveAs failed: " + file, "");
                convertIndex++;
                progressBar_schedule.Value = convertIndex;
            }
            Close();
        }

        protected override void WndProc(ref Message m)
        {
            switch ((uint)m.Msg)
            {
                case FrameWork.FrameWork.WM_SAR_RECORD_SAVE_END:
                    if (convertFiles != null)
                    {
                        convertIndex++;
                        progressBar_schedule.Value = Math.Min(convertIndex, progressBar_schedule.Maximum);
                        convertNext();
                    }
                    else
                    {
                        Close();
                    }
                    return;
                case FrameWork.FrameWork.WM_SAT_FRAME_RECORD_SUCESS:
                    Close();
                    return;
            }
            base.WndProc(ref m);
        }
    }
}
