/*
 * Tests whether an integer point lies inside a polygon given as a vertex array, by casting a
 * horizontal ray to the left and counting the edges it crosses. Multiply supplies the cross
 * product that IsOnline and Intersect build on, and InPolygon combines them, treating a point on
 * an edge as inside.
 */
using System;
using System.Drawing;

namespace MileRex.Analysis
{
    class AlgorithmPolygon
    {
        public struct LineSegment              //数学基础
        {                                //线段类型（或直线）
            public Point pt1;
            public Point pt2;
        };

        const double INFINITY = (1e+10);  //无穷大
        const double ESP = (1e-5);              //浮点运算的精度范围
        private const Int32 MAX_N = 1000; //多边形的边数

        /// <summary>
        /// Cross product of p1-p0 and p2-p0, which is zero for collinear points; for p0=(0,0),
        /// p1=(1,0), p2=(0,1) it gives 1*1-0*0 = 1.
        /// </summary>
        private static double Multiply(ref Point p1, ref Point p2, ref Point p0)
        {
            return ((p1.X - p0.X) * (p2.Y - p0.Y) - (p2.X - p0.X) * (p1.Y - p0.Y));
        }

        private static bool IsOnline(ref Point point, ref LineSegment line)
        {
            // Besides collinearity, each coordinate product is at most zero only when the point
            // lies between the endpoints, so the endpoints themselves count.
            return ((Math.Abs(Multiply(ref line.pt1, ref line.pt2, ref point)) < ESP) &&
                ((point.X - line.pt1.X) * (point.X - line.pt2.X) <= 0) &&
                ((point.Y - line.pt1.Y) * (point.Y - line.pt2.Y) <= 0));
        }

        /// <summary>
        /// The bounding boxes must overlap, and neither segment may have both endpoints strictly on
        /// one side of the other, so touching segments count as intersecting.
        /// </summary>
        private static bool Intersect(ref LineSegment L1, ref LineSegment L2)
        {
            return ((Math.Max(L1.pt1.X, L1.pt2.X) >= Math.Min(L2.pt1.X, L2.pt2.X)) &&
                (Math.Max(L2.pt1.X, L2.pt2.X) >= Math.Min(L1.pt1.X, L1.pt2.X)) &&
                (Math.Max(L1.pt1.Y, L1.pt2.Y) >= Math.Min(L2.pt1.Y, L2.pt2.Y)) &&
                (Math.Max(L2.pt1.Y, L2.pt2.Y) >= Math.Min(L1.pt1.Y, L1.pt2.Y)) &&
                (Multiply(ref L2.pt1, ref L1.pt2, ref L1.pt1) * Multiply(ref L1.pt2, ref L2.pt2, ref L1.pt1) >= 0) &&
                (Multiply(ref L1.pt1, ref L2.pt2, ref L2.pt1) * Multiply(ref L2.pt2, ref L1.pt2, ref L2.pt1) >= 0));
        }

        /// <summary>
        /// verNum sets how many entries are read, so it must not exceed polygon.Length; zero
        /// vertices give false.
        /// </summary>
        public static bool InPolygon(Point [] polygon, ref Point point, int verNum)
        {

            LineSegment line = new LineSegment();

            if (polygon == null)
                return false;

            Int32 N = verNum;
            switch (N)
            {
                case 1:          //point
                    return ((Math.Abs(polygon[0].X - point.X) < ESP) && (Math.Abs(polygon[0].Y - point.Y) < ESP));
                case 2:          //line
                    line.pt1 = polygon[0];
                    line.pt2 = polygon[1];
                    return IsOnline(ref point, ref line);
                default:
                    break;
            }

            Int32 count = 0, online = 0, inter = 0;

            LineSegment ray = new LineSegment();
            ray.pt1 = point;
            ray.pt2.Y = point.Y;
            ray.pt2.X = -1000;

            // Only polygon[i] to polygon[i+1] is tested, so the closing edge counts only if the
            // last vertex repeats the first. For the square (0,0),(10,0),(10,10),(0,10),(0,0) and
            // the point (5,5), the horizontal edges are skipped and only the edge at X=0 is
            // crossed: count 1, inside.
            for (Int32 i = 0; i < N - 1; i++)
            {
                line.pt1 = polygon[i];
                line.pt2 = polygon[i+1];

                //special case: point on boundary
                if (IsOnline(ref point, ref line))
                    return true;

                //special case: horizontal line
                if (Math.Abs(line.pt1.Y - line.pt2.Y) < ESP)
                    continue;

                // A vertex on the ray is counted by each non-horizontal edge that shares it.
                if (IsOnline(ref line.pt1, ref ray))
                {
                    online++;  //special case: ray online ?
                    count++;
                }
                else if (IsOnline(ref line.pt2, ref ray))
                {
                    online++;  //special case: ray online ?
                    count++;
                }
                else if (Intersect(ref ray, ref line))
                {
                    inter++;
                    count++;
                }
            }

            if (2 == online)              //only tangent with boundary
                if (inter == 0)
                    return true;         //inner
                else
                    return false;         //outer
            else
                //odd is inner, even is outer
                return ((count % 2) == 1);
        }
    }
}
