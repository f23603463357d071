using System;

namespace Shark
{
    /// <summary>
    /// One row of the SYHJuBaoPenPrize table (Table/SYHJuBaoPenPrize.txt): column 0 the id, then
    /// DayLeast, DayMax, Prize.
    /// </summary>
    public class Tab_SYHJuBaoPenPrize : IDataUnit
    {
        public int DayLeast
        {
            get { if (!mIsInit) Init(); return m_DayLeast; }
        }
        public int DayMax
        {
            get { if (!mIsInit) Init(); return m_DayMax; }
        }
        public int Prize
        {
            get { if (!mIsInit) Init(); return m_Prize; }
        }
        private int m_Id;
        private int m_DayLeast;
        private int m_DayMax;
        private int m_Prize;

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
            m_DayLeast = int.Parse(tempString[1]);
            m_DayMax = int.Parse(tempString[2]);
            m_Prize = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
