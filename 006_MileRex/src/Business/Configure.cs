using System.Windows.Forms;
namespace MileRex.Business
{
}
/// <summary>
/// These enums sit outside MileRex.Business, in the global namespace. AdjustType skips 2, so area
/// is 3.
/// </summary>
public enum AdjustType { auto, manual, area = 3, temp = 4 };
public enum FileFilter
{ None = -1,
    MoreThanOrEqual_MaxTemp,
    LessThan_MaxTemp,
    LessThanOrEqual_MinTemp,
    MoreThan_MinTemp,
    BetweenMaxAndMinTemp,
    OutMaxAndMinTemp };
public enum ImageCount { singleImage, allImage };

/// <summary>
/// Values are explicit, so NoInit 0 through Repair 4 must not be renumbered.
/// </summary>
public enum ConnectState { NoInit = 0, Success, Fail, GetFail, Repair = 4 }
