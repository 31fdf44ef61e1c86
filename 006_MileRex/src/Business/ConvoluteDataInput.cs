using System.Windows.Forms;

namespace MileRex.Business
{
    /// <summary>
    /// Window of the two-channel convolution data input. While one is open the main window
    /// keeps the serial port open when it closes.
    /// </summary>
    public class ConvoluteDataInput : Form
    {
    }
}
