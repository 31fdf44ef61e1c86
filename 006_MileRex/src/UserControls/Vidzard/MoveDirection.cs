namespace MileRex.UserControls.Vidzard
{
    /// <summary>
    /// Direction in which the fused visible image is moved over the infrared one.
    /// </summary>
    public enum MoveDirection
    {
        UP,
        Down,
        Left,
        Right
    }
}
