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
    /// Jobs on an opened image, each through the handler the menu or toolbar wires in FormMain,
    /// in a child process (StartTests.Start).
    /// </summary>
    public class ImageJobsTests
    {
        [DllImport("FrameWork.dll")] static extern void StubRegisterEdition(int edition);
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)] static extern void StubSetFeatureTable(string json);

        static readonly string Features = "[" + string.Join(",", new[] { "fm_REC", "fm_image_3D" }
            .Select(k => "{\"std\":1,\"pro\":1,\"usb\":1,\"net\":1,\"all\":1,\"iLimit\":0,\"key\":\"" + k + "\",\"explain\":\"\"}")) + "]";

        static void Run(string name)
        {
            var (code, output) = StartTests.Start(name);
            Assert.True(code == 0, output);
        }

        [Fact] public void ARectangleDrawnOnTheImageShowsTheTemperaturesUnderItAndIsDeleted() => Run(nameof(Rectangle));
        [Fact] public void ThePaletteChosenInTheWizardsPaletteBoxIsTheChannels() => Run(nameof(Palette));
        [Fact] public void SwitchingToFahrenheitShowsTheTemperaturesInFahrenheit() => Run(nameof(Fahrenheit));
        [Fact] public void The3DViewOpensWithTheImagesTerrain() => Run(nameof(Terrain));
        [Fact] public void RotatingClockwiseTurnsTheImage() => Run(nameof(Rotate));

        // ===== In the child process =====

        /// <summary>The start behind the gate with this class's feature table, the SIR image open.</summary>
        static FormMain Open(List<string> dialogs, out string failure, bool advanced = true)
        {
            string path = StartTests.WriteImage();
            StubRegisterEdition(5);
            StubSetFeatureTable(Features);
            var fm = new FormMain(new[] { path });
            failure = !fm.proFunction.checkCDkey() ? "the licence gate refused a registered edition" : dialogs.Count > 0 ? "the start showed a dialog" : null;
            if (failure != null)
                return null;
            fm.Show();
            StartTests.Pump(2000);
            // The menu and the toolbars are those of the advanced layout.
            if (advanced)
                fm.setMainInterface(ApplicationMode.Advanced);
            StartTests.Pump(1000);
            if (fm.dfm.curObject.fAnalysis == null || fm.dfm.curObject.fAnalysis.IsDisposed)
                failure = "no analysis window opened for " + path;
            else if (dialogs.Count > 0)
                failure = "showing the window showed a dialog";
            return failure == null ? fm : null;
        }

        static UserControls.UserC_Channel.UserC_IR_SubWin IrSub(FormMain fm) => fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_IR_subwin;

        /// <summary>Runs the handler FormMain's designer wires to the named control's Click.</summary>
        static void Click(FormMain fm, string control, string handler)
        {
            object sender = typeof(FormMain).GetField(control, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(fm);
            typeof(FormMain).GetMethod(handler, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
                .Invoke(fm, new[] { sender, EventArgs.Empty });
            StartTests.Pump(300);
        }

        /// <summary>A mouse event on a control, as the pointer gives it.</summary>
        static void Mouse(Control c, string on, Point p, MouseButtons b = MouseButtons.Left)
        {
            typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke(c, new object[] { new MouseEventArgs(b, 1, p.X, p.Y, 0) });
            StartTests.Pump(100);
        }

        /// <summary>The panel point over the centre of image pixel (x, y).</summary>
        static Point Pixel(Control panel, int x, int y) => new Point((2 * x + 1) * panel.Width / 16, (2 * y + 1) * panel.Height / 12);

        /// <summary>
        /// Toolbar rectangle over image pixels (1,0)-(3,2): the layer's temperatures are those of
        /// the nine pixels under it (36.5 at (2,1), 20 elsewhere); the delete tool on its border
        /// removes it.
        /// </summary>
        static string Rectangle(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, out string failure);
            if (fm == null)
                return failure;
            var ir = IrSub(fm);
            Control panel = ir.Panel_Ir_subwin;
            Click(fm, "toolStripBtn_drawing_Rectangle_L0139", "toolStripBtn_drawing_Rectangle_L0139_Click");
            Mouse(panel, "OnMouseDown", Pixel(panel, 1, 0));
            Mouse(panel, "OnMouseMove", Pixel(panel, 2, 1));
            Mouse(panel, "OnMouseMove", Pixel(panel, 3, 2));
            Mouse(panel, "OnMouseUp", Pixel(panel, 3, 2));
            if (ir.dg.chartInfoDic.Count != 1)
                return "drawing gave " + ir.dg.chartInfoDic.Count + " charts";
            int layer = ir.dg.chartInfoDic.Values.First().chartParam.LayerId;
            float min = 0, max = 0, avg = 0;
            if (!FrameWork.FrameWork.GetTempStatistics(ir.dcl.channel_Id, layer, ref min, ref max, ref avg))
                return "no temperatures for the rectangle";
            Console.WriteLine("min " + min + ", max " + max + ", average " + avg);
            if (Math.Abs(min - 20) > 0.01f || Math.Abs(max - 36.5f) > 0.01f || Math.Abs(avg - (8 * 20 + 36.5f) / 9) > 0.01f)
                return "the rectangle's temperatures differ from the file's";
            Click(fm, "toolStripBtn_drawing_delete_L0059", "toolStripBtn_drawing_delete_L0143_Click");
            Mouse(panel, "OnMouseMove", Pixel(panel, 1, 0));
            Mouse(panel, "OnMouseDown", Pixel(panel, 1, 0));
            Mouse(panel, "OnMouseUp", Pixel(panel, 1, 0));
            if (ir.dg.chartInfoDic.Count != 0 || FrameWork.FrameWork.GetTempStatistics(ir.dcl.channel_Id, layer, ref min, ref max, ref avg))
                return "the delete tool left the rectangle";
            if (dialogs.Count > 0)
                return "drawing showed a dialog";
            fm.Close();
            return null;
        }

        /// <summary>Wizard layout: the other palette in the palette box is the channel's palette.</summary>
        static string Palette(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, out string failure, false);
            if (fm == null)
                return failure;
            int channel = IrSub(fm).dcl.channel_Id;
            var edit = fm.UC_Vizard.userC_Container_right.UC_Container_Analysis.userC_IrImageEdit_Vizard;
            var box = (ComboBox)edit.GetType().GetField("colorComboBox_pallete_wizard", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(edit);
            int chosen = box.SelectedIndex == 1 ? 0 : 1;
            box.SelectedIndex = chosen;
            StartTests.Pump(300);
            int now = FrameWork.FrameWork.GetColorScaleId(channel);
            if (now != fm.dfm.list_Palette[chosen].index)
                return "the channel's palette is " + now + " after choosing " + chosen + " (" + fm.dfm.list_Palette[chosen].index + ")";
            if (dialogs.Count > 0)
                return "the palette change showed a dialog";
            fm.Close();
            return null;
        }

        /// <summary>System→Temperature standard→°F: the image's temperatures come in °F.</summary>
        static string Fahrenheit(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, out string failure);
            if (fm == null)
                return failure;
            int channel = IrSub(fm).dcl.channel_Id;
            Click(fm, "tSpMnu_System_TempStandard_F_L0114", "tSpMnu_System_TempStandard_F_L0114_Click");
            float min = 0, max = 0, avg = 0;
            FrameWork.FrameWork.GetTempStatistics(channel, 0, ref min, ref max, ref avg);
            Console.WriteLine("min " + min + ", max " + max);
            if (Math.Abs(max - 97.7f) > 0.01f || Math.Abs(min - 54.05f) > 0.01f)
                return "after °F the image shows max " + max + ", min " + min;
            Click(fm, "tSpMnu_System_TempStandard_C_L011", "tSpMnu_System_TempStandard_C_L011_Click");
            FrameWork.FrameWork.GetTempStatistics(channel, 0, ref min, ref max, ref avg);
            if (Math.Abs(max - 36.5f) > 0.01f)
                return "back in °C the image shows max " + max;
            if (dialogs.Count > 0)
                return "the unit switch showed a dialog";
            fm.Close();
            return null;
        }

        /// <summary>
        /// Image→3D: the terrain window opens (the child closes it as a user would) with the
        /// image's surface loaded and its GL view made (a GL failure throws out of the handler),
        /// and no error shows.
        /// </summary>
        static string Terrain(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, out string failure);
            if (fm == null)
                return failure;
            Click(fm, "tSpMnu_Image_3DImage_L0033", "tSpMnu_Image_3DImage_L0033_Click");
            if (dialogs.Count != 1 || !dialogs[0].StartsWith(nameof(FormTerrain) + " "))
                return "the 3D view did not open alone";
            if (typeof(FormTerrain).GetField("_terrain", BindingFlags.Static | BindingFlags.NonPublic | BindingFlags.Public).GetValue(null) == null)
                return "the 3D window loaded no terrain";
            if (FormTerrain.view == null)
                return "the 3D window made no GL view";
            fm.Close();
            return null;
        }

        /// <summary>Rotate clockwise: the 8 x 6 image becomes 6 x 8, its hottest pixel (2,1) goes to (4,2).</summary>
        static string Rotate(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, out string failure);
            if (fm == null)
                return failure;
            int channel = IrSub(fm).dcl.channel_Id, w = 0, h = 0;
            Click(fm, "tSBtn_ClockWise_L20077", "tSBtn_ClockWise_L20077_Click");
            FrameWork.FrameWork.GetChannelOriginalSize(channel, ref w, ref h);
            var max = new Data.SpecificPoint();
            FrameWork.FrameWork.GetSpecificPointTemp(channel, 0, 0, ref max);
            Console.WriteLine("size " + w + " x " + h + ", max at " + max.point + " " + max.temp);
            if (w != 6 || h != 8)
                return "the image is " + w + " x " + h + " after a clockwise turn";
            if (max.point != new Point(4, 2) || Math.Abs(max.temp - 36.5f) > 0.01f)
                return "the hottest pixel is at " + max.point;
            if (dialogs.Count > 0)
                return "rotating showed a dialog";
            fm.Close();
            return null;
        }
    }
}
