/*
 * Tests the program's rule classes one at a time, without starting its main window: unit
 * conversion, the .init settings files, V3 template files, report pages, the agent ini file,
 * palettes, charts, a channel's picture, PDF export, Word processes, undo and redo, input boxes
 * and licence editions. Unstarted and Data build FormMain and DataFormMain with
 * GetUninitializedObject, so no constructor runs, and set only the fields the tested helpers read.
 * Each RulesTests instance gets its own temporary folder, which is created in the constructor and
 * deleted in Dispose. LicenceRulesTests reuses those two builders and calls native exports to
 * register an edition and a feature table. DeclarationOrder runs that class's tests in the order
 * they are written, so the unlicensed test comes before any registration.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Windows.Forms;
using iTextSharp.text.pdf;
using MileRex.Business;
using MileRex.Component;
using MileRex.Data;
using MileRex.Data.DataSystemSubItem;
using MileRex.DataAccess;
using MileRex.Report.Data;
using Xunit;
using Xunit.Abstractions;
using Xunit.Sdk;

namespace MileRex.Tests
{
    /// <summary>
    /// The rules the jobs of 006 rest on, through the program's own classes, without its main window:
    /// the helpers that take a FormMain get one whose constructor never ran (no window, no start),
    /// holding only the data object and culture they read.
    /// </summary>
    public class RulesTests : IDisposable
    {
        /// <summary>
        /// Format "N" gives 32 hex digits with no dashes. xUnit builds a new instance for each
        /// test, so no two tests share a folder.
        /// </summary>
        readonly string temp = Path.Combine(Path.GetTempPath(), "milerex-rules-" + Guid.NewGuid().ToString("N"));

        /// <summary>
        /// Every test that writes files writes them under this folder.
        /// </summary>
        public RulesTests() => Directory.CreateDirectory(temp);

        /// <summary>
        /// Deletes the folder recursively. A file still held open by a test, such as an undisposed
        /// Bitmap or PdfReader, would make this throw, which is why those tests dispose or close
        /// what they open.
        /// </summary>
        public void Dispose() => Directory.Delete(temp, true);

        /// <summary>
        /// Builds a FormMain that has only dfm and cultureInfo set. Any helper that reads another
        /// field of it sees null or zero.
        /// </summary>
        internal static FormMain Unstarted(DataFormMain dfm)
        {
            // GetUninitializedObject skips every constructor and field initializer, so no window
            // handle or control exists.
            var fm = (FormMain)FormatterServices.GetUninitializedObject(typeof(FormMain));
            // Keeps the garbage collector from running the form's finalizer on an object whose
            // constructor never ran.
            GC.SuppressFinalize(fm);
            fm.dfm = dfm;
            // With the invariant culture, numbers format with a dot, as in "212.0 °F" below.
            fm.cultureInfo = System.Globalization.CultureInfo.InvariantCulture;
            return fm;
        }

        /// <summary>
        /// Builds a DataFormMain with defaults: the wizard layout, the ALL edition, °C, metres, and
        /// an empty version table.
        /// </summary>
        internal static DataFormMain Data()
        {
            // Like Unstarted, no constructor runs here, so every field not set below stays null or
            // zero.
            var dfm = (DataFormMain)FormatterServices.GetUninitializedObject(typeof(DataFormMain));
            // Left empty, so any licence lookup made through this object finds no feature.
            dfm.dic_versionInfo = new Dictionary<string, VersionInfo>();
            dfm.m_appMode = ApplicationMode.Vidzard;
            dfm.SystemEdition = SystemEdition.ALL;
            dfm.tempStandard = TemperatureStandard.C;
            dfm.lengthStandard = LengthStandard.Meter;
            return dfm;
        }

        // ===== Temperatures and lengths (°C/°F/K and m/ft of the settings) =====

        [Theory]
        [InlineData(100f, TemperatureStandard.C, TemperatureStandard.F, 212f)]
        [InlineData(212f, TemperatureStandard.F, TemperatureStandard.C, 100f)]
        [InlineData(-40f, TemperatureStandard.F, TemperatureStandard.C, -40f)]
        [InlineData(0f, TemperatureStandard.C, TemperatureStandard.K, 273.13f)]
        [InlineData(300f, TemperatureStandard.K, TemperatureStandard.C, 26.87f)]
        [InlineData(32f, TemperatureStandard.F, TemperatureStandard.K, 273.13f)]
        [InlineData(7000f, TemperatureStandard.C, TemperatureStandard.F, 7000f)]   // above 6000: not a temperature, kept
        [InlineData(-300f, TemperatureStandard.C, TemperatureStandard.K, -300f)]   // below absolute zero: kept
        public void TemperaturesConvertBetweenTheThreeUnits(float value, TemperatureStandard from, TemperatureStandard to, float expected)
        {
            var convert = new ConvertTemperature(Unstarted(Data()));
            // Precision 2 compares both values rounded to two decimals. The expectations fit a
            // 273.13 offset: 0 °C gives 273.13 K, and 300 K gives 300 − 273.13 = 26.87 °C.
            Assert.Equal(expected, convert.convertTempData(value, from, to), 2);
        }

        [Fact]
        public void ReadingsGoIntoTheDisplayUnitAndBackAndNoReadingStaysNoReading()
        {
            DataFormMain dfm = Data();
            dfm.tempStandard = TemperatureStandard.F;
            // The converter reads the display unit from the dfm it was given, here °F. The bool
            // argument sets the direction: false goes from Celsius to the display unit, true goes
            // back.
            var convert = new ConvertTemperature(Unstarted(dfm));

            Assert.Equal(212f, convert.convertTempData(100f, false), 2);          // Celsius from the SDK → shown in °F
            Assert.Equal(100f, convert.convertTempData(212f, true), 2);           // typed in °F → Celsius for the SDK
            // 373.13 K becomes 100 °C, then 212 °F, written with one decimal and the unit of the
            // display setting.
            Assert.Equal("212.0 °F", convert.convertParameterTempDataToStrAddUnit(373.13f, TemperatureStandard.K));
            // -9999 and 9999 are the SDK's "no reading": neither converted nor shown as a number.
            Assert.Equal(9999f, convert.convertTempData(9999f, false));
            Assert.Equal(-9999f, convert.convertTempData(-9999f, true));
            Assert.Equal("---", convert.convertTempDataToStr(9999f));
            // In the decimal form, no reading becomes 0 rather than a converted value.
            Assert.Equal(0m, convert.convertParameterTempDataToDecimal(-9999f, TemperatureStandard.F));
        }

        [Fact]
        public void LengthsFollowTheLengthUnit()
        {
            DataFormMain dfm = Data();
            var convert = new ConvertTemperature(Unstarted(dfm));
            // Metres are written without decimals and feet with one: 10 m × 3.28 gives 32.8 ft.
            Assert.Equal("10 m", convert.convertLengthDataToStrAddUnit(10f, LengthStandard.Meter));
            // The converter holds this same dfm, so changing the unit here is seen by the next
            // call.
            dfm.lengthStandard = LengthStandard.Ft;
            Assert.Equal("32.8 ft", convert.convertLengthDataToStrAddUnit(10f, LengthStandard.Ft));
            // Going the other way, 32.81 ft becomes 10 m to within two decimals.
            Assert.Equal(10f, convert.convertLengthByUnit(32.81f, LengthStandard.Ft, true), 2);
        }

        /// <summary>
        /// The length of a line 150 pixels long (90 by 120) with a pixel side of 2 mm, as the
        /// measurement dialog's save writes it on the line: 30 cm.
        /// </summary>
        [Fact]
        public void ALinesLengthFromItsPixelSideInMillimetresIsGivenInCentimetres()
        {
            // Both forms are built without constructors, so the save handler can read only the
            // fields set below.
            var analysis = (FormAnalysis)FormatterServices.GetUninitializedObject(typeof(FormAnalysis));
            var dialog = (FormSetDistancePara)FormatterServices.GetUninitializedObject(typeof(FormSetDistancePara));
            GC.SuppressFinalize(analysis);
            GC.SuppressFinalize(dialog);
            // The expected 30 cm fits 150 pixels, the distance from (90,0) to (0,120) (√(90² +
            // 120²) = 150), times the 2 mm side: 300 mm.
            var line = new ChartInfo { chart_id = Graphic.Line, point = new[] { new Point(0, 0), new Point(90, 0), new Point(0, 120) } };
            analysis.dcl = new DataChannel();
            analysis.dg = new Data.DataChannelSubItem.DataGraph();
            // The key "L1" must match chartSn and the combo box text, or the handler looks up a
            // different chart.
            analysis.dg.chartInfoDic["L1"] = line;
            var fields = new Dictionary<string, object> { { "fAnalysis", analysis }, { "chartSn", "L1" }, { "comboBox_objectName", new ComboBox { Text = "L1" } },
                { "textBox_areas", new TextBox { Text = "2" } }, { "textBox_distance", new TextBox() }, { "textBox_lensName", new TextBox() } };
            // The fields are private, so reflection sets them. A misspelt name makes GetField
            // return null and the loop throw.
            foreach (var f in fields)
                typeof(FormSetDistancePara).GetField(f.Key, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.NonPublic).SetValue(dialog, f.Value);
            // The label is then drawn through the older window's native layer, which is not here.
            Assert.ThrowsAny<Exception>(() => typeof(FormSetDistancePara).GetMethod("button_save_Click", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)
                .Invoke(dialog, new object[] { null, EventArgs.Empty }));
            // The length text is set on the chart before the handler throws, so it can be checked
            // after the exception.
            Assert.Equal("长度：30 cm", line.selectAreas);
        }

        // ===== The .init settings files read at start =====

        [Fact]
        public void AMissingOrDamagedSettingsFileGivesTheDefault()
        {
            var fallback = new Data_System_Application();
            string file = Path.Combine(temp, "Data_System_Application.init");
            // A missing file gives back the very fallback instance passed in, not a copy.
            Assert.Same(fallback, IFormatterSet.ReadData(file, fallback));

            // A few bytes that do not make a readable object of this type also give the fallback,
            // rather than an exception.
            File.WriteAllBytes(file, new byte[] { 0, 1, 0, 0, 0, 255, 255, 255, 255, 1, 0, 0 });
            Assert.Same(fallback, IFormatterSet.ReadData(file, fallback));

            // A readable file holding an object of another class counts as unreadable as well.
            IFormatterSet.WriteData(file, new DataRecentlyFiles());   // another class in this file
            Assert.Same(fallback, IFormatterSet.ReadData(file, fallback));
        }

        [Fact]
        public void SettingsWrittenAreReadAtTheNextStart()
        {
            string file = Path.Combine(temp, "Data_System_Application.init");
            // These values differ from a new object's, so reading them back shows they came from
            // the file.
            var saved = new Data_System_Application { flag_AutoMergeFile = true, flag_showIrFileName = true, port = 9100 };
            IFormatterSet.WriteData(file, saved);

            // ReadData returns a new object filled from the file.
            Data_System_Application read = IFormatterSet.ReadData(file, new Data_System_Application());
            Assert.NotSame(saved, read);
            Assert.True(read.flag_AutoMergeFile);
            Assert.True(read.flag_showIrFileName);
            Assert.Equal(9100u, read.port);

            var fallback = new Data_System_Application();
            // ResetData deletes the file and hands back the fallback it was given.
            Assert.Same(fallback, IFormatterSet.ResetData(file, fallback));
            Assert.False(File.Exists(file));
        }

        // ===== Template and workspace files (V3) =====

        [Fact]
        public void ATemplateReadsBackAndOneHoldingATypeNoTemplateHoldsIsRefused()
        {
            string file = Path.Combine(temp, "a.irt");
            var config = new DataFormMainConfig { templatePageData = new TemplatePageData[1] };
            var channel = new DataChannel();
            config.templatePageData[0].dic_templateIrData["IR_1"] = channel;
            // With a DataChannel as its only entry, the template saves and reads back.
            new OperateFile().saveTemplateV3(file, new string[0], config);
            Assert.True(new OperateFile().getTemplateV3Template(file).templatePageData[0].dic_templateIrData.ContainsKey("IR_1"));

            // An ArrayList is written without complaint, but the reader refuses it, so the whole
            // template fails to load.
            channel.curvetrend = new System.Collections.ArrayList();
            new OperateFile().saveTemplateV3(file, new string[0], config);
            Assert.Throws<SerializationException>(() => new OperateFile().getTemplateV3Template(file));
        }

        [Fact]
        public void AFileThatIsNoTemplateIsRefusedAndLeftFree()
        {
            string file = Path.Combine(temp, "a.irt");
            // The file opening checks below succeed only if each failed read has let go of the
            // file.
            File.WriteAllText(file, new string('x', 1000));
            Assert.Throws<SerializationException>(() => new OperateFile().getTemplateV3Template(file));
            File.Open(file, FileMode.Open, FileAccess.ReadWrite).Close();
            Assert.Throws<SerializationException>(() => new OperateFile().getTemplateV3Image(file));
            File.Open(file, FileMode.Open, FileAccess.ReadWrite).Close();

            DataFormMain dfm = Data();
            // Ends with a separator, so that file names can be appended directly.
            dfm.systemTempDir = Directory.CreateDirectory(Path.Combine(temp, "Temp")).FullName + Path.DirectorySeparatorChar;
            dfm.filePathSystem = (DataFilePath)FormatterServices.GetUninitializedObject(typeof(DataFilePath));
            dfm.filePathSystem.systemLogPath = temp;
            FormMain fm = Unstarted(dfm);
            // XmlOperateV1 reaches file operations through fm, so this field has to be set before
            // it is used.
            fm.fileIoOperate = new FileIOOperate(fm);
            File.WriteAllText(file, "xyz");
            // A damaged workspace file gives null instead of an exception.
            Assert.Null(new XmlOperateV1(fm).decomposeFile2IRT(file));
            File.Open(file, FileMode.Open, FileAccess.ReadWrite).Close();
        }

        [Fact]
        public void ATemplateThatCannotBeWrittenFailsAndLeavesItsFileFree()
        {
            var config = new DataFormMainConfig { templatePageData = new TemplatePageData[1] };
            // The folder "none" does not exist, so creating the file fails with an IOException
            // subtype.
            Assert.ThrowsAny<IOException>(() => new OperateFile().saveTemplateV3(Path.Combine(temp, "none", "a.irt"), new string[0], config));

            string file = Path.Combine(temp, "a.irt");
            // A Pen cannot be serialized, so writing fails part way. The next line shows the file
            // was still closed afterwards.
            config.templatePageData[0].dic_templateIrData["IR_1"] = new DataChannel { curvetrend = new Pen(Color.Red) };
            Assert.Throws<SerializationException>(() => new OperateFile().saveTemplateV3(file, new string[0], config));
            File.Open(file, FileMode.Open, FileAccess.ReadWrite).Close();
        }

        // ===== Report pages =====

        [Fact]
        public void APageHoldingAnImageCopiesItsOwnValues()
        {
            // Holds values that differ from the defaults, so the copy can only match them by
            // copying them.
            var page = new DataTemplatePage { lineStartP = new Point(3, 4), pointIndex = 2 };
            var image = (FormAnalysis)FormatterServices.GetUninitializedObject(typeof(FormAnalysis));
            GC.SuppressFinalize(image);
            // The copy has to work even with a form whose constructor never ran in the page's
            // image list.
            page.manageObjList.list_fAnalysis.Add(image);
            DataTemplatePage copy = page.CopyTo();
            Assert.Equal(new Point(3, 4), copy.lineStartP);
            Assert.Equal(2, copy.pointIndex);
        }

        // ===== The agent's ini file =====

        [Fact]
        public void TheAgentIniGivesTheFileFiltersAndKeepsTheDefaultMode()
        {
            DataFormMain dfm = Data();
            var ini = new OperationIniFile(Unstarted(dfm));
            // The start reads <StartupPath>\AngentConfig_SAT.ini; the shipped file sits in this output folder.
            Assert.EndsWith("AngentConfig_SAT.ini", OperationIniFile.sIni);
            // sIni is static, so the path set here stays in force for later tests in the same
            // process.
            OperationIniFile.sIni = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "AngentConfig_SAT.ini");
            // Cleared, so the later check of the file types passes only if readAngentConfig builds
            // the table again.
            dfm.hashtable_fileType = null;
            ini.readAngentConfig();
            ini.readAppMode();

            Assert.Equal(8, dfm.hashtable_fileFilter.Count);
            Assert.Equal("(*.sat)", dfm.hashtable_fileFilter[0]);
            Assert.Equal("*.sat;*.ccd;*.sar;*.jpg;*.bmp;*.irt;*.irw;*.irtx;*.irwx", dfm.hashtable_fileType[7]);
            // The search filter table's keys are ints in no set order, so they are sorted before
            // they are compared.
            Assert.Equal(new[] { 0, 1, 31, 63, 96 }, dfm.hashtable_fileFilterSearch.Keys.Cast<int>().OrderBy(k => k));
            Assert.Equal("*.SAT;*.JPG;*.BMP", dfm.hashtable_fileFilterSearch[96]);
            Assert.Equal(ApplicationMode.Vidzard, dfm.m_appMode);   // empty AppMode= keeps the default
        }

        [Fact]
        public void AnAppModeNumberOverridesTheModeAndANonNumberIsRefused()
        {
            DataFormMain dfm = Data();
            var ini = new OperationIniFile(Unstarted(dfm));
            string file = Path.Combine(temp, "AngentConfig_SAT.ini");
            OperationIniFile.sIni = file;

            // The mode is written as its enum number, the form the reader parses.
            File.WriteAllText(file, "[AppMode]\nAppMode=" + (int)ApplicationMode.Analysis + "\n");
            ini.readAppMode();
            Assert.Equal(ApplicationMode.Analysis, dfm.m_appMode);

            File.WriteAllText(file, "[AppMode]\nAppMode=wizard\n");
            // A value that is not a number throws, and the mode read before, Analysis, stays as it
            // was.
            Assert.Throws<FormatException>(() => ini.readAppMode());
            Assert.Equal(ApplicationMode.Analysis, dfm.m_appMode);
        }

        // ===== Palettes =====

        [Fact]
        public void OnlyPalettesAtLeast256PixelsHighAreKeptEachWithTheIndexTheSdkGaveIt()
        {
            // Copies the shipped palettes next to files that should be rejected: a bitmap 255
            // pixels high, one 1 pixel wide and a text file.
            string shipped = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Palette");
            foreach (string pal in Directory.GetFiles(shipped, "*.pal"))
                File.Copy(pal, Path.Combine(temp, Path.GetFileName(pal)));
            using (var low = new Bitmap(8, 255)) low.Save(Path.Combine(temp, "low.pal"), System.Drawing.Imaging.ImageFormat.Bmp);
            using (var thin = new Bitmap(1, 256)) thin.Save(Path.Combine(temp, "thin.pal"), System.Drawing.Imaging.ImageFormat.Bmp);
            File.WriteAllText(Path.Combine(temp, "readme.txt"), "not a palette");

            List<Palette> palettes = new PaletteSet().GetPaletteIDE(temp);

            // Only the two shipped palettes remain, so the bitmap 1 pixel wide is dropped as well
            // as the one that is too short. The names carry no extension.
            Assert.Equal(new[] { "0_Iron", "1_Gray" }, palettes.Select(p => p.fileName).OrderBy(n => n));
            Assert.All(palettes, p => Assert.True(p.IsUser && p.image.Height >= 256 && File.Exists(p.dataPath)));
            // Every palette gets its own index, since the number of distinct indices equals the
            // number of palettes.
            Assert.Equal(palettes.Count, palettes.Select(p => p.index).Distinct().Count());
            Assert.All(palettes, p => Assert.True(p.index >= 0));
        }

        [Fact]
        public void AMadePaletteIsSavedInTheUserPaletteFolder()
        {
            DataFormMain dfm = Data();
            dfm.filePathSystem = (DataFilePath)FormatterServices.GetUninitializedObject(typeof(DataFilePath));
            dfm.filePathSystem.paletteUserPath = Path.Combine(temp, "UserPalette");
            using (var source = new Bitmap(20, 256))
            {
                dfm.list_Palette = new List<Palette> { new Palette { image = source } };
                // Builds the user palette from the one image in list_Palette and writes it under
                // paletteUserPath.
                new OpreateUserPallete(Unstarted(dfm)).makePallete();
            }
            // Opened inside a using block, so the file is released before Dispose deletes the
            // folder.
            using (var made = new Bitmap(Path.Combine(temp, "UserPalette", "11.pal")))
                Assert.Equal(new Size(20, 256), made.Size);
        }

        // ===== Charts =====

        [Fact]
        public void CopyingANewChartRecordIsRefusedAndLeavesTheTargetAsItWas()
        {
            var target = new ChartInfo { chart_name = "kept", point = new[] { new Point(1, 2) } };
            // CopyFrom returns false for a new, empty record and leaves every field of the target
            // untouched.
            Assert.False(target.CopyFrom(new ChartInfo { chart_name = "new" }));
            Assert.Equal("kept", target.chart_name);
            Assert.Equal(new[] { new Point(1, 2) }, target.point);
        }

        [Fact]
        public void AChartAxisWithoutXValuesIsDrawn()
        {
            var axis = new NGKchartAxis();
            // A region of 320 × 240 at offset 0,0. Only the y range is set and no x values are
            // given. calculate must run before show.
            axis.initChartRegion(320, 240, 0, 0);
            axis.setYAxisRange(20, 60);
            axis.calculate();
            using (var bitmap = new Bitmap(320, 240))
            {
                using (Graphics g = Graphics.FromImage(bitmap))
                    axis.show(g);
                // The point at (30,200) lies on the y axis line drawn for this region.
                Assert.Equal(Color.Black.ToArgb(), bitmap.GetPixel(30, 200).ToArgb());   // the y axis
            }
        }

        // ===== A channel's own picture =====

        [Fact]
        public void AChannelsOwnPictureComesAtTheChannelsSizeWhateverBitmapIsHandedIn()
        {
            const int id = 7001;
            var layer = new LAYER_PARAM();
            // Creates native channel 7001. Then InitChannel loads a copy of the test image into
            // it.
            FrameWork.FrameWork.CreateChannel(id, 0, ref layer);
            string image = Path.Combine(temp, "image.sat");
            File.Copy(StartTests.WriteImage(), image);
            Assert.True(FrameWork.FrameWork.InitChannel(id, image));
            var picture = new Bitmap(16, 12);
            // Passed by ref: the 16 × 12 bitmap is replaced by one at the channel's own size. The
            // return value counts 4 bytes per pixel: 8 × 6 × 4 = 192.
            int bytes = FrameWork.FrameWork.GetChannelOrgRGB(id, ref picture, null, SaveAsStyle.E_UNTEMP_GRAPH);
            Assert.Equal(new Size(8, 6), picture.Size);
            Assert.Equal(8 * 6 * 4, bytes);
            // Two pixels that differ show that the image data was copied in, not a blank picture.
            Assert.NotEqual(picture.GetPixel(0, 0), picture.GetPixel(2, 1));   // the 36.5 °C pixel shows
        }

        // ===== Report as PDF (the wizard report: one picture per page) =====

        [Fact]
        public void TheReportPdfHasOnePagePerPictureAndEachPageHoldsItsPicture()
        {
            string file = Path.Combine(temp, "report.pdf");
            // The calls go in this order: init opens the file, insertImage places a picture,
            // addNewPage breaks the page, and disposeResource finishes and closes the file.
            var pdf = new CreatPDF(Unstarted(Data()));
            using (var first = new Bitmap(300, 200))
            using (var second = new Bitmap(120, 90))
            {
                // As ExportReport.createWizardPDF joins them: a page break between pictures only.
                pdf.init(file);
                pdf.insertImage(first, new Point(0, 0));
                pdf.addNewPage();
                pdf.insertImage(second, new Point(0, 0));
                pdf.disposeResource();
            }

            // A finished PDF starts with the ASCII header "%PDF-".
            Assert.Equal("%PDF-", System.Text.Encoding.ASCII.GetString(File.ReadAllBytes(file), 0, 5));
            var reader = new PdfReader(file);
            try
            {
                Assert.Equal(2, reader.NumberOfPages);
                int[] widths = Enumerable.Range(1, 2).Select(page =>
                {
                    // Each page's resources must hold exactly one image XObject, or Single throws.
                    // Its Width entry is the picture's width in pixels.
                    PdfDictionary xobjects = reader.GetPageN(page).GetAsDict(PdfName.Resources).GetAsDict(PdfName.Xobject);
                    PdfName name = xobjects.Keys.Cast<PdfName>().Single();
                    return ((PdfDictionary)PdfReader.GetPdfObject(xobjects.Get(name))).GetAsNumber(PdfName.Width).IntValue;
                }).ToArray();
                // 300 and 120 match the two bitmaps, in page order.
                Assert.Equal(new[] { 300, 120 }, widths);
            }
            finally
            {
                // Closed in finally, so the file is free before the temporary folder is deleted.
                reader.Close();
            }
        }

        // ===== Word =====

        /// <summary>The stand-in's Word runs in no process of its own: one started after the InteropWord stands for it.</summary>
        [Fact]
        public void KillWinWordEndsItsOwnWordAndLeavesTheWordTheUserHadOpen()
        {
            string word = Path.Combine(temp, "winword");
            // A copied program named winword gives processes that carry that name. The user's one
            // is started before InteropWord is built, and its own one after.
            File.Copy("/bin/sleep", word);
            using (var user = System.Diagnostics.Process.Start(word, "30"))
            {
                var interop = new InteropWord();
                using (var own = System.Diagnostics.Process.Start(word, "30"))
                {
                    // KillWinWord must end only the process started after the InteropWord.
                    interop.KillWinWord();
                    Assert.True(own.WaitForExit(5000));
                }
                // Still running after 500 ms, so the earlier process was left alone. It is then
                // killed here so nothing outlives the test.
                Assert.False(user.WaitForExit(500));
                user.Kill();
                user.WaitForExit();
            }
        }

        // ===== Undo and redo =====

        [Theory]
        [InlineData(ApplicationMode.Vidzard, false)]   // the default layout: no undo
        [InlineData(ApplicationMode.Advanced, true)]
        public void EditsAreRecordedForUndoOutsideTheWizardLayoutAndTheButtonsFollow(ApplicationMode mode, bool recorded)
        {
            DataFormMain dfm = Data();
            dfm.m_appMode = mode;
            // Edits count only in the Analysis mode and with flag_AddCommand on. Both are set
            // here, so the layout is the only thing that varies.
            dfm.m_systemMode = SystemMode.Analysis;
            dfm.flag_AddCommand = true;
            FormMain fm = Unstarted(dfm);
            // Every button and menu item starts disabled, so an Enabled value of true can only
            // come from the recorded edit.
            fm.tSpBtn_edit_Undo_L0144 = new ToolStripButton { Enabled = false };
            fm.tSpBtn_edit_Redo_L0145 = new ToolStripButton { Enabled = false };
            fm.tSpMnu_Edit_Undo_L0089 = new ToolStripMenuItem { Enabled = false };
            fm.tSpMnu_Edit_Redo_L0090 = new ToolStripMenuItem { Enabled = false };

            var undo = new RedoUndoFunction(fm);
            // Chooses the Analysis undo manager, undoRedoManager_A, which the checks below read.
            undo.changeUndoRedoManager(SystemMode.Analysis);
            undo.operateTextBoxCommand(new DataRichTextBoxConfig { sn = "1", rtf = "" }, "add TextBoxInfo");

            Assert.Equal(recorded, dfm.undoRedoManager_A.CanUndo);
            Assert.Equal(recorded, fm.tSpBtn_edit_Undo_L0144.Enabled);
            Assert.Equal(recorded, fm.tSpMnu_Edit_Undo_L0089.Enabled);
            // A single new edit leaves nothing to redo in either layout.
            Assert.False(fm.tSpBtn_edit_Redo_L0145.Enabled);
        }

        // ===== Input boxes =====

        [Theory]
        [InlineData(NumberType.Integer, "42", true)]
        [InlineData(NumberType.Integer, "-7", true)]
        [InlineData(NumberType.Integer, "４２", true)]          // full-width digits are taken as digits
        [InlineData(NumberType.Integer, "1-2", false)]
        [InlineData(NumberType.Integer, "4.2", false)]
        [InlineData(NumberType.IsFloat, "3.5", true)]
        [InlineData(NumberType.IsFloat, "-0.25", true)]
        [InlineData(NumberType.IsFloat, "1e3", false)]
        [InlineData(NumberType.IsFloat, "abc", false)]
        [InlineData(NumberType.IsIPAddress, "192.168.1.10", true)]
        [InlineData(NumberType.IsIPAddress, "256.1.1.1", false)]
        [InlineData(NumberType.IsIPAddress, "192.168.1.255", false)]
        [InlineData(NumberType.IsIPAddress, "192.168.1", false)]
        public void InputBoxesAcceptOnlyWhatTheirTypeAllows(NumberType type, string text, bool accepted)
        {
            using (var box = new Com_TextBox { DataType = type })
            {
                box.Text = text;
                Assert.Equal(accepted ? Com_TextBox.Result.isTrue : -1, box.ValidatingResult);
            }
        }

        [Fact]
        public void AnIntegerBoxHoldsToItsBoundsOnlyWhenTheyAreSwitchedOn()
        {
            // With bounds off, 100 is accepted.
            using (var box = new Com_TextBox { DataType = NumberType.Integer, Text = "100" })
            {
                Assert.Equal(Com_TextBox.Result.isTrue, box.ValidatingResult);
                box.Activation_max_min = true;
                Assert.Equal(-1, box.ValidatingResult);     // bounds -100 and 100 are exclusive
            }
        }
    }

    /// <summary>
    /// The licence rules (NATIVE.md §4). The stand-in licenses nothing until a test's own call registers
    /// an edition, which can't be undone in this process: the test of the unlicensed answers runs first.
    /// </summary>
    [TestCaseOrderer("MileRex.Tests.DeclarationOrder", "MileRex.Tests")]
    public class LicenceRulesTests
    {
        /// <summary>
        /// Native exports of libFrameWork.so that register an edition and a feature table. They are
        /// called directly because SetEdition reads its data from the library.
        /// </summary>
        [DllImport("libFrameWork.so")] static extern void StubRegisterEdition(int edition);
        /// <summary>
        /// CharSet.Unicode marshals the JSON text as UTF-16.
        /// </summary>
        [DllImport("libFrameWork.so", CharSet = CharSet.Unicode)] static extern void StubSetFeatureTable(string json);

        /// <summary>
        /// These names must equal the lowercased SystemEdition names, because the feature test
        /// compares them that way.
        /// </summary>
        static readonly string[] Columns = { "std", "pro", "usb", "net", "all" };

        /// <summary>One key per edition column that only that column allows, and one every column allows.</summary>
        static string Table()
        {
            // One row per column. For "std" it is
            // {"std":1,"pro":0,"usb":0,"net":0,"all":0,"iLimit":0,"key":"only_std","explain":""}.
            var rows = Columns.Select(c => "{" + string.Join(",", Columns.Select(k => "\"" + k + "\":" + (k == c ? 1 : 0)))
                                           + ",\"iLimit\":0,\"key\":\"only_" + c + "\",\"explain\":\"\"}").ToList();
            // Adds a sixth row allowed in every column with a limit of 30, which makes
            // Columns.Length + 1 rows in all.
            rows.Add("{\"std\":1,\"pro\":1,\"usb\":1,\"net\":1,\"all\":1,\"iLimit\":30,\"key\":\"fm_REC\",\"explain\":\"\"}");
            return "[" + string.Join(",", rows) + "]";
        }

        static SetEdition Licensed(SystemEdition edition, out DataFormMain dfm)
        {
            // The table and the edition are registered before SetEdition is built, because
            // building it fills dfm.dic_versionInfo from them.
            StubSetFeatureTable(Table());
            StubRegisterEdition((int)edition);
            dfm = RulesTests.Data();
            return new SetEdition(RulesTests.Unstarted(dfm));
        }

        [Fact]
        public void WithoutALicenceNothingIsLicensed()
        {
            DataFormMain dfm = RulesTests.Data();
            var edition = new SetEdition(RulesTests.Unstarted(dfm));
            // With nothing registered the edition is PRV, the version table stays empty, and even
            // fm_REC counts as a trial.
            Assert.Equal(SystemEdition.PRV, edition.sysEdition);
            Assert.Empty(dfm.dic_versionInfo);
            Assert.True(edition.IsTest("fm_REC", false));

            var older = new EditionManagement();
            older.getInfoFromEditionTable();
            Assert.Equal('V', older.chartEdition);
            // The first fault mode's licence end date is empty.
            Assert.Equal("", older.setEditionConfig(older.fMode[1].m_faultMode));   // no licence end date
        }

        [Theory]
        [InlineData(SystemEdition.STD)]
        [InlineData(SystemEdition.PRO)]
        [InlineData(SystemEdition.USB)]
        [InlineData(SystemEdition.NET)]
        [InlineData(SystemEdition.ALL)]
        [InlineData(SystemEdition.PRV)]
        [InlineData(SystemEdition.Mon)]
        public void AFeatureIsAllowedOnlyInTheColumnOfTheLicensedEdition(SystemEdition licensed)
        {
            SetEdition edition = Licensed(licensed, out DataFormMain dfm);
            Assert.Equal(licensed, edition.sysEdition);
            // Every table row becomes an entry: 5 columns plus fm_REC make 6, and the fm_REC entry
            // keeps its limit of 30.
            Assert.Equal(Columns.Length + 1, dfm.dic_versionInfo.Count);
            Assert.Equal(30, dfm.dic_versionInfo["fm_REC"].iLimit);

            // PRV and Mon have no column, so every feature in the table is a trial for them.
            // IsTest returns true when a feature is not allowed.
            bool hasColumn = licensed != SystemEdition.PRV && licensed != SystemEdition.Mon;
            foreach (string column in Columns)
                Assert.Equal(!(hasColumn && column == licensed.ToString().ToLowerInvariant()), edition.IsTest("only_" + column, false));
            Assert.Equal(!hasColumn, edition.IsTest("fm_REC", false));
            // A key that is not in the table always counts as a trial.
            Assert.True(edition.IsTest("fm_not_in_the_table", false));
        }

        [Theory]
        [InlineData(SystemEdition.ALL, SystemEdition.ALL, false, false)]
        [InlineData(SystemEdition.PRO, SystemEdition.ALL, true, true)]
        [InlineData(SystemEdition.STD, SystemEdition.PRO, true, false)]   // STD is never a trial
        public void UsingAnotherEditionThanTheLicensedOneIsATrial(SystemEdition inUse, SystemEdition licensed, bool trial, bool trialUnlessStd)
        {
            SetEdition edition = Licensed(licensed, out DataFormMain dfm);
            // The edition in use is changed after licensing. Any edition other than the licensed
            // one is a trial, for example PRO in use under an ALL licence.
            dfm.SystemEdition = inUse;
            Assert.Equal(trial, edition.IsTest(false));
            Assert.Equal(trialUnlessStd, edition.IsTestCheckSTD(false));
        }

        [Theory]
        [InlineData(SystemEdition.STD, 'S')]
        [InlineData(SystemEdition.PRO, 'P')]
        [InlineData(SystemEdition.USB, 'R')]
        [InlineData(SystemEdition.NET, 'N')]
        [InlineData(SystemEdition.ALL, 'A')]
        [InlineData(SystemEdition.Mon, 'T')]
        [InlineData(SystemEdition.PRV, 'V')]
        public void TheOlderEditionLetterFollowsTheLicensedEdition(SystemEdition licensed, char letter)
        {
            // Registers only the edition, since the letter needs no feature table.
            StubRegisterEdition((int)licensed);
            var older = new EditionManagement();
            older.getInfoFromEditionTable();
            Assert.Equal(letter, older.chartEdition);
            // EidtionType returns the same letter that getInfoFromEditionTable stored in
            // chartEdition.
            Assert.Equal(letter, older.EidtionType());
        }
    }

    /// <summary>Runs a class's tests in the order they are written.</summary>
    public class DeclarationOrder : ITestCaseOrderer
    {
        /// <summary>
        /// Sorts by each method's metadata token, which follows declaration order within a class.
        /// </summary>
        public IEnumerable<T> OrderTestCases<T>(IEnumerable<T> testCases) where T : ITestCase =>
            testCases.OrderBy(t => ((IReflectionMethodInfo)t.TestMethod.Method).MethodInfo.MetadataToken);
    }
}
