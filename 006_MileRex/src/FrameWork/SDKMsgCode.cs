/*
 * Gives names to unsigned 32-bit message code values, so code can compare incoming message values
 * against constants instead of raw numbers.
 */
using System;

namespace MileRex.FrameWork
{
    public class SDKMsgCode
    {
        public const UInt32 SAT_NOTIFY_WRITING_CACHE_TO_FILE = 500; //写入保存文件完，切换到指定模式
        public const UInt32 SAT_NOTIFY_WRITING_CACHE_TO_FILE_COMPLETED = 501;//保存完之后，切换到指定模式
        public const UInt32 SAT_NOTIFY_DONGLE_PULL_OUT = 601;//拔出加密狗
    }
}
