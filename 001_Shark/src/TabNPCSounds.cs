/*
 * Holds one row of a two-column tab-separated table that maps an integer ID to an integer SoundID.
 * Load reads both at once or, under DataProvider.IsDelayLoad, keeps the row and reads only the ID,
 * leaving SoundID to Init on its first read.
 */
using System;

namespace Shark
{
    public class Tab_NPCSounds : IDataUnit
    {
        private string dataRow = string.Empty;
        private bool mIsInit = false;

        #region 列定义

        private int m_ID;

        /// <summary>
        /// Id
        /// </summary>
		public int ID
        {
            get
            {
                return m_ID;
            }
            set
            {
                m_ID = value;
            }
        }

        private int m_SoundID;

        /// <summary>
        /// SoundID
        /// </summary>
		public int SoundID
        {
            get
            {
                if (!mIsInit) Init();
                return m_SoundID;
            }
            set
            {
                m_SoundID = value;
            }
        }

        #endregion

        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // For "4\t900" this sets m_ID to 4 and keeps the whole row for Init.
                this.m_ID = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Only columns 0 and 1 are read; extra cells are ignored, and a missing second
                // cell throws IndexOutOfRangeException.
                string[] arrayDRCol = dataRow.Split('\t');

                m_ID = int.Parse(arrayDRCol[0]);
                m_SoundID = int.Parse(arrayDRCol[1]);

                mIsInit = true;
            }
        }

        public int GetId()
        {
            return ID;
        }

        /// <summary>
        /// Parses column 1 on the first SoundID read, then marks the row parsed and empties it.
        /// </summary>
        private void Init()
        {
            string[] arrayDRCol = dataRow.Split('\t');

            m_SoundID = int.Parse(arrayDRCol[1]);

            mIsInit = true;
            dataRow = string.Empty;
        }
    }

    /// <summary>
    /// NPCSounds表数据管理器
    /// </summary>
    public class Tab_NPCSoundsProvider : DataInstance<Tab_NPCSounds>
    {
    }
}
