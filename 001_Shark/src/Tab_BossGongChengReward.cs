using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the BossGongChengReward table (Table/BossGongChengReward.txt): column 0 the id, then
    /// BigBossDieDropBoxId, DelHpDropBoxId, ItemCountList, ItemIdList, NormalBossDieDropBoxId,
    /// SmallBossDieDropBoxId.
    /// </summary>
    public class Tab_BossGongChengReward : IDataUnit
    {
        public int BigBossDieDropBoxId
        {
            get { if (!mIsInit) Init(); return m_BigBossDieDropBoxId; }
        }
        public int DelHpDropBoxId
        {
            get { if (!mIsInit) Init(); return m_DelHpDropBoxId; }
        }
        public List<int> ItemCountList
        {
            get { if (!mIsInit) Init(); return m_ItemCountList; }
        }
        public List<int> ItemIdList
        {
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        public int NormalBossDieDropBoxId
        {
            get { if (!mIsInit) Init(); return m_NormalBossDieDropBoxId; }
        }
        public int SmallBossDieDropBoxId
        {
            get { if (!mIsInit) Init(); return m_SmallBossDieDropBoxId; }
        }
        private int m_Id;
        private int m_BigBossDieDropBoxId;
        private int m_DelHpDropBoxId;
        private List<int> m_ItemCountList;
        private List<int> m_ItemIdList;
        private int m_NormalBossDieDropBoxId;
        private int m_SmallBossDieDropBoxId;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. For "4\t..." it is 4, and a row without a
            // tab throws.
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
            // Seven cells are needed (indices 0 to 6). A shorter row throws on the first property
            // read.
            string[] tempString = dataRow.Split('\t');
            m_BigBossDieDropBoxId = int.Parse(tempString[1]);
            m_DelHpDropBoxId = int.Parse(tempString[2]);
            // ItemCountList is read from cell 3 and ItemIdList from cell 4. No length match is
            // checked.
            m_ItemCountList = DataProvider.ParseList(tempString[3], int.Parse);
            m_ItemIdList = DataProvider.ParseList(tempString[4], int.Parse);
            m_NormalBossDieDropBoxId = int.Parse(tempString[5]);
            m_SmallBossDieDropBoxId = int.Parse(tempString[6]);
            mIsInit = true;
            // Set only after all six columns parse, and the text is then dropped so Init never
            // runs on it again.
            dataRow = string.Empty;
        }
    }
}
