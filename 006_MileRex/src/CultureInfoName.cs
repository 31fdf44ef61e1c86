/// <summary>
/// 当前语言版本
/// </summary>
public class CultureInfoName
{
    /// <summary>
    /// Neutral language names, plus the country-specific de-DE and da-DK, in the form
    /// System.Globalization.CultureInfo uses for culture names.
    /// </summary>
    public const string de = "de";
    public const string deDE = "de-DE";
    public const string da = "da";
    public const string daDK = "da-DK";
    public const string nl = "nl";
    public const string it = "it";
    public const string ro = "ro";
    public const string fr = "fr";
    public const string es = "es";
    public const string pt = "pt";
    public const string sv = "sv";
    public const string pl = "pl";
    public const string ru = "ru";
    public const string tr = "tr";
}
