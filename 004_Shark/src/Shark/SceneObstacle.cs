/*
 * Stores walkability for a map as a byte grid at twice the map resolution. Positions are scaled by
 * OBSTACLE_SCALE and converted with MyUtility.Float2Int45 before the grid is indexed. Reads
 * outside the grid return -1 and writes outside it are ignored.
 */
using UnityEngine;

namespace Shark
{
    public class SceneObstacle
    {
        public static int OBSTACLE_VALUE_INVALID   = -1;
        public static int OBSTACLE_VALUE_WALKABLE  = 0;
        public static int OBSTACLE_VALUE_WALKDISABLE = 1;

        public readonly int OBSTACLE_SCALE = 2;

        private int m_nWidth = 0;
        private int m_nHeight = 0;
        private int m_nScaleWidth = 0;
        private int m_nScaleHeight = 0;
        private byte[] m_ObstacleData = null;

        /// <summary>
        /// Each scaled dimension is size × 2 + 1. Init(10, 5) gives a 21 × 11 grid of 231 bytes.
        /// The new array is all zeros, so every cell starts at OBSTACLE_VALUE_WALKABLE. Before
        /// Init, both scaled sizes are 0, so every read returns -1 and the null array is never
        /// touched.
        /// </summary>
        public void Init(int nWidth, int nHeight)
        {
            m_nWidth = nWidth;
            m_nHeight = nHeight;
            m_nScaleWidth = nWidth * OBSTACLE_SCALE + 1;
            m_nScaleHeight = nHeight * OBSTACLE_SCALE + 1;
            m_ObstacleData = new byte[m_nScaleHeight * m_nScaleWidth];
        }

        public void Load(string strObstacleFileName)
        {
        }

        public void SetScaleObastacleValue(int nX, int nZ, byte nValue)
        {
            if (nX >= 0 && nX < m_nScaleWidth
                && nZ >= 0 && nZ < m_nScaleHeight)
            {
                // The grid is stored row by row along z. Cell (6, 3) in a 21-wide grid sits at
                // index 21 × 3 + 6 = 69.
                m_ObstacleData[m_nScaleWidth * nZ + nX] = nValue;
            }
        }

        // Negative value means no obstacle info.
        public int GetObstacleValue(int nX, int nZ)
        {
            // -1 matches OBSTACLE_VALUE_INVALID.
            int nRet = -1;

            if (nX >= 0 && nX < m_nScaleWidth
                && nZ >= 0 && nZ < m_nScaleHeight)
            {
                nRet = m_ObstacleData[m_nScaleWidth * nZ + nX];
            }

            return nRet;
        }

        public void SetScaleObstacleValue(Vector3 vPos, byte nValue)
        {
            SetScaleObastacleValue(
                MyUtility.Float2Int45(vPos.x * OBSTACLE_SCALE),
                MyUtility.Float2Int45(vPos.z * OBSTACLE_SCALE),
                nValue);
        }

        public int GetObstacleValue(Vector3 vPos)
        {
            return GetObstacleValue(
                MyUtility.Float2Int45(vPos.x * OBSTACLE_SCALE),
                MyUtility.Float2Int45(vPos.z * OBSTACLE_SCALE));
        }

        public int GetScaleWidth()
        {
            return m_nScaleWidth;
        }

        public int GetScaleHeight()
        {
            return m_nScaleHeight;
        }

        public int GetWidth()
        {
            return m_nWidth;
        }

        public int GetHeight()
        {
            return m_nHeight;
        }
    }
}
