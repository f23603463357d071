using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ShenShouBase table (Table/ShenShouBase.txt): column 0 the id, then AttrIdList,
    /// AttrValueList, EquipQualityList, Name, SkillList.
    /// </summary>
    public class Tab_ShenShouBase : IDataUnit
    {
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<long> AttrValueList
        {
            // Values are long while the ids are int, so an attribute value above int.MaxValue
            // (2147483647) still fits here.
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public List<int> EquipQualityList
        {
            get { if (!mIsInit) Init(); return m_EquipQualityList; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public List<int> SkillList
        {
            get { if (!mIsInit) Init(); return m_SkillList; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<long> m_AttrValueList;
        private List<int> m_EquipQualityList;
        private string m_Name;
        private List<int> m_SkillList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // An id outside the int range, or one that is not a number, makes int.Parse throw
            // during Load in either mode.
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
            // Parsed with long.Parse, unlike the int id list beside it. The two lists are read
            // independently, and their lengths are not compared here.
            m_AttrValueList = DataProvider.ParseList(tempString[2], long.Parse);
            m_EquipQualityList = DataProvider.ParseList(tempString[3], int.Parse);
            // Name is copied verbatim from cell 4, and is an empty string when the cell is blank.
            m_Name = tempString[4];
            m_SkillList = DataProvider.ParseList(tempString[5], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
