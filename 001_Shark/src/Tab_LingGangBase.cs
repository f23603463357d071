using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the LingGangBase table (Table/LingGangBase.txt): column 0 the id, then AttrIdList,
    /// AttrValueList, DamageDelPercent, Exp, MaxLingGangPoint.
    /// </summary>
    public class Tab_LingGangBase : IDataUnit
    {
        public List<int> AttrIdList
        {
            get { if (!mIsInit) Init(); return m_AttrIdList; }
        }
        public List<int> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public float DamageDelPercent
        {
            get { if (!mIsInit) Init(); return m_DamageDelPercent; }
        }
        public long Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public long MaxLingGangPoint
        {
            get { if (!mIsInit) Init(); return m_MaxLingGangPoint; }
        }
        private int m_Id;
        private List<int> m_AttrIdList;
        private List<int> m_AttrValueList;
        private float m_DamageDelPercent;
        private long m_Exp;
        private long m_MaxLingGangPoint;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // IndexOf gives -1 when the row has no tab, and Substring(0, -1) then throws. Every
            // row therefore needs a tab after the id, and an empty id cell makes int.Parse throw.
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
            // float.Parse follows the current culture, so the decimal separator in the file has to
            // match it.
            m_DamageDelPercent = float.Parse(tempString[3]);
            // This is a long, so values above int.MaxValue (2147483647) still load.
            m_Exp = long.Parse(tempString[4]);
            m_MaxLingGangPoint = long.Parse(tempString[5]);
            // The flag is set only after every column has parsed. If one parse throws, the flag
            // stays false and the next getter retries and throws again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
