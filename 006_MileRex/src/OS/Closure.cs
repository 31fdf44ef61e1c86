namespace MileRex.OS
{
}
