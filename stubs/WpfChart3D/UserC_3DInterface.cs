// Compile-only stand-in for the WpfChart3D library: the 3D surface / scatter chart control that
// 006_MileRex hosts in an ElementHost. WPF does not exist under Mono, so nothing here can run; each
// member says so when called. The chart kinds, axis kinds and view positions are the program's
// own enums, taken here as System.Enum.
using System;
using System.Drawing;

namespace WPFChart3D
{
    /// <summary>A point of a 3D chart.</summary>
    public class Vertex3D
    {
    }
}

namespace WpfChart3D
{
    using WPFChart3D;

    public class UserC_3DInterface : System.Windows.Controls.UserControl
    {
        /// <summary>Palette picture the chart colours come from.</summary>
        public Bitmap m_ImagePalette;

        /// <summary>Vertical offset of the chart in the view.</summary>
        public int OffSet;

        private static NotSupportedException NoWpf()
        {
            return new NotSupportedException("3D charts need WPF, which this platform does not have.");
        }

        public void initObject(Enum zAxesDataType, Enum chart3DType)
        {
            throw NoWpf();
        }

        public bool Get3DImageNeedReview()
        {
            throw NoWpf();
        }

        public void OnBntClickSetPos(Enum position)
        {
            throw NoWpf();
        }

        public void setGridSize(int width, int height)
        {
            throw NoWpf();
        }

        public Vertex3D[] SurfacePlot(Point[] xyPoints, float[] zValues, float[] basicTempData, Size imageSize, Bitmap palette)
        {
            throw NoWpf();
        }

        public void SurfacePlotEx(Point[] xyPoints, float[] zValues, float[] basicTempData, Size imageSize, Bitmap palette, Vertex3D[] vertices)
        {
            throw NoWpf();
        }

        public void ScatterPlot(Point[] xyPoints, float[] zValues, float[] basicTempData, Size imageSize, Bitmap palette, Enum zAxesDataType)
        {
            throw NoWpf();
        }

        /// <summary>Number of dots plotted so far.</summary>
        public int setDotNo()
        {
            throw NoWpf();
        }

        public void realTimeScatterPolt(Point xyPoint, float zValue, int dotIndex, Color color)
        {
            throw NoWpf();
        }
    }
}
