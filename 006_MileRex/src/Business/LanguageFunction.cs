/*
 * Looks up localized text by resource base name and key in this assembly's resources. If the
 * lookup throws, it returns an empty string.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Reflection;
using System.Resources;

namespace MileRex.Business
{
    public class LanguageFunction
    {
        FormMain fm;
        public LanguageFunction(FormMain fm)
        {
            this.fm = fm;
        }
        /// <summary>
        /// 取得语言包文本
        /// </summary>
        /// <param name="FormName">语言包资源名称</param>
        /// <param name="Keyword">取得资源中键的名称</param>
        public string getString(string FormName, string Keyword)
        {
            string Language_Text = "";
            try
            {
                ResourceManager rm = new ResourceManager(FormName, Assembly.GetExecutingAssembly());
                // GetString returns null for a key the resource set lacks, so callers can receive
                // null as well as "".
                Language_Text = rm.GetString(Keyword);

            }
            catch (Exception) { }
            return Language_Text;
        }

    }
}
