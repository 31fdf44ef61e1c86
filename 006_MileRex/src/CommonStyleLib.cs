/// <summary>
/// 数据源的播放方式，与 DataChannel.playMode (1 监测 2 文件 3 网络 4 CCD 6 合并) 比较
/// </summary>
public static class CommonStyleLib
{
    public static class DataSourceControl
    {
        public static class PlayMode
        {
            /// <summary>
            /// 文件回放
            /// </summary>
            public const uint Replay = 2;
        }
    }
}
