/*
 * Holds the settings a new analysis window opens with: palette, image adjustment, image label,
 * temperature compensation, template, temperature filter and related-file options. It can be
 * copied whole with CopyTo and converted between temperature units.
 */
using System;
using System.Collections.Generic;
using MileRex.Data.DataChannelSubItem;
using MileRex.DataAccess;
using MileRex.Data.DataChannelSubItem;
namespace MileRex.Data
{
    [Serializable]
    public class DataOpenWindow
    {
        public DataPalette open_Palette;
        public bool flagActivePalette;
        public DataImageAdjust open_ImageAdjust;

        public bool flag_ImageLable;
        public DataImageLable open_ImageLable;

        public DataTempParameter dataTempParameter;     //温度补偿参数

        public bool flag_Template;
        public string template_Path;
   

        public bool flag_Filter;
        public TempFilter filter_Mode;        // false表示上限,true表示下限
        /// <summary>
        /// Two filter temperatures, created together with the object.
        /// </summary>
        public float[] filter_Temp = new float[2];

        public bool flag_ISO;

        public bool flag_openRelatingFile;      //PS-打开关联文件，如果用户想关并且计数不为0时，将计数删除，如果用户想开计数+1,当计数>0时，xxx;
        public int openFileCount;

        public bool flag_startOpenRelatingFiles;    //PS-默认为false，先前未批量打开过，true该按钮不可用，当变成false时文件夹清理，方便下一次批量打开，计数清零

        public bool flag_showChannelLayer = true;    //PS-新增,打开时保存关闭时的层级图显示设备

        public string strOpenDirction = "";  //批量打开TXT

        public string strFilter = "";  //批量打开TXT

        /// <summary>
        /// 构造函数
        /// </summary>
        public DataOpenWindow()
        {

            // Creates the palette, image adjustment, label and temperature parameter objects, so
            // code such as DataFormMain.ReatIDE_Data can set open_Palette fields on a new instance
            // right away.
            open_Palette = new DataPalette();

            open_ImageAdjust = new DataImageAdjust();

            open_ImageLable = new DataImageLable();

            dataTempParameter = new DataTempParameter();
        }
        /// <summary>
        /// Returns the copy made by IFormatterSet.CopyTo, not this instance.
        /// </summary>
        public DataOpenWindow CopyTo()
        {
            DataOpenWindow dataOpenWindow = (DataOpenWindow)IFormatterSet.CopyTo<DataOpenWindow>(this);
            return dataOpenWindow;
        }

        /// <summary>
        /// Passes the old and new units to the image adjustment first and then to the image label.
        /// </summary>
        public void convertTemp(FormMain fm, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            open_ImageAdjust.convertTemp(fm,old_tempStander,new_tempStander);
            open_ImageLable.convertTemp(fm, old_tempStander, new_tempStander);
        }

    }
}
