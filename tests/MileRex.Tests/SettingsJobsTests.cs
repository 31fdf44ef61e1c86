using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MileRex.Tests
{
    /// <summary>
    /// Units, feet, language, the wizard's report template and full screen, each through the
    /// handler its form or menu wires, in a child start of the program (StartTests.Start).
    /// </summary>
    public class SettingsJobsTests
    {
        static void Check(string start)
        {
            var (code, output) = StartTests.Start(start);
            Assert.True(code == 0, output);
        }

        [Fact] public void TheUnitsFormAndTheWizardSettingsSwitchTheShownTemperatures() => Check(nameof(Units));
        [Fact] public void TheMeasurementDistanceShowsInFeet() => Check(nameof(Feet));
        [Fact] public void EnglishRelabelsMenusToolbarsAndMessages() => Check(nameof(English));
        [Fact] public void TheWizardsPrintPreviewShowsTheImageInTheShippedTemplate() => Check(nameof(WizardPreview));
        [Fact] public void TheWizardsOpenBoxOpensTheImageOfAFolderChosenAgain() => Check(nameof(WizardFolder));
        [Fact] public void FullScreenCoversTheScreenAndGivesThePictureBack() => Check(nameof(FullScreen));
        [Fact] public void AChartFontNotInstalledHereStillLetsTheSettingsApply() => Check(nameof(ChartFont));
        [Fact] public void AReportFormatUntickedAndAppliedAgainIsNoLongerSaved() => Check(nameof(ReportFormats));
        [Fact] public void AfterResetsTheImagePageListsEachPaletteOnce() => Check(nameof(ResetPalettes));

        // ===== The child process =====

        /// <summary>A field or property reached by a dotted path, public or not.</summary>
        internal static object Member(object o, string path)
        {
            foreach (string name in path.Split('.'))
            {
                const BindingFlags all = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
                FieldInfo f = o.GetType().GetField(name, all);
                o = f != null ? f.GetValue(o) : o.GetType().GetProperty(name, all).GetValue(o);
            }
            return o;
        }

        /// <summary>The value of a row of the system information list, by its label's resource name.</summary>
        internal static string SystemInfo(FormMain fm, string label) => ((ListView)Member(fm, "UC_tab_right.UC_SystemExpolrer.UC_info_SystemSet.listView_info_system")).Items.Cast<ListViewItem>().First(i => i.Text == fm.languageFun.resourceForm.GetString(label)).SubItems[1].Text;

        static string ScaleMax(FormMain fm) => ((Label)Member(fm, "UC_Vizard.userC_Container_Middel.UC_C_analysis.userC_Container_Vidzard.userC_Palette_Vizard.com_MovePanle_ISO.label_maxTemp")).Text;

        /// <summary>
        /// System→Units to °F, then the wizard settings back to °C: the scale of the image (max
        /// 36.5 °C) and the system information follow each, the unit is kept for the next start and the language stays.
        /// Under °F the settings' parameter page shows the ambient 77.0 °F as 77, and 86 applied there reads 86.0 °F.
        /// </summary>
        static string Units(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new[] { StartTests.WriteImage() }, dialogs, out string failure);
            if (fm == null)
                return failure;
            var unit = new FormSystemUnit(fm);
            unit.Show();
            ((RadioButton)Member(unit, "radioButton_tempStandard_F_L0114")).Checked = true;
            FileJobsTests.Handler(unit, "button_save_Click", unit, EventArgs.Empty);
            Console.WriteLine("after °F: " + fm.dfm.tempStandard + ", scale " + ScaleMax(fm));
            if (fm.dfm.tempStandard != TemperatureStandard.F || ScaleMax(fm) != "97.7 °F" || SystemInfo(fm, "L0245") != "77.0 °F")
                return "after °F in the units form the unit is " + fm.dfm.tempStandard + ", the scale reads " + ScaleMax(fm) + " and the system information's ambient temperature " + SystemInfo(fm, "L0245");
            if ((string)ReportJobsTests.Setting("tempStandard") != "F")
                return "the unit kept for the next start is " + ReportJobsTests.Setting("tempStandard");
            var settings = new FormSetting(fm);
            var ambient = (NumericUpDown)Member(settings, "UC_temp.numericUpDown_Temp_evn");
            if (ambient.Value != 77m)
                return "under °F the settings' parameter page shows the ambient 77.0 °F as " + ambient.Value;
            ambient.Value = 86m;
            FileJobsTests.Handler(settings, "button_apply_Click", settings, EventArgs.Empty);
            if (SystemInfo(fm, "L0245") != "86.0 °F")
                return "86 °F applied on the parameter page reads " + SystemInfo(fm, "L0245");
            var wizard = new UserControls.Vidzard.FormWizardSystemSetting_FormSetting(fm);
            wizard.Show();
            ((RadioButton)Member(wizard, "UC_systemSetting.radioButton_tempStandard__L011")).Checked = true;
            FileJobsTests.Handler(wizard, "button_ok_L0405_Click", wizard, EventArgs.Empty);
            Console.WriteLine("after °C: " + fm.dfm.tempStandard + ", scale " + ScaleMax(fm));
            if (fm.dfm.tempStandard != TemperatureStandard.C || ScaleMax(fm) != "36.5 °C" || SystemInfo(fm, "L0245") != "30.0 °C")
                return "after °C in the wizard settings the unit is " + fm.dfm.tempStandard + ", the scale reads " + ScaleMax(fm) + " and the system information's ambient temperature " + SystemInfo(fm, "L0245");
            if (fm.dfm.systempLanguage != Data.DataCommon.LANGUAGE.CHN)
                return "the wizard settings switched the language to " + fm.dfm.systempLanguage;
            if (dialogs.Count > 0)
                return "the unit switches showed a dialog";
            fm.Close();
            return null;
        }

        /// <summary>
        /// A start with feet kept, then metres and feet again through the menu: the system information
        /// shows the 5 m distance as 16.4 ft, 5 m and 16.4 ft, and the settings' measurement page 7 m as 23.0 ft.
        /// </summary>
        static string Feet(List<string> dialogs)
        {
            object kept = ReportJobsTests.Settings();
            kept.GetType().GetProperty("lengthStandard").SetValue(kept, "Ft");
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            string started = SystemInfo(fm, "L0247");
            FileJobsTests.Handler(fm, "ToolStripMenuItem_meter_Click", fm.ToolStripMenuItem_meter_L1070, EventArgs.Empty);
            string metres = SystemInfo(fm, "L0247");
            FileJobsTests.Handler(fm, "ToolStripMenuItem_ft_Click", fm.ToolStripMenuItem_ft_L1071, EventArgs.Empty);
            if (started != "16.4 ft" || metres != "5 m" || SystemInfo(fm, "L0247") != "16.4 ft")
                return "the system information's distance reads " + started + " at a start in feet, " + metres + " after metres and " + SystemInfo(fm, "L0247") + " after feet";
            var parameters = fm.dfm.data_System_TempCalculate.tempParameter;
            parameters.tempParameterStruct.distance = 7f;
            var settings = new FormSetting(fm);
            decimal shown = ((NumericUpDown)Member(settings, "UC_temp.numericUpDown_temp_distance")).Value;
            Console.WriteLine("7 m shows as " + shown + " " + fm.dfm.lengthStandard);
            if (fm.dfm.lengthStandard != LengthStandard.Ft || Math.Abs(shown - 23.0m) > 0.05m)
                return "7 m shows as " + shown + " in " + fm.dfm.lengthStandard;
            fm.Close();
            return null;
        }

        /// <summary>
        /// System→Language→English: the menus, the toolbar's tips and the messages are English
        /// (a malformed camera address is refused with its message), and the choice is saved.
        /// </summary>
        static string English(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            fm.setMainInterface(ApplicationMode.Advanced);
            StartTests.Pump(500);
            FileJobsTests.Handler(fm, "tSpMnu_System_language_Click", fm.tSpMnu_System_language_ENG, EventArgs.Empty);
            var open = (ToolStripButton)Member(fm, "tspBtn_file_open_L0125");
            Console.WriteLine("menu " + fm.tSpMnu_Report_NewReportMenu_L0079.Text + ", tip " + open.Text);
            if (fm.tSpMnu_Report_NewReportMenu_L0079.Text != "&New" || open.Text != "Open" || !open.AutoToolTip)
                return "after English Report→New reads \"" + fm.tSpMnu_Report_NewReportMenu_L0079.Text + "\" and the open button's tip \"" + open.Text + "\"";
            if ((string)ReportJobsTests.Setting("Language") != "en-US")
                return "the language saved is " + ReportJobsTests.Setting("Language");
            var connect = new FormMonitorConnect(fm, ChannelMode.S_AD_From_NET);
            connect.Show();
            StartTests.Pump(300);
            ((ComboBox)Member(connect, "UC_NET_connect.comboBox_IP")).Text = "10.0.x";
            FileJobsTests.Handler(connect, "button_ok_L0405_Click", connect, EventArgs.Empty);
            if (!dialogs.Any(d => d.EndsWith("Invalid IP address: 10.0.x")))
                return "a malformed camera address showed " + string.Join("; ", dialogs);
            fm.Close();
            return null;
        }

        /// <summary>
        /// The wizard settings list the shipped template; chosen, Print Preview opens the preview
        /// of its report page holding the opened image (PreviewedPage).
        /// </summary>
        static string WizardPreview(List<string> dialogs)
        {
            string image = StartTests.WriteImage();
            FormMain fm = StartTests.StartBehindTheGate(new[] { image }, dialogs, out string failure);
            if (fm == null)
                return failure;
            if (!ChooseShippedTemplate(fm))
                return "the wizard settings list no shipped template";
            var shortcuts = StartTests.Descendants(fm).OfType<UserControls.Vidzard.UserC_Analysis_ShortCut_Wizard>().First();
            // The previewed page, looked at while the preview is open.
            string seen = null;
            StartTests.BeforeClose = f => seen = seen ?? (f is UserControls.Vidzard.FormPrintPreview_L0102 ? PreviewedPage(fm, image) : null);
            FileJobsTests.Handler(shortcuts, "userC_ShortCutNode_PrintPreview_Click", shortcuts, EventArgs.Empty);
            if (dialogs.Count != 1 || !dialogs[0].StartsWith(nameof(UserControls.Vidzard.FormPrintPreview_L0102) + " "))
                return "Print Preview showed " + string.Join("; ", dialogs);
            if (seen != "")
                return seen ?? "the preview was not seen open";
            fm.Close();
            return null;
        }

        /// <summary>The shipped template chosen in the wizard settings (a double-click on it, then OK); false when they list none.</summary>
        internal static bool ChooseShippedTemplate(FormMain fm)
        {
            var wizard = new UserControls.Vidzard.FormWizardSystemSetting_FormSetting(fm);
            wizard.Show();
            StartTests.Pump(300);
            var templates = (ListView)Member(wizard, "UC_systemSetting.listView_ImageTemplateList");
            ListViewItem shipped = templates.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == "Report.irtx");
            if (shipped == null)
                return false;
            shipped.Selected = true;
            FileJobsTests.Handler(Member(wizard, "UC_systemSetting"), "templateImage_MouseDoubleClick", templates, new MouseEventArgs(MouseButtons.Left, 2, 5, 5, 0));
            FileJobsTests.Handler(wizard, "button_ok_L0405_Click", wizard, EventArgs.Empty);
            return true;
        }

        /// <summary>
        /// The preview's page holds the image whole, no chart over it; "" when it does.
        /// </summary>
        static string PreviewedPage(FormMain fm, string image)
        {
            var page = fm.dfm.curObject.UC_template.dataTemplate.manageObjList.list_ReportPanel[0].dataTemplatePage.manageObjList;
            string shown = page.list_fAnalysis.Count == 1 ? page.list_fAnalysis[0].UC_C_subwin.UC_IR_subwin.dcl.fileFullName : null;
            Console.WriteLine("the report page shows " + shown);
            if (shown != image)
                return "the report page shows " + (shown ?? page.list_fAnalysis.Count + " images");
            var window = page.list_fAnalysis[0].UC_C_subwin;
            int over = page.list_fTrend.Count(t => t.UC_C_trend.controlParent.Bounds.IntersectsWith(window.controlParent.Bounds));
            if (over > 0)
                return over + " charts lie over the image";
            return "";
        }

        /// <summary>
        /// The wizard's open box: a folder chosen with "...", its image opened with a double-click,
        /// then a second folder chosen and its image opened: that one shows with its temperatures.
        /// Each folder also holds a green picture: every file of the list shows its own thumbnail.
        /// </summary>
        static string WizardFolder(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            var view = fm.UC_Vizard.userC_Container_FileView.UC_FileView_Analysis;
            string image = null;
            foreach (string folder in new[] { "first", "second" })
            {
                image = System.IO.Path.Combine(System.IO.Directory.CreateDirectory(folder).FullName, folder + ".sat");
                System.IO.File.Copy(StartTests.WriteImage(), image);
                System.IO.File.Copy(FileJobsTests.WriteBitmap("z.bmp"), System.IO.Path.Combine(folder, "z.bmp"));
                ChartJobsTests.OnDialog<Form>(d => { ((FolderBrowserDialog)Member(d, "owner")).SelectedPath = System.IO.Path.GetDirectoryName(image); d.DialogResult = DialogResult.OK; });
                FileJobsTests.Handler(view, "button_openFolder_Click", view, EventArgs.Empty);
                StartTests.Pump(1000);
                var thumbnails = view.listView_file.largeImageList_cur.Images;
                foreach (ListViewItem item in view.listView_file.Items)
                {
                    Color centre = item.ImageIndex < thumbnails.Count ? ((Bitmap)thumbnails[item.ImageIndex]).GetPixel(80, 60) : Color.Empty;
                    if ((centre == Color.FromArgb(0, 160, 0)) != item.Text.EndsWith(".bmp"))
                        return "in " + folder + " " + item.Text + " shows the thumbnail " + centre;
                }
                view.listView_file.Items[0].Selected = true;
                FileJobsTests.Handler(view.fOpenFile.UC_listView_files, "listView_files_DoubleClick", view.listView_file);
            }
            var shown = fm.UC_Vizard.fAnalysis;
            if (fm.aFunction.checkfAnalysisIsDispose(shown) || shown.UC_C_subwin.UC_IR_subwin.dcl.fileFullName != image)
                return "the wizard does not show " + image;
            float min = 0, max = 0, avg = 0;
            FrameWork.FrameWork.GetTempStatistics(shown.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, 0, ref min, ref max, ref avg);
            Console.WriteLine("min " + min + ", max " + max);
            if (Math.Abs(max - 36.5f) > 0.01f || Math.Abs(min - 12.25f) > 0.01f)
                return "the second image shows max " + max + ", min " + min;
            fm.Close();
            return dialogs.Count > 0 ? "the open box showed " + string.Join("; ", dialogs) : null;
        }

        /// <summary>
        /// The picture's full screen (the form its context menu shows) covers the screen's working
        /// area; closed, the picture is back in the wizard's view as it was.
        /// </summary>
        static string FullScreen(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new[] { StartTests.WriteImage() }, dialogs, out string failure);
            if (fm == null)
                return failure;
            var subwin = fm.dfm.curObject.fAnalysis.UC_C_subwin;
            Control parent = subwin.Parent;
            Rectangle bounds = subwin.Bounds;
            var full = new FormMaxSize(fm.dfm.curObject.fAnalysis);
            full.Show();
            StartTests.Pump(500);
            Rectangle shown = full.Bounds, screen = Screen.FromControl(fm).WorkingArea;
            full.Close();
            StartTests.Pump(300);
            Console.WriteLine("full screen " + shown + " on " + screen + "; back in " + subwin.Parent?.Name + " at " + subwin.Bounds);
            if (shown != screen)
                return "full screen showed at " + shown + ", the screen's working area is " + screen;
            if (subwin.Parent != parent || subwin.Bounds != bounds)
                return "after full screen the picture is in " + subwin.Parent?.Name + " at " + subwin.Bounds + ", not in " + parent.Name + " at " + bounds;
            fm.Close();
            return null;
        }

        /// <summary>
        /// The charts' font kept from another machine is not installed here: the settings' chart
        /// page shows an installed face, and Apply stores it.
        /// </summary>
        static string ChartFont(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            fm.dfm.data_System_Chart.lFont.lfFaceName = "No Such Face";
            var settings = new FormSetting(fm);
            FileJobsTests.Handler(settings, "button_apply_Click", settings, EventArgs.Empty);
            string face = fm.dfm.data_System_Chart.lFont.lfFaceName;
            Console.WriteLine("applied face " + face);
            if (!new System.Drawing.Text.InstalledFontCollection().Families.Any(f => f.Name == face))
                return "the charts' font applied is \"" + face + "\"";
            fm.Close();
            return null;
        }

        /// <summary>
        /// Settings→System's Reset pressed twice: the image page's palette box for invalid
        /// temperatures lists each palette once.
        /// </summary>
        static string ResetPalettes(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            var settings = new FormSetting(fm);
            settings.Show();
            for (int i = 0; i < 2; i++)
                FileJobsTests.Handler(settings.UC_System, "button_Reset_Click", Member(settings, "UC_System.button_Reset_L0291"));
            string[] listed = ((ComboBox)Member(settings, "UC_Image.comboBox_palette")).Items.Cast<object>().Select(o => o.ToString()).ToArray();
            Console.WriteLine("palette box after two resets: " + string.Join(", ", listed));
            if (listed.Length != fm.dfm.list_Palette.Count)
                return "after two resets the palette box lists " + string.Join(", ", listed) + " for " + fm.dfm.list_Palette.Count + " palettes";
            settings.Close();
            fm.Close();
            return null;
        }

        /// <summary>
        /// Settings→Report: Word ticked and applied, then Word unticked and PDF ticked and applied
        /// again in the same dialog: only PDF is kept.
        /// </summary>
        static string ReportFormats(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            var settings = new FormSetting(fm);
            settings.Show();
            FileJobsTests.Handler(settings, "tspBtn_report_Click", Member(settings, "tspBtn_report_L0102"), EventArgs.Empty);
            var doc = (CheckBox)Member(settings, "UC_Report.checkBox_DOC_L0227");
            var pdf = (CheckBox)Member(settings, "UC_Report.checkBox_PDF_L0228");
            var irt = (CheckBox)Member(settings, "UC_Report.checkBox_IRT_L0229");
            doc.Checked = true; pdf.Checked = false; irt.Checked = false;
            FileJobsTests.Handler(settings, "button_apply_Click", settings, EventArgs.Empty);
            doc.Checked = false; pdf.Checked = true;
            FileJobsTests.Handler(settings, "button_apply_Click", settings, EventArgs.Empty);
            FileType kept = fm.dfm.data_System_Report.fileType & (FileType.DOC | FileType.PDF | FileType.IRT);
            Console.WriteLine("formats kept " + kept);
            if (kept != FileType.PDF)
                return "after Word unticked and PDF ticked the formats kept are " + kept;
            settings.Close();
            fm.Close();
            return null;
        }
    }
}
