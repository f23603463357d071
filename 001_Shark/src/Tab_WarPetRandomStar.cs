using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the WarPetRandomStar table (Table/WarPetRandomStar.txt): column 0 the id, then
    /// AttributeMultiplierList, StarLevelList, StarList, WeightList.
    /// </summary>
    public class Tab_WarPetRandomStar : IDataUnit
    {
        /// <summary>
        /// The multipliers are floats while the other three lists are ints; each getter returns the
        /// stored instance.
        /// </summary>
        public List<float> AttributeMultiplierList
        {
            get { if (!mIsInit) Init(); return m_AttributeMultiplierList; }
        }
        public List<int> StarLevelList
        {
            get { if (!mIsInit) Init(); return m_StarLevelList; }
        }
        public List<int> StarList
        {
            get { if (!mIsInit) Init(); return m_StarList; }
        }
        public List<int> WeightList
        {
            get { if (!mIsInit) Init(); return m_WeightList; }
        }
        private int m_Id;
        private List<float> m_AttributeMultiplierList;
        private List<int> m_StarLevelList;
        private List<int> m_StarList;
        private List<int> m_WeightList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab; a row with no tab throws from Substring.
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
            // Needs at least 5 fields, or indexing throws IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            // float.Parse follows the current culture, so "1.5" reads as one and a half only where
            // the decimal separator is a dot.
            m_AttributeMultiplierList = DataProvider.ParseList(tempString[1], float.Parse);
            m_StarLevelList = DataProvider.ParseList(tempString[2], int.Parse);
            m_StarList = DataProvider.ParseList(tempString[3], int.Parse);
            m_WeightList = DataProvider.ParseList(tempString[4], int.Parse);
            // Set only after every list parsed, so a failed row stays unparsed.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
