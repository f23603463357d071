using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the CollectActivity table (Table/CollectActivity.txt): column 0 the id, then
    /// DropDescID, ShowItemIDList, ShowItemNumList.
    /// </summary>
    public class Tab_CollectActivity : IDataUnit
    {
        public int DropDescID
        {
            get { if (!mIsInit) Init(); return m_DropDescID; }
        }
        public List<int> ShowItemIDList
        {
            get { if (!mIsInit) Init(); return m_ShowItemIDList; }
        }
        public List<int> ShowItemNumList
        {
            get { if (!mIsInit) Init(); return m_ShowItemNumList; }
        }
        private int m_Id;
        private int m_DropDescID;
        private List<int> m_ShowItemIDList;
        private List<int> m_ShowItemNumList;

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
            m_DropDescID = int.Parse(tempString[1]);
            m_ShowItemIDList = DataProvider.ParseList(tempString[2], int.Parse);
            m_ShowItemNumList = DataProvider.ParseList(tempString[3], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
