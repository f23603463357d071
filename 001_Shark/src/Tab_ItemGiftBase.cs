using System;

namespace Shark
{
    /// <summary>
    /// One row of the ItemGiftBase table (Table/ItemGiftBase.txt): column 0 the id, then GiftNum,
    /// Param, Type.
    /// </summary>
    public class Tab_ItemGiftBase : IDataUnit
    {
        public int GiftNum
        {
            get { if (!mIsInit) Init(); return m_GiftNum; }
        }
        public int Param
        {
            get { if (!mIsInit) Init(); return m_Param; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private int m_GiftNum;
        private int m_Param;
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
            m_GiftNum = int.Parse(tempString[1]);
            m_Param = int.Parse(tempString[2]);
            m_Type = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
