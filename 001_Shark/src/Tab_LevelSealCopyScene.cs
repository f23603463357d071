using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the LevelSealCopyScene table (Table/LevelSealCopyScene.txt): column 0 the id, then
    /// CostValueList.
    /// </summary>
    public class Tab_LevelSealCopyScene : IDataUnit
    {
        public List<long> CostValueList
        {
            get { if (!mIsInit) Init(); return m_CostValueList; }
        }
        private int m_Id;
        private List<long> m_CostValueList;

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
            m_CostValueList = DataProvider.ParseList(tempString[1], long.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
