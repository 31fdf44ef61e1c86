using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using Xunit;

namespace MileRex.Tests
{
    /// <summary>
    /// Analysis charts, each through the handler the toolbar wires in FormMain, in a child process
    /// (StartTests.Start).
    /// </summary>
    public class ChartJobsTests
    {
        [DllImport("FrameWork.dll")] static extern void StubRegisterEdition(int edition);
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)] static extern void StubSetFeatureTable(string json);

        static readonly string Features = "[" + string.Join(",", new[] { "fm_REC", "fm_Chart_Distribution", "fm_Chart_Histogram", "fm_System_CustomPalette" }
            .Select(k => "{\"std\":1,\"pro\":1,\"usb\":1,\"net\":1,\"all\":1,\"iLimit\":0,\"key\":\"" + k + "\",\"explain\":\"\"}")) + "]";

        static void Run(string name)
        {
            var (code, output) = StartTests.Start(name);
            Assert.True(code == 0, output);
        }

        [Fact] public void TheDistributionChartOfALineHoldsTheTemperaturesAlongIt() => Run(nameof(Distribution));
        [Fact] public void TheRatioChartOfTheImageCoversItsTemperatures() => Run(nameof(Ratio));
        [Fact] public void ACustomPaletteIsSavedAsAPalFileAndRegistered() => Run(nameof(CustomPalette));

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

        static void Mouse(Control c, string on, Point p)
        {
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
            StartTests.Pump(100);
        }

        static Point Pixel(Control panel, int x, int y) => new Point((2 * x + 1) * panel.Width / 16, (2 * y + 1) * panel.Height / 12);

        static object Get(object o, string property) => o.GetType().GetProperty(property).GetValue(o);

        /// <summary>The points (x, y values) of each series of the trend window's charts, by series name.</summary>
        static List<(string name, List<(double x, double[] y)> points)> TrendSeries(FormMain fm)
        {
            var trend = fm.dfm.manageObjList.list_fTrend.LastOrDefault(t => !t.IsDisposed);
            if (trend == null)
                return null;
            return StartTests.Descendants(trend).Where(c => c.GetType().Name == "Chart")
                .SelectMany(c => ((System.Collections.IEnumerable)Get(c, "Series")).Cast<object>())
                .Select(s => ((string)Get(s, "Name"), ((System.Collections.IEnumerable)Get(s, "Points")).Cast<object>()
                    .Select(p => ((double)Get(p, "XValue"), (double[])Get(p, "YValues"))).ToList())).ToList();
        }

        /// <summary>Checks the tree's node of the given folder in the trend connect dialog and presses OK.</summary>
        static void Connect(FormTrendConnect ftc, Func<TreeNode, bool> pick)
        {
            TreeView tree = StartTests.Descendants(ftc).OfType<TreeView>().First();
            IEnumerable<TreeNode> all(TreeNodeCollection n) => n.Cast<TreeNode>().SelectMany(k => new[] { k }.Concat(all(k.Nodes)));
            TreeNode node = all(tree.Nodes).First(pick);
            node.Checked = true;
            Press(ftc, "button_ok_L0405");
        }

        static string Chart(List<string> dialogs, string button, string handler, Func<TreeNode, bool> pick, Action<FormMain> before, Func<List<(double x, double[] y)>, bool> expected)
        {
            FormMain fm = Open(dialogs, new[] { StartTests.WriteImage() }, out string failure);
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

        static string Ratio(List<string> dialogs) => Chart(dialogs, "tSpBtn_chart_Ratio_L0149", "tSpBtn_chart_Ratio_Click",
            n => n.Nodes.Count == 0 && n.Parent != null && n.Parent.Parent != null, null,
            // ratios in 1/10000 of the 48 pixels: one at 12.25 (the first class), 46 at 20, one at 36.5 (the last)
            p => p.Where(q => q.y[0] > 0).Select(q => q.y[0]).SequenceEqual(new double[] { 208, 9583, 208 })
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
    }
}
