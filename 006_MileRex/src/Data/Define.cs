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
        BJGYDX,
        BRIRETEC,
        CA,
        DEUMIR,
        GALVONIX,
        GTIV2,
        Garnonor,
        MDE,
        NORLEDEX,
        None,
        OTE,
        Omega,
        QUAVIRO,
        TALLAFEN,
        TIR,
        UVT,
        VALDENIX,
        VDE,
        ZALSAFEN,
    };
    public enum ImageType
    {
        JPG,
        BMP
    }
}
