/*
 * Holds the serializable settings that drive how a thermal image's display range is adjusted:
 * mode, searched high and low temperatures and brightness, user temperature range, and area, lock
 * and update flags. CopyTo clones the object through IFormatterSet and widens defineTemp to three
 * entries when it is shorter. The two convertTemp overloads rewrite the stored temperatures
 * through fm.convertTemp, one driven by a flag, the other by old and new temperature standards.
 * fMinTempRange at -9999 and fMaxTempRange at 9999 count as unset and are never converted.
 */
using System;
using MileRex.DataAccess;
using System.Windows.Forms;
using System.Collections.Generic;
using MileRex.Data;

namespace MileRex.Data.DataChannelSubItem
{
    /// <summary>
    /// 图像数据调节
    /// </summary>
   [Serializable]
    public class DataImageAdjust
    {
        /// <summary>
        /// 调节模式
        /// </summary>
        public ImageAdjustMode adjustMode;
        public bool flag_define;
        /// <summary>
        /// 搜索到的高低温
        /// </summary>
        public float[] defineTemp = new float[3] { 9999, -9999, -9999 };
        /// <summary>
        /// 高温下面百分比、低温上面百分比
        /// </summary>
        public int[] trackRatio = new int[2];
        /// <summary>
        /// 搜索到的高低亮度
        /// </summary>
        public int Max_Lx = -1, Min_Lx = -1;
        public float[] temp_Lx = new float[3] { 9999, -9999, -9999 };

        public ImageAdjustShowStyle adjustShowStyle = ImageAdjustShowStyle.Brightness;

        /// <summary>
        /// 是否手动调节
        /// </summary>
        public bool bIsUserSetFlag = false;

        /// <summary>
        /// 二次色板生成模式
        /// </summary>
        public GRAY_GENERATION_MODE unTemp_mode;
        public int unTempPalette = 0;

        /// <summary>
        /// 热成像区域属性Guid，为-1时表示非区域调节
        /// </summary>
        public string areaAdjustSn = "-1";
        /// <summary>
        /// 温度区域选取
        /// </summary>
        public bool flag_areaAdjust;

        /// <summary>
        /// 锁定属性
        /// </summary>
        public bool flag_lockAdjust;

        /// <summary>
        /// 更新属性
        /// </summary>
        public bool flag_updataAdjustValue;

        /// <summary>
        /// 用户自定义温度范围标志
        /// </summary>
        public bool flagUserTempRange;
        /// <summary>
        /// 最低温度值（摄氏度）
        /// </summary>
        public float fMinTempRange = -9999;
        /// <summary>
        /// 最高温度值（摄氏度)
        /// </summary>
        public float fMaxTempRange = 9999;

        public DataImageAdjust()
        {
            // Gray levels default to being generated from temperature.
            unTemp_mode = GRAY_GENERATION_MODE.E_GRAY_GEN_FROM_TEMP;
            temp_Lx[0] = 9999;
            temp_Lx[1] = -9999;
        }

        //深拷贝
        public DataImageAdjust CopyTo()
        {
            // Works on the returned clone, so changes below never touch this instance.
            DataImageAdjust imageAdjust = (DataImageAdjust)IFormatterSet.CopyTo(this);
            // A shorter array is widened to three, the third being the midpoint of the first two;
            // for example {20, 40} becomes {20, 40, 30}. Indexes 0 and 1 are read, so at least two
            // entries are needed.
            if (imageAdjust.defineTemp.Length < 3)
            {
                float[] define = new float[3];
                define[0] = imageAdjust.defineTemp[0];
                define[1] = imageAdjust.defineTemp[1];
                define[2] = (imageAdjust.defineTemp[0] + imageAdjust.defineTemp[1]) / 2;
                imageAdjust.defineTemp = define;
            }
            return imageAdjust;
        }

        /// <summary>
        /// Converts each entry of defineTemp and temp_Lx, including their ±9999 defaults, but the
        /// range limits only when set.
        /// </summary>
        public void convertTemp(FormMain fm,bool flag)
        {
            int iSize = 0;

            iSize = this.defineTemp.Length;
            for (int i = 0; i < iSize; i++)
            {
                this.defineTemp[i] = fm.convertTemp.convertTempData(this.defineTemp[i], flag);
            }

            iSize = this.temp_Lx.Length;
            for (int i = 0; i < iSize; i++)
            {
                this.temp_Lx[i] = fm.convertTemp.convertTempData(this.temp_Lx[i], flag);
            }

            // -9999 marks no lower limit; converting it would turn the marker into an ordinary
            // temperature.
            if (this.fMinTempRange != -9999)
            {
                this.fMinTempRange = fm.convertTemp.convertTempData(this.fMinTempRange, flag);
            }

            if (this.fMaxTempRange != 9999)
            {
                this.fMaxTempRange = fm.convertTemp.convertTempData(this.fMaxTempRange, flag);
            }
        }

        /// <summary>
        /// Same conversion as the flag overload, driven by the old and new standards; each value is
        /// converted independently, so the order of these steps does not change the result.
        /// </summary>
        public void convertTemp(FormMain fm, TemperatureStandard old_tempStander, TemperatureStandard new_tempStander)
        {
            //下限
            if (this.fMinTempRange != -9999)
            {
                this.fMinTempRange = fm.convertTemp.convertTempData(this.fMinTempRange, old_tempStander, new_tempStander);
            }
            //上限
            if (this.fMaxTempRange != 9999)
            {
                this.fMaxTempRange = fm.convertTemp.convertTempData(this.fMaxTempRange, old_tempStander, new_tempStander);
            }

            int iSize = 0;

            iSize = this.defineTemp.Length;
            for (int i = 0; i < iSize; i++)
            {
                this.defineTemp[i] = fm.convertTemp.convertTempData(this.defineTemp[i], old_tempStander, new_tempStander);
            }

            iSize = this.temp_Lx.Length;
            for (int i = 0; i < iSize; i++)
            {
                this.temp_Lx[i] = fm.convertTemp.convertTempData(this.temp_Lx[i], old_tempStander, new_tempStander);
            }
        }
    }
}
