using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ShenWangZhanJiaEquip table (Table/ShenWangZhanJiaEquip.txt): column 0 the id,
    /// then AttrIdList, AttrValueList, Name, Quality, SystemRemind, Component (equip part),
    /// DecomposeIntegral and DecomposePracticeIntegral (points given back on decompose).
    /// </summary>
    public class Tab_ShenWangZhanJiaEquip : IDataUnit
    {
        public int ID
        {
            // Returns the id without parsing, so it is available right after Load.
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
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        public int SystemRemind
        {
            get { if (!mIsInit) Init(); return m_SystemRemind; }
        }
        public int Component
        {
            get { if (!mIsInit) Init(); return m_Component; }
        }
        public int DecomposeIntegral
        {
            get { if (!mIsInit) Init(); return m_DecomposeIntegral; }
        }
        public int DecomposePracticeIntegral
        {
            get { if (!mIsInit) Init(); return m_DecomposePracticeIntegral; }
        }
        /// <summary>
        /// Fields are declared in a different order from the columns. Init follows column order, so
        /// when the file changes, edit Init, not this list.
        /// </summary>
        private int m_Id;
        private int m_Component;
        private int m_DecomposeIntegral;
        private int m_DecomposePracticeIntegral;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;
        private string m_Name;
        private int m_Quality;
        private int m_SystemRemind;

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
            // Attribute values here are int, unlike the long values in the ShenShou tables.
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            // Name is kept verbatim, so an empty cell gives an empty string rather than null.
            m_Name = tempString[3];
            m_Quality = int.Parse(tempString[4]);
            m_SystemRemind = int.Parse(tempString[5]);
            // Cells 6 to 8 come after Name, Quality and SystemRemind in the file. A row shorter
            // than 9 cells throws here.
            m_Component = int.Parse(tempString[6]);
            m_DecomposeIntegral = int.Parse(tempString[7]);
            m_DecomposePracticeIntegral = int.Parse(tempString[8]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
