using System;

namespace Shark
{
    /// <summary>
    /// One row of the SoulPowerBase table (Table/SoulPowerBase.txt): column 0 the id, then
    /// UnlockItemId, UnlockParam.
    /// </summary>
    public class Tab_SoulPowerBase : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
        }
        public int UnlockItemId
        {
            get { if (!mIsInit) Init(); return m_UnlockItemId; }
        }
        public int UnlockParam
        {
            get { if (!mIsInit) Init(); return m_UnlockParam; }
        }
        private int m_Id;
        private int m_UnlockItemId;
        private int m_UnlockParam;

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
            m_UnlockItemId = int.Parse(tempString[1]);
            m_UnlockParam = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
