/*
 * Middle wizard panel that collects report settings (title, subtitle, header, footer, remarks,
 * summary text and a logo) and shows a preview image of the chosen report template. Once the
 * owning form is assigned through fm, a DataWizardReport is created and two handlers are attached
 * to the form's wizard function object: one switches the template, the other fills a caller's
 * DataWizardReport. The text boxes write into that shared object as the user types. initReportData
 * seeds the boxes, logo and template preview from saved settings. A template arrives either
 * through the change event or by dropping a string that names a .irtx file onto the middle area.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using MileRex.Business;
using MileRex.Data;
using MileRex.FrameWork;
using MileRex.Properties;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;

namespace MileRex.UserControls.Vidzard.Panel_Middle
{
    public partial class UserC_Report_View : UserControl
    {
        /// <summary>
        /// Owning main form; gives access to the XML, tree, language and wizard function helpers
        /// used below.
        /// </summary>
        FormMain _fm;
        public FormMain fm
        {
            set
            {
                _fm = value;
                // Only a non-null form triggers setup, which creates dataWizardReport and
                // subscribes the two wizard events. Until then dataWizardReport is null, so fm
                // must be set before any text box edit, logo choice, initReportData or wizard-data
                // request reaches this control.
                if (value != null)
                {
                    initDataObject();
                    initFunctionObject();
                }
            }
            get
            {
                return _fm;
            }
        }

        /// <summary>
        /// Shared buffer filled by the text-change handlers and the logo loaders, and read by
        /// operateVizardFun_EventGetWizardData.
        /// </summary>
        DataWizardReport dataWizardReport;
        /// <summary>
        /// Set only at the end of initReportData; while false, a wizard-data request first falls
        /// back to initData.
        /// </summary>
        bool flagInitData;
        /// <summary>
        /// Last accepted template path, returned by getReportTemplate; empty until a template comes
        /// from settings, the change event or a drop.
        /// </summary>
        private string templatePath = "";

        /// <summary>
        /// constructor function
        /// </summary>
        public UserC_Report_View()
        {
            InitializeComponent();
        }

        /// <summary>
        /// init data object when pass fm to user control
        /// </summary>
        public void initDataObject()
        {
            dataAssign();
        }

        /// <summary>
        /// dat assign 
        /// </summary>
        public void dataAssign()
        {
            // Replaces any previous data object, dropping edits collected so far.
            dataWizardReport = new DataWizardReport();
        }

        /// <summary>
        /// init function object
        /// </summary>
        public void initFunctionObject()
        {
            initEvent();
        }

        /// <summary>
        /// init event
        /// </summary>
        public void initEvent()
        {
            // Template changes and wizard-data requests raised by the form's wizard functions are
            // routed into this control through these two events.
            fm.operateVizardFun.EventChangeTemplate += operateVizardFun_EventChangeTemplate;
            fm.operateVizardFun.EventGetWizardData += operateVizardFun_EventGetWizardData;
        }

        /// <summary>
        /// init control state
        /// </summary>
        public void initControlState()
        {
            int mSpace;
            // Centres the template preview horizontally. Example: content 986 wide and preview 499
            // wide leave 487 spare, so the preview sits at x = 243, because integer division drops
            // the half pixel.
            mSpace = panel_Content.Width - panel_templateImage.Width;
            panel_templateImage.Location = new Point(mSpace / 2, 0);
        }

        /// <summary>
        /// init report data
        /// </summary>
        public void initReportData()
        {
            if (System.IO.File.Exists(Settings.Default.strReportLogoPath))
            {
                // The stored logo is loaded only when its channel type is S_CCD_From_IDE.
                int channelMode = (int)FrameWork.FrameWork.GetFileChannelType(Settings.Default.strReportLogoPath);
                if ((int) channelMode == (int)ChannelMode.S_CCD_From_IDE)
                {
                    // The same bitmap instance is shown in the picture box and stored in the data
                    // object; wizard-data requests hand out clones of it.
                    Bitmap bmpLogo = new Bitmap(Settings.Default.strReportLogoPath);
                    pictureBox_Logo_Wizard.BackgroundImage = bmpLogo;
                    dataWizardReport.bmp_logo = bmpLogo;
                }
            }
            // templatePath is replaced only when the saved file exists, so a missing file leaves
            // it as it was.
            if (File.Exists(Settings.Default.strReportTemplatePath))
            {
                templatePath = Settings.Default.strReportTemplatePath;
                // The full path, as the file checks map it: the path is joined with backslashes, which the image loader doesn't read.
                Bitmap bmpTemplate = new Bitmap(Path.GetFullPath(templatePath));
                panel_templateImage.BackgroundImage = bmpTemplate;
            }
            // Assigning Text fires the TextChanged handlers, which copy these values into
            // dataWizardReport; that is why flagInitData can be set afterwards without calling
            // initData.
            textBox_ReportTitle_wizard.Text = Settings.Default.strReportTitle;
            textBox_ReportHeaderTxt_Wizard.Text = Settings.Default.strReportHeaderTxt;
            textBox_Footer_Wizard.Text = Settings.Default.strReportFooter;
            flagInitData = true;
        }

        /// <summary>
        /// init data
        /// </summary>
        public void initData()
        {
            // Fills empty fields of the data object from settings without touching the text boxes.
            // This is used when initReportData has not completed.
            if (string.IsNullOrEmpty(dataWizardReport.strTitle))
                dataWizardReport.strTitle = Settings.Default.strReportTitle;
            if (string.IsNullOrEmpty(dataWizardReport.strHeader))
                dataWizardReport.strHeader = Settings.Default.strReportHeaderTxt;
            if (string.IsNullOrEmpty(dataWizardReport.strFooter))
                dataWizardReport.strFooter = Settings.Default.strReportFooter;
        }


        /// <summary>
        /// operate vizard function event change template
        /// </summary>
        /// <param name="templatePath"></param>
        void operateVizardFun_EventChangeTemplate(string templatePath)
        {
            string path = templatePath;
            // A non-V3 template is rejected with a localized message before templatePath changes,
            // so the previous template stays current.
            bool isv3Template = fm.operateXml.isV3Template(templatePath);
            if (!isv3Template)
            {// not v3 version 
                MessageBox.Show(fm.languageFun.GetCodeText("C035"));
                return;
            }
            // Recorded before the extension check, so a path with no extension still becomes the
            // current template even though no preview is loaded.
            this.templatePath = templatePath;

            Bitmap btm = null;

            // Example: "report.irtx" gives ".irtx", length 5, and loading continues; "report"
            // gives length 0 and the method returns here.
            int lengPath = Path.GetExtension(path).Length;
            if (lengPath == 0)
            {
                return;
            }
            
            bool fileCheck = false;

            try
            {
                // For V3 templates the preview image is read from the template itself through
                // operateXml.
                if (fm.operateXml.isV3Template(path))
                {
                    btm = fm.operateXml.getTemplateV3Image(path);
                }
                else
                {
                    FileStream template = null;
                    lengPath = Path.GetExtension(path).Length;
                    if (lengPath == 0)
                    {
                        return;
                    }
                    // Other templates must pass the tree helper's file check and are then decoded
                    // as an image straight from the file; a decode failure shows the exception and
                    // substitutes a blank 120 x 90 bitmap.
                    fileCheck = fm.operateTree.checkTemplateFile(path);
                    if (fileCheck)
                    {
                        try
                        {
                            template = new FileStream(path, FileMode.Open, FileAccess.ReadWrite);
                            btm = (Bitmap)Bitmap.FromStream(template);
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.Show(ex.ToString());
                            btm = new Bitmap(120, 90);
                        }
                        finally
                        {
                            template.Close();
                            template.Dispose();
                        }

                        // Returning here still runs the outer finally, which puts this bitmap onto
                        // the panel.
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                // The error is shown to the user, and whatever bitmap was produced before it is
                // still applied in finally.
                MessageBox.Show(ex.ToString());
            }
            finally
            {
                if (btm != null)
                {
                    // The panel gets its own copy, so the loaded bitmap can be disposed right away
                    // without affecting what is displayed. When btm is null the previous preview
                    // stays.
                    panel_templateImage.BackgroundImage = (Bitmap)btm.Clone();
                    btm.Dispose();
                    btm = null;
                }
            }
        }

        /// <summary>
        /// 选择logo
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void button_SelectLogo_Wizard_Click(object sender, EventArgs e)
        {
            OpenFileDialog choofdlog = new OpenFileDialog();
            // Two filter entries: common image types, and all files.
            choofdlog.Filter = "Logo|*.png;*.jpg;*.bmp;*.jpeg|*.*|*.*";
            DialogResult diaResult = choofdlog.ShowDialog();
            if ((int)diaResult == (int)DialogResult.OK)
            {
                string filePath = choofdlog.FileName;
                if (!string.IsNullOrEmpty(filePath))
                {
                    int channelMode = (int)FrameWork.FrameWork.GetFileChannelType(filePath);
                    // Files whose channel type isn't S_CCD_From_IDE are ignored silently, the same
                    // check initReportData applies to the stored logo.
                    if (channelMode != (int)ChannelMode.S_CCD_From_IDE)
                        return;
                    // Any read or decode failure is swallowed, leaving the current logo in place.
                    try
                    {

                        // The file is read fully into memory and closed at once; the bitmap is
                        // built from the in-memory stream, which is kept open for it, so the image
                        // file itself isn't held open.
                        System.IO.FileStream f = new FileStream(filePath, FileMode.Open, FileAccess.Read);
                        byte[] b = new byte[f.Length];
                        f.Read(b, 0, (int)f.Length);
                        f.Dispose();
                        f.Close();

                        MemoryStream m = new MemoryStream(b);
                        Bitmap bmpLog = new Bitmap(m);
                        pictureBox_Logo_Wizard.BackgroundImage = bmpLog;
                        dataWizardReport.bmp_logo = bmpLog;
                    }
                    catch (Exception)
                    {
                    }
                }
            }
        }

        /// <summary>
        /// get report template directory
        /// </summary>
        /// <returns></returns>
        public string getReportTemplate()
        {
            // Empty until a template has been loaded from settings, the change event or a drop.
            return templatePath;
        }

        /// <summary>
        /// drag enter
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_templateImage_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag is accepted as a move and showImage decides on drop; drops that aren't a
            // .irtx string are ignored there.
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// drag drop
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void panel_templateImage_DragDrop(object sender, DragEventArgs e)
        {
            showImage(e);
        }


        private void panel_Content_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Move;
        }

        /// <summary>
        /// The surrounding content area accepts the same drops as the preview panel, so a template
        /// can land anywhere in the middle area.
        /// </summary>
        private void panel_Content_DragDrop(object sender, DragEventArgs e)
        {
            showImage(e);
        }

        /// <summary>
        /// show image
        /// </summary>
        /// <param name="e"></param>
        public void showImage(DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.StringFormat))
            {
                // The dragged text may carry several '|'-separated parts, and only the first is
                // taken as the path. Example: "a.irtx|x" uses "a.irtx". The extension compare is
                // case-sensitive, so ".IRTX" is ignored.
                string[] strArray = e.Data.GetData(DataFormats.StringFormat).ToString().Split('|');
                string ext = Path.GetExtension(strArray[0]);
                if (ext == ".irtx")
                {
                    operateVizardFun_EventChangeTemplate(strArray[0]);
                }
            }
        }

        /// <summary>
        /// size change 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void UserC_Report_View_SizeChanged(object sender, EventArgs e)
        {
            // Re-centres the preview on each resize.
            initControlState();
        }

        /// <summary>
        /// get wizard data
        /// </summary>
        /// <param name="dwr"></param>
        public void operateVizardFun_EventGetWizardData(DataWizardReport dwr)
        {
            // If initReportData hasn't run, saved settings fill an empty title, header and footer.
            if (flagInitData==false)
            {
                initData();
            }
            // get dwr
            if (dataWizardReport.bmp_logo!=null)
            {
                dwr.bmp_logo = (Bitmap) dataWizardReport.bmp_logo.Clone();
            }
            if (!string.IsNullOrEmpty(dataWizardReport.strTitle))
            {
                dwr.strTitle = dataWizardReport.strTitle.Clone().ToString();
            }
            if (!string.IsNullOrEmpty(dataWizardReport.strSubTitle))
            {
                dwr.strSubTitle = dataWizardReport.strSubTitle.Clone().ToString();
            }
            if (!string.IsNullOrEmpty(dataWizardReport.strDescription))
            {
                dwr.strDescription = dataWizardReport.strDescription.Clone().ToString();
            }
            if (!string.IsNullOrEmpty(dataWizardReport.strSubmint))
            {
                dwr.strSubmint = dataWizardReport.strSubmint.Clone().ToString();
            }
            if (!string.IsNullOrEmpty(dataWizardReport.strRemarks))
            {
                dwr.strRemarks = dataWizardReport.strRemarks.Clone().ToString();
            }
            if (!string.IsNullOrEmpty(dataWizardReport.strFooter))
            {
                dwr.strFooter = dataWizardReport.strFooter.Clone().ToString();
            }
            if (!string.IsNullOrEmpty(dataWizardReport.strHeader))
            {
                dwr.strHeader = dataWizardReport.strHeader.Clone().ToString();
            }
        }

        /// <summary>
        /// title text changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_ReportTitle_wizard_TextChanged(object sender, EventArgs e)
        {
            dataWizardReport.strTitle = textBox_ReportTitle_wizard.Text;
        }

        /// <summary>
        /// header text changed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_ReportHeaderTxt_Wizard_TextChanged(object sender, EventArgs e)
        {
            dataWizardReport.strHeader = textBox_ReportHeaderTxt_Wizard.Text;
        }

        /// <summary>
        /// summation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_Summation_Wizard_TextChanged(object sender, EventArgs e)
        {
            // The single summary box feeds both the description and the submit fields.
            dataWizardReport.strDescription = textBox_Summation_Wizard.Text;
            dataWizardReport.strSubmint = textBox_Summation_Wizard.Text;
        }

        /// <summary>
        /// remarks
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_Remarks_Wizard_TextChanged(object sender, EventArgs e)
        {
            dataWizardReport.strRemarks = textBox_Remarks_Wizard.Text;
        }

        /// <summary>
        /// footer
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void textBox_Footer_Wizard_TextChanged(object sender, EventArgs e)
        {
            dataWizardReport.strFooter = textBox_Footer_Wizard.Text;
        }

        private void textBox_subTitle_TextChanged(object sender, EventArgs e)
        {
            // Each change overwrites the field, so an emptied box leaves an empty subtitle, which
            // the wizard-data request then skips.
            dataWizardReport.strSubTitle = textBox_subTitle.Text;
        }

    }
}
