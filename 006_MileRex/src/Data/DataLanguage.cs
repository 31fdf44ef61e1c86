using System.Collections.Generic;

namespace MileRex.Data
{
    /// <summary>
    /// The texts of one form in one language, as the language database holds them: one row per
    /// text, each with the font it is shown in. Rows keep the order of the database, so callers
    /// address them by position (language[0] is usually the form's title).
    /// </summary>
    public class DataLanguage
    {
        public List<LanguageText> language = new List<LanguageText>();

        /// <summary>
        /// One row of the language table.
        /// </summary>
        public class LanguageText
        {
            public string text = "";
            public string font = "Arial";
            public float size = 9f;
        }
    }
}
