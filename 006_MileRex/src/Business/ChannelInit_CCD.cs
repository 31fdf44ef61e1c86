/*
 * Opens a CCD camera channel on a monitor form through LanlaBex and closes it again. creatChannel
 * creates the channel and binds it to the form's CCD panel at 320x240. It then sets the mode,
 * network port, speed and type, starts the channel, and links it to the analysis form's infrared
 * channel if one is attached. closeChannel undoes this. Every call is keyed by the monitor form's
 * CCD index, so fMon must be assigned before either method runs.
 */
using System;
using System.Windows.Forms;
using CSOpenGL;



using MileRex.DataAccess;
using MileRex.Data;
using MileRex.FrameWork;

namespace MileRex.Business
{
    class ChannelInit_CCD : ChannelInit
    {
        private FormMonitor _fMon;
        public FormMonitor fMon
        {
            get
            {
                return _fMon;
            }
            set
            {
                _fMon = value;
            }
        }

        private bool m_bFlag;

        /// <summary>
        /// 创建CCD通道
        /// </summary>
        public override void creatChannel()
        {
            // Creation and panel setup are the only checked steps; on failure a message box is
            // shown and no later configuration runs.
            m_bFlag = LanlaBex.CreateCCDChannel(fMon._formIndexCCD);
            if (!m_bFlag)
            {
                MessageBox.Show("CCD Create failed");
                return;
            }
            
            m_bFlag = LanlaBex.CCDChannelSetup(fMon._formIndexCCD, fMon.panel_subwinCCD.Handle, 320, 240, false, 1);
            if (!m_bFlag)
            {
                MessageBox.Show("CCD Create failed");
                return;
            }

            m_bFlag = LanlaBex.SetCCDChannelMode(fMon._formIndexCCD, 3);

            // An IP address that is null, empty or whitespace gives port 9940, any other gives
            // 9920; the address is passed on to CCDInterNetInit unchanged either way.
            if (fMon.fm.dfm.ip_address == null || fMon.fm.dfm.ip_address.Trim() == "")
                m_ccdPort = 9940;
            else
                m_ccdPort = 9920;
            m_bFlag = LanlaBex.CCDInterNetInit(fMon._formIndexCCD, m_ccdPort, _fMon.fm.dfm.ip_address);
            m_bFlag = LanlaBex.SetCCDSpeed(fMon._formIndexCCD, 25);
            LanlaBex.IsCCDChannalFaceDetect(fMon._formIndexCCD, false);

            LanlaBex.SetCCDType(fMon._formIndexCCD, 1);

            m_bFlag = LanlaBex.CCDRun(fMon._formIndexCCD);
           
            // The infrared-to-CCD sync happens only when an analysis form is attached.
            if (fAnalysis != null)
            {
                LanlaBex.Sync_Ir_CCD_Channel(fAnalysis.formIndex, fMon._formIndexCCD);
            }
        }

        /// <summary>
        /// Like creatChannel, this touches the infrared side only when an analysis form is set; it
        /// is closed before the camera.
        /// </summary>
        public override void closeChannel()
        {
            if (fAnalysis != null)
                LanlaBex.IrSetClose(fAnalysis.formIndex);
            LanlaBex.CCDSetClose(fMon._formIndexCCD);
            LanlaBex.CCDChannelClose(fMon._formIndexCCD);
        }
         /// <summary>
         /// Set in creatChannel just before CCDInterNetInit uses it.
         /// </summary>
         private int m_ccdPort;
    }
}
