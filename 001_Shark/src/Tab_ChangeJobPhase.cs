using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ChangeJobPhase table (Table/ChangeJobPhase.txt): column 0 the id, then
    /// AttrIDList, AttrValueList, ParamList, TypeList.
    /// </summary>
    public class Tab_ChangeJobPhase : IDataUnit
    {
        public List<int> AttrIDList
        {
            get { if (!mIsInit) Init(); return m_AttrIDList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public List<int> ParamList
        {
            get { if (!mIsInit) Init(); return m_ParamList; }
        }
        public List<int> TypeList
        {
            get { if (!mIsInit) Init(); return m_TypeList; }
        }
        private int m_Id;
        private List<int> m_AttrIDList;
        private List<int> m_AttrValueList;
        private List<int> m_ParamList;
        private List<int> m_TypeList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. For "101\t..." IndexOf returns 3 and m_Id
            // is 101. A row without a tab makes IndexOf return -1 and Substring throw.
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
            m_AttrIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_ParamList = DataProvider.ParseList(tempString[3], int.Parse);
            m_TypeList = DataProvider.ParseList(tempString[4], int.Parse);
            mIsInit = true;
            // This runs only after mIsInit is set, so the getters never call Init again on the
            // emptied string, which would split into a single field.
            dataRow = string.Empty;
        }
    }
}
