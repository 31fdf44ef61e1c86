#region#using
#endregion#using

namespace MileRex.OS
{
}
