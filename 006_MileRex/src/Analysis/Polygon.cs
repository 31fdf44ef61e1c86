/*
 * Measures a shape's area in pixels on a fixed image grid. For shapes other than the circle, it
 * also writes a per-pixel mask of which pixels lie inside the shape. GetAreaRate forwards to
 * GetPolygonAreaRate, which fills coorBound with the vertices' bounding box and copies the
 * vertices into a 100-slot buffer. It then either applies the circle formula or rasterises the
 * polygon. Rasterising tests each pixel in the clamped box with AlgorithmPolygon.InPolygon, then
 * patches each row that holds a vertex from its neighbouring rows, keeping the running count equal
 * to the number of set pixels.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace MileRex.Analysis
{
    class Polygon
    {
        /// <summary>
        /// The grid size is set once in the constructor. validRegion is read as a row-major array
        /// in which pixel (x, y) sits at x + y * imageWidth, so it must hold at least imageWidth *
        /// imageHeight bytes.
        /// </summary>
        private int imageWidth;
        private int imageHeight;
        public int[] m_coorBound = new int[4];
        public int[] m_posBound = new int[2];
        /// <summary>
        /// Scratch copy of the vertices, cleared and refilled on each GetPolygonAreaRate call; at
        /// most 100 vertices fit.
        /// </summary>
        private Point[] m_Point = new Point[100];
        public Polygon(int imageWidth, int imageHeight)
        {
            this.imageWidth = imageWidth;
            this.imageHeight = imageHeight;
        }

        public void Init()
        {


        }

        public void GetAreaRate(Int16 shapeFlag, Point[] VertexPoint, int pointNum, byte[] validRegion, int[] coorBound, ref int area)
        {
            GetPolygonAreaRate(shapeFlag, VertexPoint, pointNum, validRegion, coorBound, ref area);
        }
        /// <summary>
        /// Results go back through the arguments: coorBound gets minX, minY, maxX, maxY, area gets
        /// the pixel count or circle area, and validRegion gets the mask. If any of the three
        /// arrays is null, the method returns with nothing written.
        /// </summary>
        public void GetPolygonAreaRate(Int16 shapeFlag, Point[] VertexPoint, int pointNum, byte[] validRegion, int[] coorBound, ref int area)
        {
            if (VertexPoint == null || coorBound == null || validRegion == null )
                return;

            // The minimum starts at vertex 0 but both maxima start at 0, so if every vertex has a
            // negative X (or Y) that maximum stays 0.
            coorBound[0] = VertexPoint[0].X;
            coorBound[1] = VertexPoint[0].Y;
            coorBound[2] = 0;
            coorBound[3] = 0;
            for (int i = 0; i < pointNum; i++)
            {
                if (coorBound[0] > VertexPoint[i].X)
                    coorBound[0] = VertexPoint[i].X;
                if (coorBound[2] < VertexPoint[i].X)
                    coorBound[2] = VertexPoint[i].X;
                if (coorBound[1] > VertexPoint[i].Y)
                    coorBound[1] = VertexPoint[i].Y;
                if (coorBound[3] < VertexPoint[i].Y)
                    coorBound[3] = VertexPoint[i].Y;
            }

            for (int i = 0; i < 100; i++)
            {
                m_Point[i].X = 0;
                m_Point[i].Y = 0;
            }
            // CopyTo throws if VertexPoint has more than 100 elements; entries past pointNum are
            // copied but only the first pointNum are used afterwards.
            VertexPoint.CopyTo(m_Point, 0);

            {
                int r;
                int index;
                int sn;
                int width;
                bool inPolygon;
                Point point;
                int yMin, yMax, xMin, xMax;
                int i, j;
                int lineArea;
                int pointArea;
                int pointTemp, pointTemp2;
                Int16 sp = shapeFlag;
                switch (sp)
                {

                    case 3/*CIRCLE_SHAPE*/:
                        // Only vertices 0 and 1 matter here: their X distance plus one, halved
                        // with integer division, is the radius. For example, X = 10 and 30 give r
                        // = 21 / 2 = 10 and area = (int)314.159 = 314. validRegion is left
                        // untouched in this case.
                        r = (Math.Abs(m_Point[0].X - m_Point[1].X) + 1) / 2;
                        area = (int)(Math.PI * r * r);
                        break;
                    default:
                        for (int i2 = 0; i2 < imageHeight * imageWidth; i2++)
                        {
                            validRegion[i2] = 0;
                        }
                        index = 0;
                        sn = 0;
                        inPolygon = false;
                        point = new Point();
                        // The box is clamped to the image, and the loops below stop before yMax
                        // and xMax, so the box's bottom row and right column are never tested in
                        // this pass.
                        yMin = coorBound[1];
                        if (yMin < 0)
                            yMin = 0;
                        yMax = coorBound[3];
                        if (yMax > imageHeight)
                            yMax = imageHeight;
                        xMin = coorBound[0];
                        if (xMin < 0)
                            xMin = 0;
                        xMax = coorBound[2];
                        if (xMax > imageWidth)
                            xMax = imageWidth;
                        for (i = yMin; i < yMax; i++)
                        {
                            for (j = xMin; j < xMax; j++)
                            {
                                if (j < 0 || j >= imageWidth || i < 0 || i >= imageHeight)
                                    continue;
                                sn = j + i * imageWidth;
                                point.X = j;
                                point.Y = i;
                                // Each pixel found inside is set to 1 and counted in index, so
                                // index equals the number of 1s in the mask.
                                inPolygon = AlgorithmPolygon.InPolygon(m_Point, ref point, pointNum);

                                if (inPolygon == true)
                                {
                                    validRegion[sn] = (byte)1;
                                    index++;
                                }
                            }
                        }


                        lineArea = 0;
                        pointArea = 0;
                        // For each vertex, the mask row at that vertex's Y is rewritten from its
                        // neighbouring rows across columns xMin to xMax - 1, and index is adjusted
                        // for every pixel that flips.
                        for (int k = 0; k < pointNum; k++)
                        {
                            // For a vertex on or above the top edge, a top-row pixel is cleared
                            // wherever the pixel below it in row 1 is 0.
                            if (m_Point[k].Y <= 0)
                            {
                                for (int u = xMin; u < xMax; u++)
                                {
                                    sn = u + imageWidth;
                                    pointArea = validRegion[sn];
                                    if (pointArea == 0)
                                    {
                                        sn = u;
                                        if (validRegion[sn] == 1)
                                            index--;
                                        validRegion[sn] = 0;
                                    }
                                }
                                continue;
                            }

                            // For a vertex on or below the bottom edge, the last row is cleared
                            // wherever the row above it is 0; the bounds checks skip any index
                            // outside the array.
                            if (m_Point[k].Y >= imageHeight - 1)
                            {
                                for (int u = xMin; u < xMax; u++)
                                {
                                    sn = u + (imageHeight - 1 - 1) * imageWidth;
                                    if (sn >= imageHeight * imageWidth || sn < 0)
                                        continue;
                                    lineArea = validRegion[sn];
                                    if (lineArea == 0)
                                    {
                                        sn = u + (imageHeight - 1) * imageWidth;
                                        if (sn >= imageHeight * imageWidth)
                                            continue;
                                        if (validRegion[sn] == 1)
                                            index--;
                                        validRegion[sn] = 0;
                                    }
                                }
                                continue;
                            }

                            for (int u = xMin; u < xMax; u++)
                            {
                                sn = u + ((m_Point[k].Y - 1) * imageWidth);
                                if (sn >= imageHeight * imageWidth || sn < 0)
                                    continue;
                                lineArea = validRegion[sn];
                                sn = u + (m_Point[k].Y + 1) * imageWidth;
                                if (sn >= imageHeight * imageWidth)
                                    continue;
                                pointArea = validRegion[sn];
                                // For an interior vertex row, a pixel is cleared when the rows
                                // above and below are both 0, and set when either is 1. For
                                // example, above = 1 and below = 0 turns the vertex-row pixel on
                                // and adds one to index.
                                if ((lineArea == 0) && (pointArea == 0))
                                {
                                    sn = u + (m_Point[k].Y) * imageWidth;
                                    if (sn >= imageHeight * imageWidth)
                                        continue;
                                    if (validRegion[sn] == 1)
                                        index--;
                                    validRegion[sn] = 0;
                                }
                                if ((1 == lineArea) || (1 == pointArea))
                                {
                                    sn = u + (m_Point[k].Y) * imageWidth;
                                    if (sn >= imageHeight * imageWidth)
                                        continue;
                                    if (validRegion[sn] == 0)
                                        index++;
                                    validRegion[sn] = 1;
                                }
                            }



                        }


                        // The area is the final count of 1s in the mask, in pixels.
                        area = index;
                        break;



                }
            }
        }


    }
}
