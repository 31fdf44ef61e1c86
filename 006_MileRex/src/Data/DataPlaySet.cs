/*
 * Holds playback settings (frame range, times, play type, rate and a start temperature) and
 * returns copies of itself through IFormatterSet.CopyTo.
 */
using System;
using System.Collections.Generic;
using MileRex.DataAccess;
namespace MileRex.Data
{
    /// <summary>
    /// 数据播放设置
    /// </summary>   
    [Serializable]
    public class DataPlaySet
    {
        public int startFrame = 1;
        public int endFrame = 1;
        public DateTime playTime;
        public DateTime startTime;
        public DateTime endTime;
        public PlayType playType = PlayType.Frame;
        public double frame = 25;
        public float startTemp;
        public bool bIsPlaySetFlag = false;

        public DataPlaySet()
        {
            // Field initializers run before the constructor body, so frame ends as 1, not 25.
            frame = 1;
        }

        public DataPlaySet CopyTo()
        {
            return IFormatterSet.CopyTo<DataPlaySet>(this);
        }

    }

}
