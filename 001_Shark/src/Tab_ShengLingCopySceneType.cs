using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ShengLingCopySceneType table (Table/ShengLingCopySceneType.txt): column 0 the id,
    /// then UnLockParamList, UnLockTypeList.
    /// </summary>
    public class Tab_ShengLingCopySceneType : IDataUnit
    {
        public List<int> UnLockParamList
        {
            get { if (!mIsInit) Init(); return m_UnLockParamList; }
        }
        public List<int> UnLockTypeList
        {
            get { if (!mIsInit) Init(); return m_UnLockTypeList; }
        }
        private int m_Id;
        private List<int> m_UnLockParamList;
        private List<int> m_UnLockTypeList;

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
            m_UnLockParamList = DataProvider.ParseList(tempString[1], int.Parse);
            m_UnLockTypeList = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
