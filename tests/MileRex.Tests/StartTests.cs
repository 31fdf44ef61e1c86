using System;
using System.Collections.Generic;
using System.Diagnostics;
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
    /// The start of the program, under Xvfb. The program reads its palettes and agent settings from
    /// Application.StartupPath and joins paths with backslashes, so each test runs the start in a
    /// child mono process of this assembly (Main below): StartupPath is then the test output folder,
    /// where the build puts the palettes, the ini file, the native stand-ins and the dllmaps, and
    /// MONO_IOMAP=all is set for it as the README's start command sets it.
    /// </summary>
    public class StartTests
    {
        [DllImport("FrameWork.dll")] static extern void StubRegisterEdition(int edition);
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)] static extern void StubSetFeatureTable(string json);

        const int EditionAll = 5;
        const string Features = "[{\"std\":1,\"pro\":1,\"usb\":1,\"net\":1,\"all\":1,\"iLimit\":0,\"key\":\"fm_REC\",\"explain\":\"\"}]";

        /// <summary>Runs Main in a child process with its own home folder; the exit code and all it printed.</summary>
        internal static (int code, string output) Start(params string[] args)
        {
            string home = Path.Combine(Path.GetTempPath(), "milerex-start-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(home);
            try
            {
                string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, Path.GetFileName(typeof(StartTests).Assembly.Location));
                var info = new ProcessStartInfo("mono", "--debug \"" + exe + "\" " + string.Join(" ", args.Select(a => "\"" + a + "\"")))
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                    WorkingDirectory = home,
                };
                info.EnvironmentVariables["MONO_IOMAP"] = "all";
                info.EnvironmentVariables["HOME"] = home;
                info.EnvironmentVariables["XDG_CONFIG_HOME"] = Path.Combine(home, "config");
                info.EnvironmentVariables["XDG_DATA_HOME"] = Path.Combine(home, "data");
                var output = new StringBuilder();
                using (var p = new Process { StartInfo = info })
                {
                    p.OutputDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                    p.ErrorDataReceived += (s, e) => { lock (output) output.AppendLine(e.Data); };
                    p.Start();
                    p.BeginOutputReadLine();
                    p.BeginErrorReadLine();
                    if (!p.WaitForExit(180000))
                    {
                        p.Kill();
                        p.WaitForExit();
                        return (-1, "still running after 180 s\n" + output);
                    }
                    p.WaitForExit();
                    lock (output) return (p.ExitCode, output.ToString());
                }
            }
            finally
            {
                try { Directory.Delete(home, true); } catch (IOException) { }
            }
        }

        [Fact]
        public void BehindTheGateTheMainWindowShowsWithItsMenusAndToolbars()
        {
            var (code, output) = Start(nameof(MainWindow));
            Assert.True(code == 0, output);
        }

        [Fact]
        public void AfterViewReportIsSwitchedOffTheNextStartShowsTheWizardAndTheAdvancedLayout()
        {
            var (code, output) = Start(nameof(ReportPageHidden));
            Assert.True(code == 0, output);
        }

        [Fact]
        public void AFileGivenAtStartOpensWithTheTemperaturesItHolds()
        {
            var (code, output) = Start(nameof(OpenFile));
            Assert.True(code == 0, output);
        }

        [Fact]
        public void InAnalysisModeTheOpenedImageShowsAndInReportModeTheReportPage()
        {
            var (code, output) = Start(nameof(AnalysisAndReportMode));
            Assert.True(code == 0, output);
        }

        [Fact]
        public void TheToolbarsEnableWhatTheSourceOfTheCurrentWindowAllows()
        {
            var (code, output) = Start(nameof(ToolbarsFollowTheWindow));
            Assert.True(code == 0, output);
        }

        [Fact]
        public void WithoutAKeyTheStartShowsTheRegisterDialogAndEnds()
        {
            var (code, output) = Start(nameof(NoKey));
            Assert.True(code == 0, output);
        }

        // ===== The child process =====

        /// <summary>
        /// One start of the program, named by args[0]; prints what it saw and returns 0 when it is
        /// what the test expects. Every dialog the start opens is recorded and closed, as a user
        /// pressing Cancel would.
        /// </summary>
        [STAThread]
        public static int Main(string[] args)
        {
            Application.AddMessageFilter(new NoPointer());
            var dialogs = new List<string>();
            var watcher = new Timer { Interval = 250 };
            watcher.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (f.Visible && f.Modal)
                    {
                        object message = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f);
                        dialogs.Add(f.GetType().Name + " \"" + f.Text + "\" " + message);
                        BeforeClose?.Invoke(f);
                        f.Close();
                    }
                }
            };
            watcher.Start();
            try
            {
                // args[0] names a static string X(List<string> dialogs) of a test class of this assembly.
                MethodInfo start = typeof(StartTests).Assembly.GetTypes()
                    .Select(t => t.GetMethod(args[0], BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(List<string>) }, null))
                    .FirstOrDefault(m => m != null);
                string failure = start == null ? "unknown start " + args[0] : (string)start.Invoke(null, new object[] { dialogs });
                foreach (string d in dialogs)
                    Console.WriteLine("dialog: " + d);
                Console.WriteLine(failure ?? "passed");
                return failure == null ? 0 : 1;
            }
            catch (Exception e)
            {
                foreach (string d in dialogs)
                    Console.WriteLine("dialog: " + d);
                Console.WriteLine(e);
                return 1;
            }
        }

        /// <summary>
        /// Drops the X server's own mouse messages: the windows of the tests running beside this
        /// one come and go on the one virtual screen, and the server sends a mouse move to the
        /// window they uncover under the pointer. A test gives its mouse events itself.
        /// </summary>
        class NoPointer : IMessageFilter
        {
            public bool PreFilterMessage(ref Message m) => m.Msg >= 0x200 && m.Msg <= 0x20E;
        }

        /// <summary>What a test looks at in a dialog before it is closed.</summary>
        internal static Action<Form> BeforeClose;

        /// <summary>Lets the window handle its messages (paint, the stand-in's posted messages) for a while.</summary>
        internal static void Pump(int ms)
        {
            var until = DateTime.Now.AddMilliseconds(ms);
            while (DateTime.Now < until)
            {
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        internal static IEnumerable<Control> Descendants(Control c) => c.Controls.Cast<Control>().SelectMany(k => new[] { k }.Concat(Descendants(k)));

        /// <summary>The start behind the gate, as Program.Main runs it; null when the window shows.</summary>
        internal static FormMain StartBehindTheGate(string[] args, List<string> dialogs, out string failure)
        {
            StubRegisterEdition(EditionAll);
            StubSetFeatureTable(Features);
            var fm = new FormMain(args);
            failure = null;
            if (!fm.proFunction.checkCDkey())
                failure = "the licence gate refused a registered edition";
            else if (dialogs.Count > 0)
                failure = "the start showed a dialog";
            if (failure != null)
                return null;
            fm.Show();
            Pump(2000);
            if (!fm.Visible || fm.IsDisposed)
                failure = "the main window is not shown";
            else if (dialogs.Count > 0)
                failure = "showing the window showed a dialog";
            return failure == null ? fm : null;
        }

        static string MainWindow(List<string> dialogs)
        {
            FormMain fm = StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            // The start opens the wizard layout; its switch to the advanced layout puts the menu
            // and the toolbars on the window.
            if (fm.dfm.m_appMode == ApplicationMode.Vidzard && (fm.UC_Vizard == null || !fm.UC_Vizard.Visible))
                return "the wizard layout is not shown";
            fm.setMainInterface(ApplicationMode.Advanced);
            Pump(1000);
            if (dialogs.Count > 0)
                return "the advanced layout showed a dialog";
            if (!fm.mainMenu.Visible || fm.mainMenu.Items.Cast<ToolStripItem>().Count(i => i.Visible) == 0)
                return "the main menu is not shown";
            var toolbars = Descendants(fm).OfType<ToolStrip>().Where(t => !(t is MenuStrip) && t.Visible && t.Items.Count > 0).ToList();
            if (toolbars.Count == 0)
                return "no toolbar is shown";
            var panels = Descendants(fm).OfType<Panel>().Where(p => p.Visible).ToList();
            if (panels.Count == 0)
                return "no panel is shown";
            Console.WriteLine("menu items " + fm.mainMenu.Items.Count + ", toolbars " + toolbars.Count + ", panels " + panels.Count);
            fm.Close();
            return null;
        }

        /// <summary>
        /// View→报告 switched off in the advanced layout and the window closed (which saves the
        /// settings): the next start opens the wizard with its report page and goes to the
        /// advanced layout.
        /// </summary>
        static string ReportPageHidden(List<string> dialogs)
        {
            FormMain fm = StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            fm.setMainInterface(ApplicationMode.Advanced);
            fm.tSMnu_View_BatchReport_L0102.PerformClick();
            fm.Close();
            fm = StartBehindTheGate(new string[0], dialogs, out failure);
            if (fm == null)
                return "after View→报告 was switched off: " + failure;
            if (fm.dfm.curObject.com_reportPanel == null)
                return "the wizard has no report page";
            fm.setMainInterface(ApplicationMode.Advanced);
            Pump(500);
            if (dialogs.Count > 0)
                return "the advanced layout showed a dialog";
            fm.Close();
            return null;
        }

        /// <summary>
        /// A SIR image (README, "SIR files") of 8 x 6 pixels unless given at 20 °C with one at 36.5 °C and one
        /// at 12.25 °C, written with emissivity 1 and no adjustment.
        /// </summary>
        internal static string WriteImage(int w = 8, int h = 6)
        {
            string path = Path.Combine(Environment.CurrentDirectory, "image.sat");
            using (var o = new BinaryWriter(File.Create(path)))
            {
                o.Write(Encoding.ASCII.GetBytes("SIRF"));
                o.Write((ushort)1); o.Write((ushort)128); o.Write((ushort)w); o.Write((ushort)h); o.Write(1);
                o.Write(0.01f); o.Write(-50f);                       // temperature = -50 + 0.01 raw
                o.Write(25.0); o.Write(1700000000L); o.Write(0); o.Write(0);
                o.Write(0); o.Write(25f); o.Write(0.5f); o.Write(1f); o.Write(1f); o.Write(0f); o.Write(25f); o.Write(30f);
                o.Write(Encoding.ASCII.GetBytes("TEST".PadRight(16, '\0')));
                o.Write(-9999f); o.Write(9999f); o.Write(-1); o.Write(0);
                o.Write(new byte[16]);
                o.Write(0L);
                for (int y = 0; y < h; y++)
                    for (int x = 0; x < w; x++)
                    {
                        float t = x == 2 && y == 1 ? 36.5f : x == 5 && y == 4 ? 12.25f : 20f;
                        o.Write((ushort)Math.Round((t + 50) * 100));
                    }
            }
            return path;
        }

        static string OpenFile(List<string> dialogs)
        {
            string path = WriteImage();
            FormMain fm = StartBehindTheGate(new[] { path }, dialogs, out string failure);
            if (fm == null)
                return failure;
            var analysis = fm.dfm.curObject.fAnalysis;
            if (analysis == null || analysis.IsDisposed)
                return "no analysis window opened for " + path;
            int channel = analysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id;
            float min = 0, max = 0, avg = 0;
            if (!FrameWork.FrameWork.GetTempStatistics(channel, 0, ref min, ref max, ref avg))
                return "no temperatures for channel " + channel;
            Console.WriteLine("min " + min + ", max " + max + ", average " + avg);
            float expectedAvg = (46 * 20f + 36.5f + 12.25f) / 48;
            if (Math.Abs(min - 12.25f) > 0.01f || Math.Abs(max - 36.5f) > 0.01f || Math.Abs(avg - expectedAvg) > 0.01f)
                return "the temperatures differ from the file's: expected min 12.25, max 36.5, average " + expectedAvg;
            fm.Close();
            return null;
        }

        /// <summary>
        /// The left tabs switch the mode: in analysis mode the bottom panel shrinks to its tabs and
        /// the opened image's window shows in the document area; in report mode the report page
        /// covers that area.
        /// </summary>
        static string AnalysisAndReportMode(List<string> dialogs)
        {
            string path = WriteImage();
            FormMain fm = StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            fm.setMainInterface(ApplicationMode.Advanced);
            fm.UC_tab_left.tabControl_left.SelectedTab = fm.UC_tab_left.tp_FileExplorer;
            fm.openInterfaceFun.openSystemChannelFils(new[] { path });
            Pump(1500);
            var analysis = fm.dfm.curObject.fAnalysis;
            if (analysis == null || analysis.IsDisposed)
                return "no analysis window opened for " + path;
            var documents = fm.Controls.OfType<MdiClient>().Single();
            if (!documents.ClientRectangle.Contains(analysis.Bounds))
                return "the analysis window " + analysis.Bounds + " lies outside the document area " + documents.ClientRectangle;
            var window = analysis.RectangleToScreen(analysis.ClientRectangle);
            fm.UC_tab_left.tabControl_left.SelectedTab = fm.UC_tab_left.tp_BatchReport;
            Pump(1000);
            var page = fm.UC_tab_bottomn.tabControl_bottom.SelectedTab;
            if (page == null || !page.Visible || !page.RectangleToScreen(page.ClientRectangle).Contains(window))
                return "in report mode the report page does not cover the document area";
            fm.Close();
            return null;
        }

        /// <summary>
        /// The toolbars and menu items follow the source of the current analysis window: an image
        /// enables the single-image items, a sequence also Save as SAR and the voice; with the
        /// last window closed they are off.
        /// </summary>
        static string ToolbarsFollowTheWindow(List<string> dialogs)
        {
            FormMain fm = StartBehindTheGate(new string[0], dialogs, out string failure);
            if (fm == null)
                return failure;
            fm.setMainInterface(ApplicationMode.Advanced);
            fm.UC_tab_left.tabControl_left.SelectedTab = fm.UC_tab_left.tp_FileExplorer;
            ToolStripItem[] image = { fm.tSpBtn_chart_Ratio_L0149, fm.tootSpBtn_chart_3DDistribution_L0072, fm.tSpBtn_Miscellaneous_Export_L0155, fm.tSpMnu_File_SaveAs_SAT_L0008 };
            ToolStripItem[] sequence = { fm.tSpMnu_File_SaveAs_SAR_L00010, fm.tSpBtn_Miscellaneous_PlayVoice_L0159 };
            Func<IEnumerable<ToolStripItem>, string> states = items => string.Join(", ", items.Select(i => i.Name + "=" + i.Enabled));
            fm.openInterfaceFun.openSystemChannelFils(new[] { WriteImage() });
            Pump(1000);
            if (!image.All(i => i.Enabled) || sequence.Any(i => i.Enabled))
                return "with an image: " + states(image.Concat(sequence));
            fm.openInterfaceFun.openSystemChannelFils(new[] { FileJobsTests.WriteSequence() });
            Pump(1000);
            if (!sequence.All(i => i.Enabled))
                return "with a sequence: " + states(sequence);
            foreach (Form window in fm.MdiChildren)
                window.Close();
            Pump(1000);
            if (image.Concat(sequence).Any(i => i.Enabled))
                return "with the last window closed: " + states(image.Concat(sequence));
            fm.Close();
            return null;
        }

        /// <summary>
        /// The program's own Main without a key: the register dialog must open, and when it is
        /// closed without a valid key Main must return without showing the main window.
        /// </summary>
        static string NoKey(List<string> dialogs)
        {
            bool mainShown = false;
            var check = new Timer { Interval = 100 };
            check.Tick += (s, e) =>
            {
                foreach (FormMain f in Application.OpenForms.OfType<FormMain>().Where(f => f.Visible).ToList())
                {
                    mainShown = true;
                    f.Close();
                }
            };
            check.Start();
            MethodInfo main = typeof(FormMain).Assembly.GetType("MileRex.Program", true)
                .GetMethod("Main", BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic);
            main.Invoke(null, new object[] { new string[0] });
            check.Stop();
            if (mainShown)
                return "the main window showed without a key";
            if (dialogs.Count != 1 || !dialogs[0].StartsWith(nameof(FormRegister_L0984) + " "))
                return "the start did not show the register dialog alone";
            return null;
        }
    }
}
