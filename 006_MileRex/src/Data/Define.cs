namespace MileRex.Data
{
    /// <summary>
    /// Values count up from SAT = 0. Inserting an entry shifts every later value, Quarezo included.
    /// </summary>
    public enum AGENT { 
        SAT=0,
        DEU,
        CYDADEX,
        ZX,
        FRA,
        POTW,
        DalroTra,
        DalroTra_FRV,
        UIR,
        Quarezo,
    };
    public enum ImageType
    {
        JPG,
        BMP
    }
}
