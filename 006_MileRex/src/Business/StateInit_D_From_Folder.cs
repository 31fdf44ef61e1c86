using MileRex.UserControls.UserC_Channel;

namespace MileRex.Business
{
    /// <summary>
    /// Layout of visible and infrared sequences read from a folder: the same as a dual sequence file, with the play bar.
    /// </summary>
    class StateInit_D_From_Folder : StateInit_D_From_IDE_D
    {
        public StateInit_D_From_Folder(UserC_Container_SubWin UC_C_subwin)
            : base(UC_C_subwin)
        {
        }
    }
}
