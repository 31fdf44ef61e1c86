/*
 * Orders SatFileInfo items by FullName in a natural order, where digit runs compare by numeric
 * value and other text compares by character code. Compare treats a name with no '.' as a folder
 * and puts it before any name that has one. For two dotted names it compares the part before the
 * first dot and only on a tie the rest. SubCompare turns each string into a list of Model runs
 * through StoreQueue, which classifies characters with GetCharType, and then compares the two
 * lists run by run. The comparer keeps no state between calls.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace MileRex.Business
{
    /// <summary>
    /// Model:定义字符类型和内容的关系
    /// </summary>
    public class Model
    {
        //属性
        private string _oValue;
        private CharType _cType;

        /// <summary>
        /// Holds one maximal run of same-type characters; StoreQueue never builds an empty run,
        /// which lets SubCompare read oValue[0] safely.
        /// </summary>
        public string oValue
        {
            get { return _oValue; }
            set { _oValue = value; }
        }
        public CharType cType
        {
            get { return _cType; }
            set { _cType = value; }
        }

        //构造函数
        public Model(string o, CharType c)
        {
            this._oValue = o;
            this._cType = c;
        }
    }

    /// <summary>
    /// 保持跟Window系统排序方式一致的比较。Window系统排序方式为先比较字符，如果字符相等再比较数字。
    /// </summary>
    public class FileNameComparer1 : IComparer
    {
        #region   Compare方法：比较方法
        /// <summary>
        /// Both arguments must be SatFileInfo or the cast throws. An empty FullName on a returns 0
        /// before b is looked at; an empty FullName on b alone returns 1.
        /// </summary>
        public int Compare(object a, object b)
        {
            SatFileInfo pair1 = (SatFileInfo)a;
            SatFileInfo pair2 = (SatFileInfo)b;
            if (string.IsNullOrEmpty(pair1.FullName))
            {
                return 0;
            }
            if (string.IsNullOrEmpty(pair2.FullName))
            {
                return 1;
            }


            // The first '.' anywhere in FullName is the split point, so 'a.tar.gz' splits into 'a'
            // and 'tar.gz'.
            string s1 = pair1.FullName.ToString();
            string s2 = pair2.FullName.ToString();

            //s1 和 s2都为文件夹
            if (s1.IndexOf('.') == -1 && s2.IndexOf('.') == -1)
            {
                return SubCompare(s1, s2);
            }
            //s1,s2都为文件
            else if (s1.IndexOf('.') != -1 && s2.IndexOf('.') != -1)
            {
                // The base name decides first, so 'log2.txt' against 'log10.txt' is settled by 2 <
                // 10 before the text after the dot is seen.
                int aIndex = s1.IndexOf(".");
                int bIndex = s2.IndexOf(".");

                string as1 = s1.Substring(0, aIndex);
                string as2 = s2.Substring(0, bIndex);
                //如果文件名称相同,比较字符串
                int ret = SubCompare(as1, as2);
                if (ret == 0)
                {
                    string ss1 = s1.Substring(aIndex + 1);
                    string ss2 = s2.Substring(bIndex + 1);
                    return SubCompare(ss1, ss2);
                }
                return ret;

            }
            //一个是文件,一个是文件夹
            else
            {
                // Exactly one name lacks a dot, so its IndexOf is -1 and the smaller. A folder in
                // s1 gives -1 and a folder in s2 gives 1, which places folders before files.
                int aIndex = s1.IndexOf(".");
                int bIndex = s2.IndexOf(".");
                if (aIndex <= bIndex)
                {
                    return -1;
                }
                else
                {
                    return 1;
                }

            }
        }
        #endregion

        #region SubCompare
        /// <summary>
        /// StoreQueue returns null for an empty side, and s1 is checked first, so two empty strings
        /// give -1 rather than 0.
        /// </summary>
        private int SubCompare(string s1, string s2)
        {
            List<Model> m1 = null;
            List<Model> m2 = null;
            //将字符串存入队列中
            m1 = StoreQueue(s1);
            m2 = StoreQueue(s2);

            if (m1 == null)
            {
                return -1;
            }
            if (m2 == null)
            {
                return 1;
            }


            // Only the common prefix of runs is walked. If all of it matches, the list with fewer
            // runs sorts first, e.g. 'a1' (2 runs) before 'a1b' (3 runs).
            int count = m1.Count;
            if (count > m2.Count)
            {
                count = m2.Count;
            }

            for (int i = 0; i < count; i++)
            {
                // Runs of different type at the same position are ordered by their first character
                // code. A digit run therefore comes before letters but after characters with lower
                // codes such as ' ' or '-'.
                if (m1[i].cType != m2[i].cType)
                {
                    if (m1[i].oValue[0] <= m2[i].oValue[0])
                    {
                        return -1;
                    }
                    else
                    {
                        return 1;
                    }
                }
                else
                {
                    if (m1[i].oValue != m2[i].oValue)
                    {
                        // Leading zeros are stripped, so the longer remaining digit string is the
                        // larger number: '9' against '10' gives lengths 1 and 2, so 9 sorts first.
                        // Since the runs differ, cmp cannot stay 0 after the tie-break.
                        if (m1[i].cType == CharType.Number)
                        {
                            if (m1[i].oValue != m2[i].oValue)
                            {
                                // Number runs are compared as digit strings, so any length works.
                                string t1 = m1[i].oValue.TrimStart('0');
                                string t2 = m2[i].oValue.TrimStart('0');
                                int cmp = t1.Length != t2.Length ? t1.Length.CompareTo(t2.Length) : string.CompareOrdinal(t1, t2);
                                // Equal values written differently, such as "01" and "1", are
                                // ordered by their original text.
                                if (cmp == 0)
                                {
                                    cmp = string.CompareOrdinal(m1[i].oValue, m2[i].oValue);
                                }
                                if (cmp < 0)
                                {
                                    return -1;
                                }
                                else
                                {
                                    return 1;
                                }
                            }
                        }
                        else if (m1[i].oValue != m2[i].oValue)
                        {
                            // Text runs compare code by code, so the order is case-sensitive ('B'
                            // 66 before 'a' 97). When one run is a prefix of the other, the
                            // shorter run sorts first, e.g. 'ab' before 'abc'.
                            int length = m1[i].oValue.Length;
                            if (length > m2[i].oValue.Length)
                            {
                                length = m2[i].oValue.Length;
                            }

                            for (int j = 0; j < length; j++)
                            {
                                if (m1[i].oValue[j] != m2[i].oValue[j])
                                {
                                    if (m1[i].oValue[j] <= m2[i].oValue[j])
                                    {
                                        return -1;
                                    }
                                    else
                                    {
                                        return 1;
                                    }
                                }
                            }

                            if (m1[i].oValue.Length <= m2[i].oValue.Length)
                            {
                                return -1;
                            }
                            else
                            {
                                return 1;
                            }
                        }

                    }
                }
            }

            if (m1.Count != m2.Count)
            {
                if (m1.Count <= m2.Count)
                {
                    return -1;
                }
                else
                    return 1;
            }
            // Only run lists that match in count and content reach here.
            return 0;
        }
        #endregion

        #region   GetCharType方法：判定每个字符的类型
        /// <summary>
        /// Only ASCII '0' to '9' count as Number; every other character, full-width digits
        /// included, is Normal.
        /// </summary>
        private CharType GetCharType(char c)
        {
            if (c >= '0' && c <= '9')
            {
                return CharType.Number;
            }
            else
            {
                return CharType.Normal;
            }
        }
        #endregion

        #region StoreQueue 存储队列
        /// <summary>
        /// Cuts str into maximal runs of one CharType, kept in order. Trace for 'ab12c': at i=2 the
        /// '1' closes 'ab', and at i=4 the 'c' closes '12'. Because i=4 is the last index, 'c' is
        /// added as its own run, giving 'ab', '12', 'c'. Null or empty input returns null.
        /// </summary>
        public List<Model> StoreQueue(string str)
        {
            if (string.IsNullOrEmpty(str) || str.Length == 0)
            {
                return null;
            }

            List<Model> PrimaryList = new List<Model>();
            Model mo = null;
            //第一个字符的类型
            CharType ct = GetCharType(str[0]);

            // The loop below starts at index 1, so a one-character string needs its own branch or
            // it would yield no runs.
            if (str.Length == 1)
            {
                //第一个字符即为最后一位
                mo = new Model(str, ct);
                PrimaryList.Add(mo);
                return PrimaryList;
            }

            int start = 0;
            for (int i = 1; i < str.Length; i++)
            {
                if (GetCharType(str[i]) != ct)
                {
                    mo = new Model(str.Substring(start, i - start), ct);
                    PrimaryList.Add(mo);
                    // When the type change falls on the last character, that character forms the
                    // final run and is added now, because the loop is about to end.
                    if (i == str.Length - 1)
                    {
                        CharType ct1 = GetCharType(str[i]);
                        mo = new Model(str[i].ToString(), ct1);
                        PrimaryList.Add(mo);
                    }
                    else
                    {
                        ct = GetCharType(str[i]);
                        start = i;
                    }
                    continue;
                }
                else if (i == str.Length - 1)
                {
                    // The last character continues the current run, so the run from start through
                    // the end is closed here.
                    CharType ct11 = GetCharType(str[i]);
                    mo = new Model(str.Substring(start, i + 1 - start), ct11);
                    PrimaryList.Add(mo);
                }
            }
            return PrimaryList;
        }
        #endregion
    }
}
