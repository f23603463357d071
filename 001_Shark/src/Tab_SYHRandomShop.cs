using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SYHRandomShop table (Table/SYHRandomShop.txt): column 0 the id, then
    /// ConsumItemId, ConsumNum, CountLimit, IsMenPaiReq, ItemID, LevelLimit, MenPaiItemList, Weight,
    /// actType.
    /// </summary>
    public class Tab_SYHRandomShop : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int ConsumItemId
        {
            get { if (!mIsInit) Init(); return m_ConsumItemId; }
        }
        public int ConsumNum
        {
            get { if (!mIsInit) Init(); return m_ConsumNum; }
        }
        public int CountLimit
        {
            get { if (!mIsInit) Init(); return m_CountLimit; }
        }
        public bool IsMenPaiReq
        {
            get { if (!mIsInit) Init(); return m_IsMenPaiReq; }
        }
        public int ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public List<int> MenPaiItemList
        {
            get { if (!mIsInit) Init(); return m_MenPaiItemList; }
        }
        public int Weight
        {
            get { if (!mIsInit) Init(); return m_Weight; }
        }
        public int actType
        {
            get { if (!mIsInit) Init(); return m_actType; }
        }
        private int m_Id;
        private int m_ConsumItemId;
        private int m_ConsumNum;
        private int m_CountLimit;
        private bool m_IsMenPaiReq;
        private int m_ItemID;
        private int m_LevelLimit;
        private List<int> m_MenPaiItemList;
        private int m_Weight;
        private int m_actType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // int.Parse throws on a blank or non-numeric id, and a row with no tab makes Substring
            // throw before that.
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
            // Ten tab-separated fields are required: the id, then indexes 1 to 9 in the order
            // below with actType last. A missing field throws IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            m_ConsumItemId = int.Parse(tempString[1]);
            m_ConsumNum = int.Parse(tempString[2]);
            m_CountLimit = int.Parse(tempString[3]);
            // Any letter case of "true" gives true. Anything else, including "1", a blank or
            // misspelt text, gives false without throwing, unlike the int columns.
            m_IsMenPaiReq = tempString[4].ToUpper().Equals("TRUE");
            m_ItemID = int.Parse(tempString[5]);
            m_LevelLimit = int.Parse(tempString[6]);
            m_MenPaiItemList = DataProvider.ParseList(tempString[7], int.Parse);
            m_Weight = int.Parse(tempString[8]);
            m_actType = int.Parse(tempString[9]);
            // Set only after all nine columns have parsed, so a failure leaves dataRow for another
            // attempt.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
