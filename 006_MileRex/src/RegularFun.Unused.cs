using System;
using System.Text.RegularExpressions;

namespace MileRex
{
    public class RegularFun
    {
        public RegularFun()
        {
        }

        public static bool IsInteger(string strNumber)
        {
            // Both patterns must pass: the first rejects any character other than digits and '-',
            // the second requires an optional leading minus and at least one digit, so "-12"
            // passes and "1-2" fails.
            Regex notNumberRegex = new Regex("[^0-9-]");
            Regex aNumberRegex = new Regex("^-[0-9]+$|^[0-9]+$");
            return !notNumberRegex.IsMatch(strNumber) && aNumberRegex.IsMatch(strNumber);
        }

        /// <summary>
        /// 判断是否只包含字母和数字
        /// </summary>
        /// <param name="strToCheck"></param>
        /// <returns></returns>
        public static bool IsAlphaNumeric(string strToCheck) 
        {             
            Regex objAlphaNumericPattern = new Regex("[^a-zA-Z0-9]");             
            return !objAlphaNumericPattern.IsMatch(strToCheck); 
        } 

        /// <summary>
        /// Returns true when the name matches the pattern of a letter followed by 4 to 19 letters,
        /// digits, '.' or '_'.
        /// </summary>
        public static bool IsRegUserName(string userName)
        {
            Regex notRegUsername = new Regex("^[a-zA-Z]{1}([a-zA-Z0-9]|[._]){4,19}$");
            return notRegUsername.IsMatch(userName);
        }
        /// <summary>
        /// 密码的格式验证.只能为数字或字母
        /// </summary>
        /// <param name="password"></param>
        /// <returns></returns>
        public static bool IsPassword(string password)
        {
            // \w also accepts underscore and Unicode letters, so "abc_123" passes; length must be
            // 6 to 20.
            Regex isPasswordRegex = new Regex("^(\\w){6,20}$");
            return isPasswordRegex.IsMatch(password);
        }

        /// <summary>
        /// 验证电话号码
        /// </summary>
        /// <param name="tel"></param>
        /// <returns></returns>
        public static bool IsTelepone(string tel)
        {
            // A string matching the phone pattern returns true.
            Regex notTeleRegex = new Regex("^[+]{0,1}(\\d){1,3}[ ]?([-]?((\\d)|[ ]){1,12})+$");
            return notTeleRegex.IsMatch(tel);
        }

        /// <summary>
        /// 验证移动电话号码
        /// </summary>
        /// <param name="mobile"></param>
        /// <returns></returns>
        public static bool IsMobil(string mobile)
        {
            // Same pattern as IsTelepone: a matching number returns true.
            Regex notMobilRegex = new Regex("^[+]{0,1}(\\d){1,3}[ ]?([-]?((\\d)|[ ]){1,12})+$");
            return notMobilRegex.IsMatch(mobile);
        }

        /// <summary>
        /// 验证IP地址
        /// </summary>
        /// <param name="ipaddr"></param>
        /// <returns></returns>
        public static bool IsIPAddress(string ipaddr)
        {
            // First octet 1-223 excluding 127, last octet 1-254; the middle two allow 0-255.
            Regex notIPAddRess = new Regex(@"^([1-9]\d?|1[013-9]\d|12[0-689]|2[01]\d|22[0-3])(\.(\d|[1-9]\d|1\d{2}|2[0-4]\d|25[0-5])){2}\.([1-9]\d?|1\d{2}|2[0-4]\d|25[0-4])$");
            return notIPAddRess.IsMatch(ipaddr);
        }
        /// <summary>
        /// 验证Float的格式
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsFloat(string str)
        {
            str = str.Trim();
            // Accepts '.' or ',' as separator and a trailing separator, so "3." and "3,5" both
            // pass; leading or trailing spaces are trimmed first.
            Regex checkFloat = new Regex(@"^\-?\d+[\.,]?\d*$");
            bool result = checkFloat.IsMatch(str);
            return result;
        }

        /// <summary>
        /// 验证Float的格式(德文)
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsFloatDEU(string str)
        {
            // Only ',' is accepted as separator and at least one digit must follow it.
            Regex checkFloat = new Regex(@"^(-?\d+)(\,\d+)?$");
            bool result = checkFloat.IsMatch(str);
            return result;
        }      

        /// <summary>
        /// "[大于0小于1]的小数"格式
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static bool IsNum(string str)
        {
            // The whole string must be "0." followed by digits with at least one non-zero digit.
            Regex checkFloat = new Regex(@"^[0]\.\d*[1-9]\d*$");
            bool result = checkFloat.IsMatch(str);
            return result;
        }
    }
}
