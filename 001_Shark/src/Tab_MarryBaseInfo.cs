using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the MarryBaseInfo table (Table/MarryBaseInfo.txt): column 0 the id, then
    /// FirstItemNum, FirstMenPaiItemIdList, GoldNum, GoldType, HaveHunLi, ItemId, ItemNum, MailId,
    /// SecondItemNum, SecondMenPaiItemIdList.
    /// </summary>
    public class Tab_MarryBaseInfo : IDataUnit
    {
        public int ID
        {
            // This returns the id without calling Init, so reading it leaves the other columns
            // unparsed in delay mode.
            get { return m_Id; }
        }
        public int FirstItemNum
        {
            get { if (!mIsInit) Init(); return m_FirstItemNum; }
        }
        public List<int> FirstMenPaiItemIdList
        {
            get { if (!mIsInit) Init(); return m_FirstMenPaiItemIdList; }
        }
        public int GoldNum
        {
            get { if (!mIsInit) Init(); return m_GoldNum; }
        }
        public int GoldType
        {
            get { if (!mIsInit) Init(); return m_GoldType; }
        }
        public bool HaveHunLi
        {
            get { if (!mIsInit) Init(); return m_HaveHunLi; }
        }
        public int ItemId
        {
            get { if (!mIsInit) Init(); return m_ItemId; }
        }
        public int ItemNum
        {
            get { if (!mIsInit) Init(); return m_ItemNum; }
        }
        public int MailId
        {
            get { if (!mIsInit) Init(); return m_MailId; }
        }
        public int SecondItemNum
        {
            get { if (!mIsInit) Init(); return m_SecondItemNum; }
        }
        public List<int> SecondMenPaiItemIdList
        {
            get { if (!mIsInit) Init(); return m_SecondMenPaiItemIdList; }
        }
        private int m_Id;
        private int m_FirstItemNum;
        private List<int> m_FirstMenPaiItemIdList;
        private int m_GoldNum;
        private int m_GoldType;
        private bool m_HaveHunLi;
        private int m_ItemId;
        private int m_ItemNum;
        private int m_MailId;
        private int m_SecondItemNum;
        private List<int> m_SecondMenPaiItemIdList;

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
            // The row needs eleven fields (indices 0 to 10). A shorter one throws
            // IndexOutOfRangeException when a property is first read.
            string[] tempString = dataRow.Split('\t');
            m_FirstItemNum = int.Parse(tempString[1]);
            // This list comes from column 2, while its partner SecondMenPaiItemIdList comes from
            // column 10. The two lists are parsed independently.
            m_FirstMenPaiItemIdList = DataProvider.ParseList(tempString[2], int.Parse);
            // GoldNum is an int, so a cell above 2147483647 throws OverflowException here.
            m_GoldNum = int.Parse(tempString[3]);
            m_GoldType = int.Parse(tempString[4]);
            // Only TRUE in any letter case gives true. "1", "yes" or an empty cell become false
            // without an error.
            m_HaveHunLi = tempString[5].ToUpper().Equals("TRUE");
            m_ItemId = int.Parse(tempString[6]);
            m_ItemNum = int.Parse(tempString[7]);
            m_MailId = int.Parse(tempString[8]);
            m_SecondItemNum = int.Parse(tempString[9]);
            m_SecondMenPaiItemIdList = DataProvider.ParseList(tempString[10], int.Parse);
            // The flag is set only once all eleven fields parse. A failure leaves the row in place
            // and the next getter retries.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
