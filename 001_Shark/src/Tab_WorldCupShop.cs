using System;

namespace Shark
{
    /// <summary>
    /// One row of the WorldCupShop table (Table/WorldCupShop.txt): column 0 the id, then ItemID, Limit,
    /// MonstCost, Type.
    /// </summary>
    public class Tab_WorldCupShop : IDataUnit
    {
        public int ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public int Limit
        {
            get { if (!mIsInit) Init(); return m_Limit; }
        }
        public int MonstCost
        {
            get { if (!mIsInit) Init(); return m_MonstCost; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private int m_ItemID;
        private int m_Limit;
        private int m_MonstCost;
        private int m_Type;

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
            m_ItemID = int.Parse(tempString[1]);
            m_Limit = int.Parse(tempString[2]);
            m_MonstCost = int.Parse(tempString[3]);
            m_Type = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
