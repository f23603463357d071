using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the WarPetLevelUp table (Table/WarPetLevelUp.txt): column 0 the id, then AttrIdList,
    /// AttrValList, PetExp.
    /// </summary>
    public class Tab_WarPetLevelUp : IDataUnit
    {
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<float> AttrValList
        {
            get { if (!mIsInit) Init(); return m_AttrValList; }
        }
        public long PetExp
        {
            get { if (!mIsInit) Init(); return m_PetExp; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<float> m_AttrValList;
        private long m_PetExp;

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
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValList = DataProvider.ParseList(tempString[2], float.Parse);
            m_PetExp = long.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
