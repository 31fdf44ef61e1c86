/*
 * Computes the axis-aligned bounding box of the first pointNum ROI vertices and returns its area,
 * leaving the box edges in the public fields for callers to read afterwards.
 */
using System.Drawing;

namespace MileRex.Analysis
{
    //矩形ROIの領域データを示した際に用いる矩形描画のクラス
    class Rectangle
    {
        public int minX;
        public int minY;
    	public int maxX;
    	public int maxY;
        private int m_width;
        private int m_height;

        public Rectangle() { }

        //描画した矩形ROIの面積を返す
        public int GetAreaRate(Point[] VertexPoint, int pointNum)
        {
            // VertexPoint needs at least one element, and pointNum must not exceed its length.
            minX = VertexPoint[0].X;
            minY = VertexPoint[0].Y;
            maxX = 0;
            maxY = 0;
            int i = 0;
            //各種端部の最大･最小の座標値を取得
           	for(i = 0; i < pointNum ; i++){
                if (VertexPoint[i].X >= maxX)maxX = VertexPoint[i].X;
                if (VertexPoint[i].X <= minX)minX = VertexPoint[i].X;
                if (VertexPoint[i].Y >= maxY)maxY = VertexPoint[i].Y;
                if (VertexPoint[i].Y <= minY)minY = VertexPoint[i].Y;
            }
	
		//書いた矩形のｘｙ座標より面積出す（ピクセル数ではない）
        m_width = maxX - minX;
        m_height = maxY - minY;
        //端の点が被ることを防止（最端で横になる矩形ROIの描画が出来ないため）
        if (m_width >= 1)m_width = m_width + 1;
        if (m_height >= 1)m_height = m_height + 1;
        return m_width * m_height;
	
	}
    }
}
