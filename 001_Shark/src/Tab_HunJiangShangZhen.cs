using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the HunJiangShangZhen table (Table/HunJiangShangZhen.txt): column 0 the id, then
    /// ShangZhenAttrmultiple, UnLockParamList, UnLockType.
    /// </summary>
    public class Tab_HunJiangShangZhen : IDataUnit
    {
        public int ID
        {
            get { return m_Id; }
        }
        public int ShangZhenAttrmultiple
        {
            get { if (!mIsInit) Init(); return m_ShangZhenAttrmultiple; }
        }
        public List<int> UnLockParamList
        {
            get { if (!mIsInit) Init(); return m_UnLockParamList; }
        }
        public int UnLockType
        {
            get { if (!mIsInit) Init(); return m_UnLockType; }
        }
        private int m_Id;
        private int m_ShangZhenAttrmultiple;
        private List<int> m_UnLockParamList;
        private int m_UnLockType;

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
            m_ShangZhenAttrmultiple = int.Parse(tempString[1]);
            m_UnLockParamList = DataProvider.ParseList(tempString[2], int.Parse);
            m_UnLockType = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
