using System;
using System.Data;

namespace MileRex
{
	/// <summary>
	/// 这个类提供了基本的类型转换 
	/// </summary>
	public class DataConverter
	{
		/// <summary>
		/// 将DB类字段转换为DateTime类型的值
		/// </summary>
		/// <param name="input">DB类字段</param>
		/// <returns>DateTime类型的值</returns>
		public static DateTime CDate(object input)
		{
			// A null or DBNull field becomes the current time, so an empty column reads as "now"
			// rather than failing.
			if (!((Convert.IsDBNull(input)) || (object.Equals(input, null))))
				return CDate(input.ToString());
			else
				return DateTime.Now;
		}

		/// <summary>
		/// 将字符串转换为日期型数据
		/// </summary>
		/// <param name="input">字符串</param>
		/// <returns>转换后得到的日期型数据</returns>
		public static DateTime CDate (string input)
		{
			DateTime o;

			// TryParse uses the current culture, so the same text can parse differently on
			// machines with other regional settings; unparseable or null text gives the current
			// time.
			if (!DateTime.TryParse(input, out o))
				o = DateTime.Now; // default value;

			return o;
		}

		/// <summary>
		/// Unlike the other overloads, a failed parse returns the caller's outTime (which may be
		/// null) instead of the current time.
		/// </summary>
		public static DateTime? CDate(string input, DateTime? outTime)
		{
			DateTime o;

			if (!DateTime.TryParse(input, out o))
				return outTime;

			return o;
		}

		/// <summary>
		/// 将DB类字段转换成decimal类型的值
		/// </summary>
		/// <param name="input">DB类字段</param>
		/// <returns>decimal类型的值</returns>
		public static decimal CDecimal(object input)
		{
			return CDecimal(input, 0);
		}


        public static decimal CDecimal(string input)
        {
           return CDecimal(input, 0);
        }
        /// <summary>
		/// 将DB类字段转换成decimal类型的值
		/// </summary>
		/// <param name="input">DB类字段</param>
		/// <param name="defaultValue">缺省值</param>
		/// <returns>decimal类型的值</returns>
		public static decimal CDecimal(object input, decimal defaultValue)
		{
			// The default applies only when the text fails to parse; a null or DBNull field
			// returns 0 regardless of defaultValue.
			if (!((Convert.IsDBNull(input)) || (object.Equals(input, null))))
				return CDecimal(input.ToString(), defaultValue);
			else
				return 0;

		}

		/// <summary>
		/// 将一个字符串转换成decimal类型的值
		/// </summary>
		/// <param name="input">字符串</param>
		/// <param name="defaultValue">缺失值</param>
		/// <returns>转换后得到的decimal类型的值</returns>
		public static decimal CDecimal(string input, decimal defaultValue)
		{
			decimal o;

			// A null string, empty text or a value outside the decimal range all fail TryParse and
			// yield defaultValue.
			if (!decimal.TryParse(input, out o))
				o = defaultValue;
			return o;
		}


		/// <summary>
		/// 将DB类字段转换成double类型的值
		/// </summary>
		/// <param name="input">DB类类字段</param>
		/// <returns>double类型的值</returns>
		public static double CDouble(object input)
		{
            return CDouble(input, 0);
        }

        public static double CDouble(string input)
        {
            return CDouble(input, 0);
        }

        /// <summary>
        /// 将DB类字段转换成double类型的值
        /// </summary>
        /// <param name="input">DB类字段</param>
        /// <param name="defaultValue">缺省值</param>
        /// <returns>double类型的值</returns>
        public static double CDouble(object input, double defaultValue)
		{
			// As with CDecimal, a null or DBNull field returns 0 and ignores defaultValue.
			if (!((Convert.IsDBNull(input)) || (object.Equals(input, null))))
				return CDouble(input.ToString(), defaultValue);
			else
				return 0;
		}

		/// <summary>
		/// 将字符串转换成double类型的值
		/// </summary>
		/// <param name="input">字符串</param>
		/// <param name="defaultValue">缺省值</param>
		/// <returns>转换后得到的double类型的值</returns>
		public static double CDouble(string input, double defaultValue)
		{
			double o;

			if (!double.TryParse(input, out o))
				return defaultValue;

			return o;
		}
		

		/// <summary>
		/// 将DB类字段值转换成int型的值
		/// </summary>
		/// <param name="input">DB类字段</param>
		/// <returns>int型的值</returns>
		public static int CInt(object input)
        {
            return CInt(input, 0);
		}

		public static int CInt(string input) 
		{
			return CInt(input, 0);
		}

		/// <summary>
		/// 将DB字段转换成int型的值
		/// </summary>
		/// <param name="input">DB类字段</param>
		/// <param name="defaultValue">缺省值</param>
		/// <returns>int型的值</returns>
		public static int CInt(object input, int defaultValue)
		{
			// Here a null or DBNull field returns defaultValue, unlike the decimal, double and
			// float overloads.
			if (!((Convert.IsDBNull(input)) || (object.Equals(input, null))))
				return CInt(input.ToString(), defaultValue);
			else
				return defaultValue;
			
		}

		/// <summary>
		/// 将字符串转换为int型的值
		/// </summary>
		/// <param name="input">字符串</param>
		/// <param name="defaultValue">缺省值</param>
		/// <returns>转换后得到的int型的值</returns>
		public static int CInt(string input, int defaultValue)
		{
			int o;

			// Text with a fraction such as "3.5", or beyond int range, fails and gives
			// defaultValue; it is not rounded.
			if(!int.TryParse(input, out o))
				o = defaultValue;
			
			return o;
		}
        /// <summary>
        /// 将DB类字段值转换成float型的值
        /// </summary>
        /// <param name="input">DB类字段</param>
        /// <returns>float型的值</returns>
        public static float CFloat(object input)
        {
            return CFloat(input, 0);
        }

        public static float CFloat(string input)
        {
            return CFloat(input, 0);
        }

        /// <summary>
        /// 将DB字段转换成float型的值
        /// </summary>
        /// <param name="input">DB类字段</param>
        /// <param name="defaultValue">缺省值</param>
        /// <returns>float型的值</returns>
        public static float CFloat(object input, float defaultValue)
        {
            // A null or DBNull field returns 0, not defaultValue.
            if (!((Convert.IsDBNull(input)) || (object.Equals(input, null))))
                return CFloat(input.ToString(), defaultValue);
            else
                return 0;

        }

        /// <summary>
        /// 将字符串转换为float型的值
        /// </summary>
        /// <param name="input">字符串</param>
        /// <param name="defaultValue">缺省值</param>
        /// <returns>转换后得到的float型的值</returns>
        public static float CFloat(string input, float defaultValue)
        {
            float o;

            if (!float.TryParse(input, out o))
                o = defaultValue;

            return o;
        }

		/// <summary>
		/// 将全角字符转成半角字符(中文字符不处理)
		/// </summary>
		/// <param name="defaultValue">一个字符串,可能含全角字符</param>
		/// <returns>返回全半角转换后的字符串</returns>
		public static string ToDBC(string defaultValue) 
		{
			// The input must not be null. Each char is converted on its own, so surrogate pairs
			// and CJK characters pass through unchanged.
			char[] c = defaultValue.ToCharArray();
			for (int i = 0; i < defaultValue.Length; i++)
			{
				// The ideographic space U+3000 maps to an ordinary space; it is handled apart
				// because it lies outside the block shifted below.
				if (c[i] == 12288) //全角空格 
				{
					c[i] = (char)32;
					continue;
				}
				// Full-width forms U+FF01 to U+FF5E sit exactly 65248 above ASCII 0x21 to 0x7E, so
				// 'Ａ' (65313) becomes 'A' (65). The bounds are exclusive, so U+FF5E itself is left
				// as it is.
				if (c[i] > 65280 && c[i] < 65375) //其他全角字符 
					c[i] = (char)(c[i] - 65248);
			} 
			return new string(c);
		}


	}
}
