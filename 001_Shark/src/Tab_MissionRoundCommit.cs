/*
 * Holds one row of a three-column tab-separated table: an Id, a reward configuration Id and a
 * count of commit groups. Load parses all columns at once, or under DataProvider.IsDelayLoad keeps
 * the raw row and parses only the Id, leaving Init to parse the rest on the first read of
 * RoundConfigID or Rounds.
 */
using System;
using Shark;

namespace Shark 
{
    /// <summary>
    /// 异步任务奖励和提交数量
    /// </summary>
    public class Tab_MissionRoundCommit : IDataUnit
    {
        /// <summary>
        /// 异步ID
        /// </summary>
        int m_Id;
        public int Id
        {
            get
            {
                return m_Id;
            }
            set
            {
                m_Id = value;
            }
        }
        
        /// <summary>
        /// 奖励配置ID
        /// </summary>
        int m_RoundConfigID;
        public int RoundConfigID
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_RoundConfigID;
            }
            set
            {
                m_RoundConfigID = value;
            }
        }
        
        /// <summary>
        /// 提交组数
        /// </summary>
        int m_Rounds;
        public int Rounds
        {
            get
            {
                if (!mIsInit)
                    Init();

                return m_Rounds;
            }
            set
            {
                m_Rounds = value;
            }
        }
        
        /// <summary>
        /// Load table by data row.
        /// </summary>
        private string dataRow = string.Empty;
        private bool mIsInit = false;
        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // A row with no tab makes IndexOf return -1, and Substring then throws.
                m_Id = int.Parse(dataRow.Substring(0, dataRow.IndexOf('\t')));
                return;
            }
            
            // Column order is Id, RoundConfigID, Rounds; the tab-separated row 12,7,3 gives Id 12,
            // RoundConfigID 7 and Rounds 3.
            string[] colList = dataRow.Split('\t');
            int index = 0;
            m_Id = int.Parse(colList[index]);
            index++;           
            m_RoundConfigID = int.Parse(colList[index]);
            index++;           
            m_Rounds = int.Parse(colList[index]);
            mIsInit = true;

        }

        /// <summary>
        /// Revert IDataUnit.GetId to int
        /// </summary>
        public int GetId()
        {
            return Id;
        }

        private void Init()
        {
            string[] colList = dataRow.Split('\t');
            // Skips column 0, which Load has already parsed into m_Id.
            int index = 1;
            m_RoundConfigID = int.Parse(colList[index]);
            index++;
            m_Rounds = int.Parse(colList[index]);
            mIsInit = true;
            // The stored row is cleared after parsing; mIsInit keeps later getter calls from
            // running Init again on the empty string.
            this.dataRow = string.Empty;
        }
        
        
    }
}
