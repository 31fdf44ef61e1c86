/*
 * Exposes the entries of the embedded MileRex.Properties.Resources set as typed static properties.
 * Every property goes through one ResourceManager, which is created on first use, and passes the
 * shared culture held in resourceCulture, so setting Culture changes every later lookup at once.
 * Each property looks its entry up again on every access. It casts the result to Bitmap, Icon or
 * byte[], or reads a string with GetString. The property name is usually the entry key; where the
 * two differ, the string literal is what is looked up.
 */
using System.Drawing;

namespace MileRex.Properties
{
    /// <summary>
    /// Typed access to the program's embedded resources (Resources.resx): toolbar and background
    /// images, window icons, image bytes and the edition table texts.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// Created lazily by the ResourceManager getter and then kept for the life of the process;
        /// nothing in this class resets it.
        /// </summary>
        private static global::System.Resources.ResourceManager resourceMan;

        /// <summary>
        /// Starts null. While it is null, lookups use the current thread's UI culture, with the
        /// usual fallback to the neutral resources when no culture-specific entry exists.
        /// </summary>
        private static global::System.Globalization.CultureInfo resourceCulture;

        /// <summary>
        /// Every member is static, so an instance carries no state; the constructor is internal, so
        /// only code in this assembly can create one.
        /// </summary>
        internal Resources()
        {
        }

        /// <summary>
        /// All typed properties go through this getter, so the first resource read of any kind
        /// creates the manager.
        /// </summary>
        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Only the first call creates a manager; later calls return the stored one.
                if (object.ReferenceEquals(resourceMan, null))
                {
                    // The base name must match the manifest name of the embedded resources,
                    // namespace plus file name; if it does not, lookups throw
                    // MissingManifestResourceException. The assembly comes from this type, so
                    // entries are read from the assembly this class is built into.
                    resourceMan = new global::System.Resources.ResourceManager("MileRex.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        /// <summary>
        /// Writing this changes the culture used by every property below from the next access on.
        /// Objects already read keep the content of the culture they were read with.
        /// </summary>
        internal static global::System.Globalization.CultureInfo Culture
        {
            get { return resourceCulture; }
            set { resourceCulture = value; }
        }

        /// <summary>
        /// Each Bitmap property does a fresh lookup by key. GetObject returns null for a key the
        /// set lacks, and casting null to Bitmap gives null, so a missing image only shows when a
        /// caller uses the result. An entry stored as another type throws InvalidCastException on
        /// access.
        /// </summary>
        internal static Bitmap _3DDistribution => (Bitmap)ResourceManager.GetObject("_3DDistribution", resourceCulture);
        internal static Bitmap _3DTrenda => (Bitmap)ResourceManager.GetObject("_3DTrenda", resourceCulture);
        internal static Bitmap _lock => (Bitmap)ResourceManager.GetObject("_lock", resourceCulture);
        internal static Bitmap anticlockwise => (Bitmap)ResourceManager.GetObject("anticlockwise", resourceCulture);
        internal static Bitmap apply_1 => (Bitmap)ResourceManager.GetObject("apply_1", resourceCulture);
        /// <summary>
        /// The four arrow images are separate entries, one per key; nothing here maps a direction
        /// to a key.
        /// </summary>
        internal static Bitmap arraw_down => (Bitmap)ResourceManager.GetObject("arraw_down", resourceCulture);
        internal static Bitmap arraw_left => (Bitmap)ResourceManager.GetObject("arraw_left", resourceCulture);
        internal static Bitmap arraw_right => (Bitmap)ResourceManager.GetObject("arraw_right", resourceCulture);
        internal static Bitmap arraw_up => (Bitmap)ResourceManager.GetObject("arraw_up", resourceCulture);
        internal static Bitmap arrow => (Bitmap)ResourceManager.GetObject("arrow", resourceCulture);
        internal static Bitmap arrowSwitch => (Bitmap)ResourceManager.GetObject("arrowSwitch", resourceCulture);
        /// <summary>
        /// back, back1 and back2 are three separate entries, and the numeral is part of the key.
        /// The same holds for the other numbered families, such as end, FastBack, Forward, pause,
        /// paly and start; nothing here picks one from another.
        /// </summary>
        internal static Bitmap back => (Bitmap)ResourceManager.GetObject("back", resourceCulture);
        internal static Bitmap back1 => (Bitmap)ResourceManager.GetObject("back1", resourceCulture);
        internal static Bitmap back2 => (Bitmap)ResourceManager.GetObject("back2", resourceCulture);
        internal static Bitmap background => (Bitmap)ResourceManager.GetObject("background", resourceCulture);
        internal static Bitmap background_GTIV21 => (Bitmap)ResourceManager.GetObject("background_GTIV21", resourceCulture);
        internal static Bitmap bottom => (Bitmap)ResourceManager.GetObject("bottom", resourceCulture);
        internal static Bitmap briretec_Logo1 => (Bitmap)ResourceManager.GetObject("briretec_Logo1", resourceCulture);
        internal static Bitmap BRIRETECBackground => (Bitmap)ResourceManager.GetObject("BRIRETECBackground", resourceCulture);
        internal static Bitmap Brokenline => (Bitmap)ResourceManager.GetObject("Brokenline", resourceCulture);
        internal static Bitmap btn_wizard => (Bitmap)ResourceManager.GetObject("btn_wizard", resourceCulture);
        internal static Bitmap CA_about => (Bitmap)ResourceManager.GetObject("CA_about", resourceCulture);
        /// <summary>
        /// CCD and ccd differ only in case and read different entries of different types: CCD reads
        /// the image under "CCD", and ccd reads the bytes under "ccd_2".
        /// </summary>
        internal static Bitmap CCD => (Bitmap)ResourceManager.GetObject("CCD", resourceCulture);
        /// <summary>
        /// The key carries the _2 suffix, so renaming this property does not change what it reads.
        /// A caller that wants a picture from these bytes must decode them itself, since nothing
        /// here does.
        /// </summary>
        internal static byte[] ccd => (byte[])ResourceManager.GetObject("ccd_2", resourceCulture);
        internal static Bitmap ccd_1 => (Bitmap)ResourceManager.GetObject("ccd_1", resourceCulture);
        internal static Bitmap CCDFocusIn1 => (Bitmap)ResourceManager.GetObject("CCDFocusIn1", resourceCulture);
        internal static Bitmap CCDFocusOut1 => (Bitmap)ResourceManager.GetObject("CCDFocusOut1", resourceCulture);
        internal static Bitmap CCDReset1 => (Bitmap)ResourceManager.GetObject("CCDReset1", resourceCulture);
        internal static Bitmap CenterAdj => (Bitmap)ResourceManager.GetObject("CenterAdj", resourceCulture);
        internal static Bitmap checkTrue => (Bitmap)ResourceManager.GetObject("checkTrue", resourceCulture);
        /// <summary>
        /// Thirteen properties return byte[]: ccd, circle, curve, D_distributing, dtrend, exit,
        /// FileDatasave, open25, open40, polyline, rectangle, save40 and vernier. They hand back
        /// the entry's raw bytes with no decoding. A missing key gives null, so reading Length on
        /// the result fails in the caller with NullReferenceException.
        /// </summary>
        internal static byte[] circle => (byte[])ResourceManager.GetObject("circle", resourceCulture);
        internal static Bitmap cloceAllIR => (Bitmap)ResourceManager.GetObject("cloceAllIR", resourceCulture);
        internal static Bitmap clockwise => (Bitmap)ResourceManager.GetObject("clockwise", resourceCulture);
        internal static Bitmap closeIR => (Bitmap)ResourceManager.GetObject("closeIR", resourceCulture);
        internal static Bitmap copy => (Bitmap)ResourceManager.GetObject("copy", resourceCulture);
        internal static byte[] curve => (byte[])ResourceManager.GetObject("curve", resourceCulture);
        internal static Bitmap cut => (Bitmap)ResourceManager.GetObject("cut", resourceCulture);
        internal static byte[] D_distributing => (byte[])ResourceManager.GetObject("D_distributing", resourceCulture);
        /// <summary>
        /// Icon properties use the same lookup. The cast fixes the entry's stored type, so
        /// replacing this entry with a plain image would make every read throw
        /// InvalidCastException.
        /// </summary>
        internal static Icon DalroTra => (Icon)ResourceManager.GetObject("DalroTra", resourceCulture);
        internal static Bitmap dataExport => (Bitmap)ResourceManager.GetObject("dataExport", resourceCulture);
        internal static Bitmap dataLoad => (Bitmap)ResourceManager.GetObject("dataLoad", resourceCulture);
        /// <summary>
        /// dataLoad and dataload are both Bitmaps. dataload reads "dataload_2", so the two images
        /// stay apart by key even though the property names differ only in case.
        /// </summary>
        internal static Bitmap dataload => (Bitmap)ResourceManager.GetObject("dataload_2", resourceCulture);
        internal static Bitmap deleteGrah => (Bitmap)ResourceManager.GetObject("deleteGrah", resourceCulture);
        internal static Bitmap details_1 => (Bitmap)ResourceManager.GetObject("details_1", resourceCulture);
        internal static Bitmap DiaCAm_Preview => (Bitmap)ResourceManager.GetObject("DiaCAm_Preview", resourceCulture);
        internal static Bitmap Distribution => (Bitmap)ResourceManager.GetObject("Distribution", resourceCulture);
        internal static Bitmap down => (Bitmap)ResourceManager.GetObject("down", resourceCulture);
        internal static byte[] dtrend => (byte[])ResourceManager.GetObject("dtrend", resourceCulture);
        internal static Bitmap dwyerlogo_bg => (Bitmap)ResourceManager.GetObject("dwyerlogo_bg", resourceCulture);
        internal static Bitmap end => (Bitmap)ResourceManager.GetObject("end", resourceCulture);
        internal static Bitmap end1 => (Bitmap)ResourceManager.GetObject("end1", resourceCulture);
        internal static Bitmap end2 => (Bitmap)ResourceManager.GetObject("end2", resourceCulture);
        /// <summary>
        /// exit is bytes, while exit_1 on the next line is a Bitmap; the suffix separates two
        /// entries of different types.
        /// </summary>
        internal static byte[] exit => (byte[])ResourceManager.GetObject("exit", resourceCulture);
        internal static Bitmap exit_1 => (Bitmap)ResourceManager.GetObject("exit_1", resourceCulture);
        internal static Bitmap FastBack => (Bitmap)ResourceManager.GetObject("FastBack", resourceCulture);
        internal static Bitmap FastBack1 => (Bitmap)ResourceManager.GetObject("FastBack1", resourceCulture);
        internal static Bitmap FastBack2 => (Bitmap)ResourceManager.GetObject("FastBack2", resourceCulture);
        internal static Bitmap FastForward => (Bitmap)ResourceManager.GetObject("FastForward", resourceCulture);
        internal static Bitmap FastForward1 => (Bitmap)ResourceManager.GetObject("FastForward1", resourceCulture);
        internal static Bitmap FastForward2 => (Bitmap)ResourceManager.GetObject("FastForward2", resourceCulture);
        internal static Bitmap feather => (Bitmap)ResourceManager.GetObject("feather", resourceCulture);
        internal static Bitmap feather_inv => (Bitmap)ResourceManager.GetObject("feather_inv", resourceCulture);
        internal static Bitmap file_edit_1 => (Bitmap)ResourceManager.GetObject("file_edit_1", resourceCulture);
        internal static Bitmap file_merge_1 => (Bitmap)ResourceManager.GetObject("file_merge_1", resourceCulture);
        /// <summary>
        /// FileDatasave is bytes, not a Bitmap, although it sits among image properties. The
        /// property type must follow the stored entry, so changing one needs the other changed too.
        /// </summary>
        internal static byte[] FileDatasave => (byte[])ResourceManager.GetObject("FileDatasave", resourceCulture);
        internal static Bitmap fileType => (Bitmap)ResourceManager.GetObject("fileType", resourceCulture);
        internal static Bitmap find => (Bitmap)ResourceManager.GetObject("find", resourceCulture);
        internal static Bitmap font_bold => (Bitmap)ResourceManager.GetObject("font_bold", resourceCulture);
        internal static Bitmap font_center => (Bitmap)ResourceManager.GetObject("font_center", resourceCulture);
        internal static Bitmap font_italic => (Bitmap)ResourceManager.GetObject("font_italic", resourceCulture);
        internal static Bitmap font_left => (Bitmap)ResourceManager.GetObject("font_left", resourceCulture);
        internal static Bitmap font_right => (Bitmap)ResourceManager.GetObject("font_right", resourceCulture);
        internal static Bitmap font_underline => (Bitmap)ResourceManager.GetObject("font_underline", resourceCulture);
        internal static Bitmap fontColor => (Bitmap)ResourceManager.GetObject("fontColor", resourceCulture);
        internal static Bitmap Forward => (Bitmap)ResourceManager.GetObject("Forward", resourceCulture);
        internal static Bitmap Forward1 => (Bitmap)ResourceManager.GetObject("Forward1", resourceCulture);
        internal static Bitmap Forward2 => (Bitmap)ResourceManager.GetObject("Forward2", resourceCulture);
        internal static Bitmap fuse => (Bitmap)ResourceManager.GetObject("fuse", resourceCulture);
        internal static Bitmap GALVONIX => (Bitmap)ResourceManager.GetObject("GALVONIX", resourceCulture);
        internal static Bitmap GarnonorAbout => (Bitmap)ResourceManager.GetObject("GarnonorAbout", resourceCulture);
        internal static Bitmap GeneralBg => (Bitmap)ResourceManager.GetObject("GeneralBg", resourceCulture);
        internal static Bitmap gray => (Bitmap)ResourceManager.GetObject("gray", resourceCulture);
        internal static Bitmap gray_inv => (Bitmap)ResourceManager.GetObject("gray_inv", resourceCulture);
        internal static Bitmap help => (Bitmap)ResourceManager.GetObject("help", resourceCulture);
        internal static Bitmap HideBottom => (Bitmap)ResourceManager.GetObject("HideBottom", resourceCulture);
        internal static Bitmap HideLift => (Bitmap)ResourceManager.GetObject("HideLift", resourceCulture);
        internal static Bitmap HideRight => (Bitmap)ResourceManager.GetObject("HideRight", resourceCulture);
        internal static Bitmap HideTop => (Bitmap)ResourceManager.GetObject("HideTop", resourceCulture);
        internal static Icon HR_CA_logo => (Icon)ResourceManager.GetObject("HR_CA_logo", resourceCulture);
        internal static Bitmap IcBackground1 => (Bitmap)ResourceManager.GetObject("IcBackground1", resourceCulture);
        internal static Bitmap ICICCD => (Bitmap)ResourceManager.GetObject("ICICCD", resourceCulture);
        internal static Bitmap icon_1 => (Bitmap)ResourceManager.GetObject("icon_1", resourceCulture);
        internal static Bitmap icon_analyse => (Bitmap)ResourceManager.GetObject("icon_analyse", resourceCulture);
        internal static Bitmap icon_exit => (Bitmap)ResourceManager.GetObject("icon_exit", resourceCulture);
        internal static Bitmap icon_preview => (Bitmap)ResourceManager.GetObject("icon_preview", resourceCulture);
        internal static Bitmap icon_printer => (Bitmap)ResourceManager.GetObject("icon_printer", resourceCulture);
        internal static Bitmap icon_printer1 => (Bitmap)ResourceManager.GetObject("icon_printer1", resourceCulture);
        internal static Bitmap icon_report => (Bitmap)ResourceManager.GetObject("icon_report", resourceCulture);
        internal static Bitmap icon_saveAs => (Bitmap)ResourceManager.GetObject("icon_saveAs", resourceCulture);
        internal static Bitmap icon_setting => (Bitmap)ResourceManager.GetObject("icon_setting", resourceCulture);
        internal static Bitmap icon_switch => (Bitmap)ResourceManager.GetObject("icon_switch", resourceCulture);
        internal static Bitmap ImageAdjust => (Bitmap)ResourceManager.GetObject("ImageAdjust", resourceCulture);
        internal static Bitmap ImageDescription => (Bitmap)ResourceManager.GetObject("ImageDescription", resourceCulture);
        internal static Bitmap Imagelabel => (Bitmap)ResourceManager.GetObject("Imagelabel", resourceCulture);
        internal static Bitmap ImgSubtraction => (Bitmap)ResourceManager.GetObject("ImgSubtraction", resourceCulture);
        internal static Bitmap IR => (Bitmap)ResourceManager.GetObject("IR", resourceCulture);
        internal static Bitmap ir_auto_1 => (Bitmap)ResourceManager.GetObject("ir_auto_1", resourceCulture);
        internal static Bitmap ir_baffle_1 => (Bitmap)ResourceManager.GetObject("ir_baffle_1", resourceCulture);
        internal static Bitmap ir_ffar_1 => (Bitmap)ResourceManager.GetObject("ir_ffar_1", resourceCulture);
        internal static Bitmap ir_fnear_1 => (Bitmap)ResourceManager.GetObject("ir_fnear_1", resourceCulture);
        internal static Bitmap IR_Reporter => (Bitmap)ResourceManager.GetObject("IR_Reporter", resourceCulture);
        internal static Bitmap IRALL => (Bitmap)ResourceManager.GetObject("IRALL", resourceCulture);
        internal static Bitmap IRCCD => (Bitmap)ResourceManager.GetObject("IRCCD", resourceCulture);
        internal static Bitmap IRFocusAuto1 => (Bitmap)ResourceManager.GetObject("IRFocusAuto1", resourceCulture);
        internal static Bitmap IRFocusIn1 => (Bitmap)ResourceManager.GetObject("IRFocusIn1", resourceCulture);
        internal static Bitmap IRFocusOut1 => (Bitmap)ResourceManager.GetObject("IRFocusOut1", resourceCulture);
        internal static Bitmap IRJPGBMP => (Bitmap)ResourceManager.GetObject("IRJPGBMP", resourceCulture);
        /// <summary>
        /// Several images come in pairs, a plain key and one ending in _inv, such as iron and
        /// iron_inv, gray and gray_inv, or feather and feather_inv. Each is its own entry, and
        /// nothing here derives one from the other.
        /// </summary>
        internal static Bitmap iron => (Bitmap)ResourceManager.GetObject("iron", resourceCulture);
        internal static Bitmap iron_inv => (Bitmap)ResourceManager.GetObject("iron_inv", resourceCulture);
        internal static Bitmap IRShutter1 => (Bitmap)ResourceManager.GetObject("IRShutter1", resourceCulture);
        internal static Bitmap IRTIRW => (Bitmap)ResourceManager.GetObject("IRTIRW", resourceCulture);
        internal static Bitmap Isothermal => (Bitmap)ResourceManager.GetObject("Isothermal", resourceCulture);
        /// <summary>
        /// Isothermal reads "Isothermal" and isothermal reads "isothermal_2". Both are Bitmaps, so
        /// a caller that gets the case wrong still compiles and gets the other image.
        /// </summary>
        internal static Bitmap isothermal => (Bitmap)ResourceManager.GetObject("isothermal_2", resourceCulture);
        internal static Bitmap isothermal_inv => (Bitmap)ResourceManager.GetObject("isothermal_inv", resourceCulture);
        internal static Bitmap LeftAdj => (Bitmap)ResourceManager.GetObject("LeftAdj", resourceCulture);
        internal static Bitmap line => (Bitmap)ResourceManager.GetObject("line", resourceCulture);
        internal static Bitmap list_1 => (Bitmap)ResourceManager.GetObject("list_1", resourceCulture);
        internal static Bitmap loader => (Bitmap)ResourceManager.GetObject("loader", resourceCulture);
        internal static Icon LOGO_TALLAFEN => (Icon)ResourceManager.GetObject("LOGO_TALLAFEN", resourceCulture);
        internal static Bitmap logo_tallafen_bg => (Bitmap)ResourceManager.GetObject("logo_tallafen_bg", resourceCulture);
        internal static Bitmap logoValdeNixBackground => (Bitmap)ResourceManager.GetObject("logoValdeNixBackground", resourceCulture);
        internal static Bitmap Loop => (Bitmap)ResourceManager.GetObject("Loop", resourceCulture);
        internal static Bitmap Loop1 => (Bitmap)ResourceManager.GetObject("Loop1", resourceCulture);
        internal static Bitmap lv_state_1 => (Bitmap)ResourceManager.GetObject("lv_state_1", resourceCulture);
        internal static Bitmap lv_state_2 => (Bitmap)ResourceManager.GetObject("lv_state_2", resourceCulture);
        internal static Bitmap Magnifier => (Bitmap)ResourceManager.GetObject("Magnifier", resourceCulture);
        internal static Bitmap maxTemp => (Bitmap)ResourceManager.GetObject("maxTemp", resourceCulture);
        internal static Bitmap MELVIRIX => (Bitmap)ResourceManager.GetObject("MELVIRIX", resourceCulture);
        internal static Bitmap MinIRbg => (Bitmap)ResourceManager.GetObject("MinIRbg", resourceCulture);
        internal static Bitmap minTemp => (Bitmap)ResourceManager.GetObject("minTemp", resourceCulture);
        internal static Bitmap mir => (Bitmap)ResourceManager.GetObject("mir", resourceCulture);
        internal static Bitmap MIRCCD => (Bitmap)ResourceManager.GetObject("MIRCCD", resourceCulture);
        internal static Bitmap mouseTemp => (Bitmap)ResourceManager.GetObject("mouseTemp", resourceCulture);
        internal static Bitmap NET => (Bitmap)ResourceManager.GetObject("NET", resourceCulture);
        internal static Bitmap newFile => (Bitmap)ResourceManager.GetObject("newFile", resourceCulture);
        internal static Bitmap newrainbow => (Bitmap)ResourceManager.GetObject("newrainbow", resourceCulture);
        internal static Bitmap newrainbow_inv => (Bitmap)ResourceManager.GetObject("newrainbow_inv", resourceCulture);
        internal static Bitmap Omegabg => (Bitmap)ResourceManager.GetObject("Omegabg", resourceCulture);
        internal static Bitmap OmegaBGImage => (Bitmap)ResourceManager.GetObject("OmegaBGImage", resourceCulture);
        internal static Bitmap open => (Bitmap)ResourceManager.GetObject("open", resourceCulture);
        /// <summary>
        /// open25 and open40 are two byte entries told apart only by the numeral in the key; the
        /// same goes for save40 below.
        /// </summary>
        internal static byte[] open25 => (byte[])ResourceManager.GetObject("open25", resourceCulture);
        internal static byte[] open40 => (byte[])ResourceManager.GetObject("open40", resourceCulture);
        internal static Bitmap option_1 => (Bitmap)ResourceManager.GetObject("option_1", resourceCulture);
        internal static Bitmap palette => (Bitmap)ResourceManager.GetObject("palette", resourceCulture);
        internal static Bitmap paly => (Bitmap)ResourceManager.GetObject("paly", resourceCulture);
        internal static Bitmap paly1 => (Bitmap)ResourceManager.GetObject("paly1", resourceCulture);
        internal static Bitmap paly2 => (Bitmap)ResourceManager.GetObject("paly2", resourceCulture);
        internal static Bitmap palyFolder => (Bitmap)ResourceManager.GetObject("palyFolder", resourceCulture);
        internal static Bitmap paste => (Bitmap)ResourceManager.GetObject("paste", resourceCulture);
        internal static Bitmap pause => (Bitmap)ResourceManager.GetObject("pause", resourceCulture);
        internal static Bitmap pause1 => (Bitmap)ResourceManager.GetObject("pause1", resourceCulture);
        internal static Bitmap pause2 => (Bitmap)ResourceManager.GetObject("pause2", resourceCulture);
        internal static Bitmap PlayVoice => (Bitmap)ResourceManager.GetObject("PlayVoice", resourceCulture);
        internal static Bitmap point => (Bitmap)ResourceManager.GetObject("point", resourceCulture);
        internal static Bitmap Polygon => (Bitmap)ResourceManager.GetObject("Polygon", resourceCulture);
        internal static byte[] polyline => (byte[])ResourceManager.GetObject("polyline", resourceCulture);
        internal static Icon Quarezo => (Icon)ResourceManager.GetObject("Quarezo", resourceCulture);
        internal static Bitmap QUAREZO_BACK => (Bitmap)ResourceManager.GetObject("QUAREZO_BACK", resourceCulture);
        internal static Bitmap rainbow => (Bitmap)ResourceManager.GetObject("rainbow", resourceCulture);
        /// <summary>
        /// The rainbow pair is rainbow and rainbow1_inv, not rainbow_inv, so a lookup by the usual
        /// _inv pattern would name a key the set may not hold.
        /// </summary>
        internal static Bitmap rainbow1_inv => (Bitmap)ResourceManager.GetObject("rainbow1_inv", resourceCulture);
        internal static Bitmap Ratio => (Bitmap)ResourceManager.GetObject("Ratio", resourceCulture);
        internal static Icon Ray_CAM => (Icon)ResourceManager.GetObject("Ray_CAM", resourceCulture);
        internal static Bitmap record_1 => (Bitmap)ResourceManager.GetObject("record_1", resourceCulture);
        internal static Bitmap Recovery => (Bitmap)ResourceManager.GetObject("Recovery", resourceCulture);
        internal static Bitmap Rectangle => (Bitmap)ResourceManager.GetObject("Rectangle", resourceCulture);
        /// <summary>
        /// Rectangle on the line above is a Bitmap under "Rectangle"; this rectangle is bytes under
        /// "rectangle_2". The suffix keeps the two keys apart.
        /// </summary>
        internal static byte[] rectangle => (byte[])ResourceManager.GetObject("rectangle_2", resourceCulture);
        internal static Bitmap redbrown => (Bitmap)ResourceManager.GetObject("redbrown", resourceCulture);
        internal static Bitmap redbrown_inv => (Bitmap)ResourceManager.GetObject("redbrown_inv", resourceCulture);
        internal static Bitmap reduction => (Bitmap)ResourceManager.GetObject("reduction", resourceCulture);
        internal static Bitmap refresh => (Bitmap)ResourceManager.GetObject("refresh", resourceCulture);
        internal static Bitmap report => (Bitmap)ResourceManager.GetObject("report", resourceCulture);
        internal static Bitmap Reset => (Bitmap)ResourceManager.GetObject("Reset", resourceCulture);
        internal static Bitmap RightAdj => (Bitmap)ResourceManager.GetObject("RightAdj", resourceCulture);
        internal static Bitmap Round => (Bitmap)ResourceManager.GetObject("Round", resourceCulture);
        internal static Bitmap SAR => (Bitmap)ResourceManager.GetObject("SAR", resourceCulture);
        internal static Bitmap SAT => (Bitmap)ResourceManager.GetObject("SAT", resourceCulture);
        internal static Bitmap SAT_logo => (Bitmap)ResourceManager.GetObject("SAT_logo", resourceCulture);
        internal static Bitmap save => (Bitmap)ResourceManager.GetObject("save", resourceCulture);
        internal static byte[] save40 => (byte[])ResourceManager.GetObject("save40", resourceCulture);
        internal static Bitmap saveAll => (Bitmap)ResourceManager.GetObject("saveAll", resourceCulture);
        internal static Bitmap saveAs => (Bitmap)ResourceManager.GetObject("saveAs", resourceCulture);
        internal static Bitmap saveas_1 => (Bitmap)ResourceManager.GetObject("saveas_1", resourceCulture);
        internal static Bitmap select => (Bitmap)ResourceManager.GetObject("select", resourceCulture);
        internal static Bitmap select_barscale50 => (Bitmap)ResourceManager.GetObject("select_barscale50", resourceCulture);
        internal static Bitmap Setting => (Bitmap)ResourceManager.GetObject("Setting", resourceCulture);
        internal static Bitmap sharpening => (Bitmap)ResourceManager.GetObject("sharpening", resourceCulture);
        internal static Bitmap smooth => (Bitmap)ResourceManager.GetObject("smooth", resourceCulture);
        internal static Bitmap snape => (Bitmap)ResourceManager.GetObject("snape", resourceCulture);
        internal static Bitmap Splice => (Bitmap)ResourceManager.GetObject("Splice", resourceCulture);
        internal static Bitmap spot => (Bitmap)ResourceManager.GetObject("spot", resourceCulture);
        internal static Bitmap Spotlight => (Bitmap)ResourceManager.GetObject("Spotlight", resourceCulture);
        internal static Bitmap start => (Bitmap)ResourceManager.GetObject("start", resourceCulture);
        internal static Bitmap start1 => (Bitmap)ResourceManager.GetObject("start1", resourceCulture);
        internal static Bitmap start2 => (Bitmap)ResourceManager.GetObject("start2", resourceCulture);
        internal static Bitmap Step => (Bitmap)ResourceManager.GetObject("Step", resourceCulture);
        internal static Bitmap Step1 => (Bitmap)ResourceManager.GetObject("Step1", resourceCulture);
        internal static Bitmap stop1 => (Bitmap)ResourceManager.GetObject("stop1", resourceCulture);
        /// <summary>
        /// stop1 and stop_1 are different keys, one without and one with an underscore. Both are
        /// Bitmaps, so choosing the wrong one still compiles.
        /// </summary>
        internal static Bitmap stop_1 => (Bitmap)ResourceManager.GetObject("stop_1", resourceCulture);
        internal static Bitmap stopExport => (Bitmap)ResourceManager.GetObject("stopExport", resourceCulture);
        internal static Bitmap stopWarning => (Bitmap)ResourceManager.GetObject("stopWarning", resourceCulture);
        internal static Bitmap SwichHighAnalysis => (Bitmap)ResourceManager.GetObject("SwichHighAnalysis", resourceCulture);
        internal static Bitmap SwitchHigh => (Bitmap)ResourceManager.GetObject("SwitchHigh", resourceCulture);
        internal static Bitmap SwitchHighReport => (Bitmap)ResourceManager.GetObject("SwitchHighReport", resourceCulture);
        internal static Bitmap SwitchLow => (Bitmap)ResourceManager.GetObject("SwitchLow", resourceCulture);
        internal static Bitmap SwitchLowAnalysis => (Bitmap)ResourceManager.GetObject("SwitchLowAnalysis", resourceCulture);
        internal static Bitmap SwitchLowReport => (Bitmap)ResourceManager.GetObject("SwitchLowReport", resourceCulture);
        internal static Bitmap table => (Bitmap)ResourceManager.GetObject("table", resourceCulture);
        internal static Bitmap tabTiele => (Bitmap)ResourceManager.GetObject("tabTiele", resourceCulture);
        internal static Bitmap tempAdd => (Bitmap)ResourceManager.GetObject("tempAdd", resourceCulture);
        internal static Bitmap tempDiff => (Bitmap)ResourceManager.GetObject("tempDiff", resourceCulture);
        internal static Bitmap tempLabel => (Bitmap)ResourceManager.GetObject("tempLabel", resourceCulture);
        internal static Bitmap tempRange => (Bitmap)ResourceManager.GetObject("tempRange", resourceCulture);
        internal static Bitmap tempSet => (Bitmap)ResourceManager.GetObject("tempSet", resourceCulture);
        internal static Bitmap textBox => (Bitmap)ResourceManager.GetObject("textBox", resourceCulture);
        internal static Bitmap Thumbnail => (Bitmap)ResourceManager.GetObject("Thumbnail", resourceCulture);
        internal static Bitmap thumbnails_1 => (Bitmap)ResourceManager.GetObject("thumbnails_1", resourceCulture);
        internal static Bitmap TIR => (Bitmap)ResourceManager.GetObject("TIR", resourceCulture);
        internal static Bitmap TIR1 => (Bitmap)ResourceManager.GetObject("TIR1", resourceCulture);
        internal static Bitmap TIRCCD => (Bitmap)ResourceManager.GetObject("TIRCCD", resourceCulture);
        internal static Bitmap tools => (Bitmap)ResourceManager.GetObject("tools", resourceCulture);
        internal static Bitmap top => (Bitmap)ResourceManager.GetObject("top", resourceCulture);
        /// <summary>
        /// The TowDList strings are read with GetString, which returns the text for the active
        /// culture, or null when the key is absent. An entry that is not a string makes GetString
        /// throw InvalidOperationException.
        /// </summary>
        internal static string TowDList => ResourceManager.GetString("TowDList", resourceCulture);
        internal static string TowDList1 => ResourceManager.GetString("TowDList1", resourceCulture);
        /// <summary>
        /// TowDList, TowDList1, TowDListRef and TowDListRef1 are four independent entries; editing
        /// one text leaves the other three unchanged.
        /// </summary>
        internal static string TowDListRef => ResourceManager.GetString("TowDListRef", resourceCulture);
        internal static string TowDListRef1 => ResourceManager.GetString("TowDListRef1", resourceCulture);
        internal static Bitmap Trend => (Bitmap)ResourceManager.GetObject("Trend", resourceCulture);
        internal static Icon UIR => (Icon)ResourceManager.GetObject("UIR", resourceCulture);
        internal static Bitmap UIR_About => (Bitmap)ResourceManager.GetObject("UIR_About", resourceCulture);
        internal static Bitmap UIRbg => (Bitmap)ResourceManager.GetObject("UIRbg", resourceCulture);
        internal static Bitmap unlock => (Bitmap)ResourceManager.GetObject("unlock", resourceCulture);
        internal static Bitmap up => (Bitmap)ResourceManager.GetObject("up", resourceCulture);
        internal static Bitmap USB => (Bitmap)ResourceManager.GetObject("USB", resourceCulture);
        internal static Bitmap UTR_logo => (Bitmap)ResourceManager.GetObject("UTR_logo", resourceCulture);
        internal static Bitmap UTR_logo1 => (Bitmap)ResourceManager.GetObject("UTR_logo1", resourceCulture);
        internal static Bitmap ValdeNixBackground => (Bitmap)ResourceManager.GetObject("ValdeNixBackground", resourceCulture);
        internal static Bitmap Vernier => (Bitmap)ResourceManager.GetObject("Vernier", resourceCulture);
        /// <summary>
        /// Vernier on the line above is a Bitmap under "Vernier"; this vernier is bytes under
        /// "vernier_2", the same case-only split as CCD and ccd.
        /// </summary>
        internal static byte[] vernier => (byte[])ResourceManager.GetObject("vernier_2", resourceCulture);
        internal static Bitmap Video1 => (Bitmap)ResourceManager.GetObject("Video1", resourceCulture);
        internal static Bitmap VideoSet1 => (Bitmap)ResourceManager.GetObject("VideoSet1", resourceCulture);
        internal static Bitmap VideoSnape => (Bitmap)ResourceManager.GetObject("VideoSnape", resourceCulture);
        internal static Bitmap VideoSnape1 => (Bitmap)ResourceManager.GetObject("VideoSnape1", resourceCulture);
        internal static Bitmap VideoSnape2 => (Bitmap)ResourceManager.GetObject("VideoSnape2", resourceCulture);
        internal static Bitmap ZALSAFEN_final_bg => (Bitmap)ResourceManager.GetObject("ZALSAFEN_final_bg", resourceCulture);
        internal static Bitmap ZalsafenBg => (Bitmap)ResourceManager.GetObject("ZalsafenBg", resourceCulture);
        internal static Bitmap ZALSAFENType => (Bitmap)ResourceManager.GetObject("ZALSAFENType", resourceCulture);
        internal static Bitmap zoom => (Bitmap)ResourceManager.GetObject("zoom", resourceCulture);
        internal static Bitmap zoomIn => (Bitmap)ResourceManager.GetObject("zoomIn", resourceCulture);
        /// <summary>
        /// Lookups are case-sensitive by default, so a new property must spell its key exactly as
        /// the entry is stored. A misspelled key compiles and yields null at run time.
        /// </summary>
        internal static Bitmap zoomOut => (Bitmap)ResourceManager.GetObject("zoomOut", resourceCulture);
    }
}
