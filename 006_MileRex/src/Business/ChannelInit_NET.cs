/*
 * Brings up a channel for the form identified by fAnalysis.formIndex through a fixed sequence of
 * LanlaBex calls: create the channel, set its mode and display, initialize the network, then set
 * borders, acquisition speed and temperature parameters, and run. When a checked step fails, a
 * localized "netfail" message is shown and the sequence stops, so later steps and the size fields
 * are left untouched. On success, recording is marked as initialized and the compositing and
 * screen sizes are derived from the configured image size.
 */
using System.Windows.Forms;
using MileRex.FrameWork;
using MileRex.Data;
using MileRex.Business;

namespace MileRex.Business
{
    public class ChannelInit_NET : ChannelInit
    {
        /// <summary>
        /// Stops at the first checked failure, so recordInit is set only when every checked step
        /// passed.
        /// </summary>
        public override void creatChannel()
        {
            string message = "netfail";
            string messageTitle = "info";
            dcl.bFlag = LanlaBex.CreateIrChannel(this.fAnalysis.formIndex);
            if (!dcl.bFlag)
            {
                MessageBox.Show(this.fAnalysis.fm.ds.MessageLanguage(message, this.fAnalysis.fm.dfm.systemLanguage), this.fAnalysis.fm.ds.MessageLanguage(messageTitle, this.fAnalysis.fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            dcl.bFlag = LanlaBex.SetIrChannelMode(this.fAnalysis.formIndex, 3, fAnalysis.fm.dfm.machineType);
            // Draws into panel_subwin's window handle at the configured image width and height,
            // with a factor of 1.0.
            dcl.bFlag = LanlaBex.IrChannelSetup(this.fAnalysis.formIndex, this.fAnalysis.panel_subwin.Handle, (uint)fAnalysis.fm.dfm.imageWidth, (uint)fAnalysis.fm.dfm.imageHeight, 1.0f);
            if (!dcl.bFlag)
            {
                MessageBox.Show(this.fAnalysis.fm.ds.MessageLanguage(message, this.fAnalysis.fm.dfm.systemLanguage), this.fAnalysis.fm.ds.MessageLanguage(messageTitle, this.fAnalysis.fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            // An exception thrown during network init is handled the same way as a false return:
            // the message is shown, then the method returns.
            try
            {
                // Passes the fixed value 9920 together with the configured ip_address.
                dcl.bFlag = LanlaBex.IrInterNetInit(this.fAnalysis.formIndex, 9920, fAnalysis.fm.dfm.ip_address);
                if (!dcl.bFlag)
                {
                    MessageBox.Show(this.fAnalysis.fm.ds.MessageLanguage(message, this.fAnalysis.fm.dfm.systemLanguage), this.fAnalysis.fm.ds.MessageLanguage(messageTitle, this.fAnalysis.fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
            }
            catch
            {
                MessageBox.Show(this.fAnalysis.fm.ds.MessageLanguage(message, this.fAnalysis.fm.dfm.systemLanguage), this.fAnalysis.fm.ds.MessageLanguage(messageTitle, this.fAnalysis.fm.dfm.systemLanguage), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            dcl.bFlag = LanlaBex.SetBlackBorders(this.fAnalysis.formIndex, 4, 0, 0, 11, 320, 240);
            dcl.bFlag = LanlaBex.SetGetAdSpeed(fAnalysis.formIndex, 25);
            // Keeps the toolbar text in step with the speed value 25 that was just passed to
            // SetGetAdSpeed.
            fAnalysis.tSBtn_shortCut_record_setSpeed.Text = 25.ToString();
            LanlaBex.SetTempParam(fAnalysis.formIndex, fAnalysis.dcl.evn_temp, fAnalysis.dcl.distance, fAnalysis.dcl.emissivity,
                                          fAnalysis.dcl.humidity, fAnalysis.dcl.temp_adjust);
            dcl.bFlag = LanlaBex.IrRun(fAnalysis.formIndex);
            this.fAnalysis.dcl.recordInit = true;
            LanlaBex.SetDataLoadBinFile(fAnalysis.formIndex, fAnalysis.dcl.dataLoadBinPath);
            fAnalysis.dcl.imageWidth = fAnalysis.fm.dfm.imageWidth;
            fAnalysis.dcl.imageHeight = fAnalysis.fm.dfm.imageHeight;
            // Only the width decides the result: 160x120 gives 320x240 for both the comp and
            // screen fields, while 640x480 is copied unchanged.
            if (fAnalysis.dcl.imageWidth < 320)
            {
                fAnalysis.dcl.compWidth = fAnalysis.dcl.screenWidth = 320;
                fAnalysis.dcl.compHeight = fAnalysis.dcl.screenheight = 240;
            }
            else
            {
                fAnalysis.dcl.compWidth = fAnalysis.dcl.screenWidth = fAnalysis.dcl.imageWidth;
                fAnalysis.dcl.compHeight = fAnalysis.dcl.screenheight = fAnalysis.dcl.imageHeight;
            }
        }
    }
}
