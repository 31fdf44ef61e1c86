/*
 * Holds trend-chart edit settings as public fields with their defaults, plus a private helper that
 * opens a registry key by walking a backslash-separated path down from a given root.
 */
using System;
using System.Collections.Generic;

using Microsoft.Win32;
using System.Data.OleDb;
using ChannelSub;



namespace MileRex.Data
{ 
    /// <summary>
    /// Property of the Trend Single Leading Edit Parameters
    /// </summary>
    public partial class DataTrendSet
    {
        public bool timeSpanflag = false;
        public bool tempSpanflag = false;

        public int updataSpeed = 25;
        public bool precision_Y_falg = false;
        public string timeStart;
        public string timeEnd;
        public float tempMin;
        public float tempMax;
        public int[] Precision_X ;
        public int timeScale;
        public float Precision_Y;
        public float Precision_y;
        public int saveDataflag = 0;
        public string filePath = "";
        public float tempDiff = 0;
        public short compareflag = -1;
        public short minuendflag = -1;
        public bool clearAllSet = false;
        public string chartSn = "-1";

        private RegistryKey OpenRegistryPath(RegistryKey root, string s)
        {
            // The first character is dropped and a trailing backslash appended so every segment,
            // the last included, ends in a separator; for example "\A\B" becomes "A\B\", which
            // opens A under root and then B under A, each read-only.
            s = s.Remove(0, 1) + "\\";
            for (; s.IndexOf("\\") != -1; s = s.Remove(0, s.IndexOf("\\") + 1))
            {
                root = root.OpenSubKey(s.Substring(0, s.IndexOf("\\")));
            }
            return root;
        }
    }
}
