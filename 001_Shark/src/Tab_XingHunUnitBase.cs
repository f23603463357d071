using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the XingHunUnitBase table (Table/XingHunUnitBase.txt): column 0 the id, then
    /// AttrIdList, AttrValueList, EffectIndex, MenPai, UnLockParamList, UnLockTypeList.
    /// </summary>
    public class Tab_XingHunUnitBase : IDataUnit
    {
        /// <summary>
        /// Returns the id from Load without calling Init, same as GetId.
        /// </summary>
        public int ID
        {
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
        public int EffectIndex
        {
            get { if (!mIsInit) Init(); return m_EffectIndex; }
        }
        public int MenPai
        {
            get { if (!mIsInit) Init(); return m_MenPai; }
        }
        public List<int> UnLockParamList
        {
            get { if (!mIsInit) Init(); return m_UnLockParamList; }
        }
        public List<int> UnLockTypeList
        {
            get { if (!mIsInit) Init(); return m_UnLockTypeList; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;
        private int m_EffectIndex;
        private int m_MenPai;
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
            // Parses only the leading cell; a row without any tab throws
            // ArgumentOutOfRangeException from Substring.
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
            m_AttrValueList = DataProvider.ParseList(tempString[2], int.Parse);
            m_EffectIndex = int.Parse(tempString[3]);
            m_MenPai = int.Parse(tempString[4]);
            // UnLockParamList and UnLockTypeList are parsed independently. Nothing here checks
            // that their lengths match, nor AttrIdList against AttrValueList.
            m_UnLockParamList = DataProvider.ParseList(tempString[5], int.Parse);
            m_UnLockTypeList = DataProvider.ParseList(tempString[6], int.Parse);
            mIsInit = true;
            // Cleared once parsed so the row text can be collected. Because mIsInit is already
            // true, Init never runs on the empty string.
            dataRow = string.Empty;
        }
    }
}
