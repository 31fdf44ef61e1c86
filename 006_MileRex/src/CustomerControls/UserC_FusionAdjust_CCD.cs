/*
 * Holds the controls for adjusting an overlay: a track bar for the infrared rate, a read-only
 * percentage box, and buttons that finish or cancel the fusion. The constructor takes the analysis
 * form and the main form from the FormCCDPLAY it receives, and every handler works through those
 * references. Moving the track bar sends the value to LanlaBex as the CCD alpha, requests a
 * repaint and records the value on fCCD and the analysis data. Finishing saves the fused image and
 * makes the returned analysis form current. Cancelling undoes the overlay according to its type.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using MileRex.FrameWork;

namespace MileRex.CustomerControls
{
    public class UserC_FusionAdjust_CCD : UserControl
    {
        private IContainer components = null;
        public Panel panel_trackbarAdjust;
        public Button button_saveFuse;
        public Button button_cancleFuse;
        public TrackBar trackBar_IRFuseAdjust;
        public TextBox textBox_IRRate;
        public Label label_IRRate;

        /// <summary>
        /// Set once in the constructor, so fCCD must already hold its _fAnalysis and fm when this
        /// control is built.
        /// </summary>
        FormCCDPLAY fCCD;
        FormAnalysis fAnalysis;
        FormMain fm;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.panel_trackbarAdjust = new Panel();
            this.button_saveFuse = new Button();
            this.button_cancleFuse = new Button();
            this.trackBar_IRFuseAdjust = new TrackBar();
            this.textBox_IRRate = new TextBox();
            this.label_IRRate = new Label();
            this.panel_trackbarAdjust.SuspendLayout();
            ((ISupportInitialize)(this.trackBar_IRFuseAdjust)).BeginInit();
            this.SuspendLayout();
            // 
            // panel_trackbarAdjust
            // 
            this.panel_trackbarAdjust.BorderStyle = BorderStyle.Fixed3D;
            this.panel_trackbarAdjust.Controls.Add(this.button_saveFuse);
            this.panel_trackbarAdjust.Controls.Add(this.button_cancleFuse);
            this.panel_trackbarAdjust.Controls.Add(this.trackBar_IRFuseAdjust);
            this.panel_trackbarAdjust.Controls.Add(this.textBox_IRRate);
            this.panel_trackbarAdjust.Controls.Add(this.label_IRRate);
            this.panel_trackbarAdjust.Dock = DockStyle.Bottom;
            this.panel_trackbarAdjust.Location = new Point(0, 0);
            this.panel_trackbarAdjust.Name = "panel_trackbarAdjust";
            this.panel_trackbarAdjust.Size = new Size(351, 74);
            this.panel_trackbarAdjust.TabIndex = 4;
            // 
            // button_saveFuse
            // 
            this.button_saveFuse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_saveFuse.FlatStyle = FlatStyle.Popup;
            this.button_saveFuse.Location = new Point(177, 9);
            this.button_saveFuse.Name = "button_saveFuse";
            this.button_saveFuse.Size = new Size(75, 23);
            this.button_saveFuse.TabIndex = 9;
            this.button_saveFuse.Text = "融合完毕";
            this.button_saveFuse.UseVisualStyleBackColor = true;
            this.button_saveFuse.Click += new EventHandler(this.button_saveFuse_Click);
            // 
            // button_cancleFuse
            // 
            this.button_cancleFuse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.button_cancleFuse.FlatStyle = FlatStyle.Popup;
            this.button_cancleFuse.Location = new Point(263, 8);
            this.button_cancleFuse.Name = "button_cancleFuse";
            this.button_cancleFuse.Size = new Size(75, 23);
            this.button_cancleFuse.TabIndex = 8;
            this.button_cancleFuse.Text = "取消";
            this.button_cancleFuse.UseVisualStyleBackColor = true;
            this.button_cancleFuse.Click += new EventHandler(this.button_cancleFuse_Click);
            // 
            // trackBar_IRFuseAdjust
            // 
            this.trackBar_IRFuseAdjust.AutoSize = false;
            this.trackBar_IRFuseAdjust.Dock = DockStyle.Bottom;
            this.trackBar_IRFuseAdjust.Location = new Point(0, 36);
            this.trackBar_IRFuseAdjust.Name = "trackBar_IRFuseAdjust";
            this.trackBar_IRFuseAdjust.Size = new Size(347, 34);
            this.trackBar_IRFuseAdjust.TabIndex = 0;
            this.trackBar_IRFuseAdjust.TickStyle = TickStyle.None;
            this.trackBar_IRFuseAdjust.Value = 5;
            this.trackBar_IRFuseAdjust.ValueChanged += new EventHandler(this.trackBar_IRFuseAdjust_ValueChanged);
            // 
            // textBox_IRRate
            // 
            this.textBox_IRRate.Location = new Point(102, 9);
            this.textBox_IRRate.Name = "textBox_IRRate";
            this.textBox_IRRate.ReadOnly = true;
            this.textBox_IRRate.Size = new Size(55, 21);
            this.textBox_IRRate.TabIndex = 7;
            // 
            // label_IRRate
            // 
            this.label_IRRate.AutoSize = true;
            this.label_IRRate.Location = new Point(6, 13);
            this.label_IRRate.Name = "label_IRRate";
            this.label_IRRate.Size = new Size(53, 12);
            this.label_IRRate.TabIndex = 6;
            this.label_IRRate.Text = "红外比率";
            // 
            // UserC_FusionAdjust_CCD
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.Controls.Add(this.panel_trackbarAdjust);
            this.Name = "UserC_FusionAdjust_CCD";
            this.Size = new Size(351, 74);
            this.panel_trackbarAdjust.ResumeLayout(false);
            this.panel_trackbarAdjust.PerformLayout();
            ((ISupportInitialize)(this.trackBar_IRFuseAdjust)).EndInit();
            this.ResumeLayout(false);
        }

        public UserC_FusionAdjust_CCD(FormCCDPLAY fCCD)
        {
            InitializeComponent();
            this.fCCD = fCCD;
            this.fAnalysis = fCCD._fAnalysis;
            this.fm = fCCD.fm;
        }
        /// <summary>
        /// 红外比率 trackbar事件
        /// </summary>
        private void trackBar_IRFuseAdjust_ValueChanged(object sender, EventArgs e)
        {
            TrackBar trackBar = (TrackBar)sender;
            // The value is stored on fCCD first, because the alpha, the percentage text and the
            // saved data all read it back from there.
            fCCD.loaction_TrackBar = trackBar.Value;
          
           // The unchecked cast to Byte keeps only the low 8 bits, so the value must stay within
           // 0–255.
           LanlaBex.SetCCDAlpha(fCCD._fAnalysis.formIndex, (Byte)fCCD.loaction_TrackBar);

            LanlaBex.NeedPaint(fCCD._fAnalysis.formIndex);
           // The percentage is the inverse of the alpha, truncated: 0 shows 100%, 255 shows 0%,
           // 128 gives 127/255*100 = 49.8, shown as 49%, and the initial value 5 shows 98%.
           textBox_IRRate.Text = Convert.ToString((int)(((255f - fCCD.loaction_TrackBar) / 255f) * 100d));
            textBox_IRRate.Text += "%";

            // This is the same stored rate that the IR-overlay cancel path resets to 0.
            fCCD._fAnalysis.dcl.trackBarIRValue = fCCD.loaction_TrackBar;
        }
        /// <summary>
        /// 融合调整 -融合完毕
        /// </summary>
        private void button_saveFuse_Click(object sender, EventArgs e)
        {
            // Yes asks for a file name, No saves to the temp directory under a timestamp, and
            // Cancel leaves everything open.
            DialogResult snapMes = MessageBox.Show(fm.ds.MessageLanguage("savePicture", fm.dfm.systemLanguage),
                    fm.ds.MessageLanguage("info", fm.dfm.systemLanguage), MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            // Set as soon as the dialog closes, whatever the answer.
            fCCD.completeFlag = true;
            string filename = "";
            FormAnalysis fNewAnalysis = null;
            switch (snapMes)
            {
                case DialogResult.Yes:
                    filename = fCCD.getFileName(); //打开保存文件对话框
                    fNewAnalysis = fCCD.saveFusePicture(filename);//保存融合图像
                    break;
                case DialogResult.No:
                    // Named from the current time to the second with a .jpg extension; this also
                    // overwrites the shared snapSaveType with .jpg.
                    filename = fm.aFunction.checkTempDir() + "\\" + DateTime.Now.ToString("yyyyMMddHHmmss");
                    fm.dfm.snapSaveType = ".jpg";
                    filename = filename + fm.dfm.snapSaveType;
                    fNewAnalysis = fCCD.saveFusePicture(filename);
                    break;
                case DialogResult.Cancel:
                    return;
            }//switch
            // An empty name leaves the play form open and the current analysis unchanged.
            if (filename == "")
            {
                return;
            }
            // Undo/redo validation is off while fCCD closes and back on afterwards; then the form
            // returned by saveFusePicture becomes the current analysis.
            fm.proFunction.initUndoRedoValidate(false);
            fCCD.Close();

            fm.proFunction.initUndoRedoValidate(true);
            fm.dfm.curFAnalysis = fNewAnalysis;
        }
        /// <summary>
        /// 融合调整 -取消
        /// </summary>
        private void button_cancleFuse_Click(object sender, EventArgs e)
        {
            fm.proFunction.initUndoRedoValidate(false);
            FormAnalysis _fAnalysis = fCCD._fAnalysis;
            if (_fAnalysis == null)
            {
                // A null analysis form ends the handler here, before validation is turned back on.
                return;
            }
            switch (_fAnalysis.dcl.overLayType)
            {
                // For a mixed CCD image, cancelling clears the CCD data flag, resets the track bar
                // and closes both the analysis form and the play form.
                case FrameWork.data.define.PlaybackImageType.MIX_CCD:
                    fCCD.ccdDataExist = false;
                    this.fCCD.initTracBar();
                    fCCD._fAnalysis.Close();
                    fAnalysis = null;
                    fCCD.Close();
                    break;
                //红外融合可见光
                case FrameWork.data.define.PlaybackImageType.OVER_LAY_IR:
                    // For an IR overlay the analysis form stays open: the overlay is cancelled in
                    // LanlaBex, the flag and stored rate are cleared, and the form is repainted.
                    LanlaBex.OverLay_Ir_Cancel(fCCD._fAnalysis.formIndex);
                    fCCD._fAnalysis.dcl.overLayFlag = false;
                    fCCD._fAnalysis.dcl.trackBarIRValue = 0;
                    if (this != null)
                    {
                        fm.aFunction.cancleOverLay(fCCD._fAnalysis);
                        fCCD.ccdDataExist = false;
                        this.fCCD.initTracBar();
                    }
                    LanlaBex.NeedPaint(fCCD._fAnalysis.formIndex);
                    break;
                default:
                    break;
            }
            fm.proFunction.initUndoRedoValidate(true);
        }
    }
}
