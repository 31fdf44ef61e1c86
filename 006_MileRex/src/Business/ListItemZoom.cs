namespace MileRex.Business
{
    /// <summary>
    /// Entry of the zoom list: the zoom factor (1.5 for 150 %), shown as a percentage.
    /// </summary>
    public class ListItemZoom
    {
        public float ZoomSize;

        public ListItemZoom(float zoomSize)
        {
            ZoomSize = zoomSize;
        }

        public override string ToString()
        {
            return (int)System.Math.Round(ZoomSize * 100) + "%";
        }
    }
}
