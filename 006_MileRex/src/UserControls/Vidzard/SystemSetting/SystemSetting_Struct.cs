using MileRex.Data;

namespace MileRex.UserControls.Vidzard.SystemSetting
{
    /// <summary>
    /// The wizard's settings while they are edited: units, language (lang, with its culture
    /// name in langIndex), drawing and CCD-opening switches, report logo and template.
    /// </summary>
    public struct SystemSetting_Struct
    {
        public TemperatureStandard standard;
        public LengthStandard lengthStandard;
        public DataCommon.LANGUAGE lang;
        public string langIndex;
        public bool flag_continueDraw;
        public bool flag_OpenCCDfile;
        public string strLogoPath;
        public string strOpenTemplatePath;
    }
}
