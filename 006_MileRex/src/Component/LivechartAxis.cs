/*
 * Keeps a fixed-length sliding window of float samples for a live chart line, together with its
 * name and colour. init sets the window length, and AddValue pushes a sample, drops the oldest and
 * copies the window oldest-first into m_data for drawing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using MileRex.CustomerControls;

namespace MileRex.Component
{
    public class LivechartAxis
    {
        /// <summary>
        /// Always holds exactly m_Size values once the first sample has arrived.
        /// </summary>
        private Queue<float> m_LiveQueue;
        private int m_Size;
        /// <summary>
        /// Number of real samples received, capped at m_Size.
        /// </summary>
        private int m_CurSize;
        public float[] m_data;
        /// <summary>
        /// 0 until the first AddValue after init, then 1.
        /// </summary>
        private int m_initFlag;
        public string m_GraphName = "";
        public Color m_color = Color.Orange;

        public LivechartAxis()
        {
        }

        /// <summary>
        /// Must be called before AddValue; otherwise the queue is null. Calling it again discards
        /// all samples and restarts filling.
        /// </summary>
        public void init(int count)
        {
            m_CurSize = 0;
            m_Size = count;
            m_initFlag = 0;
            m_LiveQueue = new Queue<float>(count);
            m_data = new float[count];
        }

        public void initGraphName(string str)
        {
            m_GraphName = str;
        }

        public void SetColor(byte r, byte g, byte b)
        {
            // Alpha is 255, so the line is fully opaque.
            m_color = Color.FromArgb(r, g, b);
        }


        public void AddValue(float data)
        {            
            // The first sample fills the whole window so the line starts flat. With count 3,
            // AddValue(5) gives [5,5,5], AddValue(7) gives [5,5,7], AddValue(9) gives [5,7,9] and
            // AddValue(2) gives [7,9,2], with m_CurSize at 1, 2, 3, 3.
            if (m_initFlag== 0)
            {
                // init Queue
                for (int i = 0; i < m_Size; i++)
                {
                    m_LiveQueue.Enqueue(data);
                }

                m_CurSize = 1;
                m_initFlag = 1;

                m_LiveQueue.CopyTo(m_data, 0);
            }
            else
            {
                // With count 0 the queue stays empty and this Dequeue throws on the second sample.
                m_LiveQueue.Dequeue();
                m_LiveQueue.Enqueue(data);
                if (m_CurSize < m_Size)
                {
                    m_CurSize++;
                }
                m_LiveQueue.CopyTo(m_data, 0);
            }
        }

        public int GetQueueSize()
        {
            return m_Size;
        }

        public int GetCurSize()
        {
            return m_CurSize;
        }

    }
}
