/*
 * Tests that drive the player's main form the way a user does, each on its own STA thread, and
 * check both what the Channels.dll queries report and what the two panels show on screen. WithForm
 * writes a recording in which each frame has one colour, calls StubAcceptLimitCheck, builds and
 * shows FormMain on that file, runs the test body, then closes the form and deletes the file.
 * Clicks go through the protected OnClick, so the designer-wired handlers run. Pixels are sampled
 * at each panel's centre and matched to a frame's colour. The last test instead starts the program
 * as a separate mono process without the accept call and expects it to exit cleanly.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MediaPlayer.Tests
{
    /// <summary>
    /// Each job of the player through FormMain, behind the SDK's limit check, on an STA thread
    /// under Xvfb. Checks what the channels were told and which frame the panels show.
    /// </summary>
    public class FormMainTests
    {
        /// <summary>
        /// Ids passed to the Stub queries: Ir is checked against panel_irsubwin and IrColor, Ccd
        /// against panel_subwin and CcdColor.
        /// </summary>
        const uint Ir = 3, Ccd = 4;
        /// <summary>
        /// Default frame count for MakeRecording; ShownFrame only searches frames 0 to Frames-1.
        /// </summary>
        const int Frames = 5;

        [DllImport("Channels.dll")] static extern void StubAcceptLimitCheck();
        [DllImport("Channels.dll")] static extern int StubFrameIndex(uint id);
        [DllImport("Channels.dll")] static extern int StubState(uint id);

        /// <summary>A recording in the stand-in's format; frame k is uniform and unlike the others.</summary>
        static string MakeRecording(int frames = Frames)
        {
            // A fresh Guid per call keeps the second recording in
            // TheOpenButtonReplacesTheRecording from clashing with the first.
            string path = Path.Combine(Path.GetTempPath(), "rec-" + Guid.NewGuid().ToString("N") + ".sar");
            using (var w = new BinaryWriter(File.Create(path)))
            {
                // Four magic bytes, then three Int32 values: 8, 6 and the frame count; 8 times 6
                // is the 48 pixels each loop below writes.
                w.Write(new[] { (byte)'S', (byte)'A', (byte)'R', (byte)'1' });
                w.Write(8); w.Write(6); w.Write(frames);
                for (int k = 0; k < frames; k++)
                {
                    Color ir = IrColor(k), ccd = CcdColor(k);
                    // The colour's R goes in the high byte of a ushort, e.g. k = 1 gives R = 60
                    // and 60 << 8 = 15360.
                    for (int i = 0; i < 48; i++) w.Write((ushort)(ir.R << 8));
                    // Three bytes per pixel in R, G, B order, e.g. k = 0 writes 200, 10, 100.
                    for (int i = 0; i < 48; i++) w.Write(new[] { ccd.R, ccd.G, ccd.B });
                }
            }
            return path;
        }

        /// <summary>
        /// Neighbouring frames differ by 40 in a channel, far above Same's tolerance; FromArgb
        /// throws past 255 or below 0, which limits recordings to 6 frames (CcdColor's red goes
        /// negative at k = 6).
        /// </summary>
        static Color IrColor(int k) => Color.FromArgb(20 + 40 * k, 20 + 40 * k, 20 + 40 * k);
        static Color CcdColor(int k) => Color.FromArgb(200 - 40 * k, 10 + 40 * k, 100);

        /// <summary>Runs the test on its own STA thread with the form shown, then closes it.</summary>
        static void WithForm(Action<FormMain, string> test)
        {
            // An exception on the worker thread would not reach xUnit, so it is kept here and
            // rethrown after Join.
            Exception failure = null;
            var thread = new Thread(() =>
            {
                string path = MakeRecording();
                FormMain form = null;
                try
                {
                    // Must come before the constructor; the last test shows that without it the
                    // program ends at the limit check.
                    StubAcceptLimitCheck();
                    form = new FormMain(new[] { path });
                    Assert.True(form.runflag);
                    // Away from the corner where other windows open, as the panels are read from the screen.
                    form.StartPosition = FormStartPosition.Manual;
                    form.Location = new Point(300, 560);
                    form.Show();
                    test(form, path);
                }
                catch (Exception e) { failure = e; }
                finally
                {
                    // The null checks cover a constructor that threw; the file is deleted only
                    // after the form is closed and disposed.
                    form?.Close();
                    form?.Dispose();
                    File.Delete(path);
                }
            });
            // Windows Forms needs an STA thread; the same thread shows the form and pumps its
            // messages through WaitFor.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            // Wrapping keeps the original exception and its stack trace as the inner exception.
            if (failure != null) throw new Exception(failure.Message, failure);
        }

        /// <summary>
        /// Reads designer fields that are not public; a wrong name gives a NullReferenceException
        /// from GetValue.
        /// </summary>
        static T Field<T>(FormMain form, string name) =>
            (T)typeof(FormMain).GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(form);

        /// <summary>Clicks a control as the user does, through the handler the designer wired.</summary>
        static void Click(FormMain form, string control)
        {
            // Calling the protected OnClick raises Click, so whatever the designer wired to it
            // runs.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(Field<Control>(form, control), new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Polls done while pumping messages, so repaints and timers run on this thread; returns
        /// false after ms. WaitFor(() =&gt; false, n) serves as a plain pumping pause.
        /// </summary>
        static bool WaitFor(Func<bool> done, int ms = 3000)
        {
            var watch = Stopwatch.StartNew();
            while (!done())
            {
                if (watch.ElapsedMilliseconds > ms) return false;
                Application.DoEvents();
                Thread.Sleep(10);
            }
            return true;
        }

        static Color ScreenPixel(Control c)
        {
            // Copies from the screen, not from the control, so any window covering the form
            // changes the result.
            using (var bmp = new Bitmap(1, 1))
            {
                using (var g = Graphics.FromImage(bmp))
                    g.CopyFromScreen(c.PointToScreen(new Point(c.Width / 2, c.Height / 2)), Point.Empty, new Size(1, 1));
                return bmp.GetPixel(0, 0);
            }
        }

        /// <summary>
        /// Sum of channel differences below 6, e.g. (60,60,60) against (62,61,60) gives 3 and
        /// counts as the same colour.
        /// </summary>
        static bool Same(Color a, Color b) => Math.Abs(a.R - b.R) + Math.Abs(a.G - b.G) + Math.Abs(a.B - b.B) < 6;

        /// <summary>Both channels are on frame k and both panels show it.</summary>
        static void AssertShown(FormMain form, int k)
        {
            // The channel indices must match at once; only the screen gets up to 3 s to catch up.
            Assert.Equal(k, StubFrameIndex(Ir));
            Assert.Equal(k, StubFrameIndex(Ccd));
            Assert.True(WaitFor(() => Same(ScreenPixel(form.panel_irsubwin), IrColor(k))
                && Same(ScreenPixel(form.panel_subwin), CcdColor(k))), "frame " + k + " not shown");
        }

        /// <summary>
        /// Depth first, each control before its children.
        /// </summary>
        static IEnumerable<Control> AllControls(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (Control inner in AllControls(c)) yield return inner;
            }
        }

        /// <summary>Once the open dialog is up, types the path into "File name:" and presses Open.</summary>
        static void AnswerOpenDialog(FormMain form, string path)
        {
            // Mono's dialog starts on the desktop folder and refuses a typed path while that folder is missing.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            // The click that opens the dialog blocks in ShowDialog, so this timer, started
            // beforehand, ticks inside the dialog's modal loop.
            var timer = new System.Windows.Forms.Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // Takes any open form other than the main form as the dialog.
                Form dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
                if (dialog == null) return;
                // Disposing stops the timer, so the dialog is answered only once.
                timer.Dispose();
                Control label = AllControls(dialog).First(c => c.Text == "File name:");
                // The combo box beside the label is the one whose vertical extent overlaps it.
                AllControls(dialog).OfType<ComboBox>().First(c => c.Top <= label.Bottom && c.Bottom >= label.Top).Text = path;
                AllControls(dialog).OfType<Button>().First(c => c.Text == "Open").PerformClick();
            };
            timer.Start();
        }

        /// <summary>
        /// Bit 0 of the state means running and bit 1 repeating; a closed channel reports -1, which
        /// sets both bits, so ClosingTheWindowClosesTheChannels compares with -1 instead.
        /// </summary>
        static bool Running(uint id) => (StubState(id) & 1) != 0;
        static bool Repeating(uint id) => (StubState(id) & 2) != 0;

        /// <summary>
        /// Returns -1 when no frame colour matches, as on a black panel.
        /// </summary>
        static int ShownFrame(Control panel, Func<int, Color> frameColor)
        {
            Color c = ScreenPixel(panel);
            for (int k = 0; k < Frames; k++) if (Same(c, frameColor(k))) return k;
            return -1;
        }

        [Fact]
        public void OpenedFromTheArgumentPlaysTheRecordingInBothPanels()
        {
            WithForm((form, path) =>
            {
                // The form's title is the opened file's path.
                Assert.Equal(path, form.Text);
                Assert.True(Running(Ir) && Running(Ccd));
                Assert.False(Field<PictureBox>(form, "pictureBox_shortCut_play").Visible);
                // The index is read first so that a later change proves playback advances.
                int first = StubFrameIndex(Ir);
                Assert.True(WaitFor(() => StubFrameIndex(Ir) != first), "playback does not advance");
                Assert.True(WaitFor(() => ShownFrame(form.panel_irsubwin, IrColor) >= 0), "no frame in the infrared panel");
                Assert.True(WaitFor(() => ShownFrame(form.panel_subwin, CcdColor) >= 0), "no frame in the camera panel");
            });
        }

        [Fact]
        public void TheOpenButtonReplacesTheRecording()
        {
            WithForm((form, path) =>
            {
                // Its frames 0 and 1 have the same colours as the first file's; showing frame 1
                // after End proves the two-frame file is loaded, since the first file's last frame
                // is 4.
                string other = MakeRecording(2);
                try
                {
                    // Must be armed before the click, which blocks until the dialog closes.
                    AnswerOpenDialog(form, other);
                    Click(form, "pictureBox_shortCut_open");
                    Assert.Equal(other, form.Text);
                    Assert.True(Running(Ir) && Running(Ccd));
                    Click(form, "pictureBox_shortCut_end");
                    AssertShown(form, 1);
                }
                finally { File.Delete(other); }
            });
        }

        [Fact]
        public void PauseStopsBothChannelsOnOneFrameAndPlayResumes()
        {
            WithForm((form, path) =>
            {
                Click(form, "pictureBox_shortCut_pause");
                Assert.False(Running(Ir) || Running(Ccd));
                Assert.True(Field<PictureBox>(form, "pictureBox_shortCut_play").Visible);
                int k = StubFrameIndex(Ir);
                // Pumps for 300 ms so that any late frame would reach the screen before the check.
                WaitFor(() => false, 300);
                AssertShown(form, k);

                Click(form, "pictureBox_shortCut_play");
                Assert.True(Running(Ir) && Running(Ccd));
                Assert.False(Field<PictureBox>(form, "pictureBox_shortCut_play").Visible);
                Assert.True(WaitFor(() => StubFrameIndex(Ir) != k));
            });
        }

        [Fact]
        public void FirstPreviousNextAndLastMoveBothChannels()
        {
            WithForm((form, path) =>
            {
                // Going to the first frame also stops playback.
                Click(form, "pictureBox_shortCut_start");
                Assert.False(Running(Ir) || Running(Ccd));
                AssertShown(form, 0);
                Click(form, "pictureBox_shortCut_ff");
                AssertShown(form, 1);
                Click(form, "pictureBox_shortCut_end");
                AssertShown(form, Frames - 1);
                Click(form, "pictureBox_shortCut_rw");
                AssertShown(form, Frames - 2);
                Click(form, "pictureBox_shortCut_start");
                // Previous on frame 0 stays on frame 0.
                Click(form, "pictureBox_shortCut_rw");
                AssertShown(form, 0);
            });
        }

        [Fact]
        public void RepeatTurnsOffAndOnInBothChannels()
        {
            WithForm((form, path) =>
            {
                var tip = Field<ToolTip>(form, "scToolTip");
                var button = Field<PictureBox>(form, "pictureBox_repeatPlay");
                // Repeat starts on after opening.
                Assert.True(Repeating(Ir) && Repeating(Ccd));
                Click(form, "pictureBox_repeatPlay");
                Assert.False(Repeating(Ir) || Repeating(Ccd));
                // The tooltip names what the next click does.
                Assert.Equal("Turn repeat off", tip.GetToolTip(button));
                Click(form, "pictureBox_repeatPlay");
                Assert.True(Repeating(Ir) && Repeating(Ccd));
                Assert.Equal("Turn repeat on", tip.GetToolTip(button));
            });
        }

        [Fact]
        public void WithoutRepeatPlaybackEndsOnTheLastFrameAndThePlayButtonReturns()
        {
            WithForm((form, path) =>
            {
                // With repeat off, playing from the start must stop at the end; the play button
                // coming back within 3 s shows the end was detected.
                Click(form, "pictureBox_repeatPlay");
                Click(form, "pictureBox_shortCut_start");
                Click(form, "pictureBox_shortCut_play");
                Assert.False(Field<PictureBox>(form, "pictureBox_shortCut_play").Visible);
                Assert.True(WaitFor(() => Field<PictureBox>(form, "pictureBox_shortCut_play").Visible), "end not detected");
                Assert.False(Field<PictureBox>(form, "pictureBox_shortCut_pause").Visible);
                Assert.False(Running(Ir) || Running(Ccd));
                AssertShown(form, Frames - 1);
            });
        }

        [Fact]
        public void RepaintedPanelsShowTheCurrentFrameAgain()
        {
            WithForm((form, path) =>
            {
                Click(form, "pictureBox_shortCut_ff");
                AssertShown(form, StubFrameIndex(Ir));
                int k = StubFrameIndex(Ir);
                // Refresh repaints at once; the panel is black right after, and the test expects
                // the current frame to be drawn again.
                form.panel_irsubwin.Refresh();
                form.panel_subwin.Refresh();
                Assert.True(Same(ScreenPixel(form.panel_irsubwin), Color.Black));
                AssertShown(form, k);
            });
        }

        [Fact]
        public void ClosingTheWindowClosesTheChannels()
        {
            WithForm((form, path) =>
            {
                // Before closing, the channel reports some state other than -1.
                Assert.NotEqual(-1, StubState(Ir));
                form.Close();
                Assert.Equal(-1, StubState(Ir));
                Assert.Equal(-1, StubState(Ccd));
            });
        }

        /// <summary>Started as a user starts it, the player ends at the SDK's limit check without a window.</summary>
        [Fact]
        public void WithoutTheTestCallTheProgramEndsAtTheLimitCheck()
        {
            string path = MakeRecording();
            try
            {
                // The assembly and recording paths are quoted so that spaces in them survive.
                var start = new ProcessStartInfo("mono", "\"" + typeof(FormMain).Assembly.Location + "\" \"" + path + "\"")
                {
                    UseShellExecute = false,
                    RedirectStandardOutput = true,
                    RedirectStandardError = true,
                };
                using (var p = Process.Start(start))
                {
                    // After 20 s the process is killed so that it does not outlive the test.
                    bool ended = p.WaitForExit(20000);
                    if (!ended) p.Kill();
                    Assert.True(ended, "the program passed the limit check");
                    // A clean end means exit code 0 and no "Exception" in either output stream.
                    Assert.Equal(0, p.ExitCode);
                    Assert.DoesNotContain("Exception", p.StandardOutput.ReadToEnd() + p.StandardError.ReadToEnd());
                }
            }
            finally { File.Delete(path); }
        }
    }
}
