using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the PostionRandom table (Table/PostionRandom.txt): column 0 the id, then PosXList,
    /// PosZList, SceneID.
    /// </summary>
    public class Tab_PostionRandom : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public List<int> PosXList
        {
            get { if (!mIsInit) Init(); return m_PosXList; }
        }
        public List<int> PosZList
        {
            get { if (!mIsInit) Init(); return m_PosZList; }
        }
        public int SceneID
        {
            get { if (!mIsInit) Init(); return m_SceneID; }
        }
        private int m_Id;
        private List<int> m_PosXList;
        private List<int> m_PosZList;
        private int m_SceneID;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                Init();
            }
        }

        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            m_PosXList = DataProvider.ParseList(tempString[1], int.Parse);
            m_PosZList = DataProvider.ParseList(tempString[2], int.Parse);
            m_SceneID = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
