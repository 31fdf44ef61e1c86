using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// Layout of an infrared sequence read from a folder: the same as a sequence file, with the play bar.
    /// </summary>
    class StateInit_S_AD_From_Folder : StateInit_S_AD_From_IDE_D
    {
        public StateInit_S_AD_From_Folder(UserC_Container_SubWin UC_C_subwin)
            : base(UC_C_subwin)
        {
        }
    }
}
