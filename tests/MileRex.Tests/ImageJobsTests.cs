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
    /// Jobs whose result shows only on the screen: run alone after the others, so that no other
    /// test's window lies over the picture.
    /// </summary>
    [CollectionDefinition(nameof(ImageScreenTests), DisableParallelization = true)]
    public class ImageScreenCollection { }

    [Collection(nameof(ImageScreenTests))]
    public class ImageScreenTests
    {
        [Fact]
        public void TheMagnifierEnlargesThePictureAroundTheCursor()
        {
            var (code, output) = StartTests.Start("Magnifier");
            Assert.True(code == 0, output);
        }

        [Fact]
        public void TheBoxBesideTheColourScaleShowsOnlyItsColourAfterAPageOverIt()
        {
            var (code, output) = StartTests.Start("ScaleBox");
            Assert.True(code == 0, output);
        }
    }

    /// <summary>
    /// Jobs on an opened image, each through the handler the menu or toolbar wires in FormMain,
    /// in a child process (StartTests.Start).
    /// </summary>
    public class ImageJobsTests
    {
        [DllImport("FrameWork.dll")] static extern void StubRegisterEdition(int edition);
        [DllImport("FrameWork.dll", CharSet = CharSet.Unicode)] static extern void StubSetFeatureTable(string json);

        static readonly string Features = "[" + string.Join(",", new[] { "fm_REC", "fm_image_3D", "fm_tool_Lock", "fm_tool_Hide", "fm_tool_DrwingSet", "fm_image_magnifier", "fm_image_sharpen", "fm_image_smoothness" }
            .Select(k => "{\"std\":1,\"pro\":1,\"usb\":1,\"net\":1,\"all\":1,\"iLimit\":0,\"key\":\"" + k + "\",\"explain\":\"\"}")) + "]";

        static void Run(string name)
        {
            var (code, output) = StartTests.Start(name);
            Assert.True(code == 0, output);
        }

        [Fact] public void ARectangleDrawnOnTheImageShowsTheTemperaturesUnderItAndIsDeleted() => Run(nameof(Rectangle));
        [Fact] public void TheListsShowEachShapesCellsInItsOwnRowAndItsPointsInTheirColumns() => Run(nameof(Positions));
        [Fact] public void ThePaletteChosenInTheWizardsPaletteBoxIsTheChannels() => Run(nameof(Palette));
        [Fact] public void SwitchingToFahrenheitShowsTheTemperaturesInFahrenheit() => Run(nameof(Fahrenheit));
        [Fact] public void AShapesTemperatureRangeOfASavedWindowComesInFahrenheitOnce() => Run(nameof(SavedShapeFahrenheit));
        [Fact] public void The3DViewOpensWithTheImagesTerrain() => Run(nameof(Terrain));
        [Fact] public void RotatingClockwiseTurnsTheImage() => Run(nameof(Rotate));
        [Fact] public void ResettingTheRotationShowsTheImageAsTheFileHoldsIt() => Run(nameof(RotateBack));
        [Fact] public void ATemperatureDifferenceLineIsDrawnWithTheDifferenceOfItsEnds() => Run(nameof(TempDiff));
        [Fact] public void ALockedShapeStaysAndAHiddenOneIsNotDrawn() => Run(nameof(LockHide));
        [Fact] public void ADraggedShapeMovesWithTheMouse() => Run(nameof(MoveShape));
        [Fact] public void DraggingTwoSidesOfAPolygonAddsACornerOnEach() => Run(nameof(PolygonSides));
        [Fact] public void GraphSettingsOkGivesTheSelectedShapeItsBorderWidth() => Run(nameof(GraphSet));
        [Fact] public void OkOnThePalettePageKeepsThePicturesDetail() => Run(nameof(PaletteOk));
        [Fact] public void TheMaxAndMinButtonsMarkTheHottestAndColdestPixel() => Run(nameof(Marks));
        [Fact] public void SharpenAndSmoothChangeThePicture() => Run(nameof(SharpenSmooth));
        [Fact] public void AnEmissivityChangeShowsInTheImagesListRowAndTheScale() => Run(nameof(EmissivityScale));
        [Fact] public void AfterIRSwitchAShapesRowShowsTheNewFilesParameters() => Run(nameof(SwitchFile));
        [Fact] public void TheParameterPageOkdUnderFahrenheitKeepsTheMaximumAndACorrectionRaisesIt() => Run(nameof(Parameters));
        [Fact] public void AClickInTheIsothermListLeavesThePageOpen() => Run(nameof(IsothermClick));
        [Fact] public void ALetterTypedAsAnIsothermsMaximumIsRefusedAndTheCellKeepsItsValue() => Run(nameof(IsothermLetter));

        // ===== In the child process =====

        /// <summary>The start behind the gate with this class's feature table, the SIR image open.</summary>
        static FormMain Open(List<string> dialogs, out string failure, bool advanced = true, string path = null)
        {
            path = path ?? StartTests.WriteImage();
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

        /// <summary>
        /// The start behind the gate, the image then opened from the analysis work of the advanced
        /// layout, as a user opens it there: it has its rows in the right-hand lists and the
        /// image settings of an opened file.
        /// </summary>
        static FormMain OpenFromAnalysis(List<string> dialogs, out string failure)
        {
            FormMain fm = StartTests.StartBehindTheGate(new string[0], dialogs, out failure);
            if (fm == null)
                return null;
            fm.setMainInterface(ApplicationMode.Advanced);
            fm.UC_tab_left.tabControl_left.SelectedTab = fm.UC_tab_left.tp_FileExplorer;
            StartTests.Pump(500);
            fm.openInterfaceFun.openSystemChannelFils(new[] { StartTests.WriteImage() });
            StartTests.Pump(1000);
            failure = fm.dfm.curObject.fAnalysis == null ? "the image did not open" : dialogs.Count > 0 ? "opening showed a dialog" : null;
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

        /// <summary>The channel's picture with its shapes and marks, as the program copies it: one pixel per image pixel.</summary>
        static Bitmap Picture(FormMain fm) => fm.proFunction.getChannelBitmap(IrSub(fm).dcl.channel_Id, Size.Empty, false, "");

        static Control Named(Form f, string name) => StartTests.Descendants(f).First(c => c.Name == name);

        /// <summary>A rectangle over image pixels (1,0)-(3,2), selected as a user does: the tool released, a click on its corner.</summary>
        static Data.ChartInfo SelectedRectangle(FormMain fm)
        {
            Control panel = IrSub(fm).Panel_Ir_subwin;
            Click(fm, "toolStripBtn_drawing_Rectangle_L0139", "toolStripBtn_drawing_Rectangle_L0139_Click");
            Mouse(panel, "OnMouseDown", Pixel(panel, 1, 0));
            Mouse(panel, "OnMouseMove", Pixel(panel, 2, 1));
            Mouse(panel, "OnMouseMove", Pixel(panel, 3, 2));
            Mouse(panel, "OnMouseUp", Pixel(panel, 3, 2));
            if (fm.dfm.lastGraphic != Graphic.PreSelect)
                Click(fm, "toolStripBtn_drawing_Rectangle_L0139", "toolStripBtn_drawing_Rectangle_L0139_Click");
            Mouse(panel, "OnMouseMove", Pixel(panel, 1, 0), MouseButtons.None);
            Mouse(panel, "OnMouseDown", Pixel(panel, 1, 0));
            Mouse(panel, "OnMouseUp", Pixel(panel, 1, 0));
            return IrSub(fm).dg.chartInfoDic.Values.FirstOrDefault();
        }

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

        /// <summary>
        /// A point (2,1), a rectangle (1,0)-(3,2) and a line (1,4)-(6,4) drawn with the toolbar's
        /// tools: the layer list paints each row's cells on that row, and the rows in the line and
        /// area lists show X1, Y1, X2, Y2 in the position columns.
        /// </summary>
        static string Positions(List<string> dialogs)
        {
            FormMain fm = OpenFromAnalysis(dialogs, out string failure);
            if (fm == null)
                return failure;
            Control panel = IrSub(fm).Panel_Ir_subwin;
            foreach (var (tool, x1, y1, x2, y2) in new[] { ("point_L0137", 2, 1, 2, 1), ("Rectangle_L0139", 1, 0, 3, 2), ("line_L0138", 1, 4, 6, 4) })
            {
                Click(fm, "toolStripBtn_drawing_" + tool, "toolStripBtn_drawing_" + tool + "_Click");
                // A quick drag: the channel's messages on the new shape come after its row is made.
                foreach (var (on, p) in new[] { ("OnMouseDown", Pixel(panel, x1, y1)), ("OnMouseMove", Pixel(panel, x2, y2)), ("OnMouseUp", Pixel(panel, x2, y2)) })
                    typeof(Control).GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(panel, new object[] { new MouseEventArgs(MouseButtons.Left, 1, p.X, p.Y, 0) });
                StartTests.Pump(300);
            }
            // The list paints the cells after the name at their Bounds.
            foreach (ListViewItem row in fm.com_listView[0].Items)
                foreach (var cell in row.SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(1))
                    if (cell.Bounds.Y != row.Bounds.Y)
                        return "the layer list paints " + row.Text + "'s " + cell.Text + " at y " + cell.Bounds.Y + ", its row at " + row.Bounds.Y;
            string line = string.Join(" ", fm.com_listView[2].Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(10).Take(4).Select(i => i.Text));
            string area = string.Join(" ", fm.com_listView[3].Items[1].SubItems.Cast<ListViewItem.ListViewSubItem>().Skip(10).Take(4).Select(i => i.Text));
            Console.WriteLine("line " + line + ", area " + area);
            if (line != "1 4 6 4" || area != "1 0 3 2")
                return "the positions read line " + line + ", area " + area;
            fm.Close();
            return dialogs.Count > 0 ? "drawing showed a dialog" : null;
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

        /// <summary>
        /// System→Temperature standard→°F, K and °C again: the image's temperatures come in the
        /// unit, and the open window's scale, its row of the images list and its details list show
        /// them so, the sensor's row and the system information's ambient temperature too.
        /// </summary>
        static string Fahrenheit(List<string> dialogs)
        {
            FormMain fm = OpenFromAnalysis(dialogs, out string failure);
            if (fm == null)
                return failure;
            int channel = IrSub(fm).dcl.channel_Id;
            var scale = fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_PS_fAnalysis;
            foreach (string[] step in new[] { new[] { "F_L0114", "97.7 °F", "86.09 °F", "77.0 °F" }, new[] { "K_L0115", "309.6 K", "303.18 K", "298.1 K" }, new[] { "C_L011", "36.5 °C", "30.05 °C", "25.0 °C" } })
            {
                Click(fm, "tSpMnu_System_TempStandard_" + step[0], "tSpMnu_System_TempStandard_" + step[0] + "_Click");
                float min = 0, max = 0, avg = 0;
                FrameWork.FrameWork.GetTempStatistics(channel, 0, ref min, ref max, ref avg);
                string row = fm.com_listView[0].Items[0].SubItems[1].Text;
                string details = fm.dfm.curObject.fAnalysis.UC_listView_details.com_ListView_details.Items["maxTemp"].SubItems[1].Text;
                string sensor = fm.dfm.curObject.fAnalysis.UC_listView_details.com_ListView_details.Items["sensorTemp"].SubItems[1].Text, ambient = SettingsJobsTests.SystemInfo(fm, "L0245");
                if (sensor != step[2] || ambient != step[3])
                    return "after " + step[0] + " the sensor's row reads " + sensor + " and the system information's ambient temperature " + ambient;
                Console.WriteLine(step[0] + ": max " + max + ", scale " + scale.label_max_temp.Text + ", row " + row + ", details " + details);
                if (max.ToString("0.0", System.Globalization.CultureInfo.InvariantCulture) != step[1].Split(' ')[0] || scale.label_max_temp.Text != step[1] || row != step[1] || !details.StartsWith(step[1] + ","))
                    return "after " + step[0] + " the image shows max " + max + ", the scale " + scale.label_max_temp.Text + ", the list " + row + ", the details " + details;
            }
            if (dialogs.Count > 0)
                return "the unit switch showed a dialog";
            fm.Close();
            return null;
        }

        /// <summary>
        /// A rectangle's range of 30 to 40 °C, its window's data then saved as a workspace save or
        /// a copy does (one dictionary of shapes for the channel and its drawing): after °F the
        /// range reads 86 to 104.
        /// </summary>
        static string SavedShapeFahrenheit(List<string> dialogs)
        {
            FormMain fm = OpenFromAnalysis(dialogs, out string failure);
            if (fm == null)
                return failure;
            Data.ChartInfo chart = SelectedRectangle(fm);
            if (chart == null)
                return "no rectangle was drawn";
            chart.dataImageAdjust.fMinTempRange = 30;
            chart.dataImageAdjust.fMaxTempRange = 40;
            fm.operateXml.saveIRData(fm.dfm.curObject.fAnalysis, false);
            Click(fm, "tSpMnu_System_TempStandard_F_L0114", "tSpMnu_System_TempStandard_F_L0114_Click");
            Console.WriteLine("range " + chart.dataImageAdjust.fMinTempRange + " to " + chart.dataImageAdjust.fMaxTempRange);
            if (Math.Abs(chart.dataImageAdjust.fMinTempRange - 86) > 0.01f || Math.Abs(chart.dataImageAdjust.fMaxTempRange - 104) > 0.01f)
                return "after °F the rectangle's range reads " + chart.dataImageAdjust.fMinTempRange + " to " + chart.dataImageAdjust.fMaxTempRange;
            if (dialogs.Count > 0)
                return "the unit switch showed a dialog";
            fm.Close();
            return null;
        }

        /// <summary>
        /// Image→3D: the terrain window opens (the child closes it as a user would) with the
        /// image's surface loaded and its GL view made (a GL failure throws out of the handler),
        /// and no error shows. The surface stands upright, its rows running up from the image's
        /// bottom row, so the hottest pixel (2,1) is its highest point at row 4; its normals are of
        /// unit length, as its lighting takes them; the "generating" text is gone once it shows.
        /// </summary>
        static string Terrain(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, out string failure);
            if (fm == null)
                return failure;
            bool opened = false, generating = true;
            ChartJobsTests.OnDialog<FormTerrain>(f =>
            {
                opened = true;
                generating = ((Label)typeof(FormTerrain).GetField("label1", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f)).Visible;
                f.Close();
            });
            Click(fm, "tSpMnu_Image_3DImage_L0033", "tSpMnu_Image_3DImage_L0033_Click");
            if (!opened || dialogs.Count > 0)
                return "the 3D view did not open alone";
            var t = FormTerrain._terrain;
            if (t == null)
                return "the 3D window loaded no terrain";
            if (FormTerrain.view == null)
                return "the 3D window made no GL view";
            var top = Enumerable.Range(0, t.width() * t.length()).OrderByDescending(i => t.getHeight(i % t.width(), i / t.width())).First();
            if (top % t.width() != 2 || top / t.width() != 4)
                return "the surface's highest point is at (" + top % t.width() + "," + top / t.width() + ")";
            var n = t.getNormal(2, 4);
            if (Math.Abs(n.magnitude() - 1) > 0.001f)
                return "a normal of the surface is " + n.magnitude() + " long";
            if (generating)
                return "the 3D window still says it is generating the image";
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

        /// <summary>
        /// Rotate anticlockwise, then reset: a 160 x 120 image is so again with its hottest pixel
        /// at (2,1), in the frame it opened in, and its rectangle is back in its place.
        /// </summary>
        static string RotateBack(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, out string failure, true, StartTests.WriteImage(160, 120));
            if (fm == null)
                return failure;
            int channel = IrSub(fm).dcl.channel_Id, w = 0, h = 0;
            var chart = SelectedRectangle(fm);
            Size frame = IrSub(fm).dcl.imageSize.size_original;
            Point at = chart.chartParam.pPoint[0];
            Click(fm, "tSBtn_Anticlockwise_L20078", "tSBtn_Anticlockwise_L20078_Click");
            Click(fm, "tSBtn_reduction_L20079", "tSBtn_reduction_L20079_Click");
            FrameWork.FrameWork.GetChannelOriginalSize(channel, ref w, ref h);
            var max = new Data.SpecificPoint();
            FrameWork.FrameWork.GetSpecificPointTemp(channel, 0, 0, ref max);
            if (w != 160 || h != 120 || max.point != new Point(2, 1))
                return "after the reset the image is " + w + " x " + h + " with its hottest pixel at " + max.point;
            if (IrSub(fm).dcl.imageSize.size_original != frame || chart.chartParam.pPoint[0] != at)
                return "after the reset the frame is " + IrSub(fm).dcl.imageSize.size_original + " with the rectangle at " + chart.chartParam.pPoint[0];
            fm.Close();
            return dialogs.Count > 0 ? "rotating showed a dialog" : null;
        }

        /// <summary>
        /// Tool→Paint→temperature difference line from the hottest pixel (2,1) to the ground at
        /// (4,1): it ends without an error, its difference is that of its ends (20 - 36.5), and a
        /// later press on the picture shows no error either.
        /// </summary>
        static string TempDiff(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, out string failure);
            if (fm == null)
                return failure;
            var ir = IrSub(fm);
            Control panel = ir.Panel_Ir_subwin;
            Click(fm, "toolStripBtn_drawing_TempDiff_L1066", "toolStripBtn_drawing_TempDiff_Click");
            Mouse(panel, "OnMouseDown", Pixel(panel, 2, 1));
            Mouse(panel, "OnMouseMove", Pixel(panel, 3, 1));
            Mouse(panel, "OnMouseMove", Pixel(panel, 4, 1));
            Mouse(panel, "OnMouseUp", Pixel(panel, 4, 1));
            Mouse(panel, "OnMouseDown", Pixel(panel, 6, 4));
            Mouse(panel, "OnMouseUp", Pixel(panel, 6, 4));
            var line = ir.dg.chartInfoDic.Values.FirstOrDefault(c => c.chart_id == Graphic.TempDiff);
            if (line == null)
                return "no difference line was drawn";
            float diff = 0;
            FrameWork.FrameWork.GetTempDiffLineValue(ir.dcl.channel_Id, line.chartParam.LayerId, ref diff);
            if (Math.Abs(diff - (20 - 36.5f)) > 0.01f)
                return "the line's difference is " + diff;
            fm.Close();
            return dialogs.Count > 0 ? "drawing the line showed a dialog" : null;
        }

        /// <summary>
        /// Tool→Paint→Lock on the selected rectangle: dragging its corner and the delete tool
        /// leave it. Tool→Paint→Hide: its border leaves the picture; Hide again brings it back.
        /// </summary>
        static string LockHide(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, out string failure);
            if (fm == null)
                return failure;
            Control panel = IrSub(fm).Panel_Ir_subwin;
            var chart = SelectedRectangle(fm);
            Click(fm, "tSpMnu_Tool_Paint_Lock_L0044", "tSpMnu_Tool_Paint_Lock_L0044_Click");
            Mouse(panel, "OnMouseMove", Pixel(panel, 1, 0), MouseButtons.None);
            Mouse(panel, "OnMouseDown", Pixel(panel, 1, 0));
            Mouse(panel, "OnMouseMove", Pixel(panel, 0, 3));
            Mouse(panel, "OnMouseUp", Pixel(panel, 0, 3));
            if (chart.chartParam.pPoint[0] != new Point(1, 0))
                return "the locked rectangle was moved to " + chart.chartParam.pPoint[0];
            Click(fm, "toolStripBtn_drawing_delete_L0059", "toolStripBtn_drawing_delete_L0143_Click");
            Mouse(panel, "OnMouseMove", Pixel(panel, 1, 0), MouseButtons.None);
            Mouse(panel, "OnMouseDown", Pixel(panel, 1, 0));
            Mouse(panel, "OnMouseUp", Pixel(panel, 1, 0));
            if (IrSub(fm).dg.chartInfoDic.Count != 1)
                return "the delete tool removed the locked rectangle";
            Color border = Picture(fm).GetPixel(2, 0), ground = Picture(fm).GetPixel(6, 0);
            Click(fm, "tSpMnu_Tool_Paint_Hide_L0045", "tSpMnu_Tool_Paint_Hide_L0045_Click");
            Color hidden = Picture(fm).GetPixel(2, 0);
            Click(fm, "tSpMnu_Tool_Paint_Hide_L0045", "tSpMnu_Tool_Paint_Hide_L0045_Click");
            Color shown = Picture(fm).GetPixel(2, 0);
            if (border == ground || hidden != ground || shown != border)
                return "the border is " + border + " on " + ground + ", hidden " + hidden + ", shown again " + shown;
            fm.Close();
            return dialogs.Count > 0 ? "locking or hiding showed a dialog" : null;
        }

        /// <summary>
        /// On a 16 x 12 image, the rectangle over (2,1)-(12,9) dragged from its inside by (+2,+2)
        /// in two steps lies on (4,3)-(14,11), and its temperatures are those under it there (the
        /// hottest pixel (2,1) left behind).
        /// </summary>
        static string MoveShape(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, out string failure, true, StartTests.WriteImage(16, 12));
            if (fm == null)
                return failure;
            Control panel = IrSub(fm).Panel_Ir_subwin;
            Point P(int x, int y) => new Point((2 * x + 1) * panel.Width / 32, (2 * y + 1) * panel.Height / 24);
            Click(fm, "toolStripBtn_drawing_Rectangle_L0139", "toolStripBtn_drawing_Rectangle_L0139_Click");
            Mouse(panel, "OnMouseDown", P(2, 1));
            Mouse(panel, "OnMouseMove", P(7, 5));
            Mouse(panel, "OnMouseMove", P(12, 9));
            Mouse(panel, "OnMouseUp", P(12, 9));
            if (fm.dfm.lastGraphic != Graphic.PreSelect)
                Click(fm, "toolStripBtn_drawing_Rectangle_L0139", "toolStripBtn_drawing_Rectangle_L0139_Click");
            var chart = IrSub(fm).dg.chartInfoDic.Values.First();
            Mouse(panel, "OnMouseMove", P(7, 5), MouseButtons.None);
            Mouse(panel, "OnMouseDown", P(7, 5));
            Mouse(panel, "OnMouseMove", P(8, 6));
            Mouse(panel, "OnMouseMove", P(9, 7));
            Mouse(panel, "OnMouseUp", P(9, 7));
            float min = 0, max = 0, avg = 0;
            FrameWork.FrameWork.GetTempStatistics(IrSub(fm).dcl.channel_Id, chart.chartParam.LayerId, ref min, ref max, ref avg);
            if (chart.chartParam.pPoint[0] != new Point(4, 3) || Math.Abs(max - 20) > 0.01f)
                return "the dragged rectangle lies at " + chart.chartParam.pPoint[0] + " with max " + max;
            fm.Close();
            return dialogs.Count > 0 ? "moving showed a dialog" : null;
        }

        /// <summary>
        /// A polygon (2,1)-(12,1)-(12,9)-(2,9), the tool released, its top side dragged up and then
        /// its right side dragged out: each drag adds a corner, and the four corners stay.
        /// </summary>
        static string PolygonSides(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, out string failure, true, StartTests.WriteImage(16, 12));
            if (fm == null)
                return failure;
            Control panel = IrSub(fm).Panel_Ir_subwin;
            Point P(int x, int y) => new Point((2 * x + 1) * panel.Width / 32, (2 * y + 1) * panel.Height / 24);
            Click(fm, "toolStripBtn_drawing_Polygon_L0142", "toolStripBtn_drawing_Polygon_L0142_Click");
            foreach (var p in new[] { P(2, 1), P(12, 1), P(12, 9), P(2, 9) })
            {
                Mouse(panel, "OnMouseMove", p, MouseButtons.None);
                Mouse(panel, "OnMouseDown", p);
                Mouse(panel, "OnMouseUp", p);
            }
            Mouse(panel, "OnMouseDoubleClick", P(2, 9));
            if (fm.dfm.lastGraphic != Graphic.PreSelect)
                Click(fm, "toolStripBtn_drawing_Polygon_L0142", "toolStripBtn_drawing_Polygon_L0142_Click");
            foreach (var (from, to) in new[] { (P(7, 1), P(7, 0)), (P(12, 5), P(14, 5)) })
            {
                Mouse(panel, "OnMouseMove", from, MouseButtons.None);
                Mouse(panel, "OnMouseDown", from);
                Mouse(panel, "OnMouseMove", to);
                Mouse(panel, "OnMouseUp", to);
            }
            var points = IrSub(fm).dg.chartInfoDic.Values.First().chartParam.pPoint;
            var wanted = new[] { new Point(2, 1), new Point(7, 0), new Point(12, 1), new Point(14, 5), new Point(12, 9), new Point(2, 9) };
            if (!wanted.All(points.Contains))
                return "the polygon's corners are " + string.Join(" ", points);
            fm.Close();
            return dialogs.Count > 0 ? "editing the polygon showed a dialog" : null;
        }

        /// <summary>
        /// Tool→Paint→Settings for the selected rectangle, border width 4, OK: the rectangle has
        /// that border width (the font box offers the shapes' default face), and the difference
        /// line drawn after it, which the page does not list, stays.
        /// </summary>
        static string GraphSet(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, out string failure);
            if (fm == null)
                return failure;
            var chart = SelectedRectangle(fm);
            Control panel = IrSub(fm).Panel_Ir_subwin;
            Click(fm, "toolStripBtn_drawing_TempDiff_L1066", "toolStripBtn_drawing_TempDiff_Click");
            Mouse(panel, "OnMouseDown", Pixel(panel, 4, 4));
            Mouse(panel, "OnMouseMove", Pixel(panel, 5, 4));
            Mouse(panel, "OnMouseMove", Pixel(panel, 6, 4));
            Mouse(panel, "OnMouseUp", Pixel(panel, 6, 4));
            ChartJobsTests.OnDialog<FormGraphSet>(f =>
            {
                ((NumericUpDown)Named(f, "com_UpDown_frameSize")).Value = 4;
                ((Button)Named(f, "button_ok_L0405")).PerformClick();
            });
            Click(fm, "tSpMnu_Tool_Paint_Setting_L0061", "tSpMnu_Tool_Paint_Setting_L0061_Click");
            if (chart.dataGraphSet.frameSize != 4)
                return "after OK the border width is " + chart.dataGraphSet.frameSize;
            if (!IrSub(fm).dg.chartInfoDic.Values.Any(c => c.chart_id == Graphic.TempDiff))
                return "after OK the difference line is gone";
            fm.Close();
            return dialogs.Count > 0 ? "the graph settings showed a dialog" : null;
        }

        /// <summary>
        /// Image→Palette, Gray, OK: the picture keeps its detail, the ground (20 °C) grey between
        /// the coldest (12.25 °C) and the hottest pixel (36.5 °C).
        /// </summary>
        static string PaletteOk(List<string> dialogs)
        {
            FormMain fm = OpenFromAnalysis(dialogs, out string failure);
            if (fm == null)
                return failure;
            ChartJobsTests.OnDialog<FormIRSetting>(f =>
            {
                ((ComboBox)Named(f, "comboBox_palette")).SelectedIndex = 1;
                ((Button)Named(f, "button_ok_L0405")).PerformClick();
            });
            Click(fm, "tSpMnu_Img_palette_L0021", "tSpMnu_Img_ImageProcessing_palette_Click");
            Bitmap b = Picture(fm);
            Color cold = b.GetPixel(5, 4), ground = b.GetPixel(0, 0), hot = b.GetPixel(2, 1);
            if (!(cold.R < ground.R && ground.R < hot.R && ground.R == ground.B))
                return "after OK the picture shows " + cold + ", " + ground + ", " + hot;
            fm.Close();
            return dialogs.Count > 0 ? "the palette page showed a dialog" : null;
        }

        /// <summary>The max and min temperature buttons mark the hottest (2,1) and the coldest pixel (5,4) in the picture.</summary>
        static string Marks(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, out string failure);
            if (fm == null)
                return failure;
            Bitmap before = Picture(fm);
            Click(fm, "tSpBtn_TempLabel_maxTemp_L08301", "tSpBtn_TempLabel_maxTemp_Click");
            Click(fm, "tSpBtn_TempLabel_minTemp_L08302", "tSpBtn_TempLabel_minTemp_Click");
            Bitmap after = Picture(fm);
            if (after.GetPixel(2, 1) == before.GetPixel(2, 1) || after.GetPixel(5, 4) == before.GetPixel(5, 4) || after.GetPixel(7, 5) != before.GetPixel(7, 5))
                return "the marks don't sit on the hottest and the coldest pixel";
            fm.Close();
            return dialogs.Count > 0 ? "the marks showed a dialog" : null;
        }

        /// <summary>
        /// Image→Palette opened over the window and closed: on the screen the box beside the colour
        /// scale shows its own colour only, nothing of what lay over it.
        /// </summary>
        static string ScaleBox(List<string> dialogs)
        {
            FormMain fm = OpenFromAnalysis(dialogs, out string failure);
            if (fm == null)
                return failure;
            ChartJobsTests.OnDialog<FormIRSetting>(f => f.Close());
            Click(fm, "tSpMnu_Img_palette_L0021", "tSpMnu_Img_ImageProcessing_palette_Click");
            StartTests.Pump(500);
            Control box = fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_PS_fAnalysis.backGroundPanel_scale;
            var r = box.RectangleToScreen(box.ClientRectangle);
            using (var b = new Bitmap(r.Width, r.Height))
            {
                using (var g = Graphics.FromImage(b))
                    g.CopyFromScreen(r.Location, Point.Empty, r.Size);
                int other = Enumerable.Range(0, r.Width * r.Height).Count(i => b.GetPixel(i % r.Width, i / r.Width).ToArgb() != box.BackColor.ToArgb());
                if (other > 0)
                    return other + " of the box's " + r.Width * r.Height + " pixels are not its colour " + box.BackColor;
            }
            fm.Close();
            return dialogs.Count > 0 ? "the palette page showed a dialog" : null;
        }

        /// <summary>
        /// The magnifier over the hottest pixel (2,1), on the screen (the wizard layout shows the
        /// picture): the hot pixel is drawn wider than before around the cursor.
        /// </summary>
        static string Magnifier(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, out string failure, false);
            if (fm == null)
                return failure;
            Control panel = IrSub(fm).Panel_Ir_subwin;
            Point p = Pixel(panel, 2, 1);
            Func<int> hotWidth = () =>
            {
                var r = panel.RectangleToScreen(panel.ClientRectangle);
                using (var b = new Bitmap(r.Width, 1))
                {
                    using (var g = Graphics.FromImage(b))
                        g.CopyFromScreen(r.X, r.Y + p.Y, 0, 0, b.Size);
                    return Enumerable.Range(0, b.Width).Count(x => b.GetPixel(x, 0).ToArgb() == Color.White.ToArgb());
                }
            };
            Mouse(panel, "OnMouseMove", p, MouseButtons.None);
            StartTests.Pump(300);
            int before = hotWidth();
            Click(fm, "tSpBtn_zoom_Magnifier_L0188", "tSpBtn_zoom_Magnifier_Click");
            Mouse(panel, "OnMouseMove", p, MouseButtons.None);
            StartTests.Pump(300);
            int after = hotWidth();
            Console.WriteLine("hot pixel " + before + " wide, under the magnifier " + after);
            if (before == 0 || after <= before)
                return "under the magnifier the hot pixel is " + after + " wide, before " + before;
            fm.Close();
            return dialogs.Count > 0 ? "the magnifier showed a dialog" : null;
        }

        /// <summary>
        /// Sharpen darkens the ground beside the hottest pixel (2,1) against the ground further
        /// off; smooth brightens it.
        /// </summary>
        static string SharpenSmooth(List<string> dialogs)
        {
            FormMain fm = Open(dialogs, out string failure);
            if (fm == null)
                return failure;
            Func<Color, int> sum = c => c.R + c.G + c.B;
            Click(fm, "tSpBtn_sharpen_L1092", "tSpBtn_sharpen_Click");
            Bitmap sharp = Picture(fm);
            Click(fm, "tSpBtn_smoothness_L1093", "tSpBtn_smoothness_Click");
            Bitmap smooth = Picture(fm);
            if (sum(sharp.GetPixel(3, 1)) >= sum(sharp.GetPixel(7, 0)) || sum(smooth.GetPixel(3, 1)) <= sum(smooth.GetPixel(7, 0)))
                return "beside the hot pixel sharpen shows " + sharp.GetPixel(3, 1) + ", smooth " + smooth.GetPixel(3, 1) + " on the ground " + sharp.GetPixel(7, 0);
            fm.Close();
            return dialogs.Count > 0 ? "sharpen or smooth showed a dialog" : null;
        }

        /// <summary>
        /// Image→Temperature parameters, emissivity 0.9, OK: the image's row shows the new
        /// emissivity and the maximum the channel now has, and so does the window's scale.
        /// </summary>
        static string EmissivityScale(List<string> dialogs)
        {
            FormMain fm = OpenFromAnalysis(dialogs, out string failure);
            if (fm == null)
                return failure;
            ChartJobsTests.OnDialog<FormIRSetting>(f =>
            {
                ((NumericUpDown)Named(f, "numericUpDown_Temp_Emissivty")).Value = 0.9m;
                ((Button)Named(f, "button_ok_L0405")).PerformClick();
            });
            Click(fm, "tSpMnu_Img_TempSetting_L0024", "tSpMnu_Tool_TempSetting_Click");
            StartTests.Pump(500);
            float min = 0, max = 0, avg = 0;
            FrameWork.FrameWork.GetTempStatistics(IrSub(fm).dcl.channel_Id, 0, ref min, ref max, ref avg);
            var row = fm.com_listView[0].Items[0];
            string scale = fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_PS_fAnalysis.label_max_temp.Text;
            Console.WriteLine(string.Join(" | ", row.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(i => i.Text)) + "; scale " + scale);
            if (row.SubItems[1].Text != fm.opeateListView.getTempShowStr(max) || row.SubItems[4].Text != "0.9" || scale != row.SubItems[1].Text)
                return "the image's row shows " + row.SubItems[1].Text + " and emissivity " + row.SubItems[4].Text + ", the scale " + scale + ", the channel " + max;
            fm.Close();
            return dialogs.Count > 0 ? "the emissivity change showed a dialog" : null;
        }

        /// <summary>
        /// Image→Isotherm, a click on the first row's maximum: the page stays open with its 16 rows.
        /// </summary>
        static string IsothermClick(List<string> dialogs)
        {
            FormMain fm = OpenFromAnalysis(dialogs, out string failure);
            if (fm == null)
                return failure;
            string rows = null;
            ChartJobsTests.OnDialog<FormIRSetting>(f =>
            {
                var list = (ListView)Named(f, "com_listViewEditItem");
                var cell = list.Items[0].SubItems[3].Bounds;
                Mouse(list, "OnMouseDown", cell.Location + new Size(2, 2));
                Mouse(list, "OnMouseUp", cell.Location + new Size(2, 2));
                rows = list.Items.Count + " rows" + (list.Visible ? "" : ", hidden");
                f.Close();
            });
            Click(fm, "tSpMnu_Img_Isothem_L0023", "tSpMnu_Img_ImageProcessing_Isothem_Click");
            if (rows != "16 rows")
                return "after the click the isotherm page shows " + rows;
            fm.Close();
            return dialogs.Count > 0 ? "the isotherm page showed a dialog" : null;
        }

        /// <summary>
        /// Image→Isotherm, the first row ticked, a click on its maximum, "x" typed and the box
        /// left: the cell keeps its temperature and the page stays open.
        /// </summary>
        static string IsothermLetter(List<string> dialogs)
        {
            FormMain fm = OpenFromAnalysis(dialogs, out string failure);
            if (fm == null)
                return failure;
            string result = null;
            ChartJobsTests.OnDialog<FormIRSetting>(f =>
            {
                var list = (Component.Com_listViewEditItem)Named(f, "com_listViewEditItem");
                var row = list.Items[0];
                string before = row.SubItems[3].Text;
                row.Checked = true;
                row.Selected = true;
                var cell = row.SubItems[3].Bounds;
                Cursor.Position = list.PointToScreen(cell.Location + new Size(cell.Width / 2, cell.Height / 2));
                typeof(Control).GetMethod("OnClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list, new object[] { EventArgs.Empty });
                if (!list.m_text.Visible)
                    result = "the click opened no box on the maximum";
                else
                {
                    list.m_text.Text = "x";
                    typeof(Control).GetMethod("OnLeave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(list.m_text, new object[] { EventArgs.Empty });
                    if (row.SubItems[3].Text != before)
                        result = "the maximum " + before + " became " + row.SubItems[3].Text;
                }
                f.Close();
            });
            Click(fm, "tSpMnu_Img_Isothem_L0023", "tSpMnu_Img_ImageProcessing_Isothem_Click");
            if (result != null)
                return result;
            fm.Close();
            return dialogs.Count > 0 ? "the isotherm page showed a dialog" : null;
        }

        /// <summary>
        /// Tool→IR switch to a copy of the image written with emissivity 0.8: the rectangle's row
        /// shows 0.8, the new file's emissivity.
        /// </summary>
        static string SwitchFile(List<string> dialogs)
        {
            FormMain fm = OpenFromAnalysis(dialogs, out string failure);
            if (fm == null)
                return failure;
            if (SelectedRectangle(fm) == null)
                return "no rectangle drawn";
            byte[] bytes = File.ReadAllBytes(IrSub(fm).dcl.fileFullName);
            BitConverter.GetBytes(0.8f).CopyTo(bytes, 60);
            string other = Path.Combine(Environment.CurrentDirectory, "other.sat");
            File.WriteAllBytes(other, bytes);
            fm.proFunction.switchChannelFile(IrSub(fm), other);
            StartTests.Pump(500);
            var row = fm.com_listView[0].Items.Cast<ListViewItem>().FirstOrDefault(i => i.Text == "R1");
            if (row == null || row.SubItems[4].Text != "0.8")
                return "the rectangle's row shows emissivity " + row?.SubItems[4].Text;
            fm.Close();
            return dialogs.Count > 0 ? "the switch showed a dialog" : null;
        }

        /// <summary>
        /// The toolbar's temperature parameters OK'd unchanged under °F keep the maximum (97.7 °F):
        /// the page hands the correction back in °F (32 °F); under °C a correction of 2 raises it to 38.5 °C.
        /// </summary>
        static string Parameters(List<string> dialogs)
        {
            FormMain fm = OpenFromAnalysis(dialogs, out string failure);
            if (fm == null)
                return failure;
            foreach (string[] step in new[] { new[] { "F_L0114", "0", "97.7 °F" }, new[] { "C_L011", "2", "38.5 °C" } })
            {
                Click(fm, "tSpMnu_System_TempStandard_" + step[0], "tSpMnu_System_TempStandard_" + step[0] + "_Click");
                ChartJobsTests.OnDialog<FormIRSetting>(f =>
                {
                    if (step[1] != "0")
                        ((NumericUpDown)Named(f, "numericUpDown_temp_adjust")).Value = decimal.Parse(step[1]);
                    ((Button)Named(f, "button_ok_L0405")).PerformClick();
                });
                Click(fm, "tSpBtn_ImageEdit_TempSet_L0244", "tSpBtn_ImageEdit_TempSet_Click");
                StartTests.Pump(500);
                string row = fm.com_listView[0].Items[0].SubItems[1].Text, scale = fm.dfm.curObject.fAnalysis.UC_C_subwin.UC_PS_fAnalysis.label_max_temp.Text;
                if (row != step[2] || scale != step[2])
                    return "after OK under " + step[0] + " with correction " + step[1] + " the list shows " + row + ", the scale " + scale;
            }
            fm.Close();
            return dialogs.Count > 0 ? "the parameter page showed a dialog" : null;
        }
    }
}
