/*
 * Creates a MelviRix image channel for the fCCD form, loads the form's file into it unless the
 * open mode is 5, then shows it in the form's sub-window panel.
 */
using System.Windows.Forms;
using CSOpenGL;



using MileRex.DataAccess;
using MileRex.Data;
using MileRex.FrameWork;

namespace MileRex.Business
{
    class ChannelInit_MELVIRIX : ChannelInit
    {
        /// <summary>
        /// 建立图像通道
        /// </summary>
        public override void creatChannel()
        {
            dcl.bFlag = LanlaBex.CreateMelviRixChannel(fCCD.formIndex);
            if (!dcl.bFlag)
            {
                MessageBox.Show("MelviRix create failed");
                return;
            }
            // Mode 5 skips loading a picture file, but the view window is attached in every case.
            if (fCCD.openMode != 5)
            {
                dcl.bFlag = LanlaBex.MelviRix_SetPicFile(fCCD.formIndex, fCCD.fm.fileFullName, 1);
            }
            LanlaBex.MelviRix_SetViewWnd(fCCD.formIndex, fCCD.UC_subWin.panel_subwin.Handle, 1);
        }
    }
}
