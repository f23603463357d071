using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the JuBaoPenTreasure table (Table/JuBaoPenTreasure.txt): column 0 the id, then Cost,
    /// Recharge, TimesList, WeightList.
    /// </summary>
    public class Tab_JuBaoPenTreasure : IDataUnit
    {
        public int Cost
        {
            get { if (!mIsInit) Init(); return m_Cost; }
        }
        public int Recharge
        {
            get { if (!mIsInit) Init(); return m_Recharge; }
        }
        public List<int> TimesList
        {
            get { if (!mIsInit) Init(); return m_TimesList; }
        }
        public List<int> WeightList
        {
            get { if (!mIsInit) Init(); return m_WeightList; }
        }
        private int m_Id;
        private int m_Cost;
        private int m_Recharge;
        private List<int> m_TimesList;
        private List<int> m_WeightList;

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
            m_Cost = int.Parse(tempString[1]);
            m_Recharge = int.Parse(tempString[2]);
            m_TimesList = DataProvider.ParseList(tempString[3], int.Parse);
            m_WeightList = DataProvider.ParseList(tempString[4], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
