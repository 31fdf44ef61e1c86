/*
 * Static helpers convert loosely typed values to DateTime, decimal, double, int and float, and
 * convert full-width characters to half-width. Each object overload rejects null and DBNull and
 * passes input.ToString() to its string overload, which calls the type's TryParse with the current
 * culture. One-argument numeric overloads forward a default of 0. On null or DBNull, CInt returns
 * the supplied default, CDecimal, CDouble and CFloat return 0, and CDate returns the current time.
 */
using System;

namespace MileRex
{
    public class DataConverter
    {
        public static DateTime CDate(object input)
        {
            // Null and DBNull give DateTime.Now, the same result as an unparsable string, so a
            // missing value looks like the current time.
            if (!Convert.IsDBNull(input) && !object.Equals(input, null))
            {
                return CDate(input.ToString());
            }
            return DateTime.Now;
            
        }

        public static DateTime CDate(string input)
        {
            // On failure TryParse sets result to DateTime.MinValue, so it is replaced with the
            // current time.
            DateTime result = DateTime.Now;

            if(!DateTime.TryParse(input,out result))
            {
                result = DateTime.Now;
            } 

            return result;

        }

        /// <summary>
        /// A failed parse returns outTime as given, which may be null, e.g. CDate("x", null) gives
        /// null.
        /// </summary>
        public static DateTime? CDate(string input, DateTime? outTime)
        {
            DateTime result = DateTime.Now;

            if (!DateTime.TryParse(input, out result))
            {
                return outTime;
            }

            return result;

        }

        public static decimal CDecimal(object input)
        {
            return CDecimal(input, 0);
           
        }


        public static decimal CDecimal(string input)
        {
            return CDecimal(input, 0);


        }

        public static decimal CDecimal(object input, decimal defaultValue)
        {
            if (!Convert.IsDBNull(input) && !object.Equals(input, null))
            {
                return CDecimal(input.ToString(), defaultValue);
            }
            // Null or DBNull gives 0, not defaultValue: CDecimal(DBNull.Value, 5) returns 0, while
            // CDecimal("abc", 5) returns 5.
            return 0;

        }


        public static decimal CDecimal(string input, decimal defaultValue)
        {
            decimal result = 0;

            // decimal.TryParse accepts a sign, thousands separators and a decimal point in the
            // current culture, so "1,000.5" parses where the culture uses those symbols.
            if (!decimal.TryParse(input, out result))
            {
                result = defaultValue;
            }

            return result;


        }


        public static double CDouble(object input)
        {
            return CDouble(input, 0);

        }


        public static double CDouble(string input)
        {
            return CDouble(input, 0);


        }

        public static double CDouble(object input, double defaultValue)
        {
            if (!Convert.IsDBNull(input) && !object.Equals(input, null))
            {
                return CDouble(input.ToString(), defaultValue);
            }
            return 0;

        }


        public static double CDouble(string input, double defaultValue)
        {
            double result = 0;

            // double.TryParse also accepts exponents, e.g. "1e3" gives 1000.
            if (!double.TryParse(input, out result))
            {
                return defaultValue;
            }

            return result;


        }



        public static int CInt(object input)
        {
            return CInt(input, 0);

        }


        public static int CInt(string input)
        {
            return CInt(input, 0);


        }

        public static int CInt(object input, int defaultValue)
        {
            // CInt is the only object overload here whose null/DBNull path returns defaultValue.
            if (!Convert.IsDBNull(input) && !object.Equals(input, null))
            {
                return CInt(input.ToString(), defaultValue);
            }
            return defaultValue;

        }


        public static int CInt(string input, int defaultValue)
        {
            int result = 0;

            // int.TryParse accepts only an optional sign, digits and surrounding spaces. So "3.5",
            // "1,000" and out-of-range text such as "3000000000" all fall back to defaultValue.
            if (!int.TryParse(input, out result))
            {
                result = defaultValue;
            }

            return result;


        }


        public static float CFloat(object input)
        {
            return CFloat(input, 0);

        }


        public static float CFloat(string input)
        {
            return CFloat(input, 0);


        }

        public static float CFloat(object input, float defaultValue)
        {
            if (!Convert.IsDBNull(input) && !object.Equals(input, null))
            {
                return CFloat(input.ToString(), defaultValue);
            }
            return 0;

        }


        public static float CFloat(string input, float defaultValue)
        {
            float result = 0;

            // The parsed value is rounded to single precision, so "0.1" gives the nearest float
            // rather than exactly 0.1.
            if (!float.TryParse(input, out result))
            {
                result = defaultValue;
            }

            return result;


        }

        /// <summary>
        /// 全角转半角的函数（DBC case）
        ///全角空格为12288，半角空格为32
        ///其他字符半角(33-126)与全角(65281-65374)的对应关系是：均相差65248 
        /// </summary>
        /// <param name="defaultValue"></param>
        /// <returns></returns>
        public static string ToDBC(string defaultValue)
        {
            // Subtracting 65248 maps 'Ａ' (65313) to 'A' (65). The full-width space lies outside
            // that range, so it is handled on its own. Other characters, such as CJK ideographs,
            // pass through unchanged, and a null argument throws on ToCharArray.
            char[] c = defaultValue.ToCharArray();
            for (int i = 0; i < defaultValue.Length; i++)
            {
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                    continue;
                }
                if (c[i] > 65280 && c[i] < 65375)
                    c[i] = (char)(c[i] - 65248);
            }
            return new string(c);
        }


    }
}
