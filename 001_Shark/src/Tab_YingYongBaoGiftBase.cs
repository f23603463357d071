using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the YingYongBaoGiftBase table (Table/YingYongBaoGiftBase.txt): column 0 the id, then
    /// GiftType, ItemCountList, ItemIdList, MailId, Param.
    /// </summary>
    public class Tab_YingYongBaoGiftBase : IDataUnit
    {
        /// <summary>
        /// ID returns m_Id without calling Init, the same value GetId gives.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int GiftType
        {
            get { if (!mIsInit) Init(); return m_GiftType; }
        }
        public List<int> ItemCountList
        {
            get { if (!mIsInit) Init(); return m_ItemCountList; }
        }
        public List<int> ItemIdList
        {
            get { if (!mIsInit) Init(); return m_ItemIdList; }
        }
        public int MailId
        {
            get { if (!mIsInit) Init(); return m_MailId; }
        }
        public int Param
        {
            get { if (!mIsInit) Init(); return m_Param; }
        }
        private int m_Id;
        private int m_GiftType;
        private List<int> m_ItemCountList;
        private List<int> m_ItemIdList;
        private int m_MailId;
        private int m_Param;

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
            m_GiftType = int.Parse(tempString[1]);
            // Counts come from column 2 and ids from column 3. Nothing here checks that the two
            // lists have the same length.
            m_ItemCountList = DataProvider.ParseList(tempString[2], int.Parse);
            m_ItemIdList = DataProvider.ParseList(tempString[3], int.Parse);
            m_MailId = int.Parse(tempString[4]);
            m_Param = int.Parse(tempString[5]);
            mIsInit = true;
            // The flag is already set, so the cleared row is never split again.
            dataRow = string.Empty;
        }
    }
}
