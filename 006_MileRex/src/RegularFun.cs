/*
 * Static string checks built on regular expressions. Each call builds a new Regex. Most check the
 * whole string, while IsAlphaNumeric and IsNum look for a match anywhere in it.
 */
using System.Text.RegularExpressions;

namespace MileRex
{
    public class RegularFun
    {
        /// <summary>
        /// 验证的种类 (ErrorProviderValidating.RegularType)
        /// </summary>
        public enum regularType
        {
            INTEGER,
            FLOAT,
        }

        /// <summary>
        /// 验证一个字符串是否是整形数字（正整数或负整数）
        /// </summary>
        /// <param name="strNumber"></param>
        /// <returns></returns>
        public static bool IsInteger(string strNumber)
        {
            // Accepts digits with at most one leading minus: "-12" and "7" pass, "1-2" passes the
            // first test but fails the anchored one, and empty text fails.
            Regex notIntPattern = new Regex("[^0-9-]");
            Regex intPattern = new Regex("^-[0-9]+$|^[0-9]+$");
            return !notIntPattern.IsMatch(strNumber) && intPattern.IsMatch(strNumber);
        }

        /// <summary>
        /// 验证一个字符串为数字及字母组成，不含其他特殊字符
        /// </summary>
        /// <param name="strToCheck"></param>
        /// <returns></returns>
        public static bool IsAlphaNumeric(string strToCheck)
        {
            Regex notAlphaNumericPattern = new Regex("[^a-zA-Z0-9]");
            // Returns true when no character outside ASCII letters and digits is found, so empty
            // text also returns true.
            return !notAlphaNumericPattern.IsMatch(strToCheck);
        }

        /// <summary>
        /// 用户名验证，5-20，字母开头，可以包含“_”和“.”和字母数字
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public static bool IsRegUserName(string userName)
        {
            // One letter followed by 4 to 19 letters, digits, dots or underscores, for 5 to 20
            // characters in all: "ab_c1" passes, while "1abcd" and "abcd" fail.
            Regex RegUserNamePattern = new Regex(@"^[a-zA-Z]{1}([a-zA-Z0-9]|[._]){4,19}$");  //可以验证特殊字符
            return RegUserNamePattern.IsMatch(userName);
        }

        /// <summary>
        /// 验证密码只能包含数字、字母和“_”
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public static bool IsPassword(string password)
        {
            // In .NET, \w also matches non-ASCII letters and digits as well as the underscore; the
            // length must be 6 to 20.
            Regex pwdPattern = new Regex(@"^(\w){6,20}$");
            return pwdPattern.IsMatch(password);
        }

        /// <summary>
        /// 验证固定电话号码
        /// </summary>
        /// <param name="tel"></param>
        /// <returns></returns>
        public static bool IsTelepone(string tel)
        {
            // An optional plus, a prefix of 1 to 3 digits, an optional space, then runs of digits
            // or spaces, each optionally led by a hyphen: "+1 555-0100" passes. IsMobil uses the
            // same pattern, so the two accept the same strings.
            Regex telPattern = new Regex(@"^[+]{0,1}(\d){1,3}[ ]?([-]?((\d)|[ ]){1,12})+$");
            return telPattern.IsMatch(tel);
        }

        /// <summary>
        /// 验证手机号码
        /// </summary>
        /// <param name="mobile"></param>
        /// <returns></returns>
        public static bool IsMobil(string mobile)
        {
            Regex mobilPattern = new Regex(@"^[+]{0,1}(\d){1,3}[ ]?([-]?((\d)|[ ]){1,12})+$");
            return mobilPattern.IsMatch(mobile);
        }

        /// <summary>
        /// 验证IP地址
        /// </summary>
        /// <param name="ipaddr"></param>
        /// <returns></returns>
        public static bool IsIPAddress(string ipaddr)
        {
            // The first part is 1 to 223 but never 127, the middle two are 0 to 255 without
            // leading zeros, and the last is 1 to 254. Exactly four dotted parts are required, so
            // a last part of 0 or 255 fails.
            Regex ipPattern = new Regex(@"^([1-9]\d?|1[013-9]\d|12[0-689]|2[01]\d|22[0-3])(\.(\d|[1-9]\d|1\d{2}|2[0-4]\d|25[0-5])){2}\.([1-9]\d?|1\d{2}|2[0-4]\d|25[0-4])$");
            return ipPattern.IsMatch(ipaddr);
        }
        /// <summary>
        /// 验证浮点数
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsFloat(string str)
        {

            //正则表达式，验证一个字符串是不是浮点数
            System.Text.RegularExpressions.Regex myreg = new System.Text.RegularExpressions.Regex(@"^(-?\d+)([\.\,]\d+)?$");
            // An optional minus, then digits, then optionally a dot or comma followed by more
            // digits: "-3,5" passes, while ".5" and "1." fail.
            bool blIsFloat = myreg.IsMatch(str);
            return blIsFloat;
        }
        /// <summary>
        /// 验证德文的浮点数
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsFloatDEU(string str)
        {

            //正则表达式，验证一个字符串是不是浮点数
            System.Text.RegularExpressions.Regex myreg = new System.Text.RegularExpressions.Regex(@"^(-?\d+)(\,\d+)?$");
            // The same shape, with only a comma allowed: "2,5" passes and "2.5" fails.
            bool blIsFloat = myreg.IsMatch(str);
            return blIsFloat;
        }
        /// <summary>
        /// 验证是否包含以0开头的小数
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>

        public static bool IsNum(string str)
        {
            // The pattern is not anchored, so any "0." followed by a digit counts: "10.5" passes
            // through its "0.5" part, and "1.5" fails.
            Regex myreg = new System.Text.RegularExpressions.Regex(@"[0]\.\d+");
            bool blIsNUm = myreg.IsMatch(str);
            return blIsNUm;
        }

    }
}
