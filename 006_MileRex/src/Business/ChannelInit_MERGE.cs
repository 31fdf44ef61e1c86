/*
 * Creates a merge-mode IR channel for the form, binds it to the subwindow panel at the scaled
 * merge size, starts it, then records the image size and a display size of at least 320x240.
 */
using MileRex.FrameWork;

namespace MileRex.Business
{
    public class ChannelInit_MERGE : ChannelInit
    {
        public override void creatChannel()
        {
            LanlaBex.CreateIRMergeChannel(fAnalysis.formIndex);
            dcl.bFlag = LanlaBex.IrChannelSetup(fAnalysis.formIndex, fAnalysis.panel_subwin.Handle, (uint)(fAnalysis.fm.dfm.imageWidth_merge * fAnalysis.fm.dfm.imageWidthRate), (uint)(fAnalysis.fm.dfm.imageHeight_merge * fAnalysis.fm.dfm.imageHeightRate), 1f);
            dcl.bFlag = LanlaBex.SetIrChannelMode(fAnalysis.formIndex, 20u, fAnalysis.fm.dfm.machineType_merge);
            LanlaBex.IrRun(fAnalysis.formIndex);
            // These are the same width and height products that were passed to IrChannelSetup.
            fAnalysis.dcl.imageWidth = fAnalysis.fm.dfm.imageWidth_merge * fAnalysis.fm.dfm.imageWidthRate;
            fAnalysis.dcl.imageHeight = fAnalysis.fm.dfm.imageHeight_merge * fAnalysis.fm.dfm.imageHeightRate;
            // Only the width is tested. For example, a 160-wide image gets a fixed 320x240 screen
            // and comp size, whatever its height.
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
