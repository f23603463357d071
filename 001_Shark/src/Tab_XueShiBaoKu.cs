using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the XueShiBaoKu table (Table/XueShiBaoKu.txt): column 0 the id, then CardBossCom,
    /// CardBossKill, CardScoreList, DropIDList.
    /// </summary>
    public class Tab_XueShiBaoKu : IDataUnit
    {
        /// <summary>
        /// Id reads m_Id directly and never triggers Init, so it can't fail once Load has returned.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int CardBossCom
        {
            get { if (!mIsInit) Init(); return m_CardBossCom; }
        }
        public int CardBossKill
        {
            get { if (!mIsInit) Init(); return m_CardBossKill; }
        }
        public List<long> CardScoreList
        {
            // Each read returns the same list instance. A change made through one reference is
            // seen by every later reader of this row.
            get { if (!mIsInit) Init(); return m_CardScoreList; }
        }
        public List<int> DropIDList
        {
            get { if (!mIsInit) Init(); return m_DropIDList; }
        }
        private int m_Id;
        private int m_CardBossCom;
        private int m_CardBossKill;
        private List<long> m_CardScoreList;
        private List<int> m_DropIDList;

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
            // A row needs at least five tab-separated fields. The two list cells are handed to
            // DataProvider.ParseList with the element parser for their type.
            string[] tempString = dataRow.Split('\t');
            m_CardBossCom = int.Parse(tempString[1]);
            m_CardBossKill = int.Parse(tempString[2]);
            m_CardScoreList = DataProvider.ParseList(tempString[3], long.Parse);
            m_DropIDList = DataProvider.ParseList(tempString[4], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
