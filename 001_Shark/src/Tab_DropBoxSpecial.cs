using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the DropBoxSpecial table (Table/DropBoxSpecial.txt): column 0 the id, then
    /// BossCollectDropId, CollectDropId, CommonDropBoxId, FestivalDrop, FestivalDropBossFourList,
    /// FestivalDropBossList, FestivalDropBossThreeList, FestivalDropBossTwoList, FestivalDropFour,
    /// FestivalDropThree, FestivalDropTwo, WanGuBossDropIdList, WanGuMonsterDropIdList, WuZhuanDrop,
    /// ZhuanZhiDropBox, ZhuanZhiLvl.
    /// </summary>
    public class Tab_DropBoxSpecial : IDataUnit
    {
        public int BossCollectDropId
        {
            // The first read of any property parses all sixteen columns at once, so reading one
            // costs the same as reading all.
            get { if (!mIsInit) Init(); return m_BossCollectDropId; }
        }
        public int CollectDropId
        {
            get { if (!mIsInit) Init(); return m_CollectDropId; }
        }
        public int CommonDropBoxId
        {
            get { if (!mIsInit) Init(); return m_CommonDropBoxId; }
        }
        public int FestivalDrop
        {
            get { if (!mIsInit) Init(); return m_FestivalDrop; }
        }
        public List<int> FestivalDropBossFourList
        {
            get { if (!mIsInit) Init(); return m_FestivalDropBossFourList; }
        }
        public List<int> FestivalDropBossList
        {
            get { if (!mIsInit) Init(); return m_FestivalDropBossList; }
        }
        public List<int> FestivalDropBossThreeList
        {
            get { if (!mIsInit) Init(); return m_FestivalDropBossThreeList; }
        }
        public List<int> FestivalDropBossTwoList
        {
            get { if (!mIsInit) Init(); return m_FestivalDropBossTwoList; }
        }
        public int FestivalDropFour
        {
            get { if (!mIsInit) Init(); return m_FestivalDropFour; }
        }
        public int FestivalDropThree
        {
            get { if (!mIsInit) Init(); return m_FestivalDropThree; }
        }
        public int FestivalDropTwo
        {
            get { if (!mIsInit) Init(); return m_FestivalDropTwo; }
        }
        public List<int> WanGuBossDropIdList
        {
            get { if (!mIsInit) Init(); return m_WanGuBossDropIdList; }
        }
        public List<int> WanGuMonsterDropIdList
        {
            get { if (!mIsInit) Init(); return m_WanGuMonsterDropIdList; }
        }
        public int WuZhuanDrop
        {
            get { if (!mIsInit) Init(); return m_WuZhuanDrop; }
        }
        public int ZhuanZhiDropBox
        {
            get { if (!mIsInit) Init(); return m_ZhuanZhiDropBox; }
        }
        public int ZhuanZhiLvl
        {
            get { if (!mIsInit) Init(); return m_ZhuanZhiLvl; }
        }
        private int m_Id;
        private int m_BossCollectDropId;
        private int m_CollectDropId;
        private int m_CommonDropBoxId;
        private int m_FestivalDrop;
        private List<int> m_FestivalDropBossFourList;
        private List<int> m_FestivalDropBossList;
        private List<int> m_FestivalDropBossThreeList;
        private List<int> m_FestivalDropBossTwoList;
        private int m_FestivalDropFour;
        private int m_FestivalDropThree;
        private int m_FestivalDropTwo;
        private List<int> m_WanGuBossDropIdList;
        private List<int> m_WanGuMonsterDropIdList;
        private int m_WuZhuanDrop;
        private int m_ZhuanZhiDropBox;
        private int m_ZhuanZhiLvl;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Column 0 is the text before the first tab: "305\t..." gives IndexOf 3 and id 305. A
            // row without a tab makes Substring throw.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            if (!DataProvider.IsDelayLoad)
            {
                // With delay loading off, a malformed cell throws while the table loads rather
                // than on a later read.
                Init();
            }
        }

        public int GetId()
        {
            return m_Id;
        }

        private void Init()
        {
            // The row needs 17 fields (indices 0 to 16). Shorter rows throw
            // IndexOutOfRangeException and extra fields are ignored.
            string[] tempString = dataRow.Split('\t');
            m_BossCollectDropId = int.Parse(tempString[1]);
            m_CollectDropId = int.Parse(tempString[2]);
            m_CommonDropBoxId = int.Parse(tempString[3]);
            m_FestivalDrop = int.Parse(tempString[4]);
            // Order is alphabetical by field name, so FestivalDropBossFourList (5) precedes
            // FestivalDropBossList (6), and the int FestivalDropFour only comes at 9. A column
            // inserted by name shifts every index after it.
            m_FestivalDropBossFourList = DataProvider.ParseList(tempString[5], int.Parse);
            m_FestivalDropBossList = DataProvider.ParseList(tempString[6], int.Parse);
            m_FestivalDropBossThreeList = DataProvider.ParseList(tempString[7], int.Parse);
            m_FestivalDropBossTwoList = DataProvider.ParseList(tempString[8], int.Parse);
            m_FestivalDropFour = int.Parse(tempString[9]);
            m_FestivalDropThree = int.Parse(tempString[10]);
            m_FestivalDropTwo = int.Parse(tempString[11]);
            // Both list columns go through DataProvider.ParseList, like every other list column in
            // this row.
            m_WanGuBossDropIdList = DataProvider.ParseList(tempString[12], int.Parse);
            m_WanGuMonsterDropIdList = DataProvider.ParseList(tempString[13], int.Parse);
            m_WuZhuanDrop = int.Parse(tempString[14]);
            m_ZhuanZhiDropBox = int.Parse(tempString[15]);
            m_ZhuanZhiLvl = int.Parse(tempString[16]);
            // Reached only when every column has parsed, so a failing cell is retried on each
            // later read.
            mIsInit = true;
            // The raw text is cleared. A fresh Load is the only way to supply the row again.
            dataRow = string.Empty;
        }
    }
}
