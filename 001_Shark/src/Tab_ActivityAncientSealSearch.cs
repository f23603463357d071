using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ActivityAncientSealSearch table (Table/ActivityAncientSealSearch.txt): column 0
    /// the id, then AddProbability, BackNum, BaseCount, BaseProbability, CcurPrice, CellsNum, CostNum,
    /// ItemList, ItemMaxNumList, ItemNumList, MaxItemsList, Probability, UnlcokMoneyNum,
    /// UnlcokMoneyType, WeightList, WeightMaxList, WorldLevel.
    /// </summary>
    public class Tab_ActivityAncientSealSearch : IDataUnit
    {
        /// <summary>
        /// ID reads the id parsed in Load. Every other getter triggers a full-row parse the first
        /// time it is read.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int AddProbability
        {
            get { if (!mIsInit) Init(); return m_AddProbability; }
        }
        public int BackNum
        {
            get { if (!mIsInit) Init(); return m_BackNum; }
        }
        public int BaseCount
        {
            get { if (!mIsInit) Init(); return m_BaseCount; }
        }
        public int BaseProbability
        {
            get { if (!mIsInit) Init(); return m_BaseProbability; }
        }
        public int CcurPrice
        {
            get { if (!mIsInit) Init(); return m_CcurPrice; }
        }
        public int CellsNum
        {
            get { if (!mIsInit) Init(); return m_CellsNum; }
        }
        public int CostNum
        {
            get { if (!mIsInit) Init(); return m_CostNum; }
        }
        /// <summary>
        /// List getters hand out the stored list, not a copy. A caller's edit is seen by every
        /// later reader of this row.
        /// </summary>
        public List<int> ItemList
        {
            get { if (!mIsInit) Init(); return m_ItemList; }
        }
        public List<int> ItemMaxNumList
        {
            get { if (!mIsInit) Init(); return m_ItemMaxNumList; }
        }
        public List<int> ItemNumList
        {
            get { if (!mIsInit) Init(); return m_ItemNumList; }
        }
        public List<int> MaxItemsList
        {
            get { if (!mIsInit) Init(); return m_MaxItemsList; }
        }
        public int Probability
        {
            get { if (!mIsInit) Init(); return m_Probability; }
        }
        public int UnlcokMoneyNum
        {
            get { if (!mIsInit) Init(); return m_UnlcokMoneyNum; }
        }
        public int UnlcokMoneyType
        {
            get { if (!mIsInit) Init(); return m_UnlcokMoneyType; }
        }
        public List<int> WeightList
        {
            get { if (!mIsInit) Init(); return m_WeightList; }
        }
        public List<int> WeightMaxList
        {
            get { if (!mIsInit) Init(); return m_WeightMaxList; }
        }
        public int WorldLevel
        {
            get { if (!mIsInit) Init(); return m_WorldLevel; }
        }
        private int m_Id;
        private int m_AddProbability;
        private int m_BackNum;
        private int m_BaseCount;
        private int m_BaseProbability;
        private int m_CcurPrice;
        private int m_CellsNum;
        private int m_CostNum;
        private List<int> m_ItemList;
        private List<int> m_ItemMaxNumList;
        private List<int> m_ItemNumList;
        private List<int> m_MaxItemsList;
        private int m_Probability;
        private int m_UnlcokMoneyNum;
        private int m_UnlcokMoneyType;
        private List<int> m_WeightList;
        private List<int> m_WeightMaxList;
        private int m_WorldLevel;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            // Kept until the first successful Init, so in delay mode each unread row still holds
            // its full text.
            this.dataRow = dataRow;
            // For "2001\t5\t..." IndexOf gives 4, and Substring(0, 4) yields "2001". With no tab,
            // IndexOf gives -1 and Substring throws ArgumentOutOfRangeException.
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
            // Eighteen fields are needed, indices 0 to 17. Each index follows the column order in
            // the summary, so inserting a column in the file shifts every later index.
            string[] tempString = dataRow.Split('\t');
            m_AddProbability = int.Parse(tempString[1]);
            m_BackNum = int.Parse(tempString[2]);
            m_BaseCount = int.Parse(tempString[3]);
            m_BaseProbability = int.Parse(tempString[4]);
            m_CcurPrice = int.Parse(tempString[5]);
            m_CellsNum = int.Parse(tempString[6]);
            m_CostNum = int.Parse(tempString[7]);
            m_ItemList = DataProvider.ParseList(tempString[8], int.Parse);
            m_ItemMaxNumList = DataProvider.ParseList(tempString[9], int.Parse);
            m_ItemNumList = DataProvider.ParseList(tempString[10], int.Parse);
            m_MaxItemsList = DataProvider.ParseList(tempString[11], int.Parse);
            m_Probability = int.Parse(tempString[12]);
            m_UnlcokMoneyNum = int.Parse(tempString[13]);
            m_UnlcokMoneyType = int.Parse(tempString[14]);
            m_WeightList = DataProvider.ParseList(tempString[15], int.Parse);
            m_WeightMaxList = DataProvider.ParseList(tempString[16], int.Parse);
            m_WorldLevel = int.Parse(tempString[17]);
            // Set after the last parse, so a failure partway through is never marked done. The
            // next read splits the row again and retries.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
