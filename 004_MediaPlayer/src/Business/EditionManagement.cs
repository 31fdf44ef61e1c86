using System;

namespace MediaPlayer.Business
{
    /// <summary>
    /// Edition data handed to the camera SDK. ChannelsInit checks its own time limit against
    /// date, today's date; the SDK alone decides whether the player may run.
    /// </summary>
    public class EditionManagement
    {
        public string date = DateTime.Today.ToString("yyyy-MM-dd");
    }
}
