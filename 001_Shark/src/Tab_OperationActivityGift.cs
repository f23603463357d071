using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the OperationActivityGift table (Table/OperationActivityGift.txt): column 0 the id,
    /// then GiftIDList, GiftJobIDList, GiftJobNum, GiftLevel, GiftNumList, GiftTypeList, IsBanding,
    /// NumLimit, Param, TwoGiftJobIdList, TwoGiftJobNum, Type.
    /// </summary>
    public class Tab_OperationActivityGift : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public List<int> GiftIDList
        {
            get { if (!mIsInit) Init(); return m_GiftIDList; }
        }
        public List<int> GiftJobIDList
        {
            get { if (!mIsInit) Init(); return m_GiftJobIDList; }
        }
        public int GiftJobNum
        {
            get { if (!mIsInit) Init(); return m_GiftJobNum; }
        }
        public int GiftLevel
        {
            get { if (!mIsInit) Init(); return m_GiftLevel; }
        }
        public List<int> GiftNumList
        {
            get { if (!mIsInit) Init(); return m_GiftNumList; }
        }
        public List<int> GiftTypeList
        {
            get { if (!mIsInit) Init(); return m_GiftTypeList; }
        }
        public bool IsBanding
        {
            get { if (!mIsInit) Init(); return m_IsBanding; }
        }
        public int NumLimit
        {
            get { if (!mIsInit) Init(); return m_NumLimit; }
        }
        public int Param
        {
            get { if (!mIsInit) Init(); return m_Param; }
        }
        public List<int> TwoGiftJobIdList
        {
            get { if (!mIsInit) Init(); return m_TwoGiftJobIdList; }
        }
        public int TwoGiftJobNum
        {
            get { if (!mIsInit) Init(); return m_TwoGiftJobNum; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private List<int> m_GiftIDList;
        private List<int> m_GiftJobIDList;
        private int m_GiftJobNum;
        private int m_GiftLevel;
        private List<int> m_GiftNumList;
        private List<int> m_GiftTypeList;
        private bool m_IsBanding;
        private int m_NumLimit;
        private int m_Param;
        private List<int> m_TwoGiftJobIdList;
        private int m_TwoGiftJobNum;
        private int m_Type;

        private string dataRow = string.Empty;
        /// <summary>
        /// Read by every getter except ID and GetId.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row starting "305\t" gets id 305. int.Parse accepts surrounding spaces but not an
            // empty cell or a missing tab.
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
            // Thirteen cells are needed, indexes 0 to 12. A shorter row throws
            // IndexOutOfRangeException at the first missing index.
            string[] tempString = dataRow.Split('\t');
            m_GiftIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_GiftJobIDList = DataProvider.ParseList(tempString[2], int.Parse);
            m_GiftJobNum = int.Parse(tempString[3]);
            m_GiftLevel = int.Parse(tempString[4]);
            m_GiftNumList = DataProvider.ParseList(tempString[5], int.Parse);
            m_GiftTypeList = DataProvider.ParseList(tempString[6], int.Parse);
            // Case is ignored, so "true" or "True" gives true. Any other text, including "1" or an
            // empty cell, gives false instead of throwing.
            m_IsBanding = tempString[7].ToUpper().Equals("TRUE");
            m_NumLimit = int.Parse(tempString[8]);
            m_Param = int.Parse(tempString[9]);
            m_TwoGiftJobIdList = DataProvider.ParseList(tempString[10], int.Parse);
            m_TwoGiftJobNum = int.Parse(tempString[11]);
            m_Type = int.Parse(tempString[12]);
            // Marked done only after all thirteen cells parse, so a failed parse leaves the row in
            // place for another try.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
