using System.Windows.Forms;

namespace MileRex.CustomerControls
{
    /// <summary>
    /// RTF 颜色表中的颜色
    /// </summary>
    public enum RtfColor
    {
        ///<summary>Black</summary>
        Black = 0,
        ///<summary>Maroon</summary>
        Maroon,
        ///<summary>Green</summary>
        Green,
        ///<summary>Olive</summary>
        Olive,
        ///<summary>Navy</summary>
        Navy,
        ///<summary>Purple</summary>
        Purple,
        ///<summary>Teal</summary>
        Teal,
        ///<summary>Gray</summary>
        Gray,
        ///<summary>Silver</summary>
        Silver,
        ///<summary>Red</summary>
        Red,
        ///<summary>Lime</summary>
        Lime,
        ///<summary>Yellow</summary>
        Yellow,
        ///<summary>Blue</summary>
        Blue,
        ///<summary>Fuchsia</summary>
        Fuchsia,
        ///<summary>Aqua</summary>
        Aqua,
        ///<summary>White</summary>
        White
    }
}
