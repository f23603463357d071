using System;

namespace Shark
{
    /// <summary>
    /// One row of the ShenWangZhanJiaBase table (Table/ShenWangZhanJiaBase.txt): column 0 the id, then
    /// AttrRatio, EndTime, StartTime.
    /// </summary>
    public class Tab_ShenWangZhanJiaBase : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
        }
        public float AttrRatio
        {
            get { if (!mIsInit) Init(); return m_AttrRatio; }
        }
        public int EndTime
        {
            get { if (!mIsInit) Init(); return m_EndTime; }
        }
        public int StartTime
        {
            get { if (!mIsInit) Init(); return m_StartTime; }
        }
        private int m_Id;
        private float m_AttrRatio;
        private int m_EndTime;
        private int m_StartTime;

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
            m_AttrRatio = float.Parse(tempString[1]);
            m_EndTime = int.Parse(tempString[2]);
            m_StartTime = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
