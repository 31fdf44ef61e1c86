using System;
using System.Drawing;
using System.Runtime.InteropServices;

namespace MileRex
{
    /// <summary>
    /// Channel (image source) kinds. GetFileChannelType returns one of these values and
    /// CreateChannel receives one, so the numbers are part of the contract with FrameWork.dll.
    /// </summary>
    public enum ChannelMode
    {
        From_New = 0,
        S_AD_From_IDE_S = 1,
        S_AD_From_IDE_D = 2,
        S_CCD_From_IDE = 3,
        S_AD_From_Folder = 4,
        S_AD_From_Memory = 5,
        S_AD_From_Merge = 6,
        S_AD_From_Splicing = 7,
        S_AD_From_Subtract = 8,
        S_AD_From_Subtract_Video = 9,
        S_AD_From_Blend = 10,
        S_AD_From_IDE_H264_Video = 11,
        S_AD_From_USB = 12,
        S_AD_From_NET = 13,
        S_AD_From_NET2 = 14,
        S_AD_From_Monitor_USB = 15,
        S_AD_MergeCCD_From_IDE_S = 16,
        S_AD_MergeIR_From_IDE_S = 17,
        S_CCD_From_Match = 18,
        S_CCD_From_Memory = 19,
        S_CCD_From_Merge = 20,
        S_CCD_From_NET = 21,
        S_CCD_Form_USB = 22,
        S_From_MergeEx_IDE = 23,
        S_Merge_From_IDE = 24,
        S_Splicing_From_IDE = 25,
        D_From_Folder = 26,
        D_From_IDE_D = 27,
        D_From_IDE_S = 28,
        D_From_IR_CCD_USB = 29,
        D_From_Merge_Video = 30,
        D_From_NET = 31,
        Modu = 32,
        Video = 33,
    }

    /// <summary>
    /// Camera model recorded in an IR file: GetFileMachineType returns the file's code and
    /// Get_S_AD_From_IDE_S.machineType holds it. 0 is a file that names no model; as a search
    /// filter (the default of DataFileSearch.machine_Type) it stands for every model.
    /// </summary>
    public enum ENUM_IRFILE_TYPE
    {
        IRTYPE_UNKNOWN = 0,
        IRTYPE_G96 = 1,
        IRTYPE_G96P = 2,
        IRTYPE_VS640 = 3,
        IRTYPE_D600 = 4,
    }

    /// <summary>
    /// Image processing step of ChannelProcess (passed as uint); None leaves the image as it is.
    /// </summary>
    public enum ImageProcess
    {
        None = 0,
        Sharpen = 1,
        Smoothness = 2,
    }

    /// <summary>
    /// The data of a WM_COPYDATA message (0x4A), read from its LParam.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct COPYDATASTRUCT
    {
        public IntPtr dwData;
        public int cbData;
        public IntPtr lpData;
    }

    /// <summary>
    /// Fusion mode of a visible/infrared pair, passed to SetMergeMode as an int.
    /// </summary>
    public enum FuseType
    {
        All = 0,
        Temperature = 1,
        Area = 2,
    }

    /// <summary>
    /// Called by File2ThumbAsyn once per frame with a 32-bpp buffer of w x h pixels.
    /// </summary>
    public delegate int OnRGBDataNotify(int iFrameIdx, IntPtr pRGB, int w, int h, IntPtr pData);

    /// <summary>
    /// Temperature calculation parameters; temperatures are in the unit tempStander names.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct TempParameter
    {
        public TemperatureStandard tempStander;
        public float evn_temp;
        public float humidity;
        public float emissivity;
        public float distance;
        public float temp_adjust;
        public float reflectionTemp;
        public float sensorTemp;
    }

    /// <summary>
    /// LOGFONT-like font of labels and comments. lfHeight is the point size plus 5; FontColor is a
    /// COLORREF (0x00BBGGRR).
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct FONT_PARAM
    {
        public int lfHeight;
        public int lfWeight;
        public byte lfItalic;
        public byte lfUnderline;
        public byte lfStrikeOut;
        public byte lfPitchAndFamily;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 32)]
        public string lfFaceName;
        public int FontColor;

        public void init()
        {
            lfHeight = 15;
            lfWeight = 400;
            lfItalic = 0;
            lfUnderline = 0;
            lfStrikeOut = 0;
            lfPitchAndFamily = 32;
            // The sans-serif face of this machine, one the installed font lists offer.
            lfFaceName = FontFamily.GenericSansSerif.Name;
            FontColor = 0;
        }

        public FONT_PARAM CopyTo()
        {
            return this;
        }

        public void Font2FONT_PARAM(Font font, Color color)
        {
            lfHeight = (int)Math.Round(font.Size) + 5;
            lfWeight = font.Bold ? 700 : 400;
            lfItalic = (byte)(font.Italic ? 1 : 0);
            lfUnderline = (byte)(font.Underline ? 1 : 0);
            lfStrikeOut = (byte)(font.Strikeout ? 1 : 0);
            lfPitchAndFamily = 32;
            lfFaceName = font.Name;
            FontColor = color.B << 16 | color.G << 8 | color.R;
        }

        public Font FONT_PARAM2Font()
        {
            FontStyle style = FontStyle.Regular;
            if (lfWeight >= 700) style |= FontStyle.Bold;
            if (lfItalic != 0) style |= FontStyle.Italic;
            if (lfUnderline != 0) style |= FontStyle.Underline;
            if (lfStrikeOut != 0) style |= FontStyle.Strikeout;
            return new Font(string.IsNullOrEmpty(lfFaceName) ? "Arial" : lfFaceName, Math.Max(1, lfHeight - 5), style);
        }
    }

    /// <summary>
    /// Settings stored with a file; -9999/9999 limits and palette -1 mean none stored.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct CHANN_SETTING_INFO
    {
        public float LimitMinTemp;
        public float LimitMaxTemp;
        public int PaletteId;
        public int bReversePalette;
    }

    /// <summary>
    /// Layer description; pLayerName points to UTF-16 text, pPoint to VerNum (x, y) int pairs in
    /// window coordinates.
    /// </summary>
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct SDK_LAYER_PARAM
    {
        public int LayerId;
        public short LayerTypeId;
        public short VerNum;
        public short VertexMode;
        public IntPtr pLayerName;
        public IntPtr pPoint;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct SDK_CHANN_COPY_PARAM
    {
        public short LayerTypeId;
        public short VerNum;
        public short VertexMode;
        public uint eCopyOption;
        public int NewChannelWidth;
        public int NewChannelHeight;
        public IntPtr pPoint;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct SHOW_OPTION
    {
        public TEMP_SHOW_OPTION sMaxTempOption;
        public TEMP_SHOW_OPTION sMinTempOption;
        public TEMP_SHOW_OPTION sCenterTempOption;
        public bool bShowBorder;
        public bool bShowName;
        public bool bShowImage;

        /// <summary>
        /// Border, name and image shown; no extreme or centre values.
        /// </summary>
        public void Init()
        {
            sMaxTempOption = new TEMP_SHOW_OPTION();
            sMinTempOption = new TEMP_SHOW_OPTION();
            sCenterTempOption = new TEMP_SHOW_OPTION();
            bShowBorder = true;
            bShowName = true;
            bShowImage = true;
        }
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct COMMENT_INFO
    {
        public int iOwnerId;
        public FONT_PARAM FontParam;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string szComment;
        public int BkColor;
        public int Alpha;
        public int BorderWidth;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct USER_RECORD_SETTING
    {
        public int fps;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 260)]
        public string RecodFile;
        public int availabilityFrame;
        [MarshalAs(UnmanagedType.ByValTStr, SizeConst = 256)]
        public string Comment;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct CURSOR_POINT_INFO_DISPLAY
    {
        public int x;
        public int y;
        public int VertexMode;
        public TEMP_SHOW_OPTION sTempOption;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct LAYER_VER_INFO
    {
        public int VerNum;
        public IntPtr pPoint;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct TEMP_DIFF_LINE_INFO
    {
        public Point ptBegin;
        public Point ptEnd;
    }

    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct CHANN_NET_FRAME_FILTER
    {
        public uint dwFrameType;
    }
}

namespace MileRex.Data
{
    /// <summary>
    /// A temperature and where it is, in image pixels.
    /// </summary>
    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct SpecificPoint
    {
        public Point point;
        public float temp;
    }

    [Serializable]
    [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
    public struct SpecificPoints
    {
        public SpecificPoint maxTemp;
        public SpecificPoint minTemp;
        public SpecificPoint aveTemp;
        public SpecificPoint center;
    }
}
