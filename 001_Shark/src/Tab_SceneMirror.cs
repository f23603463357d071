using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SceneMirror table (Table/SceneMirror.txt): column 0 the id, then DayGapList,
    /// MirrorCountList, SceneID.
    /// </summary>
    public class Tab_SceneMirror : IDataUnit
    {
        public List<int> DayGapList
        {
            get { if (!mIsInit) Init(); return m_DayGapList; }
        }
        public List<int> MirrorCountList
        {
            get { if (!mIsInit) Init(); return m_MirrorCountList; }
        }
        public int SceneID
        {
            get { if (!mIsInit) Init(); return m_SceneID; }
        }
        private int m_Id;
        private List<int> m_DayGapList;
        private List<int> m_MirrorCountList;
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
            m_DayGapList = DataProvider.ParseList(tempString[1], int.Parse);
            m_MirrorCountList = DataProvider.ParseList(tempString[2], int.Parse);
            m_SceneID = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
