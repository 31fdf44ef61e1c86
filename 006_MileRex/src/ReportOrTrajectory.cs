namespace MileRex.Enums
{
    /// <summary>
    /// What the data panel of the older main window shows: the report or the trajectory curve.
    /// </summary>
    public enum ReportOrTrajectory
    {
        Report,
        trajectory
    }
}
