using System.Windows.Forms;
using System;
using System.Security.Cryptography;
using System.ComponentModel;
using MileRex;

public class AgentConfig
{
    #region 构造函数
    /// <summary>
    /// Holds no state; the class serves as a namespace for the nested enums.
    /// </summary>
    public AgentConfig()
    {

    }
    #endregion 构造函数

    #region 枚举
    /// <summary>
    /// 文件类型ICI.
    /// </summary>
    [Flags]
    public enum FileType_ZALSAFEN
    {
        /// <summary>
        /// ICI文件类型
        /// </summary>
        [DescriptionAttribute("*.IRT")]
        ZALSAFEN = 0x0001,

        /// <summary>
        /// CCD文件
        /// </summary>
        [DescriptionAttribute("*.CCD")]
        CCD = ZALSAFEN << 1,

        /// <summary>
        /// SAR文件
        /// </summary>
        [DescriptionAttribute("*.SAR")]
        SAR = CCD << 1,

        /// <summary>
        /// IRT文件
        /// </summary>
        [DescriptionAttribute("*.IRT")]
        IRT = SAR << 1,

        /// <summary>
        /// IRW文件
        /// </summary>
        [DescriptionAttribute("*.IRW")]
        IRW = IRT << 1,

        /// <summary>
        /// JPG文件
        /// </summary>
        [DescriptionAttribute("*.JPG")]
        JPG = IRW << 1,

        /// <summary>
        /// BMP文件
        /// </summary>
        [DescriptionAttribute("*.BMP")]
        BMP = JPG << 1,

        /// <summary>
        /// SAZ文件
        /// </summary>
        [DescriptionAttribute("*.SAZ")]
        SAZ = BMP << 1,

        /// <summary>
        /// PDF文件
        /// </summary>
        [DescriptionAttribute("*.PDF")]
        PDF = SAZ << 1,

        /// <summary>
        /// DOC文件
        /// </summary>
        [DescriptionAttribute("*.DOC")]
        DOC = PDF << 1,

        /// <summary>
        /// HTML文件
        /// </summary>
        [DescriptionAttribute("*.HTML")]
        HTML = DOC << 1,

        /// <summary>
        /// JPG数字色度表文件
        /// </summary>
        [DescriptionAttribute("*.JPG")]
        IR_JPG = HTML << 1,

        /// <summary>
        /// BMP数字色度表文件
        /// </summary>
        [DescriptionAttribute("*.BMP")]
        IR_BMP = IR_JPG << 1,

        /// <summary>
        /// TXT文件
        /// </summary>
        [DescriptionAttribute("*.TXT")]
        TXT = IR_BMP << 1,

        /// <summary>
        /// CVS文件
        /// </summary>
        [DescriptionAttribute("*.CSV")]
        CVS = TXT << 1,

        /// <summary>
        /// EXL文件
        /// </summary>
        [DescriptionAttribute("*.XLS")]
        EXL = CVS << 1,

        /// <summary>
        /// AVI文件
        /// </summary>
        [DescriptionAttribute("*.AVI")]
        AVI = EXL << 1,

        /// <summary>
        /// MPG文件
        /// </summary>
        [DescriptionAttribute("*.MPG")]
        MPG = AVI << 1,

        /// <summary>
        /// IRTX文件类型
        /// </summary>
        [DescriptionAttribute("*.IRT")]
        IRTX = MPG << 1,

        /// <summary>
        /// IRWX文件类型
        /// </summary>
        [DescriptionAttribute("*.IRW")]
        IRWX = IRTX << 1
    }
    /// <summary>
    /// 热像仪类型.
    /// </summary>
    public enum MachineType_ZALSAFEN
    {
        /// <summary>
        /// 热像仪ICI_IR_384_P类型
        /// </summary>
        [DescriptionAttribute("IR-384 Palmir")]
        DEVICETYPE_ZALSAFEN_IR_384_P = 3,

        /// <summary>
        /// 热像仪 ZALSAFEN_IR_640_P类型
        /// </summary>
        [DescriptionAttribute("IR-640 Solid-C")]
        DEVICETYPE_ZALSAFEN_IR_640_P = 21,

        /// <summary>
        /// 热像仪 ZALSAFEN_IR_160_P类型
        /// </summary>
        [DescriptionAttribute("IR-160 Palmir")]
        DEVICETYPE_ZALSAFEN_IR_160_P = 5,

        // The reseller's own model: the default entry of its list, after the models above.
        ZALSAFEN_Full_HD = 22
    }

    /// <summary>
    /// 热像仪文件类型.
    /// </summary>
    public enum IRFILE_TYPE_ZALSAFEN
    {
        /// <summary>
        /// 热像仪文件ICI_IR_384_P类型
        /// </summary>        
        [DescriptionAttribute("IR-384 Palmir")]
        IRTYPE_ZALSAFEN_IR_384_P = 8,

        /// <summary>
        /// 热像仪文件ICI_IR_640_P类型
        /// </summary>
        [DescriptionAttribute("IR-640 Solid-C")]
        IRTYPE_ZALSAFEN_IR_640_P = 12,

        /// <summary>
        /// 热像仪文件ICI_IR_160_P类型
        /// </summary>
        [DescriptionAttribute("IR-160 Palmir")]
        IRTYPE_ZALSAFEN_IR_160_P = 18,

        // The reseller's own model: the default entry of its list, after the models above.
        ZALSAFEN_Full_HD = 19
    }

    /// <summary>
    /// CA1877系列会涉及到换算公式
    /// </summary>
    public enum IRFILE_TYPE_CA
    {
        /// <summary>
        /// 迅赛特类型
        /// </summary>
        [DescriptionAttribute("CA-1886T")]
        IRTYPE_CA1886 = 10,

        /// <summary>
        /// 迅赛特类型
        /// </summary>
        [DescriptionAttribute("CA-1886PT")]
        IRTYPE_CA1888 = 11,

        /// <summary>
        /// 迅赛特类型
        /// </summary>
        [DescriptionAttribute("CA-1882PT")]
        IRTYPE_CA1882 = 12,

        /// <summary>
        /// 迅赛特类型
        /// </summary>
        [DescriptionAttribute("CA-1877T")]
        IRTYPE_CA1877 = 22,

        /// <summary>
        /// 迅赛特类型
        /// </summary>
        [DescriptionAttribute("CA-1878T")]
        IRTYPE_CA1878 = 22,

        // The reseller's own model: the default entry of its list, after the models above.
        CA_Obbera = 23
    }

    /// <summary>
    /// CA1877系列会涉及到换算公式
    /// </summary>
    public enum MachineType_CA
    {
        /// <summary>
        /// 迅赛特类型
        /// </summary>
        [DescriptionAttribute("CA-1886T")]
        DEVICETYPE_CA1886 = 4,

        /// <summary>
        /// 迅赛特类型
        /// </summary>
        [DescriptionAttribute("CA-1886PT")]
        DEVICETYPE_CA1888 = 17,

        /// <summary>
        /// 迅赛特类型
        /// </summary>
        [DescriptionAttribute("CA-1882PT")]
        DEVICETYPE_CA1882 = 5,

        /// <summary>
        /// 迅赛特类型
        /// </summary>
        [DescriptionAttribute("CA-1877T")]
        DEVICETYPE_CA1877 = 23,

        /// <summary>
        /// 迅赛特类型
        /// </summary>
        [DescriptionAttribute("CA-1878T")]
        DEVICETYPE_CA1878 = 23,

        // The reseller's own model: the default entry of its list, after the models above.
        CA_Obbera = 24
    }
    /// <summary>
    /// 耐力.
    /// </summary>
    public enum MachineType_Garnonor
    {
        /// <summary>
        /// 热像仪Dwyer_TIC_30类型
        /// </summary>
        [DescriptionAttribute("TiC-30")]
        DEVICETYPE_TIC_30 = 5,

        // The reseller's own model: the default entry of its list, after the models above.
        Garnonor_RayEye = 6
    }

    /// <summary>
    /// 耐力.
    /// </summary>
    public enum IRFILE_TYPE_Garnonor
    {
        /// <summary>
        /// 热像仪文件TIC_10_20_30类型
        /// </summary>        
        [DescriptionAttribute("TiC-10 20 30")]
        IRTYPE_TIC_10_20_30 = 12,

        // The reseller's own model: the default entry of its list, after the models above.
        Garnonor_RayEye = 13
    }

    /// <summary>
    /// 光弘GTI60系列
    /// </summary>
    public enum MachineType_GALVONIX
    {
        /// <summary>
        /// 热像仪GTI 50类型
        /// </summary>
        [DescriptionAttribute("GALVONIX-50")]
        DEVICETYPE_GALVONIX50 = 7,


        /// <summary>
        /// 热像仪GTI-10-20-30类型
        /// </summary>
        [DescriptionAttribute("GALVONIX-10-20-30")]
        DEVICETYPE_GALVONIX10_20_30 = 16,

        /// <summary>
        /// 热像仪GTi60+类型
        /// </summary>
        [DescriptionAttribute("GalvoNix60+")]
        DEVICETYPE_GalvoNix60plus = 21,

        // The reseller's own model: the default entry of its list, after the models above.
        GALVONIX_PORTATHERM320 = 22
    }

    /// <summary>
    /// 光弘GTI60系列
    /// </summary>
    public enum IRFILE_TYPE_GALVONIX
    {
        /// <summary>
        /// 热像仪文件 GALVONIX 50类型
        /// </summary>
        [DescriptionAttribute("GALVONIX-50")]
        IRTYPE_GALVONIX50 = 14,

        /// <summary>
        /// 热像仪文件 GALVONIX-10-20-30类型
        /// </summary>
        [DescriptionAttribute("GALVONIX-10-20-30")]
        IRTYPE_GALVONIX10_20_30 = 15,

        /// <summary>
        /// 热像仪文件 GalvoNix60plus类型
        /// </summary>
        [DescriptionAttribute("GalvoNix60+")]
        IRTYPE_GalvoNix60plus = 19,

        // The reseller's own model: the default entry of its list, after the models above.
        GALVONIX_PORTATHERM320 = 20
    }
    /// <summary>
    /// UNI-T UTi 160C类型
    /// </summary>
    public enum MachineType_TIR
    {
        /// <summary>
        /// 华盛类型
        /// </summary>
        [DescriptionAttribute("UTi160C")]
        DEVICETYPE_UTI160C = 5,

        // The reseller's own model: the default entry of its list, after the models above.
        TIR_TI400 = 6
    }

    /// <summary>
    /// UNI-T UTi 160C文件类型
    /// </summary>
    public enum IRFILE_TYPE_TIR
    {
        /// <summary>
        /// 华盛类型
        /// </summary>
        [DescriptionAttribute("UTi160C")]
        IRTYPE_UTI160C = 12,

        // The reseller's own model: the default entry of its list, after the models above.
        TIR_TI400 = 13
    }

    /// <summary>
    /// zaD温度系列
    /// </summary>
    public enum MachineType_BRIRETEC
    {
        /// <summary>
        /// 中安德温度 ZADH388类型
        /// </summary>
        [DescriptionAttribute("BRIRETEC-H388/HD680")]
        DEVICETYPE_ZADH388 = 29,

        // The reseller's own model: the default entry of its list, after the models above.
        BRIRETEC_TIM_04 = 30
    }

    /// <summary>
    /// zaD温度系列
    /// </summary>
    public enum IRFILE_TYPE_BRIRETEC
    {
        /// <summary>
        /// 中安德温度类型
        /// </summary>
        [DescriptionAttribute("BRIRETEC-H388/HD680")]
        IRTYPE_ZADH388 = 37,

        // The reseller's own model: the default entry of its list, after the models above.
        BRIRETEC_TIM_04 = 38
    }
    /// <summary>
    /// 防由近及远
    /// </summary>
    public enum MachineType_TALLAFEN
    {
        /// <summary>
        /// IC080V/120V类型
        /// </summary>
        [DescriptionAttribute("IC080V/120V")]
        DEVICETYPE_IC080LV_IC120LV = 4,

        /// <summary>
        /// IC080LV/120LV/E8类型
        /// </summary>
        [DescriptionAttribute("IC080LV/120LV/E8")]
        DEVICETYPE_IC080LV_IC120LV_E8 = 7,

        /// <summary>
        /// IC080/120V-E8类型
        /// </summary>
        [DescriptionAttribute("IC080/120V-E8")]
        DEVICETYPE_IC080V_120V_E8 = 16,

        /// <summary>
        /// IC080LV/ICX640类型
        /// </summary>
        [DescriptionAttribute("TC640")]
        DEVICETYPE_IC080LV_ICX640 = 21,

        /// <summary>
        /// IC080/120V-EC060V类型
        /// </summary>
        [DescriptionAttribute("IC080/120V-EC060V")]
        DEVICETYPE_IC080V_EC060V = 5,

       /// <summary>
       /// IC080V/120V类型
       /// </summary>
       [DescriptionAttribute("IC080V/120V")]
        DEVICETYPE_IC080V_IC120V = 17,

        /// <summary>
        /// IR08-5-LV类型
        /// </summary>
        [DescriptionAttribute("IR085LV")]
        DEVICETYPE_IC085LV = 29,

        /// <summary>
        /// IR25-8-LV
        /// </summary>
        [DescriptionAttribute("IR125LV")]
        DEVICETYPE_IC125LV = 29,

        /// <summary>
        /// g90温度计系列
        /// </summary>
        [DescriptionAttribute("G90系列")]
        DEVICETYPE_G90 = 1,

        /// <summary>
        /// XC300系列
        /// </summary>
        [DescriptionAttribute("XC300系列")]
        DEVICETYPE_XC300 = 30,

        /// <summary>
        /// XC600系列
        /// </summary>
        [DescriptionAttribute("XC600系列")]
        DEVICETYPE_XC600 = 34,

        // The reseller's own model: the default entry of its list, after the models above.
        TALLAFEN_TIX320 = 35,
    }

    public enum MachineType_Quarezo
    {
        Quarezo_TherView,
    }
    /// <summary>
    /// 防由近及远系列
    /// </summary>
    public enum IRFILE_TYPE_TALLAFEN
    {
        /// <summary>
        /// IC080V/120V类型
        /// </summary>
        [DescriptionAttribute("IC080V/120V")]
        IRTYPE_IC080V_IC120V = 10,
        /// <summary>
        /// IC080LV/120LV类型
        /// </summary>
        [DescriptionAttribute("IC080LV/120LV")]
        IRTYPE_IC080LV_IC120LV = 11,
        /// <summary>
        /// IC080/120V-E8类型
        /// </summary>
        [DescriptionAttribute("IC080V/120V-E8")]
        IRTYPE_IC080V_120V_E8 = 15,
        /// <summary>
        /// IC080/120LV/E8类型
        /// </summary>
        [DescriptionAttribute("IC080LV/120LV/E8")]
        IRTYPE_IC080LV_ICX640 = 19,
        /// <summary>
        /// IC080/120V-EC060V类型
        /// </summary>
        [DescriptionAttribute("IC080V/120V-EC060V")]
        IRTYPE_IC080V_EC060V = 12,

        /// <summary>
        /// IC080/120LV-E8类型
        /// </summary>
        [DescriptionAttribute("IC080/120LV-E8")]
        IRTYPE_IC080LV_IC120LV_E8 = 16,

        /// <summary>
        /// IC080LV/120LV类型
        /// </summary>
        [DescriptionAttribute("IC080LV")]
        IRTYPE_IC080LV = 24,

        /// <summary>
        /// IC120LV类型
        /// </summary>
        [DescriptionAttribute("IC120LV")]
        IRTYPE_IC120LV = 25,

        /// <summary>
        /// IC080/120V类型
        /// </summary>
        [DescriptionAttribute("IC080V")]
        IRTYPE_IC080V = 26,

        /// <summary>
        /// IC120V类型
        /// </summary>
        [DescriptionAttribute("IC120V")]
        IRTYPE_IC120V = 27,

        /// <summary>
        /// IS125LV类型
        /// </summary>
        [DescriptionAttribute("IR125LV")]
        IRTYPE_IC085LV = 37,
        /// <summary>
        /// IR25-8-LV
        /// </summary>
        [DescriptionAttribute("IR125LV")]
        IRTYPE_IC125LV = 37,
        
        /// <summary>
        /// PK160圆盘类型
        /// </summary>
        [DescriptionAttribute("PK160圆盘")]
        IRTYPE_PK160 = 29,
        /// <summary>
        /// AC080V类型
        /// </summary>
        [DescriptionAttribute("AC080V")]
        IRTYPE_AC080V = 32,

        /// <summary>
        /// XC300系列
        /// </summary>
        [DescriptionAttribute("XC300系列")]
        IRTYPE_XC300 = 38,

        /// <summary>
        /// XC600系列
        /// </summary>
        [DescriptionAttribute("XC600系列")]
        IRTYPE_XC600 = 40,

        /// <summary>
        /// IR08-AC-V8类型
        /// </summary>
        [DescriptionAttribute("IR08-AC-V8")]
        IRTYPE_AC060V = 41,

        // The reseller's own model: the default entry of its list, after the models above.
        TALLAFEN_TIX320 = 42,
    }

    public enum IRFILE_TYPE_Quarezo
    {
        Quarezo_TherView,
    }

    /// <summary>
    /// 文件过滤
    /// </summary>
    public enum OpenFileFilter_ZALSAFEN
    {
        /// <summary>
        /// *.IRT  *.IRW
        /// </summary>
        [DescriptionAttribute("ICI文件")]
        ZALSAFEN = 0,

        /// <summary>
        /// *.IRT  *.IRW   *.CCD
        /// </summary>
        [DescriptionAttribute("tra文件")]
        ZALSAFEN_CCD = 1,

        /// <summary>
        /// *.SAR  *.SAZ
        /// </summary>
        [DescriptionAttribute("sar文件")]
        SAR_SAZ = 2,

        /// <summary>
        /// *.BMP  *.JPG
        /// </summary>
        [DescriptionAttribute("img文件")]
        IR_BMP_JPG = 3,

        /// <summary>
        /// *.IRT  *.IRW  *.IRTX  *.IRWX
        /// </summary>
        [DescriptionAttribute("irt文件")]
        IRT_IRW_IRTX_IRWX = 4,

        /// <summary>
        /// *.CCD  *.JPG  *.BMP
        /// </summary>
        [DescriptionAttribute("vlb文件")]
        CCD_JPG_BMP = 5,

        /// <summary>
        /// *.IRT  *.IRW  *.JPG *.BMP *.SAR
        /// </summary>
        [DescriptionAttribute("dt文件")]
        ZALSAFEN_SAR_JPG_BMP = 6,

        /// <summary>
        /// *.IRT  *.IRW  *.JPG *.BMP *.SAR  *.CCD  *.IRTX  *.IRWX
        /// </summary>
        [DescriptionAttribute("dt文件")]
        ZALSAFEN_CCD_SAR_JPG_BMP_IRT_IRW_IRTX_IRWX = 7
    }
    #endregion 枚举
}
