using System;

namespace Shark
{
    /// <summary>
    /// One row of the MarryGiftInfo table (Table/MarryGiftInfo.txt): column 0 the id, then
    /// EffectiveDays, GoldNum, GoldType.
    /// </summary>
    public class Tab_MarryGiftInfo : IDataUnit
    {
        public float EffectiveDays
        {
            get { if (!mIsInit) Init(); return m_EffectiveDays; }
        }
        public int GoldNum
        {
            get { if (!mIsInit) Init(); return m_GoldNum; }
        }
        public int GoldType
        {
            get { if (!mIsInit) Init(); return m_GoldType; }
        }
        private int m_Id;
        private float m_EffectiveDays;
        private int m_GoldNum;
        private int m_GoldType;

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
            m_EffectiveDays = float.Parse(tempString[1]);
            m_GoldNum = int.Parse(tempString[2]);
            m_GoldType = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
