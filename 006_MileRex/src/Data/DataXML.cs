namespace MileRex
{
    /// <summary>
    /// 配置数据: hands a window the configured defaults it needs before its channel is made. A
    /// live channel takes the recording and measurement defaults of the main settings.
    /// </summary>
    public class DataXML
    {
        private FormMain fm;

        public DataXML(FormMain fm)
        {
            this.fm = fm;
        }

        /// <summary>
        /// The window's channel takes the recording settings (time, speed, file type, path,
        /// compression) and measurement parameters configured for live channels.
        /// </summary>
        public void initRecordData(FormAnalysis fAnalysis)
        {
            fm.aFunction.dclRecordCopy(fm.dfm, fAnalysis.dcl);
        }
    }
}
