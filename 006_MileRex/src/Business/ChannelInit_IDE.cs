/*
 * Opens an image file for playback in the analysis form. It reads the file's size and type,
 * creates a merge or plain IR channel through LanlaBex, binds the channel to panel_subwin's handle
 * and starts reading from the file. It then picks a playback speed, runs the channel and sets the
 * display size. The order matters: the size read first feeds channel setup, setup and mode come
 * before the file read, and the speed is set before IrRun.
 */
using MileRex.Data;
using MileRex.FrameWork;
using System.Windows.Forms;
using MileRex.DataAccess;
namespace MileRex.Business
{
    public class ChannelInit_IDE : ChannelInit
    {
        /// <summary>
        /// create channel.
        /// </summary>
        public override void creatChannel()
        {
            uint tmp_type = 0; int tmp_bitperpl = 0;
            // Fills the width and height on fAnalysis.dcl, plus the type and bits-per-pixel
            // locals, all by ref.
            LanlaBex.IRType(fAnalysis.fm.fileFullName, ref fAnalysis.dcl.imageWidth, ref fAnalysis.dcl.imageHeight, ref tmp_type, ref tmp_bitperpl);
            // A zero width or height ends the method before any channel exists.
            if (fAnalysis.dcl.imageWidth == 0 || fAnalysis.dcl.imageHeight == 0)
                return;
            // Type 10016 builds a merge channel and sets mergeFlag; any other type builds a plain
            // channel and leaves mergeFlag as it was.
            if (10016 == tmp_type)
            {
                dcl.bFlag = LanlaBex.CreateIRMergeChannel(fAnalysis.formIndex);
                fAnalysis.dcl.mergeFlag = true;
            }
            else
                dcl.bFlag = LanlaBex.CreateIrChannel(fAnalysis.formIndex);
            // Only a failed creation stops the method; each later call overwrites bFlag.
            if (!dcl.bFlag)
            {
                MessageBox.Show("IR create failed");
                return;
            }
            dcl.bFlag = LanlaBex.IrChannelSetup(this.fAnalysis.formIndex, this.fAnalysis.panel_subwin.Handle, (uint)fAnalysis.dcl.imageWidth, (uint)fAnalysis.dcl.imageHeight, 1.0f);
            dcl.bFlag = LanlaBex.SetIrChannelMode(this.fAnalysis.formIndex, 2, 0);
            dcl.bFlag = LanlaBex.IrReadFromIDEInit(fAnalysis.formIndex, fAnalysis.fm.fileFullName);
            dcl.IsWave = LanlaBex.IrIsWave(fAnalysis.formIndex);
            //version id
            if (fAnalysis.fm.dfm.systemAgent != MileRex.Data.AGENT.DalroTra && fAnalysis.fm.dfm.systemAgent != MileRex.Data.AGENT.DalroTra_FRV && fAnalysis.dfm.systemAgent != MileRex.Data.AGENT.UIR && fAnalysis.dfm.systemAgent != MileRex.Data.AGENT.Quarezo)
            {
                fAnalysis.fm.proFunction.isStandardEdition();
            }
            //standard edition only treatment
            if (fAnalysis.fm.proFunction.isStandardEdition())
                ca.m_adCount = 1;
            else
            {
                LanlaBex.IrGetRecordSetting(fAnalysis.formIndex, ref dcn.satinfo.record_cycle,
                    ref dcn.satinfo.record_interval, ref dcn.satinfo.record_span, ref dcn.satinfo.record_speed);

                ca.m_adCount = LanlaBex.GetIrCycle(fAnalysis.formIndex);

            }
            // With fewer than two cycles, play is disabled and the box shows 0, though the engine
            // is still given speed 25.
            if (ca.m_adCount < 2)
            {
                dcl.isPlaying = false;
                dcl.bFlag = LanlaBex.SetGetAdSpeed(fAnalysis.formIndex, 25);
                fAnalysis.toolStrip_shortCut_analysis_play.Enabled = false;
                fAnalysis.tSTBox_shortCut_analysis_speed.Text = "0";
            }
            else if (dcn.satinfo.record_speed == 0 || dcn.satinfo.record_speed > 25)
            {
                dcl.bFlag = LanlaBex.SetGetAdSpeed(fAnalysis.formIndex, 25);

                fAnalysis.tSTBox_shortCut_analysis_speed.Text = 25.ToString();
            }
            else
            {
                dcl.bFlag = LanlaBex.SetGetAdSpeed(this.fAnalysis.formIndex, fAnalysis.dcn.satinfo.record_speed);
                fAnalysis.tSTBox_shortCut_analysis_speed.Text = fAnalysis.dcn.satinfo.record_speed.ToString();
            }
            LanlaBex.IrRun(fAnalysis.formIndex);
            // Any width under 320 gets a 320x240 display size whatever the height, so 160x120
            // becomes 320x240 and 640x480 stays as it is.
            if (fAnalysis.dcl.imageWidth < 320)//crash fix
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
