/*
 * Runs the program's file jobs end to end as xUnit facts. Each fact starts a child process through
 * StartTests.Start, naming one of the static FileJobs methods below, and passes only if that child
 * exits with code 0. Inside the child, StartWithFeatures sets the edition and features through the
 * FrameWork.dll stubs, shows FormMain in the advanced layout on the file explorer page, and drops
 * the given files on it. The methods then drive the UI by invoking designer-wired handlers through
 * reflection (Handler, Field) and pumping the message loop. They read temperatures back from
 * FrameWork and return null on success, or a sentence describing what they saw instead; most also
 * fail when the dialogs list they are given has any entry.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Xunit;

namespace MileRex.Tests
{
    /// <summary>
    /// The file jobs (open, save as SAT and IRW, close, play a sequence, snapshot), each through the
    /// handler the designer wires to its menu item or button, in a child start (StartTests.Start).
    /// </summary>
    public class FileJobsTests
    {
        /// <summary>
        /// StartWithFeatures calls both stubs before it constructs FormMain, so the edition and the
        /// feature table are in place before the constructor and checkCDkey run.
        /// </summary>
        [DllImport("FrameWork.dll")] static extern void StubRegisterEdition(int edition);
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)] static extern void StubSetFeatureTable(string json);

        /// <summary>
        /// Each fact only names a child method; all the window work happens in that separate child
        /// process, not in the test runner.
        /// </summary>
        [Fact]
        public void ADroppedFileOpensWithItsTemperatures() => Run(nameof(FileJobsOpen));

        [Fact]
        public void SaveAsSatWritesAFileThatOpensWithTheSameTemperatures() => Run(nameof(FileJobsSaveAsSat));

        [Fact]
        public void SaveAsSarWritesEveryFrameOfTheSequence() => Run(nameof(FileJobsSaveAsSar));

        [Fact]
        public void SaveAllWithoutAnalysisDataSavesAnImageAfterASnapshotWithoutItsShapes() => Run(nameof(FileJobsSaveAllWithoutGraph));

        [Fact]
        public void SaveWorkspaceWritesAnIrwThatOpensWithTheSameTemperaturesAndShapes() => Run(nameof(FileJobsSaveIrw));

        [Fact]
        public void AfterARestartTheRecentFilesAreInTheMenuAndEachOpensItsFile() => Run(nameof(FileJobsRecentFiles));

        [Fact]
        public void CloseWindowClosesTheCurrentOneAndCloseAllTheRest() => Run(nameof(FileJobsClose));

        [Fact]
        public void ThePlayToolbarStepsAndPlaysTheFramesOfASequence() => Run(nameof(FileJobsPlay));

        [Fact]
        public void ASequenceOfMoreThan50OrLessThan1FramesASecondOpensAtItsSpeed() => Run(nameof(FileJobsPlaySpeed));

        [Fact]
        public void SnapshotWritesTheCurrentImage() => Run(nameof(FileJobsSnapshot));

        [Fact]
        public void EveryThumbnailListAfterTheFirstShowsItsFilesToo() => Run(nameof(FileJobsThumbnails));

        [Fact]
        public void TheFileOperationWindowShowsTheFramesOfTheRecordingTypedIntoItsBox() => Run(nameof(FileJobsFrameStrip));

        [Fact]
        public void SubtractionAndAdditionAreOfferedWithTwoImagesAndAddThem() => Run(nameof(FileJobsSubtraction));

        [Fact]
        public void TheSubtractionWindowShowsItsImagesAndChoicesAboveItsOkButton() => Run(nameof(FileJobsSubtractionLayout));

        [Fact]
        public void AVisibleImageOpensInItsWindowAndSavesAsCcd() => Run(nameof(FileJobsVisibleImage));

        [Fact]
        public void TheDetailsShowTheShootingDateOfTheFile() => Run(nameof(FileJobsShootingDate));

        [Fact]
        public void FileConvertConvertsTheFolderAndTheTickedFiles() => Run(nameof(FileJobsConvert));

        [Fact]
        public void FileSearchListsTheFilesOfAFolderAndOneOpens() => Run(nameof(FileJobsSearch));

        [Fact]
        public void ATypedFolderIsSelectedAndListedInTheOpenWindow() => Run(nameof(FileJobsTypedFolder));

        [Fact]
        public void FusionFusesAnImageWithAVisiblePictureKeepingItsTemperatures() => Run(nameof(FileJobsFusion));

        [Fact]
        public void AFolderOpensInTheTreeAfterAnotherCouldNotBeRead() => Run(nameof(FileJobsTreeAfterGoneFolder));

        static void Run(string start)
        {
            // StartTests.Start runs the named method in a child start; exit code 0 passes, and any
            // other code fails with the child's output as the assertion message.
            var (code, output) = StartTests.Start(start);
            Assert.True(code == 0, output);
        }

        // ===== The child process =====

        /// <summary>
        /// StartTests.StartBehindTheGate with the features the file jobs check, switched to the
        /// advanced layout that holds the menu and the toolbars, with the files dropped on it.
        /// </summary>
        static FormMain StartWithFeatures(string[] files, List<string> dialogs, out string failure)
        {
            StubRegisterEdition(5);
            // Builds a single JSON array with one object per key, for example
            // {"std":1,"pro":1,"usb":1,"net":1,"all":1,"iLimit":0,"key":"fm_REC","explain":""};
            // every one of the seven keys gets exactly the same flags.
            StubSetFeatureTable("[" + string.Join(",", new[] { "fm_REC", "fm_file_saveAsSAT", "fm_file_saveAsCCD", "fm_file_saveIRW", "fm_file_snape", "fm_View_fileSearch", "TempSubtract" }
                .Select(k => "{\"std\":1,\"pro\":1,\"usb\":1,\"net\":1,\"all\":1,\"iLimit\":0,\"key\":\"" + k + "\",\"explain\":\"\"}")) + "]");
            var fm = new FormMain(new string[0]);
            // Two start failures are told apart here: the licence check refusing, or a dialog
            // already recorded while the window was being constructed. Either one returns null
            // with failure set.
            failure = !fm.proFunction.checkCDkey() ? "the licence gate refused a registered edition" : dialogs.Count > 0 ? "the start showed a dialog" : null;
            if (failure != null)
                return null;
            fm.Show();
            // Pumps for 2 s after Show, so the start-up work queued on the message loop has run
            // before the layout is switched.
            StartTests.Pump(2000);
            fm.setMainInterface(ApplicationMode.Advanced);
            // The analysis work: the file explorer page on the left, as a user picks it.
            fm.UC_tab_left.tabControl_left.SelectedTab = fm.UC_tab_left.tp_FileExplorer;
            StartTests.Pump(500);
            // The file jobs below expect Analysis mode. Selecting the file explorer page must
            // switch to it, and any other mode ends the start with that mode named.
            if (fm.dfm.m_systemMode != SystemMode.Analysis)
            {
                failure = "the file explorer page left the window in " + fm.dfm.m_systemMode + " mode";
                return null;
            }
            // Files are dropped only when some are given. The visibility and dialog check below
            // then covers both the start and the drop.
            if (files.Length > 0)
                Drop(fm, files);
            failure = !fm.Visible ? "the main window is not shown" : dialogs.Count > 0 ? "the start or the drop showed a dialog" : null;
            return failure == null ? fm : null;
        }

        /// <summary>Calls the handler the designer wires to a control's event, with the control as sender.</summary>
        internal static void Handler(object owner, string name, object sender, EventArgs e = null)
        {
            // Finds the handler by name among instance methods of either visibility. An overloaded
            // name makes GetMethod throw, and a missing one gives null. A null e becomes
            // EventArgs.Empty, so Click-style handlers still get an argument.
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(owner, new[] { sender, e ?? EventArgs.Empty });
            // Pumps 500 ms after every handler, so work the handler posts to the message loop,
            // such as opening a window, has run before the caller looks at the result.
            StartTests.Pump(500);
        }

        /// <summary>
        /// Reads a field by name, public or not, so controls the designer declares private can be
        /// reached. A wrong name makes GetField return null, and GetValue then throws.
        /// </summary>
        internal static object Field(object owner, string name) =>
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>Drops files on the main window, as the shell's drag and drop does.</summary>
        static void Drop(FormMain fm, params string[] paths) => Drop(fm, new DataObject(DataFormats.FileDrop, paths));

        /// <summary>
        /// Builds the drop as the shell delivers it: the point is the centre of the client area in
        /// screen coordinates, with no key state, all effects allowed and Move chosen. It then
        /// calls FormMain_DragDrop directly.
        /// </summary>
        static void Drop(FormMain fm, DataObject data)
        {
            // Example: a client area at screen (100, 50) of 800 x 600 gives the drop point (100 +
            // 400, 50 + 300) = (500, 350).
            var centre = fm.RectangleToScreen(fm.ClientRectangle);
            var e = new DragEventArgs(data, 0, centre.X + centre.Width / 2, centre.Y + centre.Height / 2,
                DragDropEffects.All, DragDropEffects.Move);
            Handler(fm, "FormMain_DragDrop", fm, e);
        }

        /// <summary>min, max and average of the current analysis window, or null.</summary>
        static float[] Temperatures(FormMain fm)
        {
            // Only the current analysis window counts. A disposed window gives null, the same as
            // having no window at all.
            var analysis = fm.dfm.curObject.fAnalysis;
            if (analysis == null || analysis.IsDisposed)
                return null;
            float min = 0, max = 0, avg = 0;
            // Reads the statistics of frame 0 of the window's channel, and a false return also
            // gives null. Callers compare through Same, which treats null as a mismatch.
            return FrameWork.FrameWork.GetTempStatistics(analysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, 0, ref min, ref max, ref avg)
                ? new[] { min, max, avg } : null;
        }

        /// <summary>Draws a shape with a drawing tool of the toolbar from one point of a window's picture to another.</summary>
        internal static void Draw(FormMain fm, FormAnalysis analysis, string tool, Func<Control, System.Drawing.Point> from, Func<Control, System.Drawing.Point> to)
        {
            // Picks the drawing tool through its own _Click handler, found by the field's name
            // plus "_Click", e.g. toolStripBtn_drawing_Rectangle_L0139 and
            // toolStripBtn_drawing_Rectangle_L0139_Click.
            Handler(fm, tool + "_Click", Field(fm, tool));
            Control panel = analysis.UC_C_subwin.UC_IR_subwin.Panel_Ir_subwin;
            // Mouse down at the start point, then a move to the end point and mouse up there, so
            // the shape spans from one point to the other. The points are computed from the panel
            // itself, so they follow its current size.
            ChartJobsTests.Mouse(panel, "OnMouseDown", from(panel));
            ChartJobsTests.Mouse(panel, "OnMouseMove", to(panel));
            ChartJobsTests.Mouse(panel, "OnMouseUp", to(panel));
        }

        /// <summary>Draws a shape with a drawing tool of the toolbar from one pixel of a window's picture to another.</summary>
        internal static void Draw(FormMain fm, FormAnalysis analysis, string tool, int x1, int y1, int x2, int y2) =>
            Draw(fm, analysis, tool, p => ChartJobsTests.Pixel(p, x1, y1), p => ChartJobsTests.Pixel(p, x2, y2));

        /// <summary>
        /// Compares pairwise within 0.01 °C. Zip stops at the shorter array, so only as many values
        /// as both arrays hold are compared, and null on either side gives false.
        /// </summary>
        static bool Same(float[] a, float[] b) => a != null && b != null && a.Zip(b, (x, y) => Math.Abs(x - y) <= 0.01f).All(s => s);

        static string Text(float[] t) => t == null ? "none" : string.Join(" / ", t);

        /// <summary>
        /// The expected min, max and average of the image StartTests.WriteImage writes. The average
        /// (46 × 20 + 36.5 + 12.25) / 48 = 968.75 / 48 ≈ 20.18 is the mean of 48 values, 46 of them
        /// 20.
        /// </summary>
        static readonly float[] ImageTemperatures = { 12.25f, 36.5f, (46 * 20f + 36.5f + 12.25f) / 48 };

        static string FileJobsOpen(List<string> dialogs)
        {
            FormMain fm = StartWithFeatures(new[] { StartTests.WriteImage() }, dialogs, out string failure);
            if (fm == null)
                return failure;
            if (!Same(Temperatures(fm), ImageTemperatures))
                return "the dropped file shows " + Text(Temperatures(fm)) + ", not the file's " + Text(ImageTemperatures);
            // The window is closed before the dialog check, so a dialog raised by closing also
            // fails the test.
            fm.Close();
            return dialogs.Count > 0 ? "opening showed a dialog" : null;
        }

        /// <summary>
        /// Drives the save-as dialog when it shows: the path typed into its box, then OK, which
        /// must lie inside the dialog a user sees. Whether it did is in the returned list. choose,
        /// if given, sets the dialog's other choices first.
        /// </summary>
        static List<bool> OnSaveAs(string path, Action<FormSaveAs> choose = null)
        {
            // okShown gets one entry for each dialog the timer drives. The timer stops at the
            // first dialog it finds, so the list holds at most one entry.
            var okShown = new List<bool>();
            // Ticks every 10 ms from the message loop, which keeps running while the save
            // handler's modal dialog is open.
            var timer = new Timer { Interval = 10 };
            timer.Tick += (s, e) =>
            {
                // Only a visible FormSaveAs is driven. Until the dialog shows, each tick returns
                // and polling goes on.
                var form = Application.OpenForms.OfType<FormSaveAs>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                // Stopped before anything else, so the dialog is driven only once even if later
                // ticks would find it again.
                timer.Stop();
                var ok = (Button)Field(form, "button_ok_L0405");
                // The OK button's client rectangle is mapped to screen coordinates and back into
                // the form's client coordinates. The entry is true only when the whole button lies
                // inside the form's client area.
                okShown.Add(form.ClientRectangle.Contains(form.RectangleToClient(ok.RectangleToScreen(ok.ClientRectangle))));
                // choose runs before the path is typed, so the radio buttons and check boxes it
                // sets are already in place when the OK handler reads them.
                choose?.Invoke(form);
                form.com_TextBox_savePath_L0895.Text = path;
                // Invokes the OK button's click handler directly, with the button as sender, as a
                // user's click would.
                form.GetType().GetMethod("button_ok_L0405_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new object[] { ok, EventArgs.Empty });
                // Setting DialogResult ends the modal loop, so the menu handler that opened the
                // dialog returns. The tests then judge the save by the file on disk, not by this
                // result.
                form.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            // Mono checks the timers in the order they started: this one goes first, so that it
            // reaches the dialog before the dialog watcher closes it.
            var queues = (System.Collections.Hashtable)typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11")
                .GetField("MessageQueues", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            // timer_list is kept per thread, under the current thread in MessageQueues, and the
            // timer is moved to index 0. The lookup goes through Mono's X11 driver type by name,
            // so this step works only where that driver is in use.
            var timers = (System.Collections.ArrayList)Field(queues[System.Threading.Thread.CurrentThread], "timer_list");
            timers.Remove(timer);
            timers.Insert(0, timer);
            return okShown;
        }

        static string FileJobsSaveAsSat(List<string> dialogs)
        {
            FormMain fm = StartWithFeatures(new[] { StartTests.WriteImage() }, dialogs, out string failure);
            if (fm == null)
                return failure;
            string saved = Path.Combine(Environment.CurrentDirectory, "saved.sat");
            // OnSaveAs has to be armed before the menu handler is called, because the handler
            // blocks in the modal dialog until the timer ends it.
            OnSaveAs(saved);
            Handler(fm, "tSpMnu_File_SaveAs_SAT_Click", fm.tSpMnu_File_SaveAs_SAT_L0008);
            // The save-as dialog itself may still be seen by the watcher as it ends.
            if (dialogs.Any(d => !d.StartsWith(nameof(FormSaveAs) + " ")))
                return "saving showed a dialog";
            // The file's first four bytes, read as ASCII, must be "SIRF", the same tag
            // WriteSequence writes first.
            if (!File.Exists(saved) || Encoding.ASCII.GetString(File.ReadAllBytes(saved), 0, 4) != "SIRF")
                return "no SIR file was written to " + saved;
            // Dropping the saved file makes it the current window, which must show the original
            // image's statistics.
            Drop(fm, saved);
            var t = Temperatures(fm);
            fm.Close();
            return Same(t, ImageTemperatures) ? null : "the saved file opens with " + Text(t) + ", not " + Text(ImageTemperatures);
        }

        static string FileJobsSaveAsSar(List<string> dialogs)
        {
            FormMain fm = StartWithFeatures(new[] { WriteSequence() }, dialogs, out string failure);
            if (fm == null)
                return failure;
            string saved = Path.Combine(Environment.CurrentDirectory, "saved.sar");
            OnSaveAs(saved);
            Handler(fm, "tSpMnu_File_SaveAs_SAR_Click", fm.tSpMnu_File_SaveAs_SAR_L00010);
            // GetFileFrameCount reads the count from the saved file. A missing file counts as 0
            // frames, so the message then reports 0.
            int frames = File.Exists(saved) ? FrameWork.FrameWork.GetFileFrameCount(saved) : 0;
            fm.Close();
            // 5 is the frame count WriteSequence writes.
            return frames == 5 ? null : "the saved sequence holds " + frames + " frames, not the file's 5";
        }

        /// <summary>
        /// A sequence, a snapshot of it (a window held in memory) and then the image with a
        /// rectangle: File→Save as SAT of all images as *.bmp pictures, analysis data and
        /// temperature data unticked, saves the image's picture without the rectangle.
        /// </summary>
        static string FileJobsSaveAllWithoutGraph(List<string> dialogs)
        {
            FormMain fm = StartWithFeatures(new[] { WriteSequence() }, dialogs, out string failure);
            if (fm == null)
                return failure;
            // The snapshot makes a window held in memory, found again below through
            // S_AD_From_Memory. The image dropped next becomes the current window and receives the
            // rectangle.
            Handler(fm, "tSpBtn_Miscellaneous_Snape_L0160_Click", fm.tSpBtn_Miscellaneous_Snape_L0160);
            Drop(fm, StartTests.WriteImage());
            var image = fm.dfm.curObject.fAnalysis;
            Draw(fm, image, "toolStripBtn_drawing_Rectangle_L0139", 1, 0, 3, 2);
            System.Drawing.Bitmap plain = null;
            // The reference picture is taken after the rectangle is drawn. The pixel comparison
            // below passes only if this ColorImage rendering leaves the rectangle out and the
            // saved file equals it.
            FrameWork.FrameWork.GetChannelRGB(image.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref plain, "", SaveAsStyle.ColorImage);
            string saved = Path.Combine(Environment.CurrentDirectory, "image.bmp");
            // Any earlier image.bmp is deleted first, so File.Exists below proves that this save
            // wrote it.
            File.Delete(saved);
            // A name without a folder: "all" saves each image under its own name in the current folder.
            OnSaveAs("x.bmp", form =>
            {
                // Ticks "all", picks entry 1 of the type list, whose output the check below
                // expects as image.bmp, and unticks temperature data.
                var type = (UserControls.SaveAs.UserC_FileType)Field(form, "uc_FileType");
                type.radioButton_all_L0443.Checked = true;
                type.comboBox_fileType_L0445.SelectedIndex = 1;
                ((CheckBox)Field(Field(form, "uc_SaveData"), "checkBox_saveTempData_L0468")).Checked = false;
            });
            Handler(fm, "tSpMnu_File_SaveAs_SAT_Click", fm.tSpMnu_File_SaveAs_SAT_L0008);
            // Read before fm.Close, while the windows are still open.
            bool memory = fm.aFunction.getfAnalysisList().Any(f => f.UC_C_subwin.UC_IR_subwin.dcl.channelMode == ChannelMode.S_AD_From_Memory);
            fm.Close();
            if (!memory)
                return "the snapshot opened no window of its own";
            if (!File.Exists(saved))
                return "no picture of the image was written to " + saved;
            using (var picture = new System.Drawing.Bitmap(saved))
            {
                // The sizes must match, or differ is -1. Otherwise each index i in 0 to
                // Width·Height − 1 maps to pixel (i % Width, i / Width); with Width 4, i = 6 is
                // (2, 1). differ counts the pixels that don't match.
                int differ = picture.Size != plain.Size ? -1 : Enumerable.Range(0, plain.Width * plain.Height)
                    .Count(i => picture.GetPixel(i % plain.Width, i / plain.Width) != plain.GetPixel(i % plain.Width, i / plain.Width));
                if (differ != 0)
                    return "the image's picture is saved with its rectangle (" + differ + " pixels differ from the picture without it)";
            }
            // Entries starting with "FormSaveAs " are the save-as dialog itself and are allowed
            // here.
            return dialogs.Any(d => !d.StartsWith(nameof(FormSaveAs) + " ")) ? "saving showed a dialog" : null;
        }

        static string FileJobsSaveIrw(List<string> dialogs)
        {
            FormMain fm = StartWithFeatures(new[] { StartTests.WriteImage() }, dialogs, out string failure);
            if (fm == null)
                return failure;
            // A rectangle over the 36.5 °C pixel and a line over the 12.25 °C one: their rows in
            // the line and area lists (name, temperatures, places).
            Draw(fm, fm.dfm.curObject.fAnalysis, "toolStripBtn_drawing_Rectangle_L0139", 1, 0, 3, 2);
            Draw(fm, fm.dfm.curObject.fAnalysis, "toolStripBtn_drawing_line_L0138", 4, 3, 6, 5);
            // rows rebuilds the text on every call. It takes the list views after the first two,
            // skips each one's first item, keeps non-empty rows, joins each row's cells with " | "
            // and joins the rows with "; ". It is called before the save and after reopening, and
            // the two strings must match exactly.
            Func<string> rows = () => string.Join("; ", fm.com_listView.Skip(2).SelectMany(l => l.Items.Cast<ListViewItem>().Skip(1))
                .Where(i => i.Text != "").Select(i => string.Join(" | ", i.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(c => c.Text))));
            string shapes = rows();
            // The 12.25 value is searched for as "12.3", so the list is expected to show it
            // rounded to one decimal.
            if (!shapes.Contains("36.5") || !shapes.Contains("12.3"))
                return "the shapes drawn are listed as " + shapes;
            string saved = Path.Combine(Environment.CurrentDirectory, "work.irw");
            // The workspace already has its name, so File→Save writes it without asking.
            fm.dfm.irw_Path = saved;
            fm.dfm.m_systemMode = SystemMode.Analysis;
            Handler(fm, "tSpMnu_File_SaveIRW_Click", fm.tSpMnu_File_SaveIRW_L0003);
            if (dialogs.Count > 0)
                return "saving showed a dialog";
            if (!File.Exists(saved))
                return "no workspace was written to " + saved;
            // Closing all windows before reopening means the shapes and temperatures read
            // afterwards can come only from the workspace file.
            Handler(fm, "tspBtn_file_closeAll_Click", fm.tspBtn_file_closeAll_L0134);
            // File→Open's window (there modal) lists it among all the files of its folder and
            // opens it.
            var open = new FormOpenFile(fm, OpenfileState.All);
            open.Show(fm);
            StartTests.Pump(1500);
            // The filter is chosen by its fileFilter value, the entry whose name includes IRW, so
            // the .irw file gets listed. First throws if the combo box has no such entry.
            var types = (ComboBox)Field(open.UC_open_files, "comboBox_fileType_L0700");
            types.SelectedItem = types.Items.Cast<Business.ListItemFilter>().First(i => i.fileFilter == OpenFileFilter.MELVIRIX_SAR_JPG_BMP_IRT_IRW_IRTX_IRWX);
            open.UC_open_title.com_TextBox_Dic.Text = Environment.CurrentDirectory;
            // Return in the folder box lists the typed folder, and Listed then waits for that
            // listing to finish.
            Handler(open.UC_open_title, "com_TextBox_Dic_KeyDown", open.UC_open_title.com_TextBox_Dic, new KeyEventArgs(Keys.Return));
            Listed(fm);
            // Each list item carries its full path in Tag. The item whose Tag equals saved is
            // selected and then opened through the open button's handler.
            var item = open.UC_listView_files.listView_files.Items.Cast<ListViewItem>().FirstOrDefault(i => i.Tag as string == saved);
            if (item == null)
                return "the open window does not list " + saved;
            item.Selected = true;
            Handler(open.UC_open_files, "button_open_Click", Field(open.UC_open_files, "button_open_L0125"));
            open.Close();
            // Pumps after the open window closes, so the workspace has finished loading before its
            // statistics and rows are read.
            StartTests.Pump(1000);
            var t = Temperatures(fm);
            string again = rows();
            fm.Close();
            if (again != shapes)
                return "the workspace opens with the shapes " + again + ", not " + shapes;
            return Same(t, ImageTemperatures) ? null : "the workspace opens with " + Text(t) + ", not " + Text(ImageTemperatures);
        }

        /// <summary>
        /// Two files opened and File→退出; the next start with the same settings lists both in
        /// File→最近打开的文件, and each item opens its file.
        /// </summary>
        static string FileJobsRecentFiles(List<string> dialogs)
        {
            // two is a copy of one under another name, so both files open with the same
            // temperatures but count as two separate recent entries.
            string one = StartTests.WriteImage(), two = Path.Combine(Environment.CurrentDirectory, "two.sat");
            File.Copy(one, two);
            FormMain fm = StartWithFeatures(new[] { one, two }, dialogs, out string failure);
            if (fm == null)
                return failure;
            // The first window quits through the exit item's handler. The second
            // StartWithFeatures, in the same child, must then list both files.
            Handler(fm, "tSpMnu_File_CloseFormMain_Click", Field(fm, "tSpMnu_File_CloseFormMain_L0018"));
            fm = StartWithFeatures(new string[0], dialogs, out failure);
            if (fm == null)
                return "after a restart: " + failure;
            var items = fm.tSpMnu_File_RecentlyFiles_L0017.DropDownItems.Cast<ToolStripItem>().ToList();
            // Order matters: the items must read one and then two, each as its full path.
            if (!items.Select(i => i.Text).SequenceEqual(new[] { one, two }))
                return "after a restart the recent files are " + string.Join(", ", items.Select(i => i.Text));
            foreach (var item in items)
            {
                // PerformClick raises the item's Click as a user's click would. Each item must
                // make its own file the current window's file.
                item.PerformClick();
                StartTests.Pump(500);
                string opened = fm.dfm.curObject.fAnalysis?.UC_C_subwin.UC_IR_subwin.dcl.fileFullName;
                if (opened != item.Text)
                    return "the recent file " + item.Text + " opens " + opened;
            }
            fm.Close();
            return dialogs.Count > 0 ? "the recent files showed a dialog" : null;
        }

        static string FileJobsClose(List<string> dialogs)
        {
            // Three copies of one image under different names, all dropped together in a single
            // drop.
            string one = StartTests.WriteImage(), two = Path.Combine(Environment.CurrentDirectory, "two.sat"), three = Path.Combine(Environment.CurrentDirectory, "three.sat");
            File.Copy(one, two);
            File.Copy(one, three);
            FormMain fm = StartWithFeatures(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            Drop(fm, one, two, three);
            var opened = fm.aFunction.getfAnalysisList();
            var current = fm.dfm.curObject.fAnalysis;
            // The drop must open one window per file and leave one of those three windows current.
            if (opened.Count != 3 || !opened.Contains(current))
                return "three dropped files opened " + opened.Count + " windows";
            Handler(fm, "tspBtn_file_closeIR_Click", fm.tspBtn_file_closeIR_L0133);
            var next = fm.dfm.curObject.fAnalysis;
            // Close window must dispose only the current window, leaving the other two open.
            if (!current.IsDisposed || fm.aFunction.getfAnalysisList().Count != 2)
                return "close window left " + fm.aFunction.getfAnalysisList().Count + " windows, not the two that were not current";
            // Another window must then be current and not disposed, and the drawing tools, checked
            // through the point tool, must be enabled again.
            if (fm.aFunction.checkfAnalysisIsDispose(next) || !fm.toolStripBtn_drawing_point_L0137.Enabled)
                return "after close window no other window is current with its tools on";
            Handler(fm, "tspBtn_file_closeIR_Click", fm.tspBtn_file_closeIR_L0133);
            if (!next.IsDisposed || fm.aFunction.getfAnalysisList().Count != 1)
                return "a second close window did not close the window made current";
            // Close all must leave no analysis window, and each of the three windows opened at
            // first must be disposed.
            Handler(fm, "tspBtn_file_closeAll_Click", fm.tspBtn_file_closeAll_L0134);
            if (fm.aFunction.getfAnalysisList().Count > 0 || opened.Any(f => !f.IsDisposed))
                return "close all left analysis windows open";
            fm.Close();
            return dialogs.Count > 0 ? "closing showed a dialog" : null;
        }

        /// <summary>A SIR sequence of 5 frames of 4 x 3 pixels; frame i is 20 + i °C throughout.</summary>
        internal static string WriteSequence()
        {
            // Always writes to the same path, so each call replaces the sequence written by the
            // call before.
            string path = Path.Combine(Environment.CurrentDirectory, "sequence.sar");
            using (var o = new BinaryWriter(File.Create(path)))
            {
                o.Write(Encoding.ASCII.GetBytes("SIRF"));
                o.Write((ushort)1); o.Write((ushort)128); o.Write((ushort)4); o.Write((ushort)3); o.Write(5);
                o.Write(0.01f); o.Write(-50f);
                // The double 5.0 on this line starts at offset 24: the 4 tag bytes, four ushorts
                // (8), the int 5 (4) and two floats (8) come before it. FileJobsPlaySpeed
                // overwrites exactly these 8 bytes.
                o.Write(5.0); o.Write(1700000000L); o.Write(0); o.Write(0);
                o.Write(0); o.Write(25f); o.Write(0.5f); o.Write(1f); o.Write(1f); o.Write(0f); o.Write(25f); o.Write(30f);
                o.Write(Encoding.ASCII.GetBytes("TEST".PadRight(16, '\0')));
                o.Write(-9999f); o.Write(9999f); o.Write(-1); o.Write(0);
                o.Write(new byte[16]);
                for (int i = 0; i < 5; i++)
                {
                    // Each frame starts with a long, i × 200, followed by 12 ushort pixels (4 ×
                    // 3). Every pixel of frame i holds (20 + i + 50) × 100, e.g. 7000 in frame 0
                    // and 7400 in frame 4.
                    o.Write(i * 200L);
                    for (int p = 0; p < 12; p++)
                        o.Write((ushort)((20 + i + 50) * 100));
                }
            }
            return path;
        }

        static string FileJobsPlay(List<string> dialogs)
        {
            FormMain fm = StartWithFeatures(new[] { WriteSequence() }, dialogs, out string failure);
            if (fm == null)
                return failure;
            // A missing current window or a missing play toolbar fails the test before any button
            // is pressed.
            var strip = fm.dfm.curObject.fAnalysis?.UC_C_subwin.UC_PTS_fAnalysis;
            if (strip == null)
                return "the sequence opened no window with a play toolbar";
            // Index 1 is the maximum, and frame 1 must show 20.
            if (!(Temperatures(fm)?[1] is float first) || Math.Abs(first - 20) > 0.01f)
                return "the sequence opens at " + Text(Temperatures(fm)) + ", not frame 1";
            // Each button shows the frame numbered from 1 and its temperatures: 20 + (n - 1) °C.
            var label = (Label)Field(strip, "label_frameIndex");
            var press = new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0);
            // The presses walk start (1), forward one (2), end (5), back one (4) and start again
            // (1). After each, the label must read "n - 5" and the maximum must be 19 + n; end,
            // for example, shows "5 - 5" with 24 °C.
            foreach (var (button, frame) in new[] { ("start_L0503", 1), ("FastForward_L0505", 2), ("end_L0506", 5), ("FastBack_L0504", 4), ("start_L0503", 1) })
            {
                object item = Field(strip, "toolStripButton_" + button);
                // The fast buttons are driven through their MouseDown and MouseUp handlers with a
                // left press. The other buttons go through their _Click handlers.
                if (button.StartsWith("Fast"))
                {
                    Handler(strip, "toolStripButton_" + button + "_MouseDown", item, press);
                    Handler(strip, "toolStripButton_" + button + "_MouseUp", item, press);
                }
                else
                    Handler(strip, "toolStripButton_" + button + "_Click", item);
                if (label.Text != frame + " - 5" || !(Temperatures(fm)?[1] is float max) || Math.Abs(max - (19 + frame)) > 0.01f)
                    return button + " shows \"" + label.Text + "\" with " + Text(Temperatures(fm)) + ", not frame " + frame + " of 5";
            }
            // Play is started through its MouseDown handler. After Handler's 500 ms and 600 ms
            // more, the maximum must have reached 20.99, which means some frame after the first.
            Handler(strip, "toolStripButton_paly_L05020_MouseDown", Field(strip, "toolStripButton_paly_L05020"),
                new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            StartTests.Pump(600);
            float? playing = Temperatures(fm)?[1];
            if (playing == null || playing < 20.99f)
                return "Play shows " + Text(Temperatures(fm)) + " after 1 s, still frame 1";
            fm.Close();
            return dialogs.Count > 0 ? "playing showed a dialog" : null;
        }

        static string FileJobsPlaySpeed(List<string> dialogs)
        {
            // The sequence of WriteSequence at 60 and at 0.5 frames a second (the header's offset 24).
            var files = new[] { 60.0, 0.5 }.Select(fps =>
            {
                // Each copy reads a freshly written sequence.sar and overwrites its 8 bytes at
                // offset 24 with the rate as a double. The copies are named from fps × 10:
                // sequence600.sar and sequence5.sar.
                byte[] data = File.ReadAllBytes(WriteSequence());
                BitConverter.GetBytes(fps).CopyTo(data, 24);
                string path = Path.Combine(Environment.CurrentDirectory, "sequence" + fps * 10 + ".sar");
                File.WriteAllBytes(path, data);
                return path;
            }).ToArray();
            FormMain fm = StartWithFeatures(files, dialogs, out string failure);
            if (fm == null)
                return failure;
            // The speeds are sorted, so the order the windows opened in doesn't matter. A window
            // without a play toolbar gives null, which sorts first and fails the comparison.
            var speeds = fm.aFunction.getfAnalysisList().Select(f => f.UC_C_subwin.UC_PTS_fAnalysis?.com_UpDown_speed.Value).OrderBy(v => v).ToList();
            fm.Close();
            if (!speeds.SequenceEqual(new decimal?[] { 0.5m, 60m }))
                return "the sequences at 0.5 and 60 frames a second open with the speeds " + string.Join(", ", speeds);
            return null;
        }

        static string FileJobsSnapshot(List<string> dialogs)
        {
            FormMain fm = StartWithFeatures(new[] { StartTests.WriteImage() }, dialogs, out string failure);
            if (fm == null)
                return failure;
            // source is kept so the snapshot window can be told apart from the window it was taken
            // from.
            var source = fm.dfm.curObject.fAnalysis;
            // By default (MemoryDataDone.AutoOpen) the snapshot opens in a window of its own.
            Handler(fm, "tSpBtn_Miscellaneous_Snape_L0160_Click", fm.tSpBtn_Miscellaneous_Snape_L0160);
            var snap = fm.dfm.curObject.fAnalysis;
            // The snapshot must be a new current window whose channel is read from memory.
            if (snap == null || snap == source || snap.UC_C_subwin.UC_IR_subwin.dcl.channelMode != ChannelMode.S_AD_From_Memory)
                return "the snapshot opened no window of its own";
            var t = Temperatures(fm);
            fm.Close();
            // The snapshot must carry the source image's statistics unchanged.
            if (!Same(t, ImageTemperatures))
                return "the snapshot shows " + Text(t) + ", not " + Text(ImageTemperatures);
            return dialogs.Count > 0 ? "the snapshot showed a dialog" : null;
        }

        /// <summary>An 8 x 6 visible picture, green throughout.</summary>
        internal static string WriteBitmap(string name)
        {
            string path = Path.Combine(Environment.CurrentDirectory, name);
            // A 24-bit picture cleared to RGB (0, 160, 0). FileJobsFusion compares its fused green
            // against this 160.
            using (var bmp = new System.Drawing.Bitmap(8, 6, System.Drawing.Imaging.PixelFormat.Format24bppRgb))
            {
                using (var g = System.Drawing.Graphics.FromImage(bmp))
                    g.Clear(System.Drawing.Color.FromArgb(0, 160, 0));
                bmp.Save(path, System.Drawing.Imaging.ImageFormat.Bmp);
            }
            return path;
        }

        /// <summary>Image→Subtraction lists the open windows with their thumbnails in both of its lists.</summary>
        static string FileJobsThumbnails(List<string> dialogs)
        {
            string one = StartTests.WriteImage(), two = Path.Combine(Environment.CurrentDirectory, "two.sat");
            File.Copy(one, two);
            FormMain fm = StartWithFeatures(new[] { one, two }, dialogs, out string failure);
            if (fm == null)
                return failure;
            // The window is not shown. Its two lists are read after a 500 ms pump.
            var subtract = new FormTempSubtract(fm);
            StartTests.Pump(500);
            foreach (var view in new[] { subtract.UC_Image_TempSubtract.userC_ViewFile_IR_A, subtract.UC_Image_TempSubtract.userC_ViewFile_IR_B })
            {
                var items = view.listView_files.Items.Cast<ListViewItem>().ToList();
                // An ImageIndex below 0 means the item has no thumbnail. Each list must hold the
                // two windows, each with a thumbnail.
                if (items.Count != 2 || items.Any(i => i.ImageIndex < 0))
                    return view.Name + " lists " + items.Count + " windows, " + items.Count(i => i.ImageIndex < 0) + " of them without a thumbnail";
            }
            subtract.Close();
            fm.Close();
            return dialogs.Count > 0 ? "the lists showed a dialog" : null;
        }

        static string FileJobsFrameStrip(List<string> dialogs)
        {
            string sequence = WriteSequence();
            FormMain fm = StartWithFeatures(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            // The window of tSpMnu_File_FileOperation_Click (there modal): the folder typed into
            // its box is listed, then the recording's path is typed.
            var edit = new FormFileEdit(fm);
            // Shown non-modally, then pumped for 1.5 s so its tree and file list have loaded
            // before the box is typed into.
            edit.Show(fm);
            StartTests.Pump(1500);
            var box = edit.fOpenFile.UC_open_title.com_TextBox_Dic;
            // The folder comes first, then the sequence's full path, with Listed waiting after
            // each. The thumbnail strip must then show the frame labels 1 to 5 in order.
            foreach (string path in new[] { Environment.CurrentDirectory, sequence })
            {
                box.Text = path;
                Handler(edit.fOpenFile.UC_open_title, "com_TextBox_Dic_KeyDown", box, new KeyEventArgs(Keys.Return));
                Listed(fm);
            }
            var frames = edit.UC_File_edit.UC_ListView_thumbnails.listView_thumbnails.Items.Cast<ListViewItem>().Select(i => i.Text).ToList();
            edit.Close();
            fm.Close();
            if (!frames.SequenceEqual(new[] { "1", "2", "3", "4", "5" }))
                return "the strip shows the frames " + string.Join(", ", frames) + ", not the recording's 1 to 5";
            return dialogs.Count > 0 ? "the strip showed a dialog" : null;
        }

        static string FileJobsSubtraction(List<string> dialogs)
        {
            string one = StartTests.WriteImage(), two = Path.Combine(Environment.CurrentDirectory, "two.sat");
            File.Copy(one, two);
            FormMain fm = StartWithFeatures(new[] { one, two }, dialogs, out string failure);
            if (fm == null)
                return failure;
            if (!fm.tSpMnu_Image_ImgSubtraction_L0032.Enabled || !fm.toolStripButton_ImgSubtraction_L0913.Enabled || !fm.toolStripButton_TempAddition_L20080.Enabled)
                return "Image→Subtraction and the temperature addition are not offered with two images open";
            // The window of toolStripButton_TempAddition_L20080_Click (there modal), set to add.
            var add = new FormTempSubtract(fm);
            // setIsTempAdd(true) switches the window to addition before OK. Adding the image to
            // its copy doubles each statistic: 24.5, 73 and about 40.36.
            add.UC_Image_TempSubtract.setIsTempAdd(true);
            Handler(add, "button_ok_L0405_Click", Field(add, "button_ok_L0405"));
            var t = Temperatures(fm);
            var sum = ImageTemperatures.Select(v => 2 * v).ToArray();
            if (!Same(t, sum))
                return "the addition shows " + Text(t) + ", not " + Text(sum);
            // The result window's row in the images list and its scale show the sum, not the image it was copied from.
            var result = fm.dfm.curObject.fAnalysis;
            // getItemsInfo gives indexes for the result window; the first one is used as its row
            // in com_listView[0].
            var row = fm.com_listView[0].Items[fm.opeateListView.getItemsInfo(result, fm.com_listView, Business.ItemDataType.FormStartIndex)[0]];
            // The row's second cell and the scale's max label must both read the doubled maximum,
            // in the text getTempShowStr makes of it.
            string max = fm.opeateListView.getTempShowStr(t[1]), shown = row.SubItems[1].Text + " / " + result.UC_C_subwin.UC_PS_fAnalysis.label_max_temp.Text;
            fm.Close();
            return shown == max + " / " + max ? null : "the result window's row / scale show " + shown + ", not " + max;
        }

        /// <summary>The subtraction window's image control (with the A + B / B + A choice) and its bottom panel (OK, Cancel) don't cover each other.</summary>
        static string FileJobsSubtractionLayout(List<string> dialogs)
        {
            FormMain fm = StartWithFeatures(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            var subtract = new FormTempSubtract(fm);
            subtract.Show();
            StartTests.Pump(500);
            // Both rectangles are Bounds values, and any overlap between them fails the test.
            var image = subtract.UC_Image_TempSubtract.Bounds;
            var bottom = ((Control)Field(subtract, "panel_bottomn")).Bounds;
            subtract.Close();
            fm.Close();
            return image.IntersectsWith(bottom) ? "the image control " + image + " and the bottom panel " + bottom + " overlap" : null;
        }

        static string FileJobsVisibleImage(List<string> dialogs)
        {
            FormMain fm = StartWithFeatures(new[] { WriteBitmap("picture.bmp") }, dialogs, out string failure);
            if (fm == null)
                return failure;
            // The bitmap drop must open a visible-image window whose CCD control sits on that same
            // window.
            var visible = fm.dfm.curObject.fVisualImage;
            if (visible == null || visible.IsDisposed || visible.UC_C_subwin.UC_CCD_subwin.FindForm() != visible)
                return "the picture opened no window that holds it";
            if (!fm.tSpMnu_File_SaveAs_CCD_L0009.Enabled)
                return "File→Save as CCD is not offered with the picture's window current";
            string saved = Path.Combine(Environment.CurrentDirectory, "saved.bmp");
            // okShown must end as exactly one true entry: the dialog appeared once, with its OK
            // button inside it.
            var okShown = OnSaveAs(saved);
            Handler(fm, "tSpMnu_File_SaveAs_CCD_Click", fm.tSpMnu_File_SaveAs_CCD_L0009);
            if (!okShown.SequenceEqual(new[] { true }))
                return "the save-as dialog's OK lies outside the dialog";
            // "BM" is the bitmap file signature.
            if (!File.Exists(saved) || Encoding.ASCII.GetString(File.ReadAllBytes(saved), 0, 2) != "BM")
                return "no picture was written to " + saved;
            Drop(fm, saved);
            var again = fm.dfm.curObject.fVisualImage;
            // The reopened picture must be a new window whose CCD path is the saved file.
            bool opened = again != visible && again.UC_C_subwin.UC_CCD_subwin.dvcl.filefullPath_CCD == saved;
            fm.Close();
            if (!opened)
                return "the saved picture opened no window of its own";
            return dialogs.Any(d => !d.StartsWith(nameof(FormSaveAs) + " ")) ? "the picture showed a dialog" : null;
        }

        static string FileJobsShootingDate(List<string> dialogs)
        {
            FormMain fm = StartWithFeatures(new[] { StartTests.WriteImage() }, dialogs, out string failure);
            if (fm == null)
                return failure;
            // StartTests.WriteImage stores 1700000000 s since 1970 as the shooting time.
            string date = DateTimeOffset.FromUnixTimeSeconds(1700000000).LocalDateTime.ToString("yyyy-MM-dd HH:mm:ss");
            var shown = StartTests.Descendants(fm).OfType<ListView>().SelectMany(l => l.Items.Cast<ListViewItem>())
                .Where(i => i.Name == "shootTime").Select(i => i.SubItems[1].Text).ToList();
            fm.Close();
            return shown.Count > 0 && shown.All(t => t == date) ? null : "the details show the shooting date " + string.Join(", ", shown) + ", not " + date;
        }

        static string FileJobsConvert(List<string> dialogs)
        {
            string one = StartTests.WriteImage(), two = Path.Combine(Environment.CurrentDirectory, "two.sat");
            File.Copy(one, two);
            string output = Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, "converted")).FullName;
            FormMain fm = StartWithFeatures(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            var page = fm.UC_tab_left.UC_file_convertExplorer;
            fm.UC_tab_left.tabControl_left.SelectedTab = fm.UC_tab_left.tp_FileConvert;
            // The home folder, where the files are, is an item of the browser's desktop.
            var tree = page.fOpenFile.UC_tree_dir.treeView_Directory;
            // The home node is found by its folder name among the children of the first root node;
            // First throws if it is absent.
            tree.SelectedNode = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == Path.GetFileName(Environment.CurrentDirectory));
            StartTests.Pump(1500);
            var list = page.fOpenFile.UC_listView_files.listView_files;
            // The folder must list exactly two entries, the image and its copy.
            if (list.Items.Count != 2)
                return "the folder lists " + list.Items.Count + " files, not 2";
            // Ticking one file must enable OK. The folder conversion chosen next writes every file
            // of the folder into output.
            list.Items[0].Checked = true;
            if (!page.UC_fileConvert.btn_ok_L0405.Enabled)
                return "OK stays disabled with a ticked file";
            page.UC_fileConvert.radioButton_folderConvert_L01011.Checked = true;
            ((Control)Field(page.UC_fileConvert, "com_TextBox_path_L0895")).Text = output;
            Handler(page.UC_fileConvert, "btn_ok_L0405_Click", page.UC_fileConvert.btn_ok_L0405);
            // Each output keeps its source's name with a .jpg extension.
            string[] converted = { Path.Combine(output, "image.jpg"), Path.Combine(output, "two.jpg") };
            if (!converted.All(File.Exists))
                return "the folder conversion wrote " + string.Join(", ", Directory.GetFiles(output)) + ", not " + string.Join(", ", converted);
            // The converted copy is opened back and must keep the image's temperatures.
            Drop(fm, converted[1]);
            var t = Temperatures(fm);
            fm.Close();
            return Same(t, ImageTemperatures) ? null : "the converted file opens with " + Text(t) + ", not " + Text(ImageTemperatures);
        }

        static string FileJobsSearch(List<string> dialogs)
        {
            string one = StartTests.WriteImage(), two = Path.Combine(Environment.CurrentDirectory, "two.sat");
            File.Copy(one, two);
            // A file with a numbered extension is no image the search takes.
            File.WriteAllText(Path.Combine(Environment.CurrentDirectory, "pdb3.11"), "");
            FormMain fm = StartWithFeatures(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            var search = fm.UC_tab_left.UC_FileSearch;
            if (search == null || !fm.UC_tab_left.tabControl_left.TabPages.Cast<TabPage>().Any(p => p.Contains(search)))
                return "the left panel has no search page";
            fm.UC_tab_left.tabControl_left.SelectedTab = (TabPage)search.Parent;
            // The folder is picked as the browse button picks it: added to the places and chosen.
            var panel = search.fOpenFile.UC_File_serach;
            var places = (ComboBox)Field(panel, "comboBox_IDE");
            // Add returns the new item's index, which is selected at once.
            places.SelectedIndex = places.Items.Add(Environment.CurrentDirectory);
            Handler(panel, "button_Find_L0371_Click", panel.button_Find_L0371);
            // Find leaves its button disabled while it runs. The loop waits up to 50 × 200 ms = 10
            // s for the button to be enabled again.
            for (int i = 0; i < 50 && !panel.button_Find_L0371.Enabled; i++)
                StartTests.Pump(200);
            var list = search.fOpenFile.UC_listView_files.listView_files;
            var found = list.Items.Cast<ListViewItem>().ToList();
            // Each item's ImageIndex must fall inside the large image list, so every found file
            // has a thumbnail.
            if (found.Count != 2 || found.Any(i => i.ImageIndex >= list.largeImageList_cur.Images.Count))
                return "the search lists " + string.Join(", ", found.Select(i => i.Text)) + " (" + list.largeImageList_cur.Images.Count + " images), not the two files with their thumbnails";
            if (dialogs.Count > 0)
                return "the search showed " + string.Join(", ", dialogs);
            // A file dragged from the list to the work area: the drag carries the selected files.
            found[1].Selected = true;
            StartTests.Pump(200);
            // The drop carries the selection as text from selectfiles.ToString(), in the string
            // format rather than as a file drop.
            Drop(fm, new DataObject(DataFormats.StringFormat, search.fOpenFile.UC_listView_files.selectfiles.ToString()));
            var t = Temperatures(fm);
            fm.Close();
            return Same(t, ImageTemperatures) ? null : "the found file opens with " + Text(t) + ", not " + Text(ImageTemperatures);
        }

        /// <summary>Waits until each folder selected on the way is listed in turn, from a thread of its own.</summary>
        static void Listed(FormMain fm)
        {
            // Polls up to 100 times at 200 ms each, 20 s in all. It returns once 5 polls in a row,
            // about 1 s, find BindStyle None; any busy poll resets that count.
            for (int i = 0, quiet = 0; i < 100 && quiet < 5; i++)
            {
                StartTests.Pump(200);
                quiet = fm.operateTree.BindStyle == Business.BindThumbnailStyle.None ? quiet + 1 : 0;
            }
        }

        static string FileJobsTypedFolder(List<string> dialogs)
        {
            // A sub-folder holding one image copied as image.sat, so the list must hold exactly
            // that path.
            string folder = Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, "typed")).FullName;
            File.Copy(StartTests.WriteImage(), Path.Combine(folder, "image.sat"));
            FormMain fm = StartWithFeatures(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            // File→Open's window, shown as its handler shows it (there modal).
            var open = new FormOpenFile(fm, OpenfileState.All);
            open.Show(fm);
            StartTests.Pump(1500);
            var box = open.UC_open_title.com_TextBox_Dic;
            box.Text = folder;
            Handler(open.UC_open_title, "com_TextBox_Dic_KeyDown", box, new KeyEventArgs(Keys.Return));
            Listed(fm);
            var listed = open.UC_listView_files.listView_files.Items.Cast<ListViewItem>().Select(i => i.Tag as string).ToList();
            string node = open.UC_tree_dir.treeView_Directory.SelectedNode?.FullPath;
            open.Close();
            fm.Close();
            // The box must still show the typed folder, and the list must hold exactly the one
            // file.
            if (box.Text != folder || !listed.SequenceEqual(new[] { Path.Combine(folder, "image.sat") }))
                return "the typed folder selects " + node + " showing \"" + box.Text + "\" and lists " + string.Join(", ", listed);
            return dialogs.Count > 0 ? "the typed folder showed a dialog" : null;
        }

        static string FileJobsTreeAfterGoneFolder(List<string> dialogs)
        {
            // Two sibling folders, each with a sub-folder, so both of their tree nodes can expand.
            foreach (string name in new[] { "gone", "keep" })
                Directory.CreateDirectory(Path.Combine(Environment.CurrentDirectory, name, "sub"));
            FormMain fm = StartWithFeatures(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            var tree = fm.UC_tab_left.UC_file_explorer.fOpenFile.UC_tree_dir.treeView_Directory;
            // Found among the children of the first root node by its folder name, as in
            // FileJobsConvert.
            TreeNode home = tree.Nodes[0].Nodes.Cast<TreeNode>().First(n => n.Text == Path.GetFileName(Environment.CurrentDirectory));
            home.Expand();
            StartTests.Pump(500);
            TreeNode gone = home.Nodes.Cast<TreeNode>().First(n => n.Text == "gone"), keep = home.Nodes.Cast<TreeNode>().First(n => n.Text == "keep");
            // The folder is removed while the tree still shows it, then both are opened.
            Directory.Delete(Path.Combine(Environment.CurrentDirectory, "gone"), true);
            // gone is expanded after its folder has been deleted and before keep. keep must still
            // show exactly its "sub".
            gone.Expand();
            keep.Expand();
            StartTests.Pump(500);
            var shown = keep.Nodes.Cast<TreeNode>().Select(n => n.Text).ToList();
            fm.Close();
            if (!shown.SequenceEqual(new[] { "sub" }))
                return "the folder opened after the removed one shows " + (shown.Count == 0 ? "nothing" : string.Join(", ", shown)) + ", not its sub-folder";
            return dialogs.Count > 0 ? "opening the folders showed a dialog" : null;
        }

        static string FileJobsFusion(List<string> dialogs)
        {
            FormMain fm = StartWithFeatures(new[] { StartTests.WriteImage(), WriteBitmap("picture.bmp") }, dialogs, out string failure);
            if (fm == null)
                return failure;
            // The first analysis window is the infrared image, and Fusion must be enabled while
            // both images are open.
            var infrared = fm.aFunction.getfAnalysisList().FirstOrDefault();
            if (infrared == null || !fm.tSpMnu_Image_Fusin_L0031.Enabled)
                return "Image→Fusion is not offered with an infrared and a visible image open";
            // The window of tSpMnu_Image_Fusin_Click (there modal), with both images chosen.
            var fuse = new FormFuse(fm);
            // OK is pressed with the window's own choices. The result is a visible-image window
            // with channel mode S_CCD_From_Merge, and its dvcl holds its own analysis window.
            Handler(fuse, "button_ok_L0405_Click", Field(fuse, "button_ok_L0405"));
            var fused = fm.aFunction.getfVisualImageList().FirstOrDefault(f => f.channelMode == ChannelMode.S_CCD_From_Merge);
            var merged = fused?.UC_C_subwin.UC_CCD_subwin.dvcl.fAnalysis;
            if (merged == null)
                return "fusion opened no fused window";
            int channel = merged.UC_C_subwin.UC_IR_subwin.dcl.channel_Id;
            float min = 0, max = 0, avg = 0;
            // The statistics of frame 0 of the fused channel must equal the image's own.
            FrameWork.FrameWork.GetTempStatistics(channel, 0, ref min, ref max, ref avg);
            var t = new[] { min, max, avg };
            System.Drawing.Bitmap ir = null, both = null;
            // Both pictures are rendered with the same style, so only the pictures themselves are
            // compared.
            FrameWork.FrameWork.GetChannelRGB(infrared.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, ref ir, "", SaveAsStyle.E_UNTEMP_UNGRAPH);
            FrameWork.FrameWork.GetChannelRGB(channel, ref both, "", SaveAsStyle.E_UNTEMP_UNGRAPH);
            fm.Close();
            // The ground of the infrared picture, half covered by the green picture.
            var (a, b) = (ir.GetPixel(0, 0), both.GetPixel(0, 0));
            // At pixel (0, 0) the fused green must lie above the infrared picture's green and
            // below the bitmap's 160, and red and blue must not rise. That shows a blend rather
            // than either picture alone.
            if (!(b.G > a.G && b.G < 160 && b.R <= a.R && b.B <= a.B))
                return "the fused picture shows " + b + " where the infrared one shows " + a + " over green";
            if (!Same(t, ImageTemperatures))
                return "the fused picture has " + Text(t) + ", not the image's " + Text(ImageTemperatures);
            return dialogs.Count > 0 ? "fusion showed a dialog" : null;
        }
    }
}
