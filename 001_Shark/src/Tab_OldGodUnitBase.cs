using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the OldGodUnitBase table (Table/OldGodUnitBase.txt): column 0 the id, then
    /// AttrIdList, AttrValueList, Name, PassiveCountList, PassiveIdList, Quality.
    /// </summary>
    public class Tab_OldGodUnitBase : IDataUnit
    {
        public int ID
        {
            // ID returns m_Id without parsing, so it costs nothing even in delay mode.
            get { return m_Id; }
        }
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public List<int> PassiveCountList
        {
            get { if (!mIsInit) Init(); return m_PassiveCountList; }
        }
        public List<int> PassiveIdList
        {
            get { if (!mIsInit) Init(); return m_PassiveIdList; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;
        private string m_Name;
        private List<int> m_PassiveCountList;
        private List<int> m_PassiveIdList;
        private int m_Quality;

        /// <summary>
        /// Holds the raw row until Init runs, and is emptied afterwards so the text is not kept
        /// alongside the parsed fields.
        /// </summary>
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
            // Seven cells are needed, indexes 0 to 6. The two list pairs come from separate cells,
            // and their lengths are not compared here.
            string[] tempString = dataRow.Split('\t');
            m_AttrIdList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_Name = tempString[3];
            m_PassiveCountList = DataProvider.ParseList(tempString[4], int.Parse);
            m_PassiveIdList = DataProvider.ParseList(tempString[5], int.Parse);
            m_Quality = int.Parse(tempString[6]);
            // If any parse above throws, this stays false and dataRow is kept, so every later read
            // throws again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
