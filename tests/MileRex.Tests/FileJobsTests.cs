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
        [DllImport("FrameWork.dll")] static extern void StubRegisterEdition(int edition);
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)] static extern void StubSetFeatureTable(string json);

        [Fact]
        public void ADroppedFileOpensWithItsTemperatures() => Run(nameof(FileJobsOpen));

        [Fact]
        public void SaveAsSatWritesAFileThatOpensWithTheSameTemperatures() => Run(nameof(FileJobsSaveAsSat));

        [Fact]
        public void SaveWorkspaceWritesAnIrwThatOpensWithTheSameTemperatures() => Run(nameof(FileJobsSaveIrw));

        [Fact]
        public void CloseWindowAndCloseAllCloseTheAnalysisWindows() => Run(nameof(FileJobsClose));

        [Fact]
        public void ThePlayToolbarStepsAndPlaysTheFramesOfASequence() => Run(nameof(FileJobsPlay));

        [Fact]
        public void SnapshotWritesTheCurrentImage() => Run(nameof(FileJobsSnapshot));

        static void Run(string start)
        {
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
            StubSetFeatureTable("[" + string.Join(",", new[] { "fm_REC", "fm_file_saveAsSAT", "fm_file_saveIRW", "fm_file_snape" }
                .Select(k => "{\"std\":1,\"pro\":1,\"usb\":1,\"net\":1,\"all\":1,\"iLimit\":0,\"key\":\"" + k + "\",\"explain\":\"\"}")) + "]");
            var fm = new FormMain(new string[0]);
            failure = !fm.proFunction.checkCDkey() ? "the licence gate refused a registered edition" : dialogs.Count > 0 ? "the start showed a dialog" : null;
            if (failure != null)
                return null;
            fm.Show();
            StartTests.Pump(2000);
            fm.setMainInterface(ApplicationMode.Advanced);
            // The analysis work: the file explorer page on the left, as a user picks it.
            fm.UC_tab_left.tabControl_left.SelectedTab = fm.UC_tab_left.tp_FileExplorer;
            StartTests.Pump(500);
            if (fm.dfm.m_systemMode != SystemMode.Analysis)
            {
                failure = "the file explorer page left the window in " + fm.dfm.m_systemMode + " mode";
                return null;
            }
            if (files.Length > 0)
                Drop(fm, files);
            failure = !fm.Visible ? "the main window is not shown" : dialogs.Count > 0 ? "the start or the drop showed a dialog" : null;
            return failure == null ? fm : null;
        }

        /// <summary>Calls the handler the designer wires to a control's event, with the control as sender.</summary>
        static void Handler(object owner, string name, object sender, EventArgs e = null)
        {
            owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public)
                .Invoke(owner, new[] { sender, e ?? EventArgs.Empty });
            StartTests.Pump(500);
        }

        static object Field(object owner, string name) =>
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);

        /// <summary>Drops files on the main window, as the shell's drag and drop does.</summary>
        static void Drop(FormMain fm, params string[] paths)
        {
            var centre = fm.RectangleToScreen(fm.ClientRectangle);
            var e = new DragEventArgs(new DataObject(DataFormats.FileDrop, paths), 0, centre.X + centre.Width / 2, centre.Y + centre.Height / 2,
                DragDropEffects.All, DragDropEffects.Move);
            Handler(fm, "FormMain_DragDrop", fm, e);
        }

        /// <summary>min, max and average of the current analysis window, or null.</summary>
        static float[] Temperatures(FormMain fm)
        {
            var analysis = fm.dfm.curObject.fAnalysis;
            if (analysis == null || analysis.IsDisposed)
                return null;
            float min = 0, max = 0, avg = 0;
            return FrameWork.FrameWork.GetTempStatistics(analysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, 0, ref min, ref max, ref avg)
                ? new[] { min, max, avg } : null;
        }

        static bool Same(float[] a, float[] b) => a != null && b != null && a.Zip(b, (x, y) => Math.Abs(x - y) <= 0.01f).All(s => s);

        static string Text(float[] t) => t == null ? "none" : string.Join(" / ", t);

        static readonly float[] ImageTemperatures = { 12.25f, 36.5f, (46 * 20f + 36.5f + 12.25f) / 48 };

        static string FileJobsOpen(List<string> dialogs)
        {
            FormMain fm = StartWithFeatures(new[] { StartTests.WriteImage() }, dialogs, out string failure);
            if (fm == null)
                return failure;
            if (!Same(Temperatures(fm), ImageTemperatures))
                return "the dropped file shows " + Text(Temperatures(fm)) + ", not the file's " + Text(ImageTemperatures);
            fm.Close();
            return dialogs.Count > 0 ? "opening showed a dialog" : null;
        }

        /// <summary>Drives the save-as dialog when it shows: the path typed into its box, then OK.</summary>
        static void OnSaveAs(string path)
        {
            var timer = new Timer { Interval = 10 };
            timer.Tick += (s, e) =>
            {
                var form = Application.OpenForms.OfType<FormSaveAs>().FirstOrDefault(f => f.Visible);
                if (form == null)
                    return;
                timer.Stop();
                form.com_TextBox_savePath_L0895.Text = path;
                form.GetType().GetMethod("button_ok_L0405_Click", BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(form, new[] { Field(form, "button_ok_L0405"), EventArgs.Empty });
                form.DialogResult = DialogResult.Cancel;
            };
            timer.Start();
            // Mono checks the timers in the order they started: this one goes first, so that it
            // reaches the dialog before the dialog watcher closes it.
            var queues = (System.Collections.Hashtable)typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11")
                .GetField("MessageQueues", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            var timers = (System.Collections.ArrayList)Field(queues[System.Threading.Thread.CurrentThread], "timer_list");
            timers.Remove(timer);
            timers.Insert(0, timer);
        }

        static string FileJobsSaveAsSat(List<string> dialogs)
        {
            FormMain fm = StartWithFeatures(new[] { StartTests.WriteImage() }, dialogs, out string failure);
            if (fm == null)
                return failure;
            string saved = Path.Combine(Environment.CurrentDirectory, "saved.sat");
            OnSaveAs(saved);
            Handler(fm, "tSpMnu_File_SaveAs_SAT_Click", fm.tSpMnu_File_SaveAs_SAT_L0008);
            // The save-as dialog itself may still be seen by the watcher as it ends.
            if (dialogs.Any(d => !d.StartsWith(nameof(FormSaveAs) + " ")))
                return "saving showed a dialog";
            if (!File.Exists(saved) || Encoding.ASCII.GetString(File.ReadAllBytes(saved), 0, 4) != "SIRF")
                return "no SIR file was written to " + saved;
            Drop(fm, saved);
            var t = Temperatures(fm);
            fm.Close();
            return Same(t, ImageTemperatures) ? null : "the saved file opens with " + Text(t) + ", not " + Text(ImageTemperatures);
        }

        static string FileJobsSaveIrw(List<string> dialogs)
        {
            FormMain fm = StartWithFeatures(new[] { StartTests.WriteImage() }, dialogs, out string failure);
            if (fm == null)
                return failure;
            string saved = Path.Combine(Environment.CurrentDirectory, "work.irw");
            // The workspace already has its name, so File→Save writes it without asking.
            fm.dfm.irw_Path = saved;
            fm.dfm.m_systemMode = SystemMode.Analysis;
            Handler(fm, "tSpMnu_File_SaveIRW_Click", fm.tSpMnu_File_SaveIRW_L0003);
            if (dialogs.Count > 0)
                return "saving showed a dialog";
            if (!File.Exists(saved))
                return "no workspace was written to " + saved;
            Handler(fm, "tspBtn_file_closeAll_Click", fm.tspBtn_file_closeAll_L0134);
            Drop(fm, saved);
            StartTests.Pump(1000);
            var t = Temperatures(fm);
            fm.Close();
            return Same(t, ImageTemperatures) ? null : "the workspace opens with " + Text(t) + ", not " + Text(ImageTemperatures);
        }

        static string FileJobsClose(List<string> dialogs)
        {
            string one = StartTests.WriteImage(), two = Path.Combine(Environment.CurrentDirectory, "two.sat");
            File.Copy(one, two);
            FormMain fm = StartWithFeatures(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            foreach (var close in new[] { "tspBtn_file_closeIR_Click", "tspBtn_file_closeAll_Click" })
            {
                Drop(fm, one, two);
                var opened = fm.aFunction.getfAnalysisList();
                if (opened.Count != 2)
                    return "two dropped files opened " + opened.Count + " windows";
                Handler(fm, close, close.Contains("All") ? fm.tspBtn_file_closeAll_L0134 : fm.tspBtn_file_closeIR_L0133);
                if (fm.aFunction.getfAnalysisList().Count > 0 || opened.Any(f => !f.IsDisposed))
                    return close + " left analysis windows open";
            }
            fm.Close();
            return dialogs.Count > 0 ? "closing showed a dialog" : null;
        }

        /// <summary>A SIR sequence of 5 frames of 4 x 3 pixels; frame i is 20 + i °C throughout.</summary>
        internal static string WriteSequence()
        {
            string path = Path.Combine(Environment.CurrentDirectory, "sequence.sar");
            using (var o = new BinaryWriter(File.Create(path)))
            {
                o.Write(Encoding.ASCII.GetBytes("SIRF"));
                o.Write((ushort)1); o.Write((ushort)128); o.Write((ushort)4); o.Write((ushort)3); o.Write(5);
                o.Write(0.01f); o.Write(-50f);
                o.Write(5.0); o.Write(1700000000L); o.Write(0); o.Write(0);
                o.Write(0); o.Write(25f); o.Write(0.5f); o.Write(1f); o.Write(1f); o.Write(0f); o.Write(25f); o.Write(30f);
                o.Write(Encoding.ASCII.GetBytes("TEST".PadRight(16, '\0')));
                o.Write(-9999f); o.Write(9999f); o.Write(-1); o.Write(0);
                o.Write(new byte[16]);
                for (int i = 0; i < 5; i++)
                {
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
            var strip = fm.dfm.curObject.fAnalysis?.UC_C_subwin.UC_PTS_fAnalysis;
            if (strip == null)
                return "the sequence opened no window with a play toolbar";
            if (!(Temperatures(fm)?[1] is float first) || Math.Abs(first - 20) > 0.01f)
                return "the sequence opens at " + Text(Temperatures(fm)) + ", not frame 1";
            Handler(strip, "toolStripButton_end_L0506_Click", Field(strip, "toolStripButton_end_L0506"));
            if (!(Temperatures(fm)?[1] is float last) || Math.Abs(last - 24) > 0.01f)
                return "End shows " + Text(Temperatures(fm)) + ", not the last frame";
            Handler(strip, "toolStripButton_start_L0503_Click", Field(strip, "toolStripButton_start_L0503"));
            Handler(strip, "toolStripButton_paly_L05020_MouseDown", Field(strip, "toolStripButton_paly_L05020"),
                new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
            StartTests.Pump(600);
            float? playing = Temperatures(fm)?[1];
            if (playing == null || playing < 20.99f)
                return "Play shows " + Text(Temperatures(fm)) + " after 1 s, still frame 1";
            fm.Close();
            return dialogs.Count > 0 ? "playing showed a dialog" : null;
        }

        static string FileJobsSnapshot(List<string> dialogs)
        {
            FormMain fm = StartWithFeatures(new[] { StartTests.WriteImage() }, dialogs, out string failure);
            if (fm == null)
                return failure;
            var source = fm.dfm.curObject.fAnalysis;
            // By default (MemoryDataDone.AutoOpen) the snapshot opens in a window of its own.
            Handler(fm, "tSpBtn_Miscellaneous_Snape_L0160_Click", fm.tSpBtn_Miscellaneous_Snape_L0160);
            var snap = fm.dfm.curObject.fAnalysis;
            if (snap == null || snap == source || snap.UC_C_subwin.UC_IR_subwin.dcl.channelMode != ChannelMode.S_AD_From_Memory)
                return "the snapshot opened no window of its own";
            var t = Temperatures(fm);
            fm.Close();
            if (!Same(t, ImageTemperatures))
                return "the snapshot shows " + Text(t) + ", not " + Text(ImageTemperatures);
            return dialogs.Count > 0 ? "the snapshot showed a dialog" : null;
        }
    }
}
