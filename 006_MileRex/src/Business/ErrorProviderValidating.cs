/*
 * Validates WinForms text box input and marks failures with an ErrorProvider icon beside the box,
 * returning an integer code per check: a pass is 0 (5 from IsFormat), 1 is empty, 2 is bad format,
 * 3 is out of range, and -1 comes from the float and path checks. Numeric checks run in a fixed
 * order: reject blank text, prepend 0 to a leading separator, rewrite commas and periods to the
 * system decimal separator, test the number pattern, then parse and compare with the bounds.
 * validatingId fills the shared vdArgument with localized messages and bounds that
 * validatingRadiance then reads, so it must run first. DataSaveViliating tallies failure codes in
 * errCount until getDataErroShow shows one warning and resets the count.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using MileRex.CustomerControls;

namespace MileRex.Business
{
    /// <summary>
    /// 文本框输入验证及错误提示
    /// </summary>
    public class ErrorProviderValidating
    {
    

        /// <summary>
        /// Host form. Every message lookup, culture and separator setting used by the checks is
        /// reached through it, so it must be set before any check runs.
        /// </summary>
        private FormMain fm;
        /**
         * @brief ErrorProvider对象源
         * 
         * @fn validating验证控件对象
         */
        private ErrorProvider epProvider;

        /**
         * @brief 错误计数
         */
        public int errCount;

        /// <summary>
        /// 当前验证对象
        /// </summary>
        private validatingArgument vdArgument = default(validatingArgument);

        #region 构造函数
        /// <summary>
        /// Each instance owns its own ErrorProvider, so icons set through one instance can only be
        /// cleared through that same instance.
        /// </summary>
        public ErrorProviderValidating(FormMain fm)
        {
            this.fm = fm;
            epProvider = new ErrorProvider();
        }
        #endregion

        #region 对象结构

        /// <summary>
        /// 验证对象结构体
        /// </summary>
        public struct validatingArgument
        {
            /// <summary>
            /// 错误提示信息
            /// </summary>
            public string msgnull;
            /// <summary>
            /// 验证格式
            /// </summary>
            public string msgformat;
            /// <summary>
            /// 范围
            /// </summary>
            public string msgrange;
            /// <summary>
            /// 最小值
            /// </summary>
            public double min;
            /// <summary>
            /// 最大值
            /// </summary>
            public double max;

            /// <summary>
            /// 判断数字是否是浮点数
            /// </summary>
            public bool isfloat;
        }

        #endregion

        #region 结果判断

        #region 数据保存验证
        /// <summary>
        /// 数据保存验证
        /// </summary>
        /// <param name="returnErrCode"></param>
        /// <returns></returns>
        public int DataSaveViliating(int returnErrCode)
        {
            // Counts a failure for codes 1, 2 and 3, which are the empty, format and range results
            // returned below. Codes 0, 5, -1 and any other value leave errCount unchanged. For
            // example, feeding 0, 3 and 1 in turn returns 0, 1 and 2, because the running total is
            // returned rather than this call's result.
            int RuleSetFlag = returnErrCode;

            switch (RuleSetFlag)
            {
                case 1:
                    errCount++;
                    break;
                case 2:
                    errCount++;
                    break;
                case 3:
                    errCount++;
                    break;
                default:
                    break;
            }
            return errCount;
        }

        /// <summary>
        /// 文本提示
        /// </summary>
        /// <param name="e"></param>
        public void getDataErroShow(EventArgs e)
        {
            // Shows a localized warning box in the current language. It then resets errCount to 0,
            // so the next round of DataSaveViliating calls counts from zero.
            string dataerror = "incorretData";
            string dataerrtype = "warning";

            MessageBox.Show(((FormMain)fm).ds.MessageLanguage(dataerror, ((FormMain)fm).dfm.systemLanguage),
                             ((FormMain)fm).ds.MessageLanguage(dataerrtype, ((FormMain)fm).dfm.systemLanguage),MessageBoxButtons.OK, MessageBoxIcon.Warning);
            errCount = 0;
        }
        #endregion

        #region 非空验证
        /// <summary>
        /// 判断文本框是否为空
        /// </summary>
        /// <param name="textbox">文本框对象</param>
        /// <param name="msgnull">非空错误提示</param>
        public int IsNullFun(TextBox textbox, string msgnull)
        {

            // Returns 1 and shows msgnull when the text is empty or whitespace only. Otherwise it
            // prepends a 0 to a leading separator through floatFormat, clears any earlier icon on
            // the box and returns 0. The blank check must come first because floatFormat reads the
            // first character of the trimmed text.
            if (textbox.Text.Trim() == "")
            {
                epProvider.SetIconAlignment(textbox, ErrorIconAlignment.MiddleRight);
                epProvider.SetError(textbox, msgnull);
                return 1;
            }
            floatFormat(textbox);
            epProvider.SetError(textbox, "");
            return 0;
        }
        #endregion

        #region 浮点数验证
        /// <summary>
        /// 浮点数验证
        /// </summary>
        /// <param name="textbox"></param>
        /// <param name="max"></param>
        /// <param name="min"></param>
        /// <returns></returns>
        public int validateFloat(TextBox textbox, float max, float min)
        {
            // The range text is built from min and max in the host culture: min 0 and max 100 give
            // "0 ~ 100". It is the message for all three failure cases, and blank text returns -1
            // rather than 1.
            string msgrange = min.ToString(((FormMain)fm).cultureInfo) + " ~ " + max.ToString(((FormMain)fm).cultureInfo);
      
            if (textbox.Text.Trim() == "")
            {
                epProvider.SetIconAlignment(textbox, ErrorIconAlignment.MiddleRight);
                epProvider.SetError(textbox, msgrange);
                return -1;
            }
            // floatFormat runs before IsDEU, so ".5" becomes "0.5" before separators are rewritten
            // and the pattern is tested. A pattern match goes on to the bounds check (0 or 3);
            // otherwise the result is code 2.
            floatFormat(textbox);
            bool isfloat = IsDEU(textbox);
           
            if (isfloat)
                return returnRange(textbox, msgrange, min, max);
            return returnFormat(textbox, msgrange);
        }
        #endregion

        #region 文本框非空验证
        /// <summary>
        /// 判断文本框是否为空
        /// </summary>
        /// <param name="textbox">文本框对象</param>
        /// <param name="msgnull">非空错误提示</param>
        /// <param name="isfloat">判断是否是浮点数</param>
        public int IsNullFun(TextBox textbox, string msgnull, bool isfloat)
        {

            // Works like the two-argument overload, except the leading-zero fix runs only when
            // isfloat is true, so other fields keep their text unchanged on a pass.
            if (textbox.Text.Trim() == "")
            {
                epProvider.SetIconAlignment(textbox, ErrorIconAlignment.MiddleRight);
                epProvider.SetError(textbox, msgnull);
                return 1;
            }
            if (isfloat)
            {
                floatFormat(textbox);
            }
            epProvider.SetError(textbox, "");
            return 0;
        }
        #endregion

        #region 文本框格式验证
        /// <summary>
        /// 文本框格式验证
        /// </summary>
        /// <param name="textbox"></param>
        /// <param name="msgformat"></param>
        /// <returns></returns>
        public int IsFormat(TextBox textbox, string msgformat)
        {
            // Returns 5, not 0, on a pass. On a failure it shows msgformat and returns 2. IsDEU
            // rewrites the box's text, so the separators change even when this returns 2.
            bool pass = IsDEU(textbox);
            if (pass)
            {
                return 5;
            }
            epProvider.SetIconAlignment(textbox, ErrorIconAlignment.MiddleRight);
            epProvider.SetError(textbox, msgformat);
            return 2;
        }

        /// <summary>
        /// 判断文本框内的数据是否是浮点数
        /// </summary>
        /// <param name="textbox"></param>
        /// <returns></returns>
        public bool IsDEU(TextBox textbox)
        {
            // Rewrites the box's own text, turning every comma and period into the first character
            // of the system decimal separator. As a result "1,5" and "1.5" become the same string
            // before the pattern test, and the changed text stays in the box whether or not it
            // passes.
            bool pass = false;
            textbox.Text = textbox.Text.Replace(',', ((FormMain)fm).dfm.sysCultureInfo.NumberFormat.NumberDecimalSeparator.ToCharArray()[0]);
            textbox.Text = textbox.Text.Replace('.', ((FormMain)fm).dfm.sysCultureInfo.NumberFormat.NumberDecimalSeparator.ToCharArray()[0]);
            pass = RegularFun.IsFloat(textbox.Text.Trim());
            return pass;
        }
        #endregion

        #region 文本框范围验证
        /// <summary>
        /// 文本框范围验证
        /// </summary>
        /// <param name="textbox"></param>
        /// <param name="msgrange"></param>
        /// <returns></returns>
        public int getDataRange(TextBox textbox, string msgrange, double min, double max)
        {
            // Expects text that has already passed the number pattern, because Convert.ToSingle
            // parses with the host culture and throws on text it cannot read. Both bounds are
            // inclusive: with 0 and 100, the value 100 clears the icon and returns 0, while 100.5
            // shows msgrange and returns 3.
            textbox.Text = DataConverter.ToDBC(textbox.Text);
            string res = textbox.Text.Trim();
            float result = Convert.ToSingle(res, ((FormMain)fm).cultureInfo);
            if (result >= min && result <= max)
            {
                epProvider.SetError(textbox, "");
                return 0;
            }
            epProvider.SetIconAlignment(textbox, ErrorIconAlignment.MiddleRight);
            epProvider.SetError(textbox, msgrange);
            return 3;
        }

        /// <summary>
        /// 当判断字符串为数字时才调用此方法判断数字大小
        /// </summary>
        /// <param name="textbox"></param>
        /// <param name="msgrange"></param>
        /// <returns></returns>
        public int returnRange(TextBox textbox, string msgrange, double min, double max)
        {

            // Passes getDataRange's result through, mapping anything other than 3 to 0. Call it
            // only after IsDEU has passed, since the parse inside is not guarded.
            int range = getDataRange(textbox, msgrange, min, max);
            if (range == 3)
            {
                return 3;
            }
            return 0;
        }
        #endregion

        #region 显示文本框格式错误提示
        /// <summary>
        /// 显示文本框格式错误提示
        /// </summary>
        /// <param name="textbox"></param>
        /// <param name="msgformat"></param>
        /// <returns></returns>
        public int returnFormat(TextBox textbox, string msgformat)
        {
            // Always shows the given message and returns 2. The caller picks the text, so range
            // and not-found messages also go through here.
            epProvider.SetIconAlignment(textbox, ErrorIconAlignment.MiddleRight);
            epProvider.SetError(textbox, msgformat);
            return 2;
        }

        /// <summary>
        /// 显示文本框格式错误提示
        /// </summary>
        /// <param name="textbox"></param>
        /// <param name="msgformat"></param>
        /// <returns></returns>
        public int returnFormat(Control textbox, string msgformat)
        {
            // Same as the TextBox overload, but accepts any Control.
            epProvider.SetIconAlignment(textbox, ErrorIconAlignment.MiddleRight);
            epProvider.SetError(textbox, msgformat);
            return 2;
        }
        #endregion

        #region 判断如果用户输入的是以句点或逗号开头的数字，则自动填充数值“0”
        /// <summary>
        /// 判断如果用户输入的是以句点或逗号开头的数字，则自动填充数值“0”
        /// </summary>
        /// <param name="textbox"></param>
        public void floatFormat(TextBox textbox)
        {
            // Prepends 0 to a value that starts with the separator in use: ".5" becomes "0.5", or
            // ",5" becomes "0,5" when checkAsComma is true. Callers must reject whitespace-only
            // text first, since trimmedText[0] needs at least one character after Trim.
            if (textbox.Text != "")
            {
                // Text is trimmed only in the branch that prepends, so a value that does not start
                // with the separator keeps any surrounding spaces.
                string trimmedText = textbox.Text.Trim();
                char firstChar = trimmedText[0];
                // checkAsComma picks which single separator is fixed. In comma mode a leading
                // period is left alone, and in period mode a leading comma is left alone.
                if (((FormMain)fm).aFunction.checkAsComma())
                {
                    if (firstChar == ',')
                    {
                        textbox.Text = "0" + textbox.Text.Trim();
                    }
                }
                else if (firstChar == '.')
                {
                    textbox.Text = "0" + textbox.Text.Trim();
                }
            }
        }
        #endregion

        #region 正则验证
        /// <summary>
        /// 正则验证
        /// </summary>
        /// <param name="regularID"></param>
        /// <param name="textbox"></param>
        /// <returns></returns>
        public bool RegularType(int regularID, TextBox textbox)
        {
            // Maps the RegularFun.regularType id to its pattern test on the trimmed text; any
            // other id returns false.
            bool isSuccess;
            switch (regularID)
            {
                case (int)(RegularFun.regularType.FLOAT):
                    isSuccess = RegularFun.IsFloat(textbox.Text.Trim());
                    break;
                case (int)(RegularFun.regularType.INTEGER):
                    isSuccess = RegularFun.IsInteger(textbox.Text.Trim());
                    break;

                default:
                    isSuccess = false;
                    break;
            }
            return isSuccess;
        }
        #endregion

        #region 清除前面文本框的验证
        /// <summary>
        /// 清除前面文本框的验证
        /// </summary>
        /// <param name="textbox1"></param>
        /// <param name="textbox2"></param>
        public void clearIco(TextBox textbox1, TextBox textbox2)
        {
            // Clears only the two given boxes; icons on other controls stay.
            epProvider.SetError(textbox1, "");
            epProvider.SetError(textbox2, "");
        }
        #endregion

        #region 清除全部验证图标
        /// <summary>
        /// 清除全部验证图标
        /// </summary>
        /// <param name="list_ctrls"></param>
        public void clearIco(List<Control> list_ctrls)
        {
            // A null list is ignored. Each control's icon is cleared by setting an empty message.
            if (list_ctrls == null)
                return;
            for (int i = 0; i < list_ctrls.Count; i++)
            {
                epProvider.SetError(list_ctrls[i], "");
            }
        } 
        #endregion

        #endregion

        #region 验证方法 空，用和正确格式验证
        /****************验证方法 空，格式 START********************/
        #region 验证实测距离 环境光照 和环境湿度
        /// <summary>
        /// 验证实测距离 环境光照 和环境湿度
        /// </summary>
        /// <param name="textbox">需要被验证的控件对象</param>
        /// <param name="id">识别验证方法的主键</param>
        public int validatingRadiance(TextBox textbox, int id)
        {

            // validatingId must run first because it overwrites the shared vdArgument, whose
            // messages and bounds the rest of this method reads. Example with EMISSIVITY and the
            // text ".5": it is not blank and becomes "0.5". If the pattern accepts it, 0.5 lies
            // within 0.009 to 1.0 and the method returns 0, while "2" would return 3.
            validatingId(id);
            int pass1 = IsNullFun(textbox, vdArgument.msgnull);

            // 不为空判断格式
            if (pass1 == 1)
            {

                return 1;
            }
            bool pass = IsDEU(textbox);
            if (pass)
            {
                return returnRange(textbox, vdArgument.msgrange, vdArgument.min, vdArgument.max);
            }
            return returnFormat(textbox, vdArgument.msgformat);
        }
        #endregion

        #region 验证实测距离 环境光照 和环境湿度  是否需要判断是浮点类型的数字
        /// <summary>
        /// 验证实测距离 环境光照 和环境湿度
        /// </summary>
        /// <param name="textbox">需要被验证的控件对象</param>
        /// <param name="id">识别验证方法的主键</param>
        /// <param name="isfloat">是否需要判断是浮点类型的数字</param>
        public int validatingRadiance(TextBox textbox, int id, bool isfloat)
        {

            // Same flow as the two-argument overload; isfloat only decides whether the
            // leading-zero fix runs before the separator rewrite.
            validatingId(id);
            int pass1 = IsNullFun(textbox, vdArgument.msgnull, isfloat);

            // 不为空判断格式
            if (pass1 == 1)
            {

                return 1;
            }
            bool pass = IsDEU(textbox);
            if (pass)
            {
                return returnRange(textbox, vdArgument.msgrange, vdArgument.min, vdArgument.max);
            }
            return returnFormat(textbox, vdArgument.msgformat);
        }
        #endregion

        #region 加载逻辑判断需要用什么错误提示
        /// <summary>
        /// 加载逻辑判断需要用什么错误提示
        /// </summary>
        /// <param name="id"></param>
        public void validatingId(int id)
        {
            // Looks up all six localized strings on every call, then stores the set for this id in
            // vdArgument. An id with no case leaves the previous call's messages and bounds in
            // place, so the next validation uses whatever was stored before.
            string filterNull = "enterData";
            string formatStr = "incorrectformat";
            string emissivityText = "emissivityRange";
            string etemptText = "distRang";
            string ehutText = "rehumRang";
            string atemptText = "ambTemRang";

            string rangNull = fm.ds.sysytemsurpluslang(filterNull, fm.dfm.systemLanguage);
            string rangformat = fm.ds.sysytemsurpluslang(formatStr, fm.dfm.systemLanguage);
            string emissivity = fm.ds.sysytemsurpluslang(emissivityText, fm.dfm.systemLanguage);
            string demistp = fm.ds.sysytemsurpluslang(etemptText, fm.dfm.systemLanguage);
            string rehum = fm.ds.sysytemsurpluslang(ehutText, fm.dfm.systemLanguage);
            string ambience = fm.ds.sysytemsurpluslang(atemptText, fm.dfm.systemLanguage);

            // Bounds are inclusive in getDataRange, so EREHUMIDITY accepts 0 through 100. TEMP
            // uses a fixed "-999~999" range message instead of a lookup.
            switch (id)
            {
                case (int)(ValidedType.EMISSIVITY):
                    vdArgument.msgnull = rangNull;
                    vdArgument.msgformat = rangformat;
                    vdArgument.msgrange = emissivity;
                    vdArgument.min = 0.009;
                    vdArgument.max = 1.0;
                    break;
                case (int)(ValidedType.ATEMPTARGET):
                    vdArgument.msgnull = rangNull;
                    vdArgument.msgformat = rangformat;
                    vdArgument.msgrange = ambience;
                    vdArgument.min = -50.0;
                    vdArgument.max = 999.0;
                    break;
                case (int)(ValidedType.DISTANCE):
                    vdArgument.msgnull = rangNull;
                    vdArgument.msgformat = rangformat;
                    vdArgument.msgrange = demistp;
                    vdArgument.min = 0.001;
                    vdArgument.max = 999.0;
                    break;
                case (int)(ValidedType.EREHUMIDITY):
                    vdArgument.msgnull = rangNull;
                    vdArgument.msgformat = rangformat;
                    vdArgument.msgrange = rehum;
                    vdArgument.min = 0.0;
                    vdArgument.max = 100.0;
                    break;
			case(int)(ValidedType.TEMP):
                    vdArgument.msgnull = rangNull;
                    vdArgument.msgformat = rangformat;
                    vdArgument.msgrange = "-999~999";
                    vdArgument.min = -999d;
                    vdArgument.max = 999.0;
				break;
                default:
                    break;

            }
        }
        #endregion
        #endregion

        #region 验证方法 空，用和正确格式验证   清除窗口上全部验证
        #region 所有窗口INT类型数据的验证
        /// <summary>
        /// 所有窗口INT类型数据的验证
        /// </summary>
        /// <param name="textbox"></param>
        /// <param name="msgnull"></param>
        /// <param name="msgformat"></param>
        /// <param name="msgzero"></param>
        /// <returns></returns>
        public int validatingInt(TextBox textbox, string msgnull, string msgformat, string msgzero)
        {
            // ToDBC is applied before the blank check, and the accepted range is 1 to 999999. So
            // "0" passes the integer pattern but fails the range, returning 3 with msgzero. An
            // integer-pattern failure returns 2 with msgformat.
            textbox.Text = DataConverter.ToDBC(textbox.Text);
            int pass1 = IsNullFun(textbox, msgnull);
            if (pass1 == 1)
            {
                return 1;
            }
            string number = textbox.Text.Trim();
            bool isInteger = RegularFun.IsInteger(number);
            if (isInteger)
            {
                int zero = getDataRange(textbox, msgzero, 1, 999999.0);
                if (zero == 3)
                {
                    return 3;
                }
                return 0;
            }
            return returnFormat(textbox, msgformat);
        }
        #endregion
        #endregion

        #region 文件验证 
        /// <summary>
        /// 文件验证 
        /// </summary>
        /// <param name="textbox"></param>
        /// <returns></returns>
        public int validatingFileExist(TextBox textbox)
        {
            // Blank text, or a path File.Exists does not find, shows the localized not-found
            // message and returns -1, not the 2 returned by returnFormat. An existing file clears
            // the icon and returns 0.
            string filepath = textbox.Text.Trim();

            string fileNotExixt = fm.ds.sysytemsurpluslang("fileNotFound", fm.dfm.systemLanguage);
            if ("" == filepath || !File.Exists(filepath))
            {
                returnFormat(textbox, fileNotExixt);
                return -1;
            }
            epProvider.SetError(textbox, "");
            return 0;
        }
        /// <summary>
        /// 验证路径是否存在 Directory.Exists(TextBox)
        /// </summary>
        /// <param name="textbox"></param>
        /// <returns></returns>
        public int validatingDirectoryExist(TextBox textbox)
        {
            // Checks the directory part of the path rather than the path itself: for
            // "data\report.csv" only "data" must exist. Any exception during the check shows the
            // same message, is passed to the host's error display, and returns -1.
            string filepath = textbox.Text.Trim();
            string DirNotExixt = fm.ds.sysytemsurpluslang("PathNotFound", fm.dfm.systemLanguage);
            try
            {
                string directory = Path.GetDirectoryName(filepath);

                if ("" == filepath || !Directory.Exists(directory))
                {
                    returnFormat(textbox, DirNotExixt);

                    return -1;
                }
                epProvider.SetError(textbox, "");

            }
            catch (Exception ex)
            {
                returnFormat(textbox, DirNotExixt);
                fm.proFunction.showErrControl(ex);
                return -1;
            }
            return 0;
        }
        #endregion

    }
}
