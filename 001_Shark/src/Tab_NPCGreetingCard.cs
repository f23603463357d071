using System;

namespace Shark
{
    /// <summary>
    /// One row of the NPCGreetingCard table (Table/NPCGreetingCard.txt): column 0 the id, then Content,
    /// Name, TriggerTime, TriggerType.
    /// </summary>
    public class Tab_NPCGreetingCard : IDataUnit
    {
        public string Content
        {
            get { if (!mIsInit) Init(); return m_Content; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int TriggerTime
        {
            get { if (!mIsInit) Init(); return m_TriggerTime; }
        }
        public int TriggerType
        {
            get { if (!mIsInit) Init(); return m_TriggerType; }
        }
        private int m_Id;
        private string m_Content;
        private string m_Name;
        private int m_TriggerTime;
        private int m_TriggerType;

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
            m_Content = tempString[1];
            m_Name = tempString[2];
            m_TriggerTime = int.Parse(tempString[3]);
            m_TriggerType = int.Parse(tempString[4]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
