using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using Timer = System.Windows.Forms.Timer;

namespace MileRex.Tests
{
    /// <summary>
    /// The camera jobs (live picture over USB and the network, recording, record and monitor
    /// settings), each through the handler the designer wires to its menu item or button, in a
    /// child start (StartTests.Start). The camera is the SDK stand-in's simulated one: a warm spot
    /// of 65 °C moving over a 25 °C scene with a cool spot of 10 °C.
    /// </summary>
    public class CameraJobsTests
    {
        [DllImport("FrameWork.dll")] static extern void StubRegisterEdition(int edition);
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)] static extern void StubSetFeatureTable(string json);

        [Fact]
        public void MonitorUsbShowsTheCamerasPictureInAnAnalysisWindow() => Run(nameof(CameraUsb));

        [Fact]
        public void MonitorNetShowsTheCamerasPictureInAnAnalysisWindow() => Run(nameof(CameraNet));

        [Fact]
        public void MonitorNetConnectsOnThePortTheCameraWasConnectedOnBefore() => Run(nameof(CameraNetPort));

        [Fact]
        public void MonitorUsbAndNetAreOfferedWithoutAWindowOutsideReportMode() => Run(nameof(CameraMenus));

        [Fact]
        public void RecordSettingsThenRecordAndStopWriteASequenceThatOpensAgain() => Run(nameof(CameraRecord));

        [Fact]
        public void ClosingTheLiveWindowWhileItRecordsKeepsTheRecording() => Run(nameof(CameraRecordClosed));

        [Fact]
        public void ClosingTheNetworkWindowWhileItRecordsKeepsTheRecording() => Run(nameof(CameraNetRecordClosed));

        [Fact]
        public void AManualRecordingsSpeedIsKeptWhenItsSettingsAreSavedAgain() => Run(nameof(CameraRecordSpeed));

        [Fact]
        public void ARectangleDrawnOnTheLivePictureShowsAndItsTemperaturesMove() => Run(nameof(CameraRectangle));

        [Fact]
        public void MonitorSettingShowsTheAlarmSettingsOfTheLiveWindow() => Run(nameof(CameraAlarmSet));

        [Fact]
        public void TheTrendOfARectangleOnTheLivePictureGainsAPointPerFrameAtTheClocksTime() => Run(nameof(CameraTrend));

        static void Run(string start)
        {
            var (code, output) = StartTests.Start(start);
            Assert.True(code == 0, output);
        }

        // ===== The child process =====

        /// <summary>StartTests.StartBehindTheGate with the camera features, in the advanced layout.</summary>
        static FormMain StartWithCamera(List<string> dialogs, out string failure)
        {
            StubRegisterEdition(5);
            StubSetFeatureTable("[" + string.Join(",", new[] { "fm_Monitor_USB", "fm_Monitor_NET", "fm_Monitor_Setting", "fm_REC", "fm_Chart_Trend" }
                .Select(k => "{\"std\":1,\"pro\":1,\"usb\":1,\"net\":1,\"all\":1,\"iLimit\":600,\"key\":\"" + k + "\",\"explain\":\"\"}")) + "]");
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
            failure = fm.dfm.m_systemMode != SystemMode.Analysis ? "the window is in " + fm.dfm.m_systemMode + " mode" : dialogs.Count > 0 ? "the layout showed a dialog" : null;
            return failure == null ? fm : null;
        }

        /// <summary>
        /// Runs act for each modal dialog while it is open, ahead of the start's watcher, which
        /// records and closes what is still open: the timer is put first in the toolkit's list of
        /// this thread's timers, which fires them in that order.
        /// </summary>
        static Timer OnDialog(Action<Form> act)
        {
            var t = new Timer { Interval = 10 };
            t.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal).ToList())
                    act(f);
            };
            t.Start();
            var queues = (Hashtable)typeof(Form).Assembly.GetType("System.Windows.Forms.XplatUIX11")
                .GetField("MessageQueues", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            object queue = queues[Thread.CurrentThread];
            var timers = (ArrayList)queue.GetType().GetField("timer_list", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(queue);
            timers.Remove(t);
            timers.Insert(0, t);
            return t;
        }

        static string MessageText(Form f) => f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(f) as string;

        /// <summary>
        /// Connects the camera of the mode through the Monitor menu item's handler, with the connect
        /// dialog's "default settings" box checked at an earlier connect, so that it connects at
        /// once; answers Yes to its question whether the settings are made.
        /// </summary>
        static void Connect(FormMain fm, string item, string handler)
        {
            string question = fm.languageFun.resourceCode.GetString("M048");
            Timer t = OnDialog(f =>
            {
                if (MessageText(f) == question)
                    f.DialogResult = DialogResult.Yes;
            });
            Invoke(fm, handler, Field(fm, item));
            StartTests.Pump(1000);
            t.Stop();
        }

        /// <summary>min, max and average of the current analysis window's channel; null without one.</summary>
        static float[] Temperatures(FormMain fm)
        {
            var analysis = fm.dfm.curObject.fAnalysis;
            if (analysis == null || analysis.IsDisposed)
                return null;
            float min = 0, max = 0, avg = 0;
            return FrameWork.FrameWork.GetTempStatistics(analysis.UC_C_subwin.UC_IR_subwin.dcl.channel_Id, 0, ref min, ref max, ref avg) ? new[] { min, max, avg } : null;
        }

        /// <summary>The start with the USB camera connected through Monitor→USB; null when no analysis window shows it.</summary>
        static FormMain ConnectUsb(List<string> dialogs, out string failure)
        {
            FormMain fm = StartWithCamera(dialogs, out failure);
            if (fm == null)
                return null;
            // The settings an earlier connect saved for the camera model (its calibration table),
            // with the connect dialog's "default settings" box checked, so that it connects at once.
            var saved = fm.dRTRecord.CopyTo();
            saved.tempRange.dataloadFilePath = Path.Combine(Environment.CurrentDirectory, "camera.bin");
            File.WriteAllBytes(saved.tempRange.dataloadFilePath, new byte[0]);
            fm.dfm.dic_monitorDefaultSet[saved.machineType] = saved;
            fm.dfm.data_System_Application.flag_USBdefaultSet = true;
            Connect(fm, "tSpMnu_Monitor_USB_L0106", "tSpMnu_Monitor_USB_Click");
            failure = Temperatures(fm) == null ? "no analysis window shows the camera" : dialogs.Count > 0 ? "connecting showed a dialog" : null;
            return failure == null ? fm : null;
        }

        /// <summary>Runs a job and closes the main window with its live windows before the process ends.</summary>
        static string Ended(Func<List<string>, string> job, List<string> dialogs)
        {
            string failure = job(dialogs);
            foreach (FormMain fm in Application.OpenForms.OfType<FormMain>().ToList())
                fm.Close();
            StartTests.Pump(500);
            return failure;
        }

        static string LiveCamera(float[] temps) =>
            Math.Abs(temps[0] - 10) > 1 || Math.Abs(temps[1] - 65) > 2 ? "the window shows " + string.Join(" / ", temps) + ", not the camera's scene with its 10 °C and 65 °C spots" : null;

        static string CameraUsb(List<string> dialogs) => Ended(Usb, dialogs);

        static string Usb(List<string> dialogs)
        {
            FormMain fm = ConnectUsb(dialogs, out string failure);
            return fm == null ? failure : LiveCamera(Temperatures(fm));
        }

        static string CameraMenus(List<string> dialogs)
        {
            FormMain fm = StartWithCamera(dialogs, out string failure);
            if (fm == null)
                return failure;
            bool analysis = fm.tSpMnu_Monitor_USB_L0106.Enabled && fm.tSpMnu_Monitor_NET_L0107.Enabled;
            fm.UC_tab_left.tabControl_left.SelectedTab = fm.UC_tab_left.tp_BatchReport;
            StartTests.Pump(500);
            bool report = fm.tSpMnu_Monitor_USB_L0106.Enabled || fm.tSpMnu_Monitor_NET_L0107.Enabled;
            fm.Close();
            return !analysis ? "Monitor→USB and NET are off without a window" : report ? "Monitor→USB and NET are on in report mode" : null;
        }

        static string CameraNet(List<string> dialogs) => Ended(Net, dialogs);

        static string Net(List<string> dialogs)
        {
            FormMain fm = ConnectNet(dialogs, out string failure);
            return fm == null ? failure : LiveCamera(Temperatures(fm));
        }

        /// <summary>A camera on port 9100, kept from an earlier connect, is connected on that port again.</summary>
        static string CameraNetPort(List<string> dialogs) => Ended(d =>
        {
            FormMain fm = ConnectNet(d, out string failure, 9100);
            return fm == null ? failure : fm.dRTRecord.ir_Port != 9100 ? "the camera was connected on port " + fm.dRTRecord.ir_Port + ", not 9100" : null;
        }, dialogs);

        /// <summary>The start with the network camera connected through Monitor→NET; null when no analysis window shows it.</summary>
        static FormMain ConnectNet(List<string> dialogs, out string failure, int? port = null)
        {
            FormMain fm = StartWithCamera(dialogs, out failure);
            if (fm == null)
                return null;
            if (port != null)
                fm.dRTRecord.ir_Port = port.Value;
            // The camera's address, kept from an earlier connect, is this machine's (the dialog
            // refuses loopback addresses).
            fm.dRTRecord.ir_IP = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()
                .Where(n => n.OperationalStatus == System.Net.NetworkInformation.OperationalStatus.Up)
                .SelectMany(n => n.GetIPProperties().UnicastAddresses).Select(a => a.Address)
                .FirstOrDefault(a => a.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork && !System.Net.IPAddress.IsLoopback(a))?.ToString();
            failure = fm.dRTRecord.ir_IP == null ? "this machine has no network address" : null;
            if (failure != null)
                return null;
            fm.dfm.data_System_Application.flag_NETdefaultSet = true;
            Connect(fm, "tSpMnu_Monitor_NET_L0107", "tSpMnu_Monitor_NET_Click");
            failure = Temperatures(fm) == null ? "no analysis window shows the camera" : dialogs.Count > 0 ? "connecting showed a dialog" : null;
            return failure == null ? fm : null;
        }
    
        /// <summary>Calls the handler the designer wires to the sender's event.</summary>
        static void Invoke(object owner, string handler, object sender) =>
            owner.GetType().GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, new[] { sender, EventArgs.Empty });

        static object Field(object owner, string name) =>
            owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(owner);

        static string CameraRecord(List<string> dialogs) => Ended(d => Record(d, false, analysis =>
        {
            var toolbar = analysis.UC_C_subwin.UC_RTS_fAnalysis;
            Invoke(toolbar, "toolStripButton_stop_L0518_Click", toolbar.toolStripButton_stop_L1025);
        }), dialogs);

        static string CameraRecordClosed(List<string> dialogs) => Ended(d => Record(d, false, analysis => analysis.Close()), dialogs);

        static string CameraNetRecordClosed(List<string> dialogs) => Ended(d => Record(d, true, analysis => analysis.Close()), dialogs);

        /// <summary>
        /// Record settings with the file typed in, the live window's Video button half way through a
        /// second, 1.5 s later stop (Stop, or the window closed): the file opens with the frames
        /// recorded, its shooting time is when the recording started, not when the camera was
        /// connected (over a second before), and the play toolbar's label shows that start to the
        /// millisecond on the first frame.
        /// </summary>
        static string Record(List<string> dialogs, bool net, Action<FormAnalysis> stop)
        {
            FormMain fm = net ? ConnectNet(dialogs, out string failure) : ConnectUsb(dialogs, out failure);
            if (fm == null)
                return failure;
            var analysis = fm.dfm.curObject.fAnalysis;
            var toolbar = analysis.UC_C_subwin.UC_RTS_fAnalysis;
            string file = Path.Combine(Environment.CurrentDirectory, "record.sar");
            bool set = false;
            string openFolder = fm.languageFun.GetCodeText("M014");
            Timer t = OnDialog(f =>
            {
                // Record settings: the file typed into the path box, then Save.
                if (f is FormRecordOption o && !set)
                {
                    set = true;
                    object save = Field(o.UC_record, "UC_record_save");
                    ((Control)Field(save, "com_TextBox_Path_L0895")).Text = file;
                    Invoke(save, "button_save_L0907_Click", Field(save, "button_save_L0907"));
                }
                // Stop asks whether to open the recording's folder: No.
                else if (MessageText(f) == openFolder)
                    f.DialogResult = DialogResult.No;
            });
            Invoke(fm, "ToolStripMenuItem_Record_Click", fm.ToolStripMenuItem_Record_L0109);
            StartTests.Pump(300);
            if (!set)
                return "Monitor→Record setting showed no record settings";
            StartTests.Pump((1500 - DateTime.Now.Millisecond) % 1000);
            DateTime start = DateTime.Now;
            Invoke(toolbar, "toolStripButton_Video_L0517_Click", toolbar.toolStripButton_Video_L1026);
            StartTests.Pump(1500);
            stop(analysis);
            StartTests.Pump(500);
            t.Stop();
            if (dialogs.Count > 0)
                return "recording showed a dialog";
            if (!File.Exists(file))
                return "no recording was written to " + file;
            fm.openInterfaceFun.openSystemChannelFils(new[] { file });
            StartTests.Pump(1000);
            var opened = fm.dfm.curObject.fAnalysis;
            if (opened == analysis || opened == null || opened.IsDisposed)
                return "the recording did not open";
            int frames = FrameWork.FrameWork.GetFileFrameCount(file);
            if (opened.UC_C_subwin.UC_IR_subwin.dcl.channelMode != ChannelMode.S_AD_From_IDE_D || frames < 10)
                return "the recording holds " + frames + " frames, not those of 1.5 s at 25 frames a second";
            DateTime shot = Business.AnalysisFunction.GetFileTime(opened.UC_C_subwin.UC_IR_subwin.dcl.get_S_AD_From_IDE_D.shootTime);
            if (shot < start.AddTicks(-(start.Ticks % TimeSpan.TicksPerSecond)) || shot > start.AddSeconds(1))
                return "the recording started at " + start.ToString("HH:mm:ss.fff") + " shows the time " + shot.ToString("HH:mm:ss");
            // The label shows the frame number, then the time from the start, then the frame's time.
            var label = (Label)Field(opened.UC_C_subwin.UC_PTS_fAnalysis, "label_frameIndex");
            for (int i = 0; i < 2; i++)
                Invoke(opened.UC_C_subwin.UC_PTS_fAnalysis, "label_frameIndex_Click", label);
            double after = (DateTime.ParseExact(label.Text, "HH:mm:ss fff", null).TimeOfDay - start.TimeOfDay).TotalMilliseconds;
            if (after < -50 || after > 300)
                return "the recording started at " + start.ToString("HH:mm:ss.fff") + " shows " + label.Text + " on its first frame";
            return dialogs.Count > 0 ? "opening the recording showed a dialog" : LiveCamera(Temperatures(fm));
        }
    
        static string CameraRecordSpeed(List<string> dialogs) => Ended(RecordSpeed, dialogs);

        /// <summary>
        /// Record settings with manual recording at 10 frames a second saved, then opened again and
        /// saved as they show: the live window keeps recording at 10 frames a second.
        /// </summary>
        static string RecordSpeed(List<string> dialogs)
        {
            FormMain fm = ConnectUsb(dialogs, out string failure);
            if (fm == null)
                return failure;
            var recording = fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin.dcl;
            var speeds = new List<int>();
            foreach (int speed in new[] { 10, 0 })
            {
                Timer t = OnDialog(f =>
                {
                    if (f is FormRecordOption o && o.Visible)
                    {
                        ((RadioButton)Field(o.UC_record.UC_record_style, "radioBtn_unSpace_L0428")).Checked = true;
                        if (speed > 0)
                            ((NumericUpDown)Field(o.UC_record.UC_record_unSpace, "numUpDown_speed")).Value = speed;
                        object save = Field(o.UC_record, "UC_record_save");
                        ((Control)Field(save, "com_TextBox_Path_L0895")).Text = Path.Combine(Environment.CurrentDirectory, "record.sar");
                        Invoke(save, "button_save_L0907_Click", Field(save, "button_save_L0907"));
                    }
                });
                Invoke(fm, "ToolStripMenuItem_Record_Click", fm.ToolStripMenuItem_Record_L0109);
                StartTests.Pump(300);
                t.Stop();
                speeds.Add(recording.IrSet_DataRecording.framSpeed);
            }
            Console.WriteLine("speeds after each save: " + string.Join(", ", speeds));
            if (speeds[0] != 10 || speeds[1] != 10)
                return "manual recording at 10 frames a second, saved and saved again, records at " + string.Join(", then ", speeds);
            return dialogs.Count > 0 ? "the record settings showed " + string.Join("; ", dialogs) : null;
        }

        static string CameraRectangle(List<string> dialogs) => Ended(LiveRectangle, dialogs);

        /// <summary>
        /// The toolbar's rectangle drawn over image pixels (4,4)-(100,80) of the live picture: its
        /// border shows on the scene's ground, and its row in the list follows the frames: its
        /// temperatures move with the warm spot.
        /// </summary>
        static string LiveRectangle(List<string> dialogs)
        {
            FormMain fm = ConnectUsb(dialogs, out string failure);
            if (fm == null)
                return failure;
            var ir = fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin;
            Control panel = ir.Panel_Ir_subwin;
            Invoke(fm, "toolStripBtn_drawing_Rectangle_L0139_Click", fm.toolStripBtn_drawing_Rectangle_L0139);
            foreach (var (on, x, y) in new[] { ("OnMouseDown", 4, 4), ("OnMouseMove", 50, 40), ("OnMouseMove", 100, 80), ("OnMouseUp", 100, 80) })
                typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic)
                    .Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, x * panel.Width / 160, y * panel.Height / 120, 0) });
            StartTests.Pump(300);
            if (ir.dg.chartInfoDic.Count != 1)
                return "drawing gave " + ir.dg.chartInfoDic.Count + " shapes";
            Bitmap picture = fm.proFunction.getChannelBitmap(ir.dcl.channel_Id, Size.Empty, false, "");
            Color border = picture.GetPixel(4, 40), ground = picture.GetPixel(8, 40);
            if (Math.Abs(border.R - ground.R) + Math.Abs(border.G - ground.G) + Math.Abs(border.B - ground.B) < 60)
                return "the rectangle's border " + border + " does not show on the ground " + ground;
            ListViewItem row = fm.com_listView[3].Items.Cast<ListViewItem>().First(i => i.Text == "R1");
            var seen = new HashSet<string>();
            for (int i = 0; i < 5; i++, StartTests.Pump(200))
                seen.Add(string.Join(" / ", row.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1).Take(3).Select(s => s.Text)));
            if (seen.Count < 2)
                return "the rectangle's row stays at " + string.Join(", ", seen) + " over 1 s";
            return dialogs.Count > 0 ? "drawing showed a dialog" : null;
        }

        static string CameraTrend(List<string> dialogs) => Ended(LiveTrend, dialogs);

        /// <summary>
        /// The trend of the maximum of a rectangle drawn on the live USB picture: in 2 s it holds
        /// far more than three points, one a frame, each shown at the clock's time when it came.
        /// </summary>
        static string LiveTrend(List<string> dialogs)
        {
            FormMain fm = ConnectUsb(dialogs, out string failure);
            if (fm == null)
                return failure;
            ChartJobsTests.DrawRectangle(fm, p => new Point(4, 4), p => new Point(100, 80));
            ChartJobsTests.OnDialog<FormTrendConnect>(f => ChartJobsTests.Connect(f, n => n.Text == "MaxTemp" && n.Parent?.Text == "R1"));
            DateTime opened = DateTime.Now;
            Invoke(fm, "tootSpBtn_chart_Trend_Click", Field(fm, "tootSpBtn_chart_Trend_L0151"));
            StartTests.Pump(2000);
            var series = ChartJobsTests.TrendSeries(fm);
            if (series == null || series.Count != 1)
                return "no trend series";
            var times = series[0].points.Select(q => DateTime.ParseExact(q.label, "HH:mm:ss", null)).ToList();
            Console.WriteLine("trend opened at " + opened.ToString("HH:mm:ss.fff") + ", now " + DateTime.Now.ToString("HH:mm:ss.fff") + ": " + times.Count + " points, " + string.Join(" ", series[0].points.Select(q => q.label).Distinct()));
            if (times.Count < 10)
                return "the trend holds " + times.Count + " points after 2 s of 25 frames a second";
            if (times.Any(t => t < opened.AddSeconds(-1) || t > DateTime.Now))
                return "the trend opened at " + opened.ToString("HH:mm:ss") + " shows times from " + times.Min().ToString("HH:mm:ss") + " to " + times.Max().ToString("HH:mm:ss");
            return dialogs.Count > 0 ? "the trend showed a dialog" : null;
        }

        static string CameraAlarmSet(List<string> dialogs) => Ended(AlarmSet, dialogs);

        static string AlarmSet(List<string> dialogs)
        {
            FormMain fm = ConnectUsb(dialogs, out string failure);
            if (fm == null)
                return failure;
            FormAlarmSet shown = null;
            Timer t = OnDialog(f =>
            {
                if (f is FormAlarmSet a && shown == null)
                {
                    shown = a;
                    a.DialogResult = DialogResult.Cancel;
                }
            });
            Invoke(fm, "tSpMnu_Monitor_Setting_Click", fm.tSpMnu_Monitor_Setting_L0108);
            StartTests.Pump(300);
            t.Stop();
            if (shown == null)
                return "Monitor→Setting showed no alarm settings";
            if (shown.UC_alarmSet == null || shown.UC_alarmSet.Parent != shown || shown.UC_C_subwin != fm.dfm.curObject.fAnalysis.UC_C_subwin)
                return "the alarm settings are not those of the live window";
            return dialogs.Count > 0 ? "Monitor→Setting showed " + string.Join(", ", dialogs) : null;
        }
    }
}
