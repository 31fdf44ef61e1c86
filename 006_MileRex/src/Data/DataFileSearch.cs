/*
 * Collects the criteria and the stop request for one file search: machine and file type, text,
 * time and temperature filters, and the folder to search.
 */
using System;

namespace MileRex.Data
{
    public class DataFileSearch
    {
        public DataFileSearch()
        {
            // Each range array gets two slots, holding 0 or DateTime.MinValue until set.
            findTemp = new float[2];
            cancerTime = new DateTime[2];
        }
        public ENUM_IRFILE_TYPE machine_Type; //当前查找的机种类型:默认查找所有机种类型

        public FileType file_type; //当前查找的文件类型:默认全部
        public string findStr; //当前查找的文本
        public DateTime[] cancerTime; //当前查找的时间
        public float[] findTemp; //当前查找的温度
        public SpecificPointsType pointsType; //点类型	
        public bool flag_time; //是否查找时间
        public bool flag_Temp; //是否查找温度
        public string find_path; //查找路径
        public bool flagStopSearch; //是否停止查找
        public bool flag_Vizard = false; //查找的是否是模版置右方的维扎德文件
    }
}
