/*
 * Groups one image's sizes: the original sizes, the initial, current and on-form display sizes, a
 * start point, and the X, Y and overall scale factors.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using MileRex.DataAccess;
namespace MileRex.Data.DataChannelSubItem
{
    // 一张图片的大小属性
    [Serializable]
    public struct ImageSize
    {
        public Size size_original;      //上层的原始图的大小,与图像的大小相同
        public Size size_original_1;//左层原始图
        public Size size_initial;       //环境温度的初始大小,作为缩放的依据
        public Size size_real;          //环境温度当前大小
        public Size size_real_form;     //环境温度在Form上的实际大小
        public Point pointStart;        //环境温度在原始图上的左上角坐标
        public Size size_effective;     //用于计算显示温度在原始图上的右下角的最大坐标
        public float factorX;           //x方向的伸缩比例
        public float factorY;           //y方向的伸缩比例
        public float factor;            //整体的伸缩比例
        /// <summary>
        /// Returns the copy made by IFormatterSet.CopyTo; every field is a Size, Point or float
        /// value type, so the result holds no link back to this instance.
        /// </summary>
        public ImageSize CopyTo()
        {
            return IFormatterSet.CopyTo<ImageSize>(this);
        }
    }
}
