namespace MileRex
{
    /// <summary>
    /// The three resource sets that LanguageFunction looks texts up in: texts of forms and
    /// controls, texts used in code (messages), and tooltips.
    /// </summary>
    public enum DataResouce
    {
        Form,
        Code,
        Tip
    }
}
