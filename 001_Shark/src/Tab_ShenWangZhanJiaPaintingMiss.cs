using System;

namespace Shark
{
    /// <summary>
    /// One row of the ShenWangZhanJiaPaintingMiss table (Table/ShenWangZhanJiaPaintingMiss.txt): column
    /// 0 the id, then MissTimeType, MissType (EPaintingMissType), MissCount (progress needed), Exp (pass exp given).
    /// </summary>
    public class Tab_ShenWangZhanJiaPaintingMiss : IDataUnit
    {
        public int MissTimeType
        {
            get { if (!mIsInit) Init(); return m_MissTimeType; }
        }
        public int MissType
        {
            get { if (!mIsInit) Init(); return m_MissType; }
        }
        public int MissCount
        {
            get { if (!mIsInit) Init(); return m_MissCount; }
        }
        public int Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        private int m_Id;
        private int m_MissTimeType;
        private int m_MissType;
        private int m_MissCount;
        private int m_Exp;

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
            m_MissTimeType = int.Parse(tempString[1]);
            m_MissType = int.Parse(tempString[2]);
            m_MissCount = int.Parse(tempString[3]);
            m_Exp = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
