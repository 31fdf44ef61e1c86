using System;
using System.Collections.Generic;
using System.Drawing;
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
    /// Analysis charts, merge, palette editor, data export and emissivity table, each through the
    /// handler its menu item or toolbar button is wired to in FormMain, in a child process
    /// (StartTests.Start).
    /// </summary>
    public class ChartJobsTests
    {
        [DllImport("FrameWork.dll")] static extern void StubRegisterEdition(int edition);
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)] static extern void StubSetFeatureTable(string json);

        static readonly string Features = "[" + string.Join(",", new[] { "fm_REC", "fm_Chart_Distribution", "fm_Chart_Histogram", "fm_Chart_Trend", "fm_System_CustomPalette", "fm_System_Emissivty" }
            .Select(k => "{\"std\":1,\"pro\":1,\"usb\":1,\"net\":1,\"all\":1,\"iLimit\":0,\"key\":\"" + k + "\",\"explain\":\"\"}")) + "]";

        static void Run(string name)
        {
            var (code, output) = StartTests.Start(name);
            Assert.True(code == 0, output);
        }

        [Fact] public void TheDistributionChartOfALineHoldsTheTemperaturesAlongIt() => Run(nameof(Distribution));
        [Fact] public void TheDistributionChartOfAPolylineDrawnThereAndBackHoldsEachOfItsPixels() => Run(nameof(DistributionThereAndBack));
        [Fact] public void TheRatioChartOfTheImageCoversItsTemperatures() => Run(nameof(Ratio));
        [Fact] public void ACustomPaletteIsSavedAsAPalFileAndRegistered() => Run(nameof(CustomPalette));
        [Fact] public void ThePaletteEditorWritesTheRowPicked() => Run(nameof(PaletteRow));
        [Fact] public void TheTrendOfAnAreaGetsAPointPerFrameFrequencyWhilePlaying() => Run(nameof(Trend));
        [Fact] public void ClosingATrendWithItsCloseBoxClosesTheTrendOnly() => Run(nameof(TrendClosed));
        [Fact] public void ATrendHoldsAsManyPointsAsItsStripSaysWhilePlaying() => Run(nameof(TrendLimit));
        [Fact] public void UndoTakesBackATrendsCurveAndRedoBringsItBack() => Run(nameof(TrendUndo));
        [Fact] public void EachCurveOfATrendGetsItsForecast() => Run(nameof(TrendForecast));
        [Fact] public void AChannelTrendReadFromAWorkspaceKeepsItsEntriesInTheSavedOrder() => Run(nameof(TrendDOrder));
        [Fact] public void NewValuesOfALineRefreshItsMaximumMinimumAndAverageRowsInAChannelTrend() => Run(nameof(TrendDRows));
        [Fact] public void AChannelTrendReadFromAReportTakesTheNewSerialOfItsImageAndKeepsItsChart() => Run(nameof(TrendDSerial));
        [Fact] public void AChartOfTwoImagesMovesToTheReportOnce() => Run(nameof(ChartToReport));
        [Fact] public void AShapeDrawnInTheWizardAfterAVisitToTheAdvancedLayoutShowsNoError() => Run(nameof(WizardChartsAfterAdvanced));
        [Fact] public void AThreeDChartThatCannotBeShownEndsInTheProgramsMessage() => Run(nameof(Chart3D));
        [Fact] public void MergePutsTwoImagesSideBySideWithTheirTemperatures() => Run(nameof(Splice));
        [Fact] public void DataExportWritesTheChosenTemperaturesAsTextRowsAndASheet() => Run(nameof(DataExport));
        [Fact] public void TheEmissivityTableKeepsWhatIsAddedEditedAndDeleted() => Run(nameof(Emissivity));

        // ===== In the child process =====

        /// <summary>
        /// The start behind the gate with this class's feature table, in the advanced layout on the
        /// file explorer page (analysis mode), the given files opened as File→Open does.
        /// </summary>
        static FormMain Open(List<string> dialogs, string[] files, out string failure)
        {
            StubRegisterEdition(5);
            StubSetFeatureTable(Features);
            var fm = new FormMain(new string[0]);
            failure = !fm.proFunction.checkCDkey() ? "the licence gate refused a registered edition" : dialogs.Count > 0 ? "the start showed a dialog" : null;
            if (failure != null)
                return null;
            fm.Show();
            StartTests.Pump(1000);
            fm.setMainInterface(ApplicationMode.Advanced);
            fm.UC_tab_left.tabControl_left.SelectedTab = fm.UC_tab_left.tp_FileExplorer;
            fm.UC_tab_left.selectIndexChanged(fm.UC_tab_left.tabControl_left);
            fm.openInterfaceFun.openSystemChannelFils(files);
            StartTests.Pump(1000);
            if (files.Length > 0 && fm.aFunction.getfAnalysisList().Count != files.Length)
                failure = fm.aFunction.getfAnalysisList().Count + " analysis windows for " + files.Length + " files, mode " + fm.dfm.m_systemMode;
            else if (dialogs.Count > 0)
                failure = "opening the files showed a dialog";
            return failure == null ? fm : null;
        }

        /// <summary>Runs the handler FormMain's designer wires to the named control's Click.</summary>
        static void Click(FormMain fm, string control, string handler)
        {
            object sender = typeof(FormMain).GetField(control, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(fm);
            typeof(FormMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(fm, new[] { sender, EventArgs.Empty });
            StartTests.Pump(300);
        }

        /// <summary>
        /// The timers of this thread that close every modal dialog as cancelled (StartTests.Main's
        /// watcher): while a job's dialog is answered as a user would, they wait.
        /// </summary>
        static List<Timer> Watchers()
        {
            Type x11 = typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11");
            var queues = (System.Collections.Hashtable)x11.GetField("MessageQueues", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            return queues.Values.Cast<object>()
                .SelectMany(q => ((System.Collections.IEnumerable)q.GetType().GetField("timer_list", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(q)).Cast<Timer>())
                .Where(t => t.Interval == 250).ToList();
        }

        /// <summary>Acts on the first modal dialog of type T as a user would.</summary>
        internal static void OnDialog<T>(Action<T> act) where T : Form
        {
            var watchers = Watchers();
            watchers.ForEach(w => w.Stop());
            var timer = new Timer { Interval = 10 };
            var until = DateTime.Now.AddSeconds(10);
            timer.Tick += (s, e) =>
            {
                T f = Application.OpenForms.OfType<T>().FirstOrDefault(d => d.Visible && d.Modal);
                if (f == null && DateTime.Now > until)
                {
                    Console.WriteLine("no " + typeof(T).Name + " among " + string.Join(",", Application.OpenForms.Cast<Form>().Select(d => d.GetType().Name + d.Visible + d.Modal)));
                    timer.Stop();
                    watchers.ForEach(w => w.Start());
                }
                if (f == null)
                    return;
                timer.Stop();
                watchers.ForEach(w => w.Start());
                try { act(f); }
                catch (Exception x) { Console.WriteLine(x); }
            };
            timer.Start();
        }

        static void Press(Control form, string button) =>
            ((Button)form.GetType().GetField(button, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(form)).PerformClick();

        static UserControls.UserC_Channel.UserC_IR_SubWin IrSub(FormMain fm) => fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin;

        internal static void Mouse(Control c, string on, Point p, MouseButtons b = MouseButtons.Left)
        {
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { new MouseEventArgs(b, 1, p.X, p.Y, 0) });
            StartTests.Pump(100);
        }

        internal static Point Pixel(Control panel, int x, int y) => new Point((2 * x + 1) * panel.Width / 16, (2 * y + 1) * panel.Height / 12);

        static object Get(object o, string property) => o.GetType().GetProperty(property).GetValue(o);

        /// <summary>Runs act while each modal dialog it opens is answered by answer, not cancelled by the watchers.</summary>
        static void Answering(Action<Form> answer, Action act)
        {
            var watchers = Watchers();
            watchers.ForEach(w => w.Stop());
            var seen = new HashSet<Form>(Application.OpenForms.Cast<Form>());
            var timer = new Timer { Interval = 10 };
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(d => d.Visible && d.Modal && seen.Add(d)).ToList())
                    answer(f);
            };
            timer.Start();
            try { act(); }
            finally { timer.Stop(); watchers.ForEach(w => w.Start()); }
        }

        /// <summary>Draws a rectangle with the toolbar's tool on the current picture from one point of it to another.</summary>
        internal static void DrawRectangle(FormMain fm, Func<Control, Point> from, Func<Control, Point> to) =>
            FileJobsTests.Draw(fm, fm.dfm.curObject.fAnalysis, "toolStripBtn_drawing_Rectangle_L0139", from, to);

        /// <summary>The points (x, y values, the label shown under the axis) of each series of the trend window's charts, by series name.</summary>
        internal static List<(string name, List<(double x, double[] y, string label)> points)> TrendSeries(FormMain fm)
        {
            var trend = fm.dfm.manageObjList.list_fTrend.LastOrDefault(t => !t.IsDisposed);
            if (trend == null)
                return null;
            return StartTests.Descendants(trend).Where(c => c.GetType().Name == "Chart")
                .SelectMany(c => ((System.Collections.IEnumerable)Get(c, "Series")).Cast<object>())
                .Select(s => ((string)Get(s, "Name"), ((System.Collections.IEnumerable)Get(s, "Points")).Cast<object>()
                    .Select(p => ((double)Get(p, "XValue"), (double[])Get(p, "YValues"), (string)FileJobsTests.Field(p, "axisLabel"))).ToList())).ToList();
        }

        /// <summary>Checks the tree's node of the given folder in the trend connect dialog and presses OK.</summary>
        internal static void Connect(FormTrendConnect ftc, Func<TreeNode, bool> pick)
        {
            Nodes(ftc).First(pick).Checked = true;
            Press(ftc, "button_ok_L0405");
        }

        /// <summary>Every node of the trend connect dialog's tree, each before its children.</summary>
        static IEnumerable<TreeNode> Nodes(FormTrendConnect ftc)
        {
            IEnumerable<TreeNode> all(TreeNodeCollection n) => n.Cast<TreeNode>().SelectMany(k => new[] { k }.Concat(all(k.Nodes)));
            return all(StartTests.Descendants(ftc).OfType<TreeView>().First().Nodes);
        }

        static string Chart(List<string> dialogs, string button, string handler, Func<TreeNode, bool> pick, Action<FormMain> before, Func<List<(double x, double[] y, string label)>, bool> expected, int width = 8, int height = 6)
        {
            FormMain fm = Open(dialogs, new[] { StartTests.WriteImage(width, height) }, out string failure);
            if (fm == null)
                return failure;
            before?.Invoke(fm);
            OnDialog<FormTrendConnect>(f => Connect(f, pick));
            Click(fm, button, handler);
            StartTests.Pump(1000);
            var series = TrendSeries(fm);
            if (series == null)
                return "no trend window";
            foreach (var s in series)
                Console.WriteLine(s.name + ": " + string.Join(" ", s.points.Select(p => p.x + ":" + string.Join("/", p.y))));
            if (dialogs.Count > 0)
                return "the chart showed a dialog";
            if (series.Count != 1 || !expected(series[0].points))
                return "the chart's series don't hold the image's temperatures";
            fm.Close();
            return null;
        }

        static string Distribution(List<string> dialogs) => Chart(dialogs, "tootSpBtn_chart_Distribution_L0150", "tootSpBtn_chart_Distribution_Click",
            n => n.Nodes.Count == 0 && n.Parent != null && n.Parent.Parent != null, fm =>
            {
                Control panel = IrSub(fm).Panel_Ir_subwin;
                Click(fm, "toolStripBtn_drawing_line_L0138", "toolStripBtn_drawing_line_L0138_Click");
                Mouse(panel, "OnMouseDown", Pixel(panel, 1, 0));
                Mouse(panel, "OnMouseMove", Pixel(panel, 4, 3));
                Mouse(panel, "OnMouseMove", Pixel(panel, 6, 5));
                Mouse(panel, "OnMouseUp", Pixel(panel, 6, 5));
            },
            // the line's pixels (1,0) … (6,5) pass over 36.5 at (2,1) and 12.25 at (5,4)
            p => p.Select(q => Math.Round(q.y[0], 2)).SequenceEqual(new[] { 20, 36.5, 20, 20, 12.25, 20 }));

        /// <summary>
        /// A polyline along row 1 of a 16 x 12 image, out to its last column and back: the chart
        /// holds the 31 pixels it passes, ordered by column, with 36.5 at (2,1) on both ways.
        /// </summary>
        static string DistributionThereAndBack(List<string> dialogs) => Chart(dialogs, "tootSpBtn_chart_Distribution_L0150", "tootSpBtn_chart_Distribution_Click",
            n => n.Nodes.Count == 0 && n.Parent != null && n.Parent.Parent != null, fm =>
            {
                Control panel = IrSub(fm).Panel_Ir_subwin;
                Point P(int x, int y) => new Point((2 * x + 1) * panel.Width / 32, (2 * y + 1) * panel.Height / 24);
                Click(fm, "toolStripBtn_drawing_Polyline_L0141", "toolStripBtn_drawing_Polyline_L0141_Click");
                foreach (var p in new[] { P(0, 1), P(15, 1), P(0, 1) })
                {
                    Mouse(panel, "OnMouseMove", p, MouseButtons.None);
                    Mouse(panel, "OnMouseDown", p);
                    Mouse(panel, "OnMouseUp", p);
                }
                Mouse(panel, "OnMouseDoubleClick", P(0, 1));
            },
            p =>
            {
                var t = p.Select(q => Math.Round(q.y[0], 2)).ToList();
                return t.Count == 31 && t[4] == 36.5 && t[5] == 36.5 && t.Count(v => v == 20) == 29;
            }, 16, 12);

        static string Ratio(List<string> dialogs) => Chart(dialogs, "tSpBtn_chart_Ratio_L0149", "tSpBtn_chart_Ratio_Click",
            n => n.Nodes.Count == 0 && n.Parent != null && n.Parent.Parent != null, null,
            // percentages of the 48 pixels, rounded as the chart does: one at 12.25 (the first class), 46 at 20, one at 36.5 (the last)
            p => p.Where(q => q.y[0] > 0).Select(q => Math.Round(q.y[0], 2)).SequenceEqual(new double[] { 2, 96, 2 })
                && Math.Abs(p[0].x - 12.25) < 0.1 && p[0].y[0] > 0 && p[p.Count - 1].y[0] > 0);

        static string CustomPalette(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, new string[0], out string failure);
            if (fm == null)
                return failure;
            int before = fm.dfm.list_Palette.Count;
            OnDialog<FormPallete>(f =>
            {
                ((TextBox)f.UC_Pallete.GetType().GetField("textBox_name", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(f.UC_Pallete)).Text = "mine";
                Press(f.UC_Pallete, "button_ok_L0405");
            });
            Click(fm, "tSpMnu_System_CustomPalette_L0117", "tSpMnu_System_CustomPalette_Click");
            var added = fm.dfm.list_Palette.Skip(before).ToList();
            Console.WriteLine("palettes " + before + " + " + string.Join(",", added.Select(p => p.fileName + " " + p.index + " " + p.dataPath + " " + p.IsUser)));
            if (dialogs.Count > 0)
                return "the palette editor showed a dialog";
            if (added.Count != 1 || added[0].fileName != "mine" || !added[0].IsUser || added[0].index < 0 || !File.Exists(added[0].dataPath))
                return "the palette is not saved as a .pal and registered";
            fm.Close();
            return null;
        }

        /// <summary>
        /// The row labelled 255 of the palette editor's list is the picture's last row: a colour
        /// chosen for it changes that row and no other.
        /// </summary>
        static string PaletteRow(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, new string[0], out string failure);
            if (fm == null)
                return failure;
            Color chosen = Color.FromArgb(0, 255, 0), before = Color.Empty, after = Color.Empty, above = Color.Empty, aboveAfter = Color.Empty;
            OnDialog<FormPallete>(f =>
            {
                var list = (ListView)FileJobsTests.Field(f.UC_Pallete, "ListView_paletteData_L0615");
                var bitmap = (Func<Bitmap>)(() => (Bitmap)FileJobsTests.Field(f.UC_Pallete, "bitmap_palttel"));
                ListViewItem item = list.Items.Cast<ListViewItem>().First(i => i.Text == "255");
                before = bitmap().GetPixel(0, 255);
                above = bitmap().GetPixel(0, 254);
                item.Selected = true;
                Point at = new Point(list.Columns[0].Width + 3, item.Bounds.Y + item.Bounds.Height / 2);
                Answering(d =>
                {
                    object colour = FileJobsTests.Field(d, "owner");
                    ((Panel)FileJobsTests.Field(colour, "selectedColorPanel")).BackColor = chosen;
                    ((Button)FileJobsTests.Field(colour, "okButton")).PerformClick();
                }, () =>
                {
                    Mouse(list, "OnMouseMove", at, MouseButtons.None);
                    Mouse(list, "OnMouseClick", at);
                });
                after = bitmap().GetPixel(0, 255);
                aboveAfter = bitmap().GetPixel(0, 254);
                f.Close();
            });
            Click(fm, "tSpMnu_System_CustomPalette_L0117", "tSpMnu_System_CustomPalette_Click");
            Console.WriteLine("row 255 " + before + " -> " + after + ", row 254 " + above + " -> " + aboveAfter);
            if (after.ToArgb() != chosen.ToArgb() || aboveAfter != above)
                return "the colour picked for the row labelled 255 went to another row";
            fm.Close();
            return dialogs.Count > 0 ? "the palette editor showed a dialog" : null;
        }

        /// <summary>
        /// A SIR sequence of 10 frames of 160 x 120 pixels at 20 °C; in frame k rows 50-59 are at
        /// 60 °C up to x = 16 k + 15.
        /// </summary>
        static string WriteSequence()
        {
            string path = Path.Combine(Environment.CurrentDirectory, "sequence.sar");
            using (var o = new BinaryWriter(File.Create(path)))
            {
                o.Write(Encoding.ASCII.GetBytes("SIRF"));
                o.Write((ushort)1); o.Write((ushort)128); o.Write((ushort)160); o.Write((ushort)120); o.Write(10);
                o.Write(0.01f); o.Write(-50f);
                o.Write(25.0); o.Write(1700000000L); o.Write(0); o.Write(0);
                o.Write(0); o.Write(25f); o.Write(0.5f); o.Write(1f); o.Write(1f); o.Write(0f); o.Write(25f); o.Write(30f);
                o.Write(Encoding.ASCII.GetBytes("TEST".PadRight(16, '\0')));
                o.Write(-9999f); o.Write(9999f); o.Write(-1); o.Write(0);
                o.Write(new byte[16]);
                for (int k = 0; k < 10; k++)
                {
                    o.Write(k * 40L);
                    for (int p = 0; p < 160 * 120; p++)
                        o.Write((ushort)((p / 160 >= 50 && p / 160 < 60 && p % 160 < 16 * (k + 1) ? 60 + 50 : 20 + 50) * 100));
                }
            }
            return path;
        }

        /// <summary>
        /// The sequence's window, with a rectangle over pixels (85,40)-(125,70) and the trend of the
        /// rectangle's maximum opened.
        /// </summary>
        static FormAnalysis RectangleTrend(List<string> dialogs, out FormMain fm, out string failure)
        {
            fm = Open(dialogs, new[] { WriteSequence() }, out failure);
            if (fm == null)
                return null;
            FormAnalysis analysis = fm.dfm.curObject.fAnalysis;
            DrawRectangle(fm, p => new Point(85, 40), p => new Point(125, 70));
            OnDialog<FormTrendConnect>(f => Connect(f, n => n.Text == "MaxTemp" && n.Parent?.Text == "R1"));
            Click(fm, "tootSpBtn_chart_Trend_L0151", "tootSpBtn_chart_Trend_Click");
            return analysis;
        }

        /// <summary>
        /// The trend line of the maximum of a rectangle over pixels (85,40)-(125,70), which the hot
        /// rows enter in frame 5, with a point in every 2 frames while the sequence plays from its
        /// first frame: 20 °C before, 60 °C after; when playing ends, the rectangle's row in the
        /// list reads the last frame's 60 °C.
        /// </summary>
        static string Trend(List<string> dialogs)
        {
            FormAnalysis analysis = RectangleTrend(dialogs, out FormMain fm, out string failure);
            if (analysis == null)
                return failure;
            fm.dfm.manageObjList.list_fTrend.Last().UC_C_trend.dataTrend.data_TrendSet.trendLineSet.iFrameFrequency = 2;
            Play(analysis);
            StartTests.Pump(2000);
            var series = TrendSeries(fm);
            if (series == null || series.Count != 1)
                return "no trend series";
            var temps = series[0].points.Select(q => Math.Round(q.y[0], 1)).ToList();
            Console.WriteLine("trend " + string.Join(" ", temps));
            // one point in 2 of the 9 frames played, 20 °C until the hot rows enter, then 60 °C
            if (temps.Count < 4 || temps.Count > 5 || temps[0] != 20 || temps.Last() != 60 || temps.Zip(temps.Skip(1), (a, b) => a <= b).Any(up => !up))
                return "the trend doesn't follow the frames";
            string rowMax = fm.com_listView[3].Items.Cast<ListViewItem>().First(i => i.Text == "R1").SubItems[1].Text;
            if (rowMax != "60.0 °C")
                return "after playing, the rectangle's row reads " + rowMax;
            fm.Close();
            return dialogs.Count > 0 ? "the trend showed a dialog" : null;
        }

        /// <summary>
        /// The trend of the same rectangle's maximum with 3 typed in its strip (显示数据(帧)): played
        /// from the first frame, it holds the last 3 points.
        /// </summary>
        static string TrendLimit(List<string> dialogs)
        {
            FormAnalysis analysis = RectangleTrend(dialogs, out FormMain fm, out string failure);
            if (analysis == null)
                return failure;
            ((NumericUpDown)FileJobsTests.Field(fm.dfm.manageObjList.list_fTrend.Last().UC_C_trend.UC_ShowMode, "numericUpDown_frameCount")).Value = 3;
            Play(analysis);
            StartTests.Pump(2000);
            int points = TrendSeries(fm)?.Sum(s => s.points.Count) ?? 0;
            fm.Close();
            return points != 3 ? "with 3 in the strip the trend holds " + points + " points" : dialogs.Count > 0 ? "the trend showed a dialog" : null;
        }

        /// <summary>
        /// The same rectangle's trend: Edit→撤消 after its connect dialog's OK leaves no curve,
        /// 恢复 brings the curve back, and it takes points while the sequence plays.
        /// </summary>
        static string TrendUndo(List<string> dialogs)
        {
            FormAnalysis analysis = RectangleTrend(dialogs, out FormMain fm, out string failure);
            if (analysis == null)
                return failure;
            Click(fm, "tSpMnu_Edit_Undo_L0089", "tSpMnu_Edit_Undo_L0089_Click");
            int afterUndo = TrendSeries(fm)?.Count ?? -1;
            Click(fm, "tSpMnu_Edit_Redo_L0090", "tSpMnu_Edit_Redo_L0090_Click");
            Play(analysis);
            StartTests.Pump(2000);
            var series = TrendSeries(fm);
            fm.Close();
            if (afterUndo != 0)
                return "after Undo the trend shows " + afterUndo + " curves";
            return series?.Count != 1 || series[0].points.Count < 5 ? "after Redo the trend's curve takes no points" : dialogs.Count > 0 ? "the trend showed a dialog" : null;
        }

        /// <summary>
        /// The trend of the rectangle's maximum and minimum, played, with the forecast switched on:
        /// each of the two curves gets its forecast series.
        /// </summary>
        static string TrendForecast(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, new[] { WriteSequence() }, out string failure);
            if (fm == null)
                return failure;
            FormAnalysis analysis = fm.dfm.curObject.fAnalysis;
            DrawRectangle(fm, p => new Point(85, 40), p => new Point(125, 70));
            OnDialog<FormTrendConnect>(f =>
            {
                Nodes(f).First(n => n.Text == "MinTemp" && n.Parent?.Text == "R1").Checked = true;
                Connect(f, n => n.Text == "MaxTemp" && n.Parent?.Text == "R1");
            });
            Click(fm, "tootSpBtn_chart_Trend_L0151", "tootSpBtn_chart_Trend_Click");
            Play(analysis);
            StartTests.Pump(2000);
            var panel = fm.dfm.manageObjList.list_fTrend.Last().UC_C_trend.UC_Panel_trend;
            panel.data_TrendSet.forecastingData.enable = true;
            fm.chartFun.GetType().GetMethod("SetChartSet").Invoke(fm.chartFun, new[] { FileJobsTests.Field(panel, "chart_Analysis_L0475"), panel.data_TrendSet });
            var names = TrendSeries(fm).Select(s => s.name).ToList();
            fm.Close();
            Console.WriteLine("series " + string.Join(", ", names));
            var curves = names.Where(n => !n.EndsWith("_Range") && !n.EndsWith("_Forecasting")).ToList();
            return curves.Count < 2 ? "the trend holds " + curves.Count + " curves"
                : curves.FirstOrDefault(c => !names.Contains(c + "_Forecasting")) is string bare ? "the curve " + bare + " got no forecast"
                : dialogs.Count > 0 ? "the forecast showed a dialog" : null;
        }

        /// <summary>
        /// A channel trend (Trend_D) of twelve charts written to a workspace's Trend section and
        /// read back, as the older workspace save and open (IRWOperation, which makes templetFun) do.
        /// </summary>
        static string TrendDOrder(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, new string[0], out string failure);
            if (fm == null)
                return failure;
            fm.templetFun = new Business.TempletFunction(fm);
            var charts = Enumerable.Range(1, 12).Select(i => "R" + i).ToList();
            fm.templetFun.creatFormTrend_D(new Point(10, 10), 0).userControl_panel_trendHelp.list_ChartSn.AddRange(charts);
            var xml = new System.Xml.XmlDocument();
            var section = (System.Xml.XmlElement)xml.AppendChild(xml.CreateElement("Trend"));
            fm.operateXml.addTrendFile(fm.dfm.formTrendList, xml, section);
            fm.operateXml.openTrendFile(fm, section, null);
            var read = fm.dfm.formTrendList.Last().userControl_panel_trendHelp.list_ChartSn.ToList();
            fm.Close();
            if (!read.SequenceEqual(charts))
                return "the trend reads back the charts " + string.Join(", ", read) + ", not " + string.Join(", ", charts);
            return dialogs.Count > 0 ? "the trend showed a dialog" : null;
        }

        /// <summary>
        /// A channel trend (Trend_D) with the rows of a line's maximum, minimum and average, as its
        /// distribution connect makes them: the line's new values refresh all three rows.
        /// </summary>
        static string TrendDRows(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, new string[0], out string failure);
            if (fm == null)
                return failure;
            fm.templetFun = new Business.TempletFunction(fm);
            var help = fm.templetFun.creatFormTrend_D(new Point(10, 10), 0).userControl_panel_trendHelp;
            help.creatListViewItems(new float[] { 30, 20, 25 }, new ListViewItem("IR1_Line1") { Tag = "L1|IR1" }, -1);
            help.upDataListViewItemData(new float[] { 40, 10, 22 }, "L1");
            var rows = help.listView_data.Items.Cast<ListViewItem>().Skip(1).Select(i => i.SubItems[1].Text).ToList();
            var expected = new[] { 40f, 10f, 22f }.Select(fm.proFunction.getTempDataStr).ToList();
            fm.Close();
            if (!rows.SequenceEqual(expected))
                return "after new values the line's rows read " + string.Join(", ", rows) + ", not " + string.Join(", ", expected);
            return dialogs.Count > 0 ? "the trend showed a dialog" : null;
        }

        /// <summary>
        /// A channel trend's curve of a whole image ("-1", saved with the image's serial "1") read
        /// back as a report is, with the image's new serial: its tag is "-1|" and that serial.
        /// </summary>
        static string TrendDSerial(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, new[] { StartTests.WriteImage() }, out string failure);
            if (fm == null)
                return failure;
            fm.templetFun = new Business.TempletFunction(fm);
            string serial = fm.aFunction.getfAnalysisList()[0].formSn;
            fm.templetFun.creatFormTrend_D(new Point(10, 10), 0).userControl_panel_trendHelp.list_listView_data.Add(new ListViewItem("IR1 - MaxTemp") { Tag = "-1|1", ForeColor = Color.Red });
            var xml = new System.Xml.XmlDocument();
            var section = (System.Xml.XmlElement)xml.AppendChild(xml.CreateElement("Trend"));
            fm.operateXml.addTrendFile(fm.dfm.formTrendList, xml, section);
            fm.operateXml.openTrendFile(fm, section, new Dictionary<string, string> { { "1", serial } });
            var read = fm.dfm.formTrendList.Last().userControl_panel_trendHelp.list_listView_data.Select(i => i.Tag.ToString()).ToList();
            fm.Close();
            if (!read.SequenceEqual(new[] { "-1|" + serial }))
                return "the curve reads back as " + string.Join(", ", read) + ", not -1|" + serial;
            return dialogs.Count > 0 ? "the trend showed " + string.Join(", ", dialogs) : null;
        }

        /// <summary>
        /// Two images and one ratio chart of both: the move dialog with both images ticked puts
        /// one chart on the new report page.
        /// </summary>
        static string ChartToReport(List<string> dialogs)
        {
            string first = StartTests.WriteImage(), second = Path.Combine(Environment.CurrentDirectory, "image2.sat");
            File.Copy(first, second, true);
            FormMain fm = Open(dialogs, new[] { first, second }, out string failure);
            if (fm == null)
                return failure;
            OnDialog<FormTrendConnect>(f =>
            {
                var source = StartTests.Descendants(f).OfType<ComboBox>().First(c => c.Name == "comboBox_IRObj");
                source.SelectedIndex = 0;
                Nodes(f).First(n => n.Nodes.Count == 0 && n.Parent?.Parent != null).Checked = true;
                source.SelectedIndex = 1;
                Connect(f, n => n.Nodes.Count == 0 && n.Parent?.Parent != null);
            });
            Click(fm, "tSpBtn_chart_Ratio_L0149", "tSpBtn_chart_Ratio_Click");
            if (fm.dfm.manageObjList.list_fTrend.LastOrDefault()?.UC_C_trend.dataTrend.list_fAnalysis.Count != 2)
                return "the chart is not of both images";
            Click(fm, "tSpMnu_Report_NewReportMenu_L0079", "tSpMnu_Report_New_Click");
            var move = new FormMoveDataToReport(fm);
            move.Show();
            foreach (ListViewItem item in move.UC_moveToReport.userC_ViewFile_IR.listView_files.Items)
                item.Checked = true;
            FileJobsTests.Handler(move, "button_ok_L0405_Click", move, EventArgs.Empty);
            StartTests.Pump(1000);
            int charts = fm.dfm.curObject.com_reportPanel?.dataTemplatePage.manageObjList.list_fTrend.Count ?? -1;
            fm.Close();
            return charts != 1 ? "the report page holds " + charts + " charts" : dialogs.Count > 0 ? "the move showed a dialog" : null;
        }

        /// <summary>The play button of a window's player strip, pressed.</summary>
        static void Play(FormAnalysis analysis)
        {
            var strip = analysis.UC_C_subwin.UC_PTS_fAnalysis;
            FileJobsTests.Handler(strip, "toolStripButton_paly_L05020_MouseDown", FileJobsTests.Field(strip, "toolStripButton_paly_L05020"), new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
        }

        /// <summary>
        /// The trend of a rectangle's maximum, closed through its close box while the sequence
        /// plays: the trend closes, the image window stays, and a new trend opens.
        /// </summary>
        static string TrendClosed(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, new[] { WriteSequence() }, out string failure);
            if (fm == null)
                return failure;
            FormAnalysis analysis = fm.dfm.curObject.fAnalysis;
            DrawRectangle(fm, p => new Point(85, 40), p => new Point(125, 70));
            for (int i = 0; i < 2; i++)
            {
                OnDialog<FormTrendConnect>(f => Connect(f, n => n.Text == "MaxTemp" && n.Parent?.Text == "R1"));
                Click(fm, "tootSpBtn_chart_Trend_L0151", "tootSpBtn_chart_Trend_Click");
                if (TrendSeries(fm)?.Count != 1)
                    return "no trend opened";
                Play(analysis);
                StartTests.Pump(300);
                fm.dfm.manageObjList.list_fTrend.Last().Close();
                StartTests.Pump(1000);
                if (fm.IsDisposed || analysis.IsDisposed || TrendSeries(fm) != null)
                    return "the close box didn't close the trend only";
            }
            fm.Close();
            return dialogs.Count > 0 ? "the trend showed a dialog" : null;
        }

        /// <summary>
        /// The wizard with an image, the advanced layout and the wizard again by the toolbar's
        /// button: a rectangle drawn then is drawn without an error box.
        /// </summary>
        static string WizardChartsAfterAdvanced(List<string> dialogs)
        {
            StubRegisterEdition(5);
            StubSetFeatureTable(Features);
            var fm = new FormMain(new[] { StartTests.WriteImage() });
            fm.Show();
            StartTests.Pump(2000);
            if (fm.dfm.curObject.fAnalysis == null || dialogs.Count > 0)
                return "the wizard didn't open the image";
            fm.setMainInterface(ApplicationMode.Advanced);
            StartTests.Pump(500);
            Click(fm, "toolStripButton_Vizard", "toolStripButton_Vizard_Click");
            DrawRectangle(fm, p => Pixel(p, 1, 0), p => Pixel(p, 3, 2));
            StartTests.Pump(500);
            if (IrSub(fm).dg.chartInfoDic.Count != 1 || dialogs.Count > 0)
                return IrSub(fm).dg.chartInfoDic.Count + " shapes drawn; " + string.Join("; ", dialogs);
            // Closed from the advanced layout, whose toolbars the wizard takes out of the window.
            fm.setMainInterface(ApplicationMode.Advanced);
            fm.Close();
            return null;
        }

        /// <summary>The 3D distribution of a rectangle ends in the program's message that the 3D view can't start.</summary>
        static string Chart3D(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, new[] { StartTests.WriteImage() }, out string failure);
            if (fm == null)
                return failure;
            string message = fm.languageFun.GetCodeText("M065");
            DrawRectangle(fm, p => Pixel(p, 1, 0), p => Pixel(p, 3, 2));
            OnDialog<FormTrendConnect>(f => Connect(f, n => n.Text == "R1"));
            Click(fm, "tootSpBtn_chart_3DDistribution_L0072", "tootSpBtn_chart_3DDistribution_Click");
            StartTests.Pump(1000);
            return dialogs.Any(d => d.EndsWith("\" " + message)) ? null : "the 3D chart didn't end in its message \"" + message + "\"";
        }

        /// <summary>
        /// Image→Merge with two images open, each added from its picture's menu: the splicing
        /// window holds both side by side, each piece with the temperatures of its image, and its
        /// scale shows the lowest and highest of them.
        /// </summary>
        static string Splice(List<string> dialogs)
        {
            string first = StartTests.WriteImage(), second = Path.Combine(Environment.CurrentDirectory, "image2.sat");
            File.Copy(first, second, true);
            using (var o = new FileStream(second, FileMode.Open))
            {
                o.Position = 128 + 8;                                   // pixel (0,0) of the second image at 50 °C
                o.Write(BitConverter.GetBytes((ushort)10000), 0, 2);
            }
            FormMain fm = Open(dialogs, new[] { first, second }, out string failure);
            if (fm == null)
                return failure;
            var sources = fm.aFunction.getfAnalysisList();
            Click(fm, "tSpMnu_Image_ImageMerging_L0030", "tSpMnu_Image_ImageMerging_L0030_Click");
            FormAnalysis splice = fm.aFunction.getfAnalysisList().FirstOrDefault(f => f.channelMode == ChannelMode.S_AD_From_Splicing);
            if (splice == null)
                return "Merge opened no splicing window";
            foreach (FormAnalysis source in sources)
            {
                var ir = source.UC_C_subwin.UC_IR_subwin;
                Mouse(ir.Panel_Ir_subwin, "OnMouseDown", Pixel(ir.Panel_Ir_subwin, 0, 0), MouseButtons.Right);
                Mouse(ir.Panel_Ir_subwin, "OnMouseUp", Pixel(ir.Panel_Ir_subwin, 0, 0), MouseButtons.Right);
                ir.TSpMenuItem_addToSplit_L0978.PerformClick();
                StartTests.Pump(300);
            }
            var target = splice.UC_C_subwin.UC_IR_subwin;
            int id = target.dcl.channel_Id;
            var stats = new[] { 0 }.Concat(target.dg.chartInfoDic.Values.Select(c => c.chartParam.LayerId)).Select(layer =>
            {
                float min = 0, max = 0, avg = 0;
                FrameWork.FrameWork.GetTempStatistics(id, layer, ref min, ref max, ref avg);
                return new[] { min, max, (float)Math.Round(avg, 2) };
            }).ToList();
            Console.WriteLine(string.Join(", ", stats.Select(t => string.Join("/", t))));
            float sum = 46 * 20f + 36.5f + 12.25f;
            var expected = new List<float[]>
            {
                new[] { 12.25f, 50, (float)Math.Round((2 * sum + 30) / 96, 2) },   // both images, 16 x 6
                new[] { 12.25f, 36.5f, (float)Math.Round(sum / 48, 2) },
                new[] { 12.25f, 50, (float)Math.Round((sum + 30) / 48, 2) },
            };
            if (stats.Count != 3 || !stats.Zip(expected, (a, b) => a.Zip(b, (x, y) => Math.Abs(x - y) < 0.01f).All(t => t)).All(t => t))
                return "the splicing window doesn't hold both images with their temperatures";
            var scale = splice.UC_C_subwin.UC_PS_fAnalysis;
            Console.WriteLine("scale " + scale.label_max_temp.Text + " / " + scale.label_min_temp.Text);
            if (scale.label_max_temp.Text != fm.convertTemp.convertTempDataToStrAddUnit(50, true) || scale.label_min_temp.Text != fm.convertTemp.convertTempDataToStrAddUnit(12.25f, true))
                return "the splicing window's scale doesn't show the temperatures it holds";
            fm.Close();
            return dialogs.Count > 0 ? "merging showed a dialog" : null;
        }

        /// <summary>
        /// Tool→Data export of a drawn rectangle's maximum, minimum and average, the rectangle
        /// picked by its name R1: without a path it asks for one, then it writes them as rows of a
        /// CSV file and as a sheet of an XLS file.
        /// </summary>
        static string DataExport(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, new[] { StartTests.WriteImage() }, out string failure);
            if (fm == null)
                return failure;
            string csv = Path.Combine(Environment.CurrentDirectory, "a1.csv"), xls = Path.ChangeExtension(csv, ".xls");
            string askPath = fm.ds.MessageLanguage("selectpath", fm.dfm.systemLanguage), info = fm.ds.MessageLanguage("info", fm.dfm.systemLanguage);
            var messages = new List<string>();
            DrawRectangle(fm, p => Pixel(p, 1, 0), p => Pixel(p, 3, 2));
            OnDialog<FormExport>(f => Answering(d => { messages.Add(d.Text + ": " + FileJobsTests.Field(d, "msgbox_text")); d.Close(); }, () =>
            {
                var export = (Control)FileJobsTests.Field(f, "UC_dataExport");
                var objects = (ComboBox)FileJobsTests.Field(export, "comboBox_channelName");
                objects.SelectedIndex = objects.FindStringExact("R1");
                foreach (string box in new[] { "checkBox_MaxTemp", "checkBox_MinTemp", "checkBox_avegTemp" })
                    ((CheckBox)FileJobsTests.Field(export, box)).Checked = true;
                Press(export, "button_save");
                ((TextBox)FileJobsTests.Field(export, "textBox_savePath")).Text = csv;
                Press(export, "button_apply");
                ((TextBox)FileJobsTests.Field(export, "textBox_savePath")).Text = xls;
                Press(export, "button_save");
            }));
            Click(fm, "tSpMnu_Tool_DataExport_L0075", "tSpMnu_Tool_DataExport_Click");
            Console.WriteLine(string.Join("; ", messages));
            if (messages.Count == 0 || messages[0] != info + ": " + askPath || askPath == "selectpath")
                return "the empty path's message is not its text";
            if (!File.Exists(csv) || !File.Exists(xls))
                return "the export wrote no file";
            string[] rows = File.ReadAllLines(csv), sheet = File.ReadAllLines(xls);
            Console.WriteLine(string.Join(" ", rows) + " / " + string.Join(" ", sheet));
            if (!rows.SequenceEqual(new[] { "MaxTemp", "36.5,", "MinTemp", "20,", "AveTemp", "21.83," }))
                return "the CSV file doesn't hold R1's temperatures as rows";
            if (!sheet.Contains("MaxTemp\tMinTemp\tAveTemp") || !sheet.Contains("36.5\t20\t21.83"))
                return "the XLS file doesn't hold R1's temperatures";
            fm.Close();
            return dialogs.Count > 0 ? "the export showed another dialog" : null;
        }

        /// <summary>
        /// System→Emissivity as a user fills it: Brick and Wood typed into the grid's new row one
        /// after the other and each saved with the row's link, Steel likewise at the next opening;
        /// then Brick's default emissivity changed (Update, the cell, Save), Wood deleted (Delete,
        /// OK), and Tin typed into the new row and deleted before it was saved, which takes it out
        /// of the grid. At the next start the window shows Brick as changed and Steel, and an
        /// image's measurement parameters offer Brick's emissivity.
        /// </summary>
        static string Emissivity(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, new[] { StartTests.WriteImage() }, out string failure);
            if (fm == null)
                return failure;
            var messages = new List<string>();
            Action<Action<DataGridView>> inWindow = act =>
            {
                OnDialog<FormRadiance_L0654>(f => Answering(d => { messages.Add((string)FileJobsTests.Field(d, "msgbox_text")); d.DialogResult = DialogResult.OK; }, () =>
                {
                    act(f.UC_radiance.dgv_showEmissivity_L0587);
                    Press(f, "button_apply_L0405");
                }));
                Click(fm, "tSpMnu_System_Emissivty_L0118", "tSpMnu_System_Emissivty_Click");
            };
            Action<DataGridView, string, string> add = (grid, name, ems) =>
            {
                int row = grid.RowCount - 1;
                string[] texts = { name, "20-100", "20", "100", "0.93", "0.93", ems };
                for (int column = 0; column < texts.Length; column++)
                    Cell(grid, column, row, texts[column]);
                Cell(grid, 9, row);
            };
            inWindow(grid => { add(grid, "Brick", "0.93"); add(grid, "Wood", "0.9"); });
            inWindow(grid => add(grid, "Steel", "0.8"));
            bool typedKept = true;
            inWindow(grid =>
            {
                Cell(grid, 9, 0);
                Cell(grid, 6, 0, "0.95");
                Cell(grid, 9, 0);
                Cell(grid, 10, 1);
                int row = grid.RowCount - 1;
                Cell(grid, 0, row, "Tin");
                Cell(grid, 10, row);
                typedKept = grid.Rows.Cast<DataGridViewRow>().Any(r => "Tin".Equals(r.Cells[0].Value));
            });
            Func<string, string> text = key => fm.languageFun.resourceCode.GetString(key);
            Console.WriteLine("messages: " + string.Join("; ", messages));
            if (!messages.SequenceEqual(new[] { "savedSuccessfully", "savedSuccessfully", "savedSuccessfully", "savedSuccessfully", "areYouDel", "deleteSuccessfully", "areYouDel" }.Select(text)))
                return "the grid's links didn't save, change and delete the rows";
            if (typedKept)
                return "a row typed and deleted before it was saved stayed in the grid";
            // the next start's table, shown in the window
            fm.editRadiance = new DataAccess.EditRadianceTable(fm);
            var shown = new List<string>();
            inWindow(grid => shown.AddRange(grid.Rows.Cast<DataGridViewRow>().Take(grid.RowCount - 1)
                .Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue)))));
            Console.WriteLine("shown: " + string.Join("; ", shown));
            string links = "|U|" + text("Modified") + "|" + fm.languageFun.GetFormText("L0143");
            if (!shown.SequenceEqual(new[] { "Brick|20-100|20|100|0.93|0.93|0.95|1" + links, "Steel|20-100|20|100|0.93|0.93|0.8|3" + links }))
                return "the table doesn't show what was added, changed and deleted";
            // the image's measurement parameters offer the table's rows: Brick's row gives its emissivity
            decimal picked = 0;
            OnDialog<FormIRSetting>(f => Answering(d => d.Close(), () =>
            {
                var emissivity = (UserControls.UserC_ComboboxGridView)FileJobsTests.Field(FileJobsTests.Field(f, "UC_TempSetting"), "userC_GridView_emissivity");
                Press(emissivity, "button_table");
                Cell((DataGridView)FileJobsTests.Field(emissivity, "dataGridView_table"), 0, 0);
                picked = emissivity.numericUpDown_Temp_Emissivty.Value;
                Press(f, "button_cancel_L0406");
            }));
            Click(fm, "tSpBtn_ImageEdit_TempSet_L0244", "tSpBtn_ImageEdit_TempSet_Click");
            if (picked != 0.95m)
                return "the measurement parameters don't offer the table's rows";
            fm.Close();
            return dialogs.Count > 0 ? "the emissivity table showed a dialog" : null;
        }

        /// <summary>
        /// A click on a grid's cell near its left edge, where a link shows its text (the grid may
        /// scroll the cell into view as the button goes down); with text, the text then typed into
        /// the cell.
        /// </summary>
        static void Cell(DataGridView grid, int column, int row, string text = null)
        {
            Point at()
            {
                Rectangle r = grid.GetCellDisplayRectangle(column, row, false);
                return new Point(r.X + 12, r.Y + r.Height / 2);
            }
            Mouse(grid, "OnMouseDown", at());
            Mouse(grid, "OnMouseUp", at());
            Mouse(grid, "OnMouseClick", at());
            if (text != null)
            {
                grid.BeginEdit(true);
                grid.EditingControl.Text = text;
            }
        }
    }
}
