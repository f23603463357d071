using System;

namespace Shark
{
    /// <summary>
    /// One row of the NpcPatrolPath table (Table/NpcPatrolPath.txt): column 0 the id, then NextId,
    /// PaoPao, PosX, PosZ, WaitTime.
    /// </summary>
    public class Tab_NpcPatrolPath : IDataUnit
    {
        /// <summary>
        /// Id returns the value parsed in Load and never triggers Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int NextId
        {
            get { if (!mIsInit) Init(); return m_NextId; }
        }
        public int PaoPao
        {
            get { if (!mIsInit) Init(); return m_PaoPao; }
        }
        public float PosX
        {
            get { if (!mIsInit) Init(); return m_PosX; }
        }
        public float PosZ
        {
            get { if (!mIsInit) Init(); return m_PosZ; }
        }
        public long WaitTime
        {
            get { if (!mIsInit) Init(); return m_WaitTime; }
        }
        private int m_Id;
        private int m_NextId;
        private int m_PaoPao;
        private float m_PosX;
        private float m_PosZ;
        private long m_WaitTime;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without a tab makes Substring throw.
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
            // The row needs at least six columns, indexes 0 to 5.
            string[] tempString = dataRow.Split('\t');
            m_NextId = int.Parse(tempString[1]);
            m_PaoPao = int.Parse(tempString[2]);
            // float.Parse uses the current culture, so the decimal separator in the file must
            // match it.
            m_PosX = float.Parse(tempString[3]);
            m_PosZ = float.Parse(tempString[4]);
            // long.Parse accepts values beyond the int range, but still rejects decimals and empty
            // cells.
            m_WaitTime = long.Parse(tempString[5]);
            // Set after all parses succeed. A failure keeps the row for a retry.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
