using System.Windows.Forms;
using MediaPlayer.Data;
using MediaPlayer.FrameWork;

namespace MediaPlayer.Bussiness
{
    /// <summary>
    /// Player functions acting on both playback channels of the form.
    /// </summary>
    public class ProfessionalFunction
    {
        private FormMain fm;

        public ProfessionalFunction(FormMain fm)
        {
            this.fm = fm;
        }

        /// <summary>
        /// Sets the speed typed in the text box on both channels, so they keep advancing together.
        /// </summary>
        public void setPlaySpeed(TextBox textBox)
        {
            int speed;
            if (!int.TryParse(textBox.Text, out speed))
            {
                return;
            }
            InterFaceChannals.SetGetAdSpeed((uint)EnumData.IrChannel.IrBackup3, speed);
            InterFaceChannals.SetCCDSpeed((uint)EnumData.CCDChannel.CCD4, speed);
        }
    }
}
