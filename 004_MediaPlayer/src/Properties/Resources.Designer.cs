using System.Drawing;
using System.Resources;

namespace MediaPlayer.Properties
{
    /// <summary>
    /// The button images of FormMain, read from Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("MediaPlayer.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap a1_open_01
        {
            get { return (Bitmap)ResourceManager.GetObject("a1_open_01"); }
        }

        internal static Bitmap a1_open_031
        {
            get { return (Bitmap)ResourceManager.GetObject("a1_open_031"); }
        }

        internal static Bitmap a_end_01
        {
            get { return (Bitmap)ResourceManager.GetObject("a_end_01"); }
        }

        internal static Bitmap a_end_02
        {
            get { return (Bitmap)ResourceManager.GetObject("a_end_02"); }
        }

        internal static Bitmap a_end_03
        {
            get { return (Bitmap)ResourceManager.GetObject("a_end_03"); }
        }

        internal static Bitmap a_ff_01
        {
            get { return (Bitmap)ResourceManager.GetObject("a_ff_01"); }
        }

        internal static Bitmap a_ff_02
        {
            get { return (Bitmap)ResourceManager.GetObject("a_ff_02"); }
        }

        internal static Bitmap a_ff_03
        {
            get { return (Bitmap)ResourceManager.GetObject("a_ff_03"); }
        }

        internal static Bitmap a_pause_01
        {
            get { return (Bitmap)ResourceManager.GetObject("a_pause_01"); }
        }

        internal static Bitmap a_pause_02
        {
            get { return (Bitmap)ResourceManager.GetObject("a_pause_02"); }
        }

        internal static Bitmap a_play_01
        {
            get { return (Bitmap)ResourceManager.GetObject("a_play_01"); }
        }

        internal static Bitmap a_play_02
        {
            get { return (Bitmap)ResourceManager.GetObject("a_play_02"); }
        }

        internal static Bitmap a_play_03
        {
            get { return (Bitmap)ResourceManager.GetObject("a_play_03"); }
        }

        internal static Bitmap a_rw_01
        {
            get { return (Bitmap)ResourceManager.GetObject("a_rw_01"); }
        }

        internal static Bitmap a_rw_02
        {
            get { return (Bitmap)ResourceManager.GetObject("a_rw_02"); }
        }

        internal static Bitmap a_rw_03
        {
            get { return (Bitmap)ResourceManager.GetObject("a_rw_03"); }
        }

        internal static Bitmap a_start_01
        {
            get { return (Bitmap)ResourceManager.GetObject("a_start_01"); }
        }

        internal static Bitmap a_start_03
        {
            get { return (Bitmap)ResourceManager.GetObject("a_start_03"); }
        }

        internal static Bitmap repeat
        {
            get { return (Bitmap)ResourceManager.GetObject("repeat"); }
        }
    }
}
