using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the ShenWangZhanJiaPracticeLevelUp table (Table/ShenWangZhanJiaPracticeLevelUp.txt):
    /// column 0 the id, then AttrIdList, AttrValueList, LegendAttrIdList, LegendAttrValueList.
    /// </summary>
    public class Tab_ShenWangZhanJiaPracticeLevelUp : IDataUnit
    {
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        /// <summary>
        /// Plain attribute values are float, while the legend values are int, so the two are read
        /// with different parsers.
        /// </summary>
        public List<float> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public List<int> LegendAttrIdList
        {
            get { if (!mIsInit) Init(); return m_LegendAttrIdList; }
        }
        public List<int> LegendAttrValueList
        {
            get { if (!mIsInit) Init(); return m_LegendAttrValueList; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<float> m_AttrValueList;
        private List<int> m_LegendAttrIdList;
        private List<int> m_LegendAttrValueList;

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
            // float.Parse follows the current culture, so "1.5" reads differently where the
            // decimal separator is a comma.
            m_AttrValueList = DataProvider.ParseList(tempString[2], float.Parse);
            // The legend values go through int.Parse, so a decimal in this cell throws.
            m_LegendAttrIdList = DataProvider.ParseList(tempString[3], int.Parse);
            m_LegendAttrValueList = DataProvider.ParseList(tempString[4], int.Parse);
            mIsInit = true;
            // Cleared after mIsInit is set. The flag keeps Init from splitting the empty string,
            // which has no index 1.
            dataRow = string.Empty;
        }
    }
}
