/*
 * Runs report, settings and help scenarios of the main window, each in a child start of the
 * program. Each scenario is a static method that takes the list of dialogs shown so far and
 * returns null on success, or a sentence saying what went wrong. Each Fact passes that method's
 * name to StartTests.Start and asserts the exit code is zero. Scenarios drive the window by
 * reflection: Click invokes a designer handler, Put draws a page tool, and Moved builds the common
 * start of an image moved onto a report page. They then check object lists, settings, exported
 * files or reopened IRTs, and Setup must run before Moved whenever a scenario needs the registry
 * entries it writes.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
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
        /// <summary>
        /// Asserts on the child's exit code alone, with the child's captured output as the
        /// assertion message, so whatever the child wrote is what a failing test shows.
        /// </summary>
        static void Check(string start)
        {
            var (code, output) = StartTests.Start(start);
            Assert.True(code == 0, output);
        }

        /// <summary>
        /// Each Fact names its scenario with nameof, so renaming a scenario method without updating
        /// its Fact fails to compile instead of starting a child that finds no method.
        /// </summary>
        [Fact] public void ReportNewAddsAReportPage() => Check(nameof(ReportNew));
        [Fact] public void APageAddedBeforeTheCurrentOneTakesItsPlaceAndBecomesCurrent() => Check(nameof(ReportPageBefore));
        [Fact] public void AnOpenedImageMovesToTheReport() => Check(nameof(MoveToReport));
        [Fact] public void TheReportIsSavedAsPdf() => Check(nameof(ReportPdf));
        [Fact] public void TheReportIsSavedAsDoc() => Check(nameof(ReportDoc));
        [Fact] public void APdfTableHoldsTheGridsCellsWithItsEmptyCellsEmpty() => Check(nameof(PdfTable));
        [Fact] public void TheLanguageItemRelabelsTheWindowAndIsSaved() => Check(nameof(Language));
        [Fact] public void TheLanguageItemKeepsOneGroupPerPageInTheReportsInfoList() => Check(nameof(LanguageReportInfo));
        [Fact] public void HelpAboutShowsTheAgentsPanel() => Check(nameof(About));
        [Fact] public void HelpActivationRefusesACodeAndStays() => Check(nameof(Activation));

        // Report pages: table data, text boxes, pictures
        [Fact] public void TheTableDataDialogPutsTheImagesTemperaturesInTheTableAndAnIrtKeepsThem() => Check(nameof(TableData));
        [Fact] public void ABatchPutsEachFilesValuesInTheTableOfItsPage() => Check(nameof(BatchTable));
        [Fact] public void ADocOfTwoPagesHoldsATwoLineTextBoxAndItsPicturesInPageOrder() => Check(nameof(ReportDocPages));
        [Fact] public void ADocOfTwoPagesHoldsThePagesHeaderAndFooter() => Check(nameof(ReportDocHeader));
        [Fact] public void ADocOfOnePageHoldsThePagesHeaderAndFooter() => Check(nameof(ReportDocHeaderOnePage));
        [Fact] public void APictureOfTheReportHoldsNoWindowLyingOverThePageNorABarOverTheScale() => Check(nameof(PictureUncovered));
        [Fact] public void UndoAndRedoStepAPasteIntoATextBoxAndRedoBringsBackTheBox() => Check(nameof(UndoRedo));
        [Fact] public void UndoOnTheStartPageTakesBackAnOpenedImage() => Check(nameof(UndoStartPage));
        [Fact] public void UndoTakesBackAFilledTableAndTheProgramGoesOn() => Check(nameof(UndoFilledTable));
        [Fact] public void AnImageComesBackFromAnIrtWhereItWasMovedWithItsShapes() => Check(nameof(IrtPlace));
        [Fact] public void TheStartPageOfTheAdvancedLayoutHoldsNoWizardCharts() => Check(nameof(StartPage));
        [Fact] public void CloseWindowClosesTheCurrentImageOfAReportPage() => Check(nameof(ClosePageImage));
        [Fact] public void APageHoldingATableClosesAndTheProgramGoesOn() => Check(nameof(ClosePageTable));
        [Fact] public void AfterClosingOneImageOfAPageTheOtherIsCurrentAndClosesNext() => Check(nameof(ClosePageImages));
        [Fact] public void NoProgressWindowStaysAfterTheWizardsPrintPreviewCloses() => Check(nameof(WizardPreviewClosed));
        [Fact] public void BatchListsTheTemplatesOfTheSettingsFolderAndChoosingOneMakesItTheReportTemplate() => Check(nameof(WizardTemplateList));
        [Fact] public void ATemplateDroppedOnBatchThatIsNoV3TemplateIsRefusedAndBatchKeepsItsTemplate() => Check(nameof(WizardTemplateRefused));
        [Fact] public void TheBatchPanelKeepsTheTemplateDataChosenInIt() => Check(nameof(BatchDataSource));

        // ===== The child process =====

        /// <summary>Runs the handler that the designer wires to the named control, as a click would.</summary>
        static void Click(FormMain fm, string control, string handler)
        {
            // Instance, Public and NonPublic together reach the designer's private control fields.
            // A mistyped name makes GetField return null, and the GetValue call then throws, which
            // ends the child with a failure rather than skipping the click.
            object sender = typeof(FormMain).GetField(control, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(fm);
            // The handler is given the control itself as sender and EventArgs.Empty, the same
            // arguments a real click passes. An exception inside the handler comes back wrapped in
            // a TargetInvocationException.
            typeof(FormMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(fm, new[] { sender, EventArgs.Empty });
            // Every Click ends with this pump, so callers can inspect the window straight after
            // Click without adding a pause of their own.
            StartTests.Pump(500);
        }

        /// <summary>
        /// Looks the field up on the object's runtime type. Private fields declared only on a base
        /// class are not found this way; public and non-public fields of the type itself are.
        /// </summary>
        static object Field(object o, string name) => o.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);

        /// <summary>The program's saved settings (Properties.Settings.Default).</summary>
        internal static object Settings() => typeof(FormMain).Assembly.GetType("MileRex.Properties.Settings", true).GetProperty("Default").GetValue(null);

        /// <summary>A value of the program's saved settings.</summary>
        internal static object Setting(string name)
        {
            // Settings finds the settings type by its full name in the program's assembly. GetType
            // with true throws if the type is absent, and the static Default property is read with
            // a null target.
            object settings = Settings();
            // A misspelt setting name makes GetProperty return null and this line throw. The value
            // comes back boxed, so callers cast it, for example (string)Setting("Language").
            return settings.GetType().GetProperty(name).GetValue(settings);
        }

        static string ReportNew(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            // Report scenarios switch to the advanced layout before using the report menu, as the
            // window would be after a user picks that layout.
            fm.setMainInterface(ApplicationMode.Advanced);
            StartTests.Pump(500);
            // The list reference is kept and read again after the click, so the Count difference
            // is exactly the number of pages Report→New added.
            var templates = fm.dfm.manageObjList.list_UC_template;
            int before = templates.Count;
            Click(fm, "tSpMnu_Report_NewReportMenu_L0079", "tSpMnu_Report_New_Click");
            // Exactly one page must appear; two new pages would fail with "Report→New made 2
            // pages", and no page with "made 0 pages".
            if (templates.Count != before + 1)
                return "Report→New made " + (templates.Count - before) + " pages";
            if (!templates.Last().Visible)
                return "the new report page is not shown";
            // Any entry in dialogs means the action asked the user something, and every scenario
            // treats that as a failure unless it expects a dialog.
            if (dialogs.Count > 0)
                return "Report→New showed a dialog";
            fm.Close();
            return null;
        }

        /// <summary>Of three pages, a page added before the third comes third and is the current page.</summary>
        static string ReportPageBefore(List<string> dialogs)
        {
            // Report→New gives the first page, and two pages added with New make three, with the
            // third current.
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            fm.setMainInterface(ApplicationMode.Advanced);
            Click(fm, "tSpMnu_Report_NewReportMenu_L0079", "tSpMnu_Report_New_Click");
            var template = fm.dfm.curObject.UC_template;
            var pages = template.dataTemplate.manageObjList.list_ReportPanel;
            template.templateFun.addPanel(template.panel_container, P_Position.New);
            template.templateFun.addPanel(template.panel_container, P_Position.New);
            // Adding with Before takes the current third page's place: the new page must sit at
            // index 2 and become the current reportPanel, pushing the old third page to index 3.
            var added = template.templateFun.addPanel(template.panel_container, P_Position.Before);
            // The message shows one-based positions; a page missing from the list has IndexOf -1
            // and so shows as page 0.
            if (pages.IndexOf(added) != 2 || template.dataTemplate.reportPanel != added)
                return "the page added before the third is page " + (pages.IndexOf(added) + 1) + " of " + pages.Count + ", the current one page " + (pages.IndexOf(template.dataTemplate.reportPanel) + 1);
            fm.Close();
            return dialogs.Count > 0 ? "adding pages showed a dialog" : null;
        }

        /// <summary>The start with an opened image whose data the move-to-report dialog moves to a new report page.</summary>
        static FormMain Moved(List<string> dialogs, out string failure)
        {
            // Moved is the common start for most scenarios below. It returns the window only when
            // every check passes, and failure carries the reason otherwise.
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out failure);
            if (fm == null)
                return null;
            fm.setMainInterface(ApplicationMode.Advanced);
            // The file browser's tab is the analysis mode, where an image opens in its own window.
            fm.UC_tab_left.tabControl_left.SelectedTab = fm.UC_tab_left.tp_FileExplorer;
            // The pump after the tab change lets the switch take effect before the image is
            // opened, so the image opens in analysis mode.
            StartTests.Pump(500);
            fm.openInterfaceFun.openSystemChannelFils(new[] { StartTests.WriteImage() });
            StartTests.Pump(500);
            // Exactly one analysis window must exist before the move, so the later check on the
            // page's window count tests the move and not an earlier open.
            if (fm.dfm.manageObjList.list_fAnalysis.Count != 1)
            {
                failure = "the image did not open in analysis mode";
                return null;
            }
            // Report→New from analysis mode shows the report tab, which is report mode with its page.
            Click(fm, "tSpMnu_Report_NewReportMenu_L0079", "tSpMnu_Report_New_Click");
            // The move dialog is built and shown directly, and its OK handler is invoked by
            // reflection, so no modal loop blocks the child.
            var move = new FormMoveDataToReport(fm);
            move.Show();
            ((CheckBox)Field(move.UC_moveToReport, "checkBox_moveAll_L1048")).Checked = true;
            typeof(FormMoveDataToReport).GetMethod("button_ok_L0405_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(move, new object[] { move, EventArgs.Empty });
            // The longer pump gives the move time to build the page's copy of the image before the
            // checks read it.
            StartTests.Pump(1000);
            if (move.DialogResult != DialogResult.OK)
                failure = "the move dialog did not finish";
            else if (fm.dfm.manageObjList.list_UC_template.Count != 1)
                failure = "no report page holds the moved data";
            else if (fm.dfm.curObject.com_reportPanel?.dataTemplatePage.manageObjList.list_fAnalysis.Count != 1)
                failure = "the report page does not hold the image";
            else if (dialogs.Count > 0)
                failure = "the move showed a dialog";
            // On any failure the window is not returned, so callers only ever get a window whose
            // report page already holds the moved image.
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
            // The font registry must exist before the window starts, which is why Setup runs
            // before Moved.
            Setup(FontsSetup);
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            // Put returns the control drawn in the given rectangle; the text box goes near the top
            // and the table below it, so the two do not overlap.
            var box = (Report.Component.ExRichTextBox)Put(fm, "toolStripBun_reportText_textBox_L0182", "toolStripBun_reportText_textBox_L0182_Click", new Rectangle(350, 20, 250, 60));
            box.Text = "Furnace inspection";
            var grid = (Report.Component.Com_ReportDataGridView)Put(fm, "toolStripBun_reportText_table_L0181", "toolStripBun_reportText_table_L0181_Click", new Rectangle(300, 200, 300, 100));
            // The grid indexer takes the column first: [1, 0] is the second column of the first
            // row.
            grid[1, 0].Value = "36.5 °C";
            string file = Path.Combine(Environment.CurrentDirectory, "report.pdf");
            // The file's extension alone tells creatReport which format to write, since the same
            // call writes the DOC in ReportDoc.
            fm.exportReport.creatReport(file);
            StartTests.Pump(500);
            if (dialogs.Count > 0)
                return "saving the PDF showed a dialog";
            if (!File.Exists(file))
                return "no PDF written";
            string pdf = Encoding.ASCII.GetString(File.ReadAllBytes(file));
            // && binds tighter than ||, so this fails when the header is missing, or when neither
            // spelling of a page object, with or without a space, appears.
            if (!pdf.StartsWith("%PDF-") || !pdf.Contains("/Type /Page") && !pdf.Contains("/Type/Page"))
                return "the file is not a PDF with pages";
            // pdftotext writes the text to standard output because of the "-" argument, and the
            // path is quoted so a working folder with spaces still works.
            string text = Run("pdftotext", "\"" + file + "\" -");
            // Both the text box text and the degree-sign cell must survive into the PDF text,
            // which checks that the fonts set up earlier can draw the table and the text box.
            if (!text.Contains("Furnace inspection") || !text.Contains("36.5 °C"))
                return "the PDF's text lacks the text box or the table: " + text;
            fm.Close();
            return null;
        }

        /// <summary>A page's table of two filled rows and an empty cell, as CreatPDF.insertTable writes it into a PDF.</summary>
        static string PdfTable(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            fm.setMainInterface(ApplicationMode.Advanced);
            Click(fm, "tSpMnu_Report_NewReportMenu_L0079", "tSpMnu_Report_New_Click");
            var grid = (Report.Component.Com_ReportDataGridView)Put(fm, "toolStripBun_reportText_table_L0181", "toolStripBun_reportText_table_L0181_Click", new Rectangle(300, 200, 300, 100));
            // Fills the top-left two by two cells and clears all others, so a 3 by 4 grid ends
            // with r0c0, r0c1, r1c0 and r1c1 set and every remaining cell null.
            for (int row = 0; row < grid.RowCount; row++)
                for (int column = 0; column < grid.ColumnCount; column++)
                    grid[column, row].Value = row < 2 && column < 2 ? "r" + row + "c" + column : null;
            string file = Path.Combine(Environment.CurrentDirectory, "table.pdf");
            // init opens the file, insertTable writes the grid at its own size and location, and
            // disposeResource ends the writing. The text is read only after that third call.
            fm.creatPDF.init(file);
            fm.creatPDF.insertTable(grid, grid.Size, grid.Location);
            fm.creatPDF.disposeResource();
            string text = Run("pdftotext", "\"" + file + "\" -");
            // Every one of the four filled cells must appear in the extracted text.
            if (!new[] { "r0c0", "r0c1", "r1c0", "r1c1" }.All(text.Contains))
                return "the PDF of the table reads: " + text;
            fm.Close();
            return dialogs.Count > 0 ? "writing the table showed a dialog" : null;
        }

        static string ReportDoc(List<string> dialogs)
        {
            // The registry entries for Word are written before Moved starts the window.
            Setup(WordSetup);
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            var box = (Report.Component.ExRichTextBox)Put(fm, "toolStripBun_reportText_textBox_L0182", "toolStripBun_reportText_textBox_L0182_Click", new Rectangle(350, 20, 250, 60));
            box.Text = "Furnace inspection";
            var grid = (Report.Component.Com_ReportDataGridView)Put(fm, "toolStripBun_reportText_table_L0181", "toolStripBun_reportText_table_L0181_Click", new Rectangle(300, 200, 300, 100));
            grid[1, 0].Value = "36.5 °C";
            string file = Path.Combine(Environment.CurrentDirectory, "report.doc");
            fm.exportReport.creatReport(file);
            StartTests.Pump(500);
            if (dialogs.Count > 0)
                return "saving the DOC showed a dialog";
            if (!File.Exists(file))
                return "no DOC written";
            string doc = File.ReadAllText(file);
            // The page's document is copied to the file: the page's image is a picture held in it.
            if (Pictures(doc).Length != 1)
                return "the DOC holds no picture of the image: " + doc;
            // The table goes in a label of its own, after the text box and its text.
            if (!Regex.IsMatch(doc, @"\[text box[^\n]*\n\s*Furnace inspection\n\[label[^\n]*\n\s*\|[^\n]*36\.5 °C"))
                return "the DOC's table is not in a label of its own after the text box: " + Regex.Replace(doc, @"\[base64: [^\]]*\]", "[base64]");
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
            // The menu text is set to "-" first, so a relabel that does nothing leaves "-" and
            // cannot pass by chance.
            fm.tSpMnu_Report_NewReportMenu_L0079.Text = "-";
            // de-DE has no resources of its own: the texts fall back to the neutral ones.
            Click(fm, "tSpMnu_System_language_DEU", "tSpMnu_System_language_Click");
            // The expected text comes from the program's own resource lookup for the key the menu
            // item's name ends with, L0079, after the switch.
            string expected = fm.languageFun.resourceForm.GetString("L0079");
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name != "de-DE")
                return "the culture is " + System.Threading.Thread.CurrentThread.CurrentUICulture.Name;
            // An empty or missing resource string also fails, so the check cannot pass with both
            // texts empty.
            if (string.IsNullOrEmpty(expected) || fm.tSpMnu_Report_NewReportMenu_L0079.Text != expected)
                return "Report→New reads \"" + fm.tSpMnu_Report_NewReportMenu_L0079.Text + "\", not \"" + expected + "\"";
            // The chosen culture must also be written to the saved settings, not just applied to
            // the running thread.
            if ((string)Setting("Language") != "de-DE")
                return "the language saved is " + Setting("Language");
            if (dialogs.Count > 0)
                return "the switch showed a dialog";
            fm.Close();
            return null;
        }

        static string LanguageReportInfo(List<string> dialogs)
        {
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            var list = fm.UC_tab_right.UC_reportInfo_explorer.UC_reportData_Info.doubleBufferListView_reportInfo;
            // After Moved the report has its page count read before the switch; the info list must
            // then show one group for each page, neither duplicated nor lost by the relabel.
            int pages = fm.dfm.curObject.com_reportPanel.UC_template.dataTemplate.manageObjList.list_ReportPanel.Count;
            Click(fm, "tSpMnu_System_language_DEU", "tSpMnu_System_language_Click");
            if (list.Groups.Count != pages)
                return "after the switch the report's info list shows " + list.Groups.Count + " groups for " + pages + " pages";
            fm.Close();
            return dialogs.Count > 0 ? "the switch showed a dialog" : null;
        }

        static string About(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            Click(fm, "tSpMnu_Help_About_L0122", "tSpMnu_Help_About_L0122_Click");
            // Entries in dialogs begin with the dialog's type name and a space, so this asks for
            // exactly one dialog and requires it to be FormAbout.
            if (dialogs.Count != 1 || !dialogs[0].StartsWith(nameof(FormAbout) + " "))
                return "Help→About did not show the About dialog alone";
            // The dialog the handler shows, built again to look inside it.
            var about = new FormAbout(fm);
            // Counts the controls at any depth whose type name starts with UserC_About; exactly
            // one such panel must be inside the dialog.
            var panels = StartTests.Descendants(about).Select(c => c.GetType().Name).Where(n => n.StartsWith("UserC_About")).ToList();
            if (panels.Count != 1)
                return "the About dialog has " + panels.Count + " agent's panels";
            // The chosen panel's type name is printed to the child's output, which the test shows
            // if it fails.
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
            // As with About, exactly one dialog must appear, and it must be the register dialog.
            if (dialogs.Count != 1 || !dialogs[0].StartsWith(nameof(FormRegister_L0984) + " "))
                return "Help→Activation did not show the register dialog alone";
            // The register dialog as the handler opens it, given a code the licence stand-in refuses.
            var register = new FormRegister_L0984(fm);
            // The try button is hidden before the dialog is shown, and the check below then looks
            // only at the OK path.
            register.button_try_L0981.Visible = false;
            register.Show();
            StartTests.Pump(300);
            ((TextBox)Field(register, "textBox_CDkey")).Text = "ABCD-EFGH-IJKL-MNOP";
            typeof(FormRegister_L0984).GetMethod("button_ok_L0405_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(register, new object[] { register, EventArgs.Empty });
            StartTests.Pump(300);
            // checkKey must stay false, and the dialog must still be shown and not disposed, so it
            // refused the code and stayed open.
            if (register.checkKey || !register.Visible || register.IsDisposed)
                return "the register dialog took a wrong code";
            // A refused code must not set the restart flag, hide the main window or open any
            // second dialog.
            if ((bool)Setting("flag_Restart") || !fm.Visible || dialogs.Count != 1)
                return "a refused code restarts the program";
            // The dialog is closed explicitly because the refusal leaves it open.
            register.Close();
            fm.Close();
            return null;
        }

        // ===== Report pages: table data, text boxes, pictures =====

        /// <summary>The README's setup of Mono's registry, for fonts and for Word.</summary>
        const string FontsSetup = @"
fonts=""${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/microsoft/windows nt/currentversion/fonts""
mkdir -p ""$fonts"" ~/.fonts
{ echo '<values>'
  fc-list -f '%{file}|%{fullname[0]}\n' | while IFS='|' read -r file name; do
    ln -sf ""$file"" ~/.fonts/
    echo ""<value name=\""$name (TrueType)\"" type=\""string\"">${file##*/}</value>""
  done
  echo '</values>'; } > ""$fonts/values.xml""";
        /// <summary>
        /// Writes a Word install-root key whose Path value is ~/word/, and touches an empty
        /// WINWORD.EXE there so that a check for the executable finds a file.
        /// </summary>
        const string WordSetup = @"
word=""${MONO_REGISTRY_PATH:-/etc/mono/registry}/LocalMachine/software/microsoft/office/16.0/common/installroot""
mkdir -p ""$word"" ~/word && touch ~/word/WINWORD.EXE
printf '<values>\n<value name=""Path"" type=""string"">%s/</value>\n</values>\n' ~/word > ""$word/values.xml""";

        /// <summary>Runs a setup in a registry of this start's own, before the program reads it.</summary>
        static void Setup(string script)
        {
            // The variable is set in this process, so the bash started below inherits it and
            // writes under the working folder's registry, not the system default.
            Environment.SetEnvironmentVariable("MONO_REGISTRY_PATH", Path.Combine(Environment.CurrentDirectory, "registry"));
            // bash -s reads its script from standard input, so the script's text needs no quoting
            // as a command-line argument.
            var info = new ProcessStartInfo("bash", "-s") { UseShellExecute = false, RedirectStandardInput = true };
            using (var p = Process.Start(info))
            {
                p.StandardInput.Write(script);
                // Closing standard input ends the script for bash; WaitForExit then makes sure
                // every registry file is written before the caller starts the window.
                p.StandardInput.Close();
                p.WaitForExit();
            }
        }

        /// <summary>The pictures a DOC holds: in the Office stand-in's text, each picture line's bytes on the next.</summary>
        static Bitmap[] Pictures(string doc) => Regex.Matches(doc, @"\[picture: [^\n]*\n\s*\[base64: ([^\]]*)\]").Cast<Match>()
            .Select(m => new Bitmap(new MemoryStream(Convert.FromBase64String(m.Groups[1].Value)))).ToArray();

        /// <summary>
        /// Runs a command-line tool and returns all it printed.
        /// </summary>
        static string Run(string program, string arguments)
        {
            var info = new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true };
            using (var p = Process.Start(info))
            {
                // All output is read before WaitForExit; waiting first could hang once the tool
                // fills the pipe's buffer.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();
                return output;
            }
        }

        /// <summary>Picks a page tool as its button does and draws its area on the page with the mouse.</summary>
        static Control Put(FormMain fm, string button, string handler, Rectangle area)
        {
            // Clicking the tool's button arms it, so the mouse events below draw that tool's
            // object rather than selecting.
            Click(fm, button, handler);
            Control page = fm.dfm.curObject.com_reportPanel;
            // Mouse down at the rectangle's corner, then move and up at the opposite corner. For
            // Rectangle(300, 200, 300, 100) that is down at (300, 200) and move and up at (600,
            // 300), a drag 300 wide and 100 high.
            foreach (var (name, at) in new[] { ("OnMouseDown", area.Location), ("OnMouseMove", area.Location + area.Size), ("OnMouseUp", area.Location + area.Size) })
                typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(page, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
            StartTests.Pump(300);
            // The drawn object is taken as the page's first child, a drag-and-drop holder, and its
            // childControl is the text box or grid that callers cast.
            return ((UserControls.UserC_Drag_Drop_Object)page.Controls[0]).childControl;
        }

        static string TableData(List<string> dialogs)
        {
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            var grid = (Report.Component.Com_ReportDataGridView)Put(fm, "toolStripBun_reportText_table_L0181", "toolStripBun_reportText_table_L0181_Click", new Rectangle(300, 200, 300, 100));
            // Row r of column 0 gets items[r], so the three rows end up with the highest, lowest
            // and average temperature in that order.
            string[] items = { "maxTemp", "minTemp", "averageTemp" };
            for (int row = 0; row < items.Length; row++)
            {
                // Setting the current cell first decides where the data window's save writes.
                grid.CurrentCell = grid[0, row];
                // The window the table's item 自由格式数据 (tSpMenuItem_freeData_Click) shows.
                var data = new Report.FormData(grid, GridViewType.Free);
                data.Show();
                StartTests.Pump(300);
                var values = data.UC_chartInfo.listView_resultDisplay;
                // The list item is found by its Tag, not its display text, so the choice does not
                // depend on the language of the labels.
                values.FocusedItem = values.Items.Cast<ListViewItem>().First(i => (string)i.Tag == items[row]);
                typeof(Report.FormData).GetMethod("button_save_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(data, new object[] { data.button_save_L0405, EventArgs.Empty });
                StartTests.Pump(300);
            }
            // Renders the column count and the first three rows as "name = value", and this one
            // string is compared against the expected table.
            Func<Report.Component.Com_ReportDataGridView, string> table = g => g.ColumnCount + " columns: "
                + string.Join(" | ", Enumerable.Range(0, 3).Select(r => g[0, r].Value + " = " + g[1, r].Value));
            // The expected table has four columns and each row's first cell names the image and
            // item, with its value in the second cell.
            const string filled = "4 columns: IR_image.maxTemp = 36.5 °C | IR_image.minTemp = 12.3 °C | IR_image.averageTemp = 20.2 °C";
            Console.WriteLine(table(grid));
            if (table(grid) != filled)
                return "the table holds " + table(grid);
            // File→Save IRT and the IRT opened again: the table comes back with its cells.
            string irt = Path.Combine(Environment.CurrentDirectory, "table.irt");
            // Giving the template a file name first lets File→Save IRT write to that path.
            fm.dfm.curObject.UC_template.dataTemplate.templateFileName = irt;
            Click(fm, "tSpMnu_File_SaveIRTMnu_L0004", "tSpMnu_File_SaveIRTMnu_Click");
            fm.openInterfaceFun.openSystemChannelFils(new[] { irt });
            StartTests.Pump(1000);
            var grids = fm.dfm.curObject.com_reportPanel.dataTemplatePage.manageObjList.list_gridView;
            // The reopened table must be a new grid object, not the one already on the page, and
            // must hold the same cells.
            if (grids.Count != 1 || grids[0] == grid || table(grids[0]) != filled)
                return "the table comes back from the IRT holding " + (grids.Count == 1 ? table(grids[0]) : grids.Count + " tables");
            if (dialogs.Count > 0)
                return "the table data showed a dialog";
            fm.Close();
            return null;
        }

        /// <summary>
        /// The page's table holds the image's highest temperature; a batch of the image and a
        /// hotter copy, as UserC_Batch_Report.saveReport opens the template for the files checked
        /// in the batch list, gives each page its own file's value, in its table and on its scale.
        /// The batch list is seen in the left panel beside the settings panel shown at start, its ticks too.
        /// </summary>
        static string BatchTable(List<string> dialogs)
        {
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            var grid = (Report.Component.Com_ReportDataGridView)Put(fm, "toolStripBun_reportText_table_L0181", "toolStripBun_reportText_table_L0181_Click", new Rectangle(300, 200, 300, 100));
            grid.CurrentCell = grid[0, 0];
            // Only the first row, column 0, is filled, with the highest temperature, which the
            // batch pages are compared on.
            var data = new Report.FormData(grid, GridViewType.Free);
            data.Show();
            StartTests.Pump(300);
            data.UC_chartInfo.listView_resultDisplay.FocusedItem = data.UC_chartInfo.listView_resultDisplay.Items.Cast<ListViewItem>().First(i => (string)i.Tag == "maxTemp");
            typeof(Report.FormData).GetMethod("button_save_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(data, new object[] { data.button_save_L0405, EventArgs.Empty });
            string image = Path.Combine(Environment.CurrentDirectory, "image.sat"), hot = Path.Combine(Environment.CurrentDirectory, "hot.sat");
            // Copies image.sat from the working folder into hot.sat with one pixel changed.
            byte[] bytes = File.ReadAllBytes(image);
            // The offset works out to 128 + 8 + 20 = 156. BitConverter writes the ushort 10000 as
            // two bytes in this machine's byte order over the bytes at 156 and 157.
            BitConverter.GetBytes((ushort)10000).CopyTo(bytes, 128 + 8 + (1 * 8 + 2) * 2);   // the 36.5 °C pixel at 50 °C
            File.WriteAllBytes(hot, bytes);
            var list = fm.UC_tab_left.UC_batchReport_explorer.fOpen.UC_listView_files.listView_files;
            // Both rectangles are in screen coordinates; Intersect returns an empty rectangle of
            // width 0 when the list lies wholly outside the left panel, so a hidden list fails
            // too.
            Rectangle shown = Rectangle.Intersect(fm.panel_Left.RectangleToScreen(fm.panel_Left.ClientRectangle), list.RectangleToScreen(list.ClientRectangle));
            if (shown.Width < FormOpenFile.SplitContainerListViewInitWidth / 2)
                return "the batch list shows " + shown.Width + " pixels of its width in the left panel";
            // State image 0 and state image 1 are compared at one pixel; the same colour there
            // means ticked and unticked rows would look alike.
            if (((Bitmap)list.StateImageList.Images[0]).GetPixel(7, 8) == ((Bitmap)list.StateImageList.Images[1]).GetPixel(7, 8))
                return "a ticked file looks as an unticked one in the batch list";
            foreach (string file in new[] { image, hot })
                list.Items.Add(new ListViewItem(Path.GetFileName(file)) { Tag = file, Checked = true });
            // initBatchReportData collects the batch from the panel, and openTemplate builds one
            // page per file from it.
            fm.openTemplateFile.openTemplate(fm.UC_tab_right.UC_batchReport.initBatchReportData());
            StartTests.Pump(500);
            // For each page this takes the table's cell [1, 0] and the scale's highest-temperature
            // label, for example "36.5 °C, scale 36.5 °C", joining the pages with " | ".
            string values = string.Join(" | ", fm.dfm.curObject.UC_template.dataTemplate.manageObjList.list_ReportPanel.Select(p => p.dataTemplatePage.manageObjList.list_gridView[0][1, 0].Value + ", scale " + p.dataTemplatePage.manageObjList.list_fAnalysis[0].UC_C_subwin.UC_PS_fAnalysis.label_max_temp.Text));
            Console.WriteLine("the pages' tables hold " + values);
            // The first page keeps the original file's value and the second shows the changed
            // pixel's 50.0 °C, both in its table and on its scale.
            if (values != "36.5 °C, scale 36.5 °C | 50.0 °C, scale 50.0 °C")
                return "the pages' tables hold " + values;
            if (dialogs.Count > 0)
                return "the batch showed a dialog";
            fm.Close();
            return null;
        }

        static string ReportDocPages(List<string> dialogs)
        {
            Setup(WordSetup);
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            // flag_InstallOffice is the program's own result for its Word check, which the
            // registry written by Setup must satisfy.
            if (!fm.dfm.flag_InstallOffice)
                return "the program's Word check found no Word";
            // A text box loaded from a template or a batch ends its lines so.
            var box = (Report.Component.ExRichTextBox)Put(fm, "toolStripBun_reportText_textBox_L0182", "toolStripBun_reportText_textBox_L0182_Click", new Rectangle(350, 20, 250, 60));
            box.Text = "Line one\nLine two\n";
            // Adds a second page to the current template; the image opened next lands on that new
            // page.
            fm.openTemplateFile.creatPage(fm.dfm.curObject.UC_template, false);
            fm.openInterfaceFun.openSystemChannelFils(new[] { Path.Combine(Environment.CurrentDirectory, "image.sat") });
            StartTests.Pump(500);
            string file = Path.Combine(Environment.CurrentDirectory, "pages.doc");
            fm.exportReport.creatReport(file);
            StartTests.Pump(500);
            if (dialogs.Count > 0)
                return "saving the DOC showed a dialog";
            if (!File.Exists(file))
                return "no DOC written";
            string doc = File.ReadAllText(file);
            Bitmap[] pictures = Pictures(doc);
            // The two-line text must reach the DOC whole, and there must be two pictures, one for
            // each page's image.
            if (!doc.Contains("Line two") || pictures.Length != 2)
                return "the DOC lacks the text box or its two pictures: " + doc;
            // Both pages show the same image file, so the two pictures must have equal sizes.
            if (pictures[0].Size != pictures[1].Size)
                return "the pages' pictures of the one image differ: " + pictures[0].Size + ", " + pictures[1].Size;
            // Page 1 with its text box, the page break, then page 2 with its picture.
            int pageBreak = doc.IndexOf("---- page break ----");
            // The text box line must come before the page break and the last picture after it. The
            // earlier Contains check guarantees IndexOf finds "Line two", so the -1 case cannot
            // slip through.
            if (pageBreak < 0 || doc.IndexOf("Line two") > pageBreak || doc.LastIndexOf("[picture: ") < pageBreak)
                return "the DOC's pages are not in order: " + Regex.Replace(doc, @"\[base64: [^\]]*\]", "[base64]");
            fm.Close();
            return null;
        }

        /// <summary>The header and footer of the page settings reach a DOC of two pages, which is merged, and one of one page.</summary>
        static string ReportDocHeader(List<string> dialogs) => DocHeader(dialogs, 2);
        static string ReportDocHeaderOnePage(List<string> dialogs) => DocHeader(dialogs, 1);

        /// <summary>
        /// Builds a report of one or two pages with a header and footer, saves it as DOC, and
        /// checks both texts.
        /// </summary>
        static string DocHeader(List<string> dialogs, int pages)
        {
            Setup(WordSetup);
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            // With two pages a second page is created, and the DOC is then built from two pages
            // merged.
            if (pages == 2)
                fm.openTemplateFile.creatPage(fm.dfm.curObject.UC_template, false);
            fm.dfm.curObject.UC_template.dataTemplate.pageParameter.strPageHeader = "Site A";
            fm.dfm.curObject.UC_template.dataTemplate.pageParameter.strPageFooter = "Inspected by B";
            string file = Path.Combine(Environment.CurrentDirectory, "header.doc");
            fm.exportReport.creatReport(file);
            StartTests.Pump(500);
            if (dialogs.Count > 0)
                return "saving the DOC showed a dialog";
            // A missing file reads as empty text, so it fails on the header check with its message
            // rather than throwing.
            string doc = File.Exists(file) ? File.ReadAllText(file) : "";
            // The header's text comes back in brackets after the "[header]" marker, while the
            // footer's text follows "[footer]" without brackets.
            if (!doc.Contains("[header] [Site A]") || !doc.Contains("[footer] Inspected by B"))
                return "the DOC lacks the page's header or footer: " + Regex.Replace(doc, @"\[base64: [^\]]*\]", "[base64]");
            fm.Close();
            return null;
        }

        static string PictureUncovered(List<string> dialogs)
        {
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            // The flag is set directly instead of running the Word setup, so the export takes the
            // DOC path.
            fm.dfm.flag_InstallOffice = true;
            string file = Path.Combine(Environment.CurrentDirectory, "covered.doc");
            // A window over the whole screen, as a dialog or another program may lie over the page.
            using (var cover = new Form { FormBorderStyle = FormBorderStyle.None, BackColor = Color.Lime, TopMost = true, ShowInTaskbar = false, StartPosition = FormStartPosition.Manual, Bounds = Screen.PrimaryScreen.Bounds })
            {
                cover.Show();
                StartTests.Pump(500);
                // The export runs while the cover is shown, and the cover is disposed straight
                // after, when the using block ends.
                fm.exportReport.creatReport(file);
            }
            string doc = File.Exists(file) ? File.ReadAllText(file) : "";
            Bitmap picture = Pictures(doc).FirstOrDefault();
            if (picture == null)
                return "the DOC holds no picture: " + doc;
            int covered = 0;
            for (int y = 0; y < picture.Height; y++)
                for (int x = 0; x < picture.Width; x++)
                    if (picture.GetPixel(x, y).ToArgb() == Color.Lime.ToArgb())
                        covered++;
            if (covered > 0)
                return covered + " pixels of the picture show the window over the page";
            // The image's colour scale as the screen shows it: no colour beside its bar.
            var scale = fm.dfm.curObject.com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis[0].UC_C_subwin.UC_PS_fAnalysis;
            Rectangle bar = scale.backGroundPanel_pallete.Bounds;
            // The bar's bounds are relative to the scale control, so offsetting by the scale's
            // location puts them in the same coordinates as the picture.
            bar.Offset(scale.Location);
            int coloured = 0;
            for (int y = 0; y < picture.Height; y++)
                for (int x = scale.Left; x < picture.Width; x++)
                {
                    Color c = picture.GetPixel(x, y);
                    // A pixel counts as coloured when its channels spread by more than 64. (200,
                    // 40, 40) has a spread of 160 and counts, a grey (128, 128, 128) has 0 and
                    // does not, and every pixel inside the bar is skipped.
                    if (!bar.Contains(x, y) && Math.Max(c.R, Math.Max(c.G, c.B)) - Math.Min(c.R, Math.Min(c.G, c.B)) > 64)
                        coloured++;
                }
            if (coloured > 0)
                return coloured + " coloured pixels lie on the image's colour scale beside its bar";
            fm.Close();
            return null;
        }

        static string UndoRedo(List<string> dialogs)
        {
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            // The image copied and pasted (its menu's Copy, Edit→Paste), then a text box written in.
            var image = fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin;
            // The copy is run by the image's own menu handler by reflection, and Edit→Paste then
            // pastes it.
            typeof(UserControls.UserC_Channel.UserC_IR_SubWin).GetMethod("ToolStripMenuItem_copySelectItem_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(image, new object[] { image, EventArgs.Empty });
            Click(fm, "tSpMnu_Edit_Paste_L0093", "tSpMnu_Edit_Paste_L0093_Click");
            var box = (Report.Component.ExRichTextBox)Put(fm, "toolStripBun_reportText_textBox_L0182", "toolStripBun_reportText_textBox_L0182_Click", new Rectangle(350, 20, 250, 60));
            box.Text = "Furnace";
            // Setting SelectedText inserts "pasted " at the box's selection, so the box then reads
            // differently from "Furnace".
            box.SelectedText = "pasted ";
            // The text after the insertion is remembered, so Redo is compared against it and not a
            // guessed string.
            string pasted = box.Text.Trim();
            Click(fm, "tSpMnu_Edit_Undo_L0089", "tSpMnu_Edit_Undo_L0089_Click");
            // The first Undo must remove only the inserted text: the box must still exist and read
            // "Furnace" again.
            if (box.IsDisposed || box.Text.Trim() != "Furnace")
                return "Undo after the paste leaves the text box " + (box.IsDisposed ? "gone" : "reading \"" + box.Text + "\"");
            Click(fm, "tSpMnu_Edit_Redo_L0090", "tSpMnu_Edit_Redo_L0090_Click");
            if (box.Text.Trim() != pasted)
                return "Redo of the paste leaves the text box reading \"" + box.Text + "\"";
            // Three more undos reach back past the box's creation; only the page's text box list
            // being empty is checked after them.
            Click(fm, "tSpMnu_Edit_Undo_L0089", "tSpMnu_Edit_Undo_L0089_Click");
            Click(fm, "tSpMnu_Edit_Undo_L0089", "tSpMnu_Edit_Undo_L0089_Click");
            Click(fm, "tSpMnu_Edit_Undo_L0089", "tSpMnu_Edit_Undo_L0089_Click");
            var boxes = fm.dfm.curObject.com_reportPanel.dataTemplatePage.manageObjList.list_TextBox;
            if (boxes.Count != 0)
                return "undoing the text box's adding leaves " + boxes.Count + " boxes";
            Click(fm, "tSpMnu_Edit_Redo_L0090", "tSpMnu_Edit_Redo_L0090_Click");
            // Redo must put back exactly one box, with the size the drawn box had, so the box is
            // recreated and not rebuilt at a default size.
            if (boxes.Count != 1 || boxes[0].Bounds.Size != box.Bounds.Size)
                return "Redo does not bring back the text box";
            if (dialogs.Count > 0)
                return "undo and redo showed a dialog";
            fm.Close();
            return null;
        }

        static string UndoStartPage(List<string> dialogs)
        {
            // The advanced layout reached from the wizard works on the wizard's report page.
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            fm.setMainInterface(ApplicationMode.Advanced);
            // Without the file tab chosen first, the image opens on the report page of the
            // advanced layout instead of in its own window.
            fm.openInterfaceFun.openSystemChannelFils(new[] { StartTests.WriteImage() });
            StartTests.Pump(1000);
            var images = fm.dfm.curObject.com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis;
            Click(fm, "tSpMnu_Edit_Undo_L0089", "tSpMnu_Edit_Undo_L0089_Click");
            // Disposed windows are not counted, so the list may keep entries as long as each one's
            // window is gone.
            if (images.Count(f => !f.IsDisposed) != 0)
                return "Undo leaves the image on the start page";
            fm.Close();
            return null;
        }

        static string UndoFilledTable(List<string> dialogs)
        {
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            var grid = (Report.Component.Com_ReportDataGridView)Put(fm, "toolStripBun_reportText_table_L0181", "toolStripBun_reportText_table_L0181_Click", new Rectangle(300, 200, 300, 100));
            var data = new Report.FormData(grid, GridViewType.Free);
            data.Show();
            StartTests.Pump(300);
            // Items[0] is chosen without setting a current cell, and the value lands in cell [1,
            // 0].
            data.UC_chartInfo.listView_resultDisplay.FocusedItem = data.UC_chartInfo.listView_resultDisplay.Items[0];
            typeof(Report.FormData).GetMethod("button_save_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(data, new object[] { data.button_save_L0405, EventArgs.Empty });
            StartTests.Pump(300);
            if (grid[1, 0].Value == null)
                return "the table holds no value";
            // A click on the current cell opens it for typing.
            Point at = grid.GetCellDisplayRectangle(0, 0, false).Location + new Size(5, 5);
            foreach (string name in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(Control).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(grid, new object[] { new MouseEventArgs(MouseButtons.Left, 1, at.X, at.Y, 0) });
            // Undo while the cell is open for typing must remove the whole table, not just stop
            // the edit.
            Click(fm, "tSpMnu_Edit_Undo_L0089", "tSpMnu_Edit_Undo_L0089_Click");
            if (fm.dfm.curObject.com_reportPanel.dataTemplatePage.manageObjList.list_gridView.Count != 0)
                return "Undo leaves the table on the page";
            if (dialogs.Count > 0)
                return "undoing the table showed a dialog";
            fm.Close();
            return null;
        }

        static string IrtPlace(List<string> dialogs)
        {
            // An image opened on the report page of the advanced layout.
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            fm.setMainInterface(ApplicationMode.Advanced);
            fm.openInterfaceFun.openSystemChannelFils(new[] { StartTests.WriteImage() });
            StartTests.Pump(1000);
            // Dragging the picture moves its place on the page.
            var place = new Point(180, 88);
            var page = fm.dfm.curObject.com_reportPanel;
            var image = page.dataTemplatePage.manageObjList.list_fAnalysis[0];
            // The place is set on the image's holder, the control whose location the reopened IRT
            // must give back.
            image.UC_C_subwin.controlParent.Location = place;
            // A rectangle over the 36.5 °C pixel and a line over the 12.25 °C one.
            FileJobsTests.Draw(fm, image, "toolStripBtn_drawing_Rectangle_L0139", 1, 0, 3, 2);
            FileJobsTests.Draw(fm, image, "toolStripBtn_drawing_line_L0138", 4, 3, 6, 5);
            string shapes = Shapes(fm, image);
            // Each shape's temperature list must show its pixel's value, which confirms both
            // shapes measure the intended pixels.
            if (!shapes.Contains("36.5") || !shapes.Contains("12.3"))
                return "the shapes drawn on the page's image are " + shapes;
            string irt = Path.Combine(Environment.CurrentDirectory, "placed.irt");
            fm.dfm.curObject.UC_template.dataTemplate.templateFileName = irt;
            Click(fm, "tSpMnu_File_SaveIRTMnu_L0004", "tSpMnu_File_SaveIRTMnu_Click");
            fm.openInterfaceFun.openSystemChannelFils(new[] { irt });
            StartTests.Pump(1000);
            var opened = fm.dfm.curObject.com_reportPanel;
            // The reopened IRT must be a new page holding exactly one image, not the page already
            // open.
            if (opened == page || opened.dataTemplatePage.manageObjList.list_fAnalysis.Count != 1)
                return "the IRT did not open as a page with its image";
            Point at = opened.dataTemplatePage.manageObjList.list_fAnalysis[0].UC_C_subwin.controlParent.Location;
            if (at != place)
                return "the image comes back at " + at + ", not at " + place;
            string again = Shapes(fm, opened.dataTemplatePage.manageObjList.list_fAnalysis[0]);
            // Shapes sorts its parts, so the comparison does not depend on the order the shape
            // dictionary returns them.
            if (again != shapes)
                return "the image comes back with the shapes " + again + ", not " + shapes;
            if (dialogs.Count > 0)
                return "saving or opening the IRT showed a dialog";
            fm.Close();
            return null;
        }

        /// <summary>A window's shapes, each with its points and the temperatures the lists give it.</summary>
        static string Shapes(FormMain fm, FormAnalysis analysis) => string.Join("; ", analysis.UC_C_subwin.UC_IR_subwin.dg.chartInfoDic.Values
            .Select(c => c.chartParam.LayerName + " " + string.Join(" ", c.chartParam.pPoint) + " " + string.Join(" / ", fm.opeateListView.getBasicTempStr(analysis, c.sn))).OrderBy(s => s));

        static string ClosePageImage(List<string> dialogs)
        {
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            var images = fm.dfm.curObject.com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis;
            // After Moved the page's image is the current window, and the close button acts on the
            // current window.
            var current = fm.dfm.curObject.fAnalysis;
            if (!images.Contains(current))
                return "the page's image is not the current window";
            Click(fm, "tspBtn_file_closeIR_L0133", "tspBtn_file_closeIR_Click");
            // The page's image must be disposed and its list emptied, while getfAnalysisList still
            // counts one window, so the close took nothing else with it.
            if (!current.IsDisposed || images.Count != 0 || fm.aFunction.getfAnalysisList().Count != 1)
                return "close window leaves " + images.Count + " images on the page and " + fm.aFunction.getfAnalysisList().Count + " in the analysis area";
            fm.Close();
            return dialogs.Count > 0 ? "closing showed a dialog" : null;
        }

        static string ClosePageImages(List<string> dialogs)
        {
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            var images = fm.dfm.curObject.com_reportPanel.dataTemplatePage.manageObjList.list_fAnalysis;
            var first = images[0];
            fm.openInterfaceFun.openSystemChannelFils(new[] { StartTests.WriteImage() });
            StartTests.Pump(500);
            // The newly opened image joins the same page and becomes current, leaving the first
            // one not current.
            if (images.Count != 2 || fm.dfm.curObject.fAnalysis == first)
                return "the page holds " + images.Count + " images, the second not current";
            Click(fm, "tspBtn_file_closeIR_L0133", "tspBtn_file_closeIR_Click");
            var rows = fm.UC_tab_right.UC_reportInfo_explorer.UC_reportData_Info.doubleBufferListView_reportInfo.Items;
            // After one close the first image is current again, and the report info list shows one
            // row, for the remaining image.
            if (images.Count != 1 || fm.dfm.curObject.fAnalysis != first || rows.Count != 1)
                return "after one close the page holds " + images.Count + " images and the report info " + rows.Count + " rows, the other image " + (fm.dfm.curObject.fAnalysis == first ? "" : "not ") + "current";
            // This time the File menu item is the sender, with the same handler the toolbar button
            // uses, so both ways of closing are covered.
            Click(fm, "tSpMnu_File_CloseIR_L0013", "tspBtn_file_closeIR_Click");
            if (!first.IsDisposed || images.Count != 0)
                return "a second close leaves " + images.Count + " images on the page";
            fm.Close();
            return dialogs.Count > 0 ? "closing showed a dialog" : null;
        }

        static string ClosePageTable(List<string> dialogs)
        {
            FormMain fm = Moved(dialogs, out string failure);
            if (fm == null)
                return failure;
            Put(fm, "toolStripBun_reportText_table_L0181", "toolStripBun_reportText_table_L0181_Click", new Rectangle(300, 200, 300, 100));
            Click(fm, "tSpMnu_File_ClosePag_L0015", "tSpMnu_File_ClosePag_L0015_Click");
            var templates = fm.dfm.manageObjList.list_UC_template;
            // Closing the only page leaves no template, and a tab control with no tabs reports
            // SelectedIndex -1.
            if (templates.Count != 0 || fm.UC_tab_bottomn.tabControl_bottom.SelectedIndex != -1)
                return "closing the page leaves " + templates.Count + " pages and the tab " + fm.UC_tab_bottomn.tabControl_bottom.SelectedIndex + " selected";
            // A new report after the close must appear as a visible page.
            Click(fm, "tSpMnu_Report_NewReportMenu_L0079", "tSpMnu_Report_New_Click");
            if (templates.Count != 1 || !templates[0].Visible)
                return "Report→New after the close shows no page";
            fm.Close();
            return dialogs.Count > 0 ? "closing showed a dialog" : null;
        }

        /// <summary>
        /// These libX11 calls are used by the BeforeClose callback below to move the X input focus.
        /// </summary>
        [DllImport("libX11")] static extern IntPtr XOpenDisplay(IntPtr name);
        [DllImport("libX11")] static extern int XSetInputFocus(IntPtr display, IntPtr window, int revertTo, IntPtr time);
        [DllImport("libX11")] static extern int XCloseDisplay(IntPtr display);

        /// <summary>
        /// The wizard's Print Preview of the shipped template, closed while it holds the input focus
        /// as a window manager gives it: no progress window stays open. Batch then shows the template's picture.
        /// </summary>
        static string WizardPreviewClosed(List<string> dialogs)
        {
            // This start is given an image file as its argument, unlike the other wizard
            // scenarios.
            FormMain fm = StartTests.StartBehindTheGate(new[] { StartTests.WriteImage() }, dialogs, out string failure);
            if (fm == null)
                return failure;
            if (!SettingsJobsTests.ChooseShippedTemplate(fm))
                return "the wizard settings list no shipped template";
            // The callback opens its own connection to the default display for each form it is
            // given, moves the input focus to that form's window and closes the connection.
            StartTests.BeforeClose = f =>
            {
                IntPtr display = XOpenDisplay(IntPtr.Zero);
                XSetInputFocus(display, f.Handle, 2, IntPtr.Zero);
                XCloseDisplay(display);
            };
            var shortcuts = StartTests.Descendants(fm).OfType<UserControls.Vidzard.UserC_Analysis_ShortCut_Wizard>().First();
            // Handler runs the shortcut control's handler as a click; exactly one dialog, the
            // print preview, must appear.
            FileJobsTests.Handler(shortcuts, "userC_ShortCutNode_PrintPreview_Click", shortcuts);
            if (dialogs.Count != 1 || !dialogs[0].StartsWith(nameof(UserControls.Vidzard.FormPrintPreview_L0102) + " "))
                return "Print Preview showed " + string.Join("; ", dialogs);
            // All open progress windows are counted after the preview has closed; one still open
            // means the preview left it behind.
            int left = Application.OpenForms.OfType<Component.FormprogressBar>().Count();
            if (left > 0)
                return left + " progress windows stay open after the preview closed";
            FileJobsTests.Handler(shortcuts, "userC_ShortCutNode_Batch_Click", shortcuts);
            // Member walks a dotted chain of members from the window to Batch's template panel,
            // which must then show a picture.
            if (((Panel)SettingsJobsTests.Member(fm, "UC_Vizard.userC_Container_Middel.UC_C_report.userC_Report_View.panel_templateImage")).BackgroundImage == null)
                return "Batch shows no picture of the template";
            fm.Close();
            return null;
        }

        /// <summary>
        /// After Report.irtx is chosen in the wizard settings, Batch's template list holds the folder's
        /// templates with it selected; a second template chosen there becomes the report template and
        /// Batch's at once, the folder stays.
        /// </summary>
        static string WizardTemplateList(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            if (!SettingsJobsTests.ChooseShippedTemplate(fm))
                return "the wizard settings list no shipped template";
            var shortcuts = StartTests.Descendants(fm).OfType<UserControls.Vidzard.UserC_Analysis_ShortCut_Wizard>().First();
            var list = (ListBox)SettingsJobsTests.Member(fm, "UC_Vizard.userC_Container_right.UC_Container_Report.userC_ReportTemplate.listBox_template");
            FileJobsTests.Handler(shortcuts, "userC_ShortCutNode_Batch_Click", shortcuts);
            // The list must hold Report.irtx, must not hold the program's executable, so it lists
            // templates and not every file, and must have Report.irtx selected.
            if (!list.Items.Contains("Report.irtx") || list.Items.Contains("MileRex.exe") || (string)list.SelectedItem != "Report.irtx")
                return "Batch lists " + string.Join(", ", list.Items.Cast<object>()) + " with " + list.SelectedItem + " selected";
            // The "N" format gives 32 hex digits without hyphens, so the copy's name cannot clash
            // with a template already in the folder.
            string folder = (string)Setting("strWizardSystemTemplatePath"), other = Path.Combine(folder, "Other" + Guid.NewGuid().ToString("N") + ".irtx");
            File.Copy(Path.Combine(folder, "Report.irtx"), other);
            try
            {
                // Batch is opened again, so its list is rebuilt and holds the new copy before it
                // is selected.
                FileJobsTests.Handler(shortcuts, "userC_ShortCutNode_Batch_Click", shortcuts);
                list.SelectedItem = Path.GetFileName(other);
                // Choosing the copy must make it the report template while the template folder
                // setting stays where it was.
                if (Path.GetFileName((string)Setting("strReportTemplatePath")) != Path.GetFileName(other) || (string)Setting("strWizardSystemTemplatePath") != folder)
                    return "choosing " + Path.GetFileName(other) + " left the template " + Setting("strReportTemplatePath") + " in " + Setting("strWizardSystemTemplatePath");
                string batchTemplate = fm.UC_Vizard.userC_Container_Middel.UC_C_report.userC_Report_View.getReportTemplate();
                if (batchTemplate != other)
                    return "after choosing " + Path.GetFileName(other) + " Batch uses " + batchTemplate;
            }
            finally
            {
                // The copy is deleted in finally, so an early return inside the try still leaves
                // the shared template folder as it was.
                File.Delete(other);
            }
            fm.Close();
            return null;
        }

        /// <summary>An image template of an older version dropped on Batch's page: message C035, and Batch keeps the shipped template.</summary>
        static string WizardTemplateRefused(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            if (!SettingsJobsTests.ChooseShippedTemplate(fm))
                return "the wizard settings list no shipped template";
            var shortcuts = StartTests.Descendants(fm).OfType<UserControls.Vidzard.UserC_Analysis_ShortCut_Wizard>().First();
            FileJobsTests.Handler(shortcuts, "userC_ShortCutNode_Batch_Click", shortcuts);
            var view = fm.UC_Vizard.userC_Container_Middel.UC_C_report.userC_Report_View;
            // The template Batch uses is remembered first, so the check after the drop compares
            // against it.
            string shipped = view.getReportTemplate(), old = Path.Combine(Environment.CurrentDirectory, "Old.irtx");
            // A 40 by 30 PNG saved under an .irtx name is an image file, not a template.
            using (var image = new Bitmap(40, 30))
                image.Save(old, System.Drawing.Imaging.ImageFormat.Png);
            int shown = dialogs.Count;
            // The drop carries the file's path as a string, with Move offered and chosen.
            var drop = new DragEventArgs(new DataObject(DataFormats.StringFormat, old), 0, 0, 0, DragDropEffects.Move, DragDropEffects.Move);
            FileJobsTests.Handler(view, "panel_templateImage_DragDrop", view, drop);
            // Exactly one new dialog, the refusal message, must follow the drop; the new entries
            // are listed on failure.
            if (dialogs.Count != shown + 1)
                return "the drop showed " + string.Join("; ", dialogs.Skip(shown));
            if (view.getReportTemplate() != shipped)
                return "after the refused " + old + " Batch uses " + view.getReportTemplate();
            fm.Close();
            return null;
        }

        /// <summary>The batch panel's template data chosen, and the panel made again as the next start makes it.</summary>
        static string BatchDataSource(List<string> dialogs)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            fm.UC_tab_right.UC_batchReport.radioButton_template_L20033.Checked = true;
            // A second batch panel is built, as the next start would build it, and it must read
            // the choice back from what the first panel saved.
            var again = new Report.UserControls.UserC_Batch_Report(fm);
            // The choice of template data must also leave the report data style at CopyMemory.
            if (!again.radioButton_template_L20033.Checked || fm.dfm.data_System_Report.reportDataStyle != ReportDataAssignStyle.CopyMemory)
                return "the batch panel shows " + (again.radioButton_template_L20033.Checked ? "the template data" : "the image data") + " and keeps " + fm.dfm.data_System_Report.reportDataStyle;
            fm.Close();
            return null;
        }

        static string StartPage(List<string> dialogs)
        {
            // The start shows the wizard layout, whose charts are kept on the first report page.
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            fm.setMainInterface(ApplicationMode.Advanced);
            StartTests.Pump(500);
            // The first template's current page is the one the wizard layout used for its charts.
            var page = fm.dfm.manageObjList.list_UC_template[0].dataTemplate.reportPanel;
            int objects = page.Controls.OfType<UserControls.UserC_Drag_Drop_Object>().Count();
            // The page must hold no drag-and-drop objects and no trend charts once the advanced
            // layout is shown.
            if (objects > 0 || page.dataTemplatePage.manageObjList.list_fTrend.Count > 0)
                return "the start page holds " + objects + " objects and " + page.dataTemplatePage.manageObjList.list_fTrend.Count + " trend charts";
            fm.Close();
            return null;
        }
    }
}
