using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MileRex.Tests
{
    /// <summary>
    /// The report, settings and help jobs, each through the handler the main window's designer
    /// wires, in a child start of the program (StartTests.Start).
    /// </summary>
    public class ReportJobsTests
    {
        static void Check(string start)
        {
            var (code, output) = StartTests.Start(start);
            Assert.True(code == 0, output);
        }

        [Fact] public void ReportNewAddsAReportPage() => Check(nameof(ReportNew));
        [Fact] public void AnOpenedImageMovesToTheReport() => Check(nameof(MoveToReport));
        [Fact] public void TheReportIsSavedAsPdf() => Check(nameof(ReportPdf));
        [Fact] public void TheReportIsSavedAsDoc() => Check(nameof(ReportDoc));
        [Fact] public void TheLanguageItemRelabelsTheWindowAndIsSaved() => Check(nameof(Language));
        [Fact] public void HelpAboutShowsTheAgentsPanel() => Check(nameof(About));
        [Fact] public void HelpActivationRefusesACodeAndStays() => Check(nameof(Activation));

        // ===== The child process =====

        /// <summary>Runs the handler that the designer wires to the named control, as a click would.</summary>
        static void Click(FormMain fm, string control, string handler)
        {
            object sender = typeof(FormMain).GetField(control, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(fm);
            typeof(FormMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(fm, new[] { sender, EventArgs.Empty });
            StartTests.Pump(500);
        }

        static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);

        /// <summary>A value of the program's saved settings.</summary>
        internal static object Setting(string name)
        {
            object settings = typeof(FormMain).Assembly.GetType("MileRex.Properties.Settings", true).GetProperty("Default").GetValue(null);
            return settings.GetType().GetProperty(name).GetValue(settings);
        }

        static string ReportNew(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            fm.setMainInterface(ApplicationMode.Advanced);
            StartTests.Pump(500);
            var templates = fm.dfm.manageObjList.list_UC_template;
            int before = templates.Count;
            Click(fm, "tSpMnu_Report_NewReportMenu_L0079", "tSpMnu_Report_New_Click");
            if (templates.Count != before + 1)
                return "Report→New made " + (templates.Count - before) + " pages";
            if (!templates.Last().Visible)
                return "the new report page is not shown";
            if (dialogs.Count > 0)
                return "Report→New showed a dialog";
            fm.Close();
            return null;
        }

        /// <summary>The start with an opened image whose data the move-to-report dialog moves to a new report page.</summary>
        static FormMain Moved(List<string> dialogs, out string failure)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out failure);
            if (fm == null)
                return null;
            fm.setMainInterface(ApplicationMode.Advanced);
            // The file browser's tab is the analysis mode, where an image opens in its own window.
            fm.UC_tab_left.tabControl_left.SelectedTab = fm.UC_tab_left.tp_FileExplorer;
            StartTests.Pump(500);
            fm.openInterfaceFun.openSystemChannelFils(new[] { StartTests.WriteImage() });
            StartTests.Pump(500);
            if (fm.dfm.manageObjList.list_fAnalysis.Count != 1)
            {
                failure = "the image did not open in analysis mode";
                return null;
            }
            // Report→New from analysis mode shows the report tab, which is report mode with its page.
            Click(fm, "tSpMnu_Report_NewReportMenu_L0079", "tSpMnu_Report_New_Click");
            var move = new FormMoveDataToReport(fm);
            move.Show();
            ((CheckBox)Field(move.UC_moveToReport, "checkBox_moveAll_L1048")).Checked = true;
            typeof(FormMoveDataToReport).GetMethod("button_ok_L0405_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(move, new object[] { move, EventArgs.Empty });
            StartTests.Pump(1000);
            if (move.DialogResult != DialogResult.OK)
                failure = "the move dialog did not finish";
            else if (fm.dfm.manageObjList.list_UC_template.Count != 1)
                failure = "no report page holds the moved data";
            else if (fm.dfm.curObject.com_reportPanel?.dataTemplatePage.manageObjList.list_fAnalysis.Count != 1)
                failure = "the report page does not hold the image";
            else if (dialogs.Count > 0)
                failure = "the move showed a dialog";
            return failure == null ? fm : null;
        }

        static string MoveToReport(List<string> dialogs)
        {
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            fm.Close();
            return null;
        }

        static string ReportPdf(List<string> dialogs)
        {
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            string file = Path.Combine(Environment.CurrentDirectory, "report.pdf");
            fm.exportReport.creatReport(file);
            StartTests.Pump(500);
            if (dialogs.Count > 0)
                return "saving the PDF showed a dialog";
            if (!File.Exists(file))
                return "no PDF written";
            string pdf = Encoding.ASCII.GetString(File.ReadAllBytes(file));
            if (!pdf.StartsWith("%PDF-") || !pdf.Contains("/Type /Page") && !pdf.Contains("/Type/Page"))
                return "the file is not a PDF with pages";
            fm.Close();
            return null;
        }

        static string ReportDoc(List<string> dialogs)
        {
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            fm.dfm.flag_InstallOffice = true;   // the registry probe finds Word on a machine that has it
            string file = Path.Combine(Environment.CurrentDirectory, "report.doc");
            fm.exportReport.creatReport(file);
            StartTests.Pump(500);
            if (dialogs.Count > 0)
                return "saving the DOC showed a dialog";
            if (!File.Exists(file))
                return "no DOC written";
            string doc = File.ReadAllText(file);
            // The page's image goes in as a picture, embedded in a file beside the page's document.
            int at = doc.IndexOf("[picture: ");
            string picture = at < 0 ? "" : doc.Substring(at + 10, doc.IndexOf(',', at) - at - 10);
            if (!picture.EndsWith(".bmp") || new FileInfo(Path.Combine(fm.fileIoOperate.checkTempDir(), picture)).Length == 0)
                return "the DOC holds no picture of the image: " + doc;
            fm.Close();
            return null;
        }

        static string Language(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            fm.setMainInterface(ApplicationMode.Advanced);
            StartTests.Pump(500);
            fm.tSpMnu_Report_NewReportMenu_L0079.Text = "-";
            // de-DE has no resources of its own: the texts fall back to the neutral ones.
            Click(fm, "tSpMnu_System_language_DEU", "tSpMnu_System_language_Click");
            string expected = fm.languageFun.resourceForm.GetString("L0079");
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name != "de-DE")
                return "the culture is " + System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            if (string.IsNullOrEmpty(expected) || fm.tSpMnu_Report_NewReportMenu_L0079.Text != expected)
                return "Report→New reads \"" + fm.tSpMnu_Report_NewReportMenu_L0079.Text + "\", not \"" + expected + "\"";
            if ((string)Setting("Language") != "de-DE")
                return "the language saved is " + Setting("Language");
            if (dialogs.Count > 0)
                return "the switch showed a dialog";
            fm.Close();
            return null;
        }

        static string About(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            Click(fm, "tSpMnu_Help_About_L0122", "tSpMnu_Help_About_L0122_Click");
            if (dialogs.Count != 1 || !dialogs[0].StartsWith(nameof(FormAbout) + " "))
                return "Help→About did not show the About dialog alone";
            // The dialog the handler shows, built again to look inside it.
            var about = new FormAbout(fm);
            var panels = StartTests.Descendants(about).Select(c => c.GetType().Name).Where(n => n.StartsWith("UserC_About")).ToList();
            if (panels.Count != 1)
                return "the About dialog has " + panels.Count + " agent's panels";
            Console.WriteLine("about panel " + panels[0]);
            fm.Close();
            return null;
        }

        static string Activation(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            Click(fm, "tSpMnu_Help_Activation_L0124", "tSpMnu_Help_Activation_L0124_Click");
            if (dialogs.Count != 1 || !dialogs[0].StartsWith(nameof(FormRegister_L0984) + " "))
                return "Help→Activation did not show the register dialog alone";
            // The register dialog as the handler opens it, given a code the licence stand-in refuses.
            var register = new FormRegister_L0984(fm);
            register.button_try_L0981.Visible = false;
            register.Show();
            StartTests.Pump(300);
            ((TextBox)Field(register, "textBox_CDkey")).Text = "ABCD-EFGH-IJKL-MNOP";
            typeof(FormRegister_L0984).GetMethod("button_ok_L0405_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(register, new object[] { register, EventArgs.Empty });
            StartTests.Pump(300);
            if (register.checkKey || !register.Visible || register.IsDisposed)
                return "the register dialog took a wrong code";
            if ((bool)Setting("flag_Restart") || !fm.Visible || dialogs.Count != 1)
                return "a refused code restarts the program";
            register.Close();
            fm.Close();
            return null;
        }
    }
}
