/*
 * Declares OperaterDoc, whose parameterless MergeDocoument method has an empty body.
 */
#define USE_THREAD_AND_BG
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Drawing.Imaging;
using MileRex.Data;
using System.Windows.Forms;
namespace MileRex.Business
{
    class OperaterDoc
    {
        public void MergeDocoument()
        {
        }
    }
}
