/*
 * Converts temperatures among Celsius, Fahrenheit and Kelvin and lengths between meters and feet,
 * and formats them as text or decimals with unit labels. It also forwards a few temperature
 * queries to FrameWork and raises events when the temperature or length unit changes. Most members
 * read the shared fm.dfm.tempStandard, fm.dfm.lengthStandard and fm.cultureInfo of the FormMain
 * given to the constructor, so the current display unit is global state rather than a parameter.
 * Conversions between two units pass through Celsius: a value is first brought to Celsius, then
 * out to the target unit. Values at or below -9998 or at or above 9999 count as unavailable and
 * format as "---".
 */
using System;
using System.Text;
using System.Windows.Forms;
using MileRex.Data;
using MileRex.FrameWork;

namespace MileRex.Business
{
    public class ConvertTemperature
    {

        /// <summary>
        /// Signature of convertTempEvent; the flag is whatever convertTempdataEvent is called with.
        /// </summary>
        public delegate void DelegateConvertTemp(Boolean flag);
        private FormMain fm;
       
        /// <summary>
        /// Every member that reads fm.dfm or fm.cultureInfo depends on the form passed here, so it
        /// must not be null.
        /// </summary>
        public ConvertTemperature(FormMain fm)
        {
            this.fm = fm;
        }



        /// <summary>
        /// 转成对应的温度数据
        /// </summary>
        /// <param name="tempData">转换之前的数据</param>
        /// <param name="tempStander">转换之前数据的对应的温度单位</param>
        /// <returns>转换之后的数据</returns>
        public string convertParameterTempDataToStr(Single tempData, TemperatureStandard tempStander)
        {
            // When the value is already in the display unit, it is formatted directly, so
            // out-of-range placeholders show as "---".
            if (tempStander == fm.dfm.tempStandard)
            {
                return convertTempDataToStr(tempData);
            }
            // Otherwise the value goes through Celsius. For example, 212 in F with the display in
            // C gives 100. convertTempData(..., false) then maps Celsius to the display unit, and
            // the result is formatted to one decimal: "100.0" in a culture that uses a dot.
            Single tempData_c = convertTempToCData(tempData, tempStander);
            return convertTempData(tempData_c, false).ToString("f1", fm.cultureInfo);
        }

        /// <summary>
        /// Unlike showUnit, this takes the unit as an argument, and any unhandled value gives an
        /// empty string. Labels pass through ConvertUnicodString, which round-trips them through
        /// the system default code page.
        /// </summary>
        public String getUnit(TemperatureStandard tempStandard)
        {
            switch (tempStandard)
            {
                case TemperatureStandard.C: 
                    return ConvertUnicodString(UNIT_C);
                case TemperatureStandard.F: 
                    return ConvertUnicodString(UNIT_F);
                case TemperatureStandard.K: 
                    return ConvertUnicodString(" K");
                default: 
                    return "";
            }
        }

        public decimal convertParameterTempDataToDecimal(float tempData, TemperatureStandard tempStander)
        {
            return convertParameterTempDataToDecimal(tempData, tempStander, fm.dfm.tempStandard);
        }
        /// <summary>
        /// The same-unit path goes through the text form, so placeholder values become "---", and
        /// the result is 0 when RegularFun.IsFloat rejects that text. In the converting branch, the
        /// target is the global display unit used by convertTempData(..., false); new_tempStander
        /// only decides which branch runs.
        /// </summary>
        public decimal convertParameterTempDataToDecimal(float tempData, TemperatureStandard tempStander, TemperatureStandard new_tempStander)
        {
            if (tempStander == new_tempStander)
            {
                if (RegularFun.IsFloat(convertTempDataToStr(tempData)))
                {

                    return Convert.ToDecimal(convertTempDataToStr(tempData));
                }
                else
                {
                    return 0;
                }
            }
            Single tempData_c = convertTempToCData(tempData, tempStander);

            return Convert.ToDecimal(convertTempData(tempData_c, false).ToString("f1", fm.cultureInfo));
        }

        /// <summary>
        /// 将温度转化成string类型 ,温度格式为F1
        /// </summary>
        /// <param name="temp"></param>
        public string convertTempDataToStr(Single temp)
        {
            // Range check: 9999 or -9999 fails and yields "---", while 25.34 gives "25.3".
            if (checkDataAvailability(temp))
            {
                return temp.ToString("f1",fm.cultureInfo);
            }
            else
            {
                return "---";
            }
        }

        /// <summary>
        /// 显示全局的温度单位，根据设置
        /// </summary>
        /// <returns></returns>
        public String showUnit()
        {
            String unit = "";
            // Reads the global display unit; an unhandled value leaves the empty string.
            // String.ToString with a format provider returns the same text.
            switch (fm.dfm.tempStandard)
            {
                case TemperatureStandard.C: 
                    unit = ConvertUnicodString(UNIT_C);
                    break;
                case TemperatureStandard.F: 
                    unit = ConvertUnicodString(UNIT_F);
                    break;
                case TemperatureStandard.K: 
                    unit = ConvertUnicodString(" K");
                    break;
            }
            return unit.ToString(fm.cultureInfo);
        }

        public String showLengthUnit()
        {
            String unit = "";
            // Length counterpart of showUnit, driven by fm.dfm.lengthStandard; anything other than
            // Meter or Ft gives an empty label.
            switch (fm.dfm.lengthStandard)
            {
                case LengthStandard.Meter:
                    unit = ConvertUnicodString(" m");
                    break;
                case LengthStandard.Ft:
                    unit = ConvertUnicodString(" ft");
                    break;
            }
            return unit.ToString(fm.cultureInfo);
        }

        public bool checkDataAvailability(Single temp)
        {
             // The valid range is the open interval (-9998, 9999), so the bounds themselves are
             // invalid. This covers the -9999 and 9999 placeholders set by GetLevelSpanTemp. NaN
             // fails both comparisons and is therefore reported as available.
             if (temp <= (-9998) || temp >= 9999)
             {
                 return false;
             }
             else
             {
                 return true;
             }
        }
        /// <summary>
        /// 将温度进行四舍五入
        /// </summary>
        /// <param name="tempData"></param>
        /// <param name="precision"></param>
        /// <returns></returns>
        public Single convertTempData(Single tempData, int precision)
        {
            // The Single is widened to double and rounded with Math.Round's default to-even rule,
            // then narrowed back. For example, 2.25 with precision 1 gives 2.2.
            return (Single)Math.Round(tempData, precision);
        }

        /// <summary>
        /// 根据输入的温度单位转换成C°
        /// </summary>
        /// <param name="tempData"></param>
        /// <param name="tempStander"></param>
        /// <returns></returns>
        public Single convertTempToCData(Single tempData, TemperatureStandard tempStander)
        {
            // Any unit other than the three handled returns the input unchanged. Examples: 212 F
            // gives (212-32)*5/9 = 100, and 300 K gives 300-273.13 = 26.87.
            Single tempData_new = tempData;
            switch (tempStander)
            {
                case TemperatureStandard.C:
                    tempData_new = tempData;
                    break;
                case TemperatureStandard.F:
                    tempData_new = (Single)((tempData - 32) * 5.0 / 9.0);
                    break;
                case TemperatureStandard.K:
                    tempData_new = (Single)(tempData - 273.13);
                    break;
            }
            return tempData_new;
        }



        /// <summary>
        /// 将数值的温度，转化成对应的温度值
        /// </summary>
        /// <param name="tempData"></param>
        /// <param name="tempStander_old"></param>
        /// <param name="tempStander_new"></param>
        /// <returns></returns>
        public Single convertTempData(Single tempData,TemperatureStandard tempStander_old,TemperatureStandard tempStander_new)
        {
            Single tempData_new = tempData;
            // Values above 6000, or at or below -273, are returned as given, with no unit
            // conversion whatever units are passed.
            if (tempData > 6000)
            {
                return tempData_new;
            }
            if (tempData <= -273)
            {
                return tempData_new;
            }
            switch (tempStander_old)
            {
                case TemperatureStandard.C:
                    tempData_new = tempData;
                    break;
                case TemperatureStandard.F:
                    tempData_new = (Single)((tempData - 32) * 5.0 / 9.0);
                    break;
                case TemperatureStandard.K:
                    tempData_new = (Single)(tempData - 273.13);
                    break;
            }

            // Example: 100 C to F is 100*9/5+32 = 212. An unrecognised target unit yields 0, while
            // an unrecognised source unit leaves the input as if it were Celsius.
            switch (tempStander_new)
            {
                case TemperatureStandard.C:
                    tempData_new = tempData_new;
                    break;
                case TemperatureStandard.F:
                    tempData_new = (Single)(tempData_new * 9.0 / 5.0 + 32);
                    break;
                case TemperatureStandard.K:
                    tempData_new = tempData_new + (Single)273.13;
                    break;
                default:
                    tempData_new = 0;
                    break;
            }
            return tempData_new;
        }

        /// <summary>
        /// 从传来的温度单位，转化成对应的温度
        /// </summary>
        /// <param name="tempData"></param>
        /// <param name="tempStander"></param>
        /// <returns></returns>
        public Single convertTempToData(Single tempData, TemperatureStandard tempStander)
        {
            Single tempData_new = tempData;

            // Celsius to the given unit with no range check; for example, 0 C to K gives 273.13,
            // and an unknown unit gives 0.
            switch (tempStander)
            {
                case TemperatureStandard.C:
                    tempData_new = tempData;
                    break;
                case TemperatureStandard.F:
                    tempData_new = (Single)(tempData * 9.0 / 5.0 + 32.0);
                    break;
                case TemperatureStandard.K:
                     tempData_new = tempData + (Single)273.13;
                     break;
                default:
                         tempData_new = 0;
                        break;
            }
            return tempData_new;

        }

        /// <summary>
        /// 传入值转化成当前系统对应的温度数据
        /// </summary>
        /// <param name="tempData">传入值</param>
        /// <param name="IsDLL">是否来自DLL</param>
        /// <returns></returns>
        public Single convertTempData(Single tempData,Boolean IsDLL)
        {
            Single tempData_new = tempData;
            // Placeholder or out-of-range inputs pass through untouched, so they still read as
            // unavailable after conversion.
            if (!checkDataAvailability(tempData))
            {
                return tempData_new;
            }
            // With IsDLL true, the value is treated as being in the display unit and brought to
            // Celsius; with false, it is treated as Celsius and brought to the display unit. With
            // the display in F, true maps 212 to 100 and false maps 100 to 212.
            if (IsDLL)
            {
                switch (fm.dfm.tempStandard)
                {
                    case TemperatureStandard.C:
                        tempData_new = tempData;
                        break;
                    case TemperatureStandard.F:
                        tempData_new = (Single)((tempData - 32) * 5.0 / 9.0);
                        break;
                    case TemperatureStandard.K:
                        tempData_new = (Single)(tempData - 273.13);
                        break;
                }
            }
            else
            {
                switch (fm.dfm.tempStandard)
                {
                    case TemperatureStandard.C:
                        tempData_new = tempData;
                        break;
                    case TemperatureStandard.F:
                        tempData_new = (Single)(tempData * 9.0 / 5.0 + 32);
                        break;
                    case TemperatureStandard.K:
                        tempData_new = tempData + (Single)273.13;
                        break;
                    default:
                        tempData_new = 0;
                        break;
                }

            }

            return tempData_new;
        }
        /// <summary>
        /// 传入值转化成当前系统对应的温度数据
        /// </summary>
        /// <param name="tempData"></param>
        /// <param name="IsDLL"></param>
        /// <returns></returns>
        public Single[] convertTempData(Single[] tempData, Boolean IsDLL)
        {
            // Converts element by element into a new array and leaves the input as is; a null
            // array throws on Length.
            Single[] tempData_new = new Single[tempData.Length];
            for (int i = 0; i < tempData.Length; i++)
            {
                tempData_new[i] = convertTempData(tempData[i], IsDLL);
            }
            return tempData_new;
        }

        /// <summary>
        /// 传来的字符串温度C°,转成对应设置的温度
        /// </summary>
        /// <param name="strTempData"></param>
        /// <returns></returns>
        public Single convertStrToTempData(String strTempData)
        {
            // Convert.ToSingle parses with the current thread culture, not fm.cultureInfo, and
            // throws on text such as "---". The parsed value is then treated as being in the
            // display unit and converted to Celsius.
            Single tempData = Convert.ToSingle(strTempData);
            return convertTempData(tempData, true);
        }

        /// <summary>
        /// Rounds with the to-even rule to the given number of places, with no unit conversion or
        /// placeholder check.
        /// </summary>
        public decimal convertTempDataToDecimal(Single tempData, int decimals) {
            return Convert.ToDecimal(Math.Round(tempData, decimals));
        }
        /// <summary>
        /// Unlike the one-argument overload, there is no placeholder check and no fixed decimals:
        /// the rounded double uses general formatting, so 20.0 prints as "20".
        /// </summary>
        public String convertTempDataToStr(Single tempData, int precision)
        {
            return Math.Round(tempData, precision).ToString(fm.cultureInfo);
        }

        /// <summary>
        /// 把对应值的温度数据转化成对应的数据，并加上对应的单位
        /// </summary>
        /// <param name="tempData"></param>
        /// <param name="tempStander"></param>
        /// <returns></returns>
        public String convertParameterTempDataToStrAddUnit(Single tempData, TemperatureStandard tempStander)
        {
            // The number comes out in the display unit with the display-unit label appended; a
            // placeholder gives "---" followed by the label.
            return convertParameterTempDataToStr(tempData, tempStander) + showUnit();
        }


        public String convertLengthDataToStrAddUnit(Single tempData, LengthStandard lenthStander)
        {
            // Takes a length in meters and, for Ft, converts it with IsDLL false and rounds to one
            // decimal, so 10 m gives "32.8". The label comes from the global
            // fm.dfm.lengthStandard, not from lenthStander.
            return convertLengthByUnit(tempData, lenthStander, false, 1).ToString(fm.cultureInfo) + showLengthUnit();
        }
        /// <summary>
        /// 将温度转化成string类型
        /// </summary>
        /// <param name="temp"></param>
        public String convertTempDataToStrAddUnit(Single temp, Boolean flag)
        {
            String str = " ";
            // NaN gets the fixed text "NaN", with the label only when flag is set. Other values
            // are taken as already in the display unit, so they are formatted without conversion
            // and placeholders become "---".
            if (Single.IsNaN(temp))
            {
                if (flag)
                {
                    str = "NaN" + showUnit();
                }
                else
                {
                    str = "NaN";

                }
            }
            else
            {
                if (flag)
                {
                    str = convertParameterTempDataToStr(temp, fm.dfm.tempStandard) + showUnit();
                }
                else
                {
                    str = convertParameterTempDataToStr(temp, fm.dfm.tempStandard);
                }

            }
            return str;
        }
        /// <summary>
        /// 为界面提供对话框数据
        /// </summary>
        /// <param name="tempData">传入的温度，根据设置</param>
        /// <param name="reverseFlag">是否从摄氏转化成对应温度</param>
        /// <returns></returns>
        public Single interfaceConvertTempData(Single tempData, Boolean reverseFlag)
        {
            // Dialog helper: reverseFlag true maps Celsius to the display unit, and false maps the
            // display unit back to Celsius. The result is rounded to two decimals, and an
            // unhandled unit leaves 0. With the display in K and reverse true, 25 gives 298.13.
            Single tempData_new = 0;
            if (reverseFlag)
            {
                switch (fm.dfm.tempStandard)
                {
                    case TemperatureStandard.C:
                        tempData_new = tempData;
                        break;
                    case TemperatureStandard.F:
                        tempData_new = (Single)(tempData * 9.0 / 5.0 + 32);
                        break;
                    case TemperatureStandard.K:
                        tempData_new = tempData + (Single)273.13;
                        break;
                }

            }
            else
            {
                switch (fm.dfm.tempStandard)
                {
                    case TemperatureStandard.C:
                        tempData_new = tempData;
                        break;
                    case TemperatureStandard.F:
                        tempData_new = (Single)((tempData - 32) * 5.0 / 9.0);
                        break;
                    case TemperatureStandard.K:
                        tempData_new = (Single)(tempData - 273.13);
                        break;
                }
            }
            return Convert.ToSingle(Math.Round(tempData_new, 2));
        }

        public Single convertLengthByUnit(Single length, LengthStandard lengthStandard, bool IsDLL)
        {
            // For Ft, IsDLL true converts feet to meters and false converts meters to feet; Meter
            // and any other value pass through unchanged.
            switch (lengthStandard)
            {
                case LengthStandard.Ft:
                    length = IsDLL ? convertFt2M(length) : convertM2Ft(length);
                    break;
                case LengthStandard.Meter:
                    break;
            }
            return length;
        }

        public Single convertLengthByUnit(Single length, LengthStandard lengthStandard, bool IsDLL, int precision)
        {
            return (Single)Math.Round(convertLengthByUnit(length, lengthStandard, IsDLL), precision);
        }

        public Single convertM2Ft(Single length)
        {
            // Uses 3.281 feet per meter, so 2 m gives 6.562 ft; convertFt2M divides by the same
            // factor.
            return Convert.ToSingle(length * 3.281);
        }
        public Single convertFt2M(Single length)
        {
            return Convert.ToSingle(length / 3.281);
        }

        /// <summary>
        /// 转换Unicode码到其他编码方式
        /// </summary>
        /// <param name="UnicodString"></param>
        /// <returns></returns>
        public string ConvertUnicodString(string UnicodString)
        {
            //首先把完整的字符串以字符的方式读取到字符数组中
            string UnicodeString = UnicodString;
            // Encodes the text as UTF-16, converts those bytes to the system default code page
            // (Encoding.Default), then decodes them with that code page. Characters outside that
            // code page may come back altered.
            Encoding scrEncoding = Encoding.Default, dstEncoding = Encoding.Unicode;
            byte[] srcBytes = dstEncoding.GetBytes(UnicodeString);
            byte[] dstBytes = Encoding.Convert(dstEncoding, scrEncoding, srcBytes);
            char[] dstChars = new char[scrEncoding.GetCharCount(dstBytes, 0, dstBytes.Length)];
            scrEncoding.GetChars(dstBytes, 0, dstBytes.Length, dstChars, 0);
            string strResult = new string(dstChars);
            return strResult;
        }

        /// <summary>
        /// Raises convertTempEvent with the given flag only when a handler is attached; handlers
        /// run synchronously on the caller's thread.
        /// </summary>
        public void convertTempdataEvent(Boolean flag)
        {
            if (convertTempEvent != null)
            {
                convertTempEvent(flag);
            }
        }
        /// <summary>
        /// 温度标准改变时的操作
        /// </summary>
        /// <param name="old_tempStander"></param>
        /// <param name="new_tempStander"></param>
        public void convertSystemTempdataEvent(int channelID, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            // Fires only when there is a subscriber and the unit actually changed, so handlers
            // never receive equal old and new units.
            if (EventConvertSystemTempStander != null)
            {
                if (old_tempStander == new_tempStander)
                {
                    return;
                }
                EventConvertSystemTempStander(channelID, old_tempStander, new_tempStander);
            }

        }

        /// <summary>
        ///转换长度单位之后影响的事件 
        /// </summary>
        /// <param name="old_LengthStander"></param>
        /// <param name="new_LengthStander"></param>
        public void convertSystemLengthdataEvent(LengthStandard old_LengthStander, LengthStandard new_LengthStander)
        {
            // Same rule as the temperature event: no subscriber or an unchanged unit means no
            // call.
            if (EventConvertSystemLengthStander != null)
            {
                if (old_LengthStander == new_LengthStander)
                {
                    return;
                }
                EventConvertSystemLengthStander(old_LengthStander, new_LengthStander);
            }

        }

        public int GetLevelSpanTemp(int iChannelId, ref Single fLevelTemp, ref Single fSpanTemp)
        {
            // NaN results are replaced with the placeholders -9999 and 9999, which
            // checkDataAvailability rejects, so formatting them gives "---". The FrameWork return
            // code is passed back unchanged.
            int iRet = FrameWork.FrameWork.GetLevelSpanTemp(iChannelId, ref fLevelTemp, ref fSpanTemp);

             if (Single.IsNaN(fLevelTemp))
             {
                 fLevelTemp = -9999;
             }
             if (Single.IsNaN(fSpanTemp))
             {
                 fSpanTemp = 9999;
             }
      
            
            return iRet;
        }

        public Boolean GetSpecificPointTemp(int iChannelId, int iLayerId, int iPointType, ref SpecificPoint pPointTempInfo)
        {
            bool iRet = FrameWork.FrameWork.GetSpecificPointTemp(iChannelId, iLayerId, iPointType, ref pPointTempInfo);
            return iRet;
        }
        /// <summary>
        /// Forwards the limits to FrameWork as given, without unit conversion.
        /// </summary>
        public bool SetTempLimit(int iChannelId, int iLayerId, float fMinTemp, float fMaxTemp)
        {
            if (fMaxTemp == 9999 && fMinTemp == -9999)
            {
                return FrameWork.FrameWork.SetTempLimit(iChannelId, iLayerId, fMinTemp, fMaxTemp);
            }
            else
            {
                return FrameWork.FrameWork.SetTempLimit(iChannelId, iLayerId, fMinTemp, fMaxTemp);
            }
        }
        
        public int GetChannelSetting(int iChannelId, ref CHANN_SETTING_INFO pChannSettingInfo)
        {
            int iRet = FrameWork.FrameWork.GetChannelSetting(iChannelId, ref pChannSettingInfo);
            return iRet;
        }


        /// <summary>
        /// 菜单中的C和F
        /// </summary>
        public static String UNIT_C = " °C";
        public static String UNIT_F = " °F";
        public static Char UNICODE_C = '℃';

        /// <summary>
        /// Handler signature carrying the channel and the old and new unit; invoked only through
        /// convertSystemTempdataEvent.
        /// </summary>
        public delegate void DelegateSystemConvertTemp(int channelID, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander);

        public event ConvertTemperature.DelegateConvertTemp convertTempEvent;
        public event DelegateSystemConvertTemp EventConvertSystemTempStander;

        /// <summary>
        /// Length-change handler signature, invoked only through convertSystemLengthdataEvent.
        /// </summary>
        public delegate void DelegateSystemConvertLength(LengthStandard old_lengthStander, LengthStandard new_lengthStander);
        public event DelegateSystemConvertLength EventConvertSystemLengthStander;

    }
}
