using System;

namespace Shark
{
    /// <summary>
    /// One row of the DropBoxRandom table (Table/DropBoxRandom.txt): column 0 the id, then Class,
    /// ItemID, ItemNum, ItemProbability.
    /// </summary>
    public class Tab_DropBoxRandom : IDataUnit
    {
        public string Class
        {
            get { if (!mIsInit) Init(); return m_Class; }
        }
        public string ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public string ItemNum
        {
            get { if (!mIsInit) Init(); return m_ItemNum; }
        }
        public string ItemProbability
        {
            get { if (!mIsInit) Init(); return m_ItemProbability; }
        }
        private int m_Id;
        private string m_Class;
        private string m_ItemID;
        private string m_ItemNum;
        private string m_ItemProbability;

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
            m_Class = tempString[1];
            m_ItemID = tempString[2];
            m_ItemNum = tempString[3];
            m_ItemProbability = tempString[4];
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
