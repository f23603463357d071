using System;

namespace Shark
{
    /// <summary>
    /// One row of the HunJiangItemBase table (Table/HunJiangItemBase.txt): column 0 the id, then
    /// Component, Exp, Name, Quality, SellPrice, StarCount.
    /// </summary>
    public class Tab_HunJiangItemBase : IDataUnit
    {
        /// <summary>
        /// Available without parsing the other columns, since the id is read in Load.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int Component
        {
            get { if (!mIsInit) Init(); return m_Component; }
        }
        public int Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int Quality
        {
            get { if (!mIsInit) Init(); return m_Quality; }
        }
        public int SellPrice
        {
            get { if (!mIsInit) Init(); return m_SellPrice; }
        }
        public int StarCount
        {
            get { if (!mIsInit) Init(); return m_StarCount; }
        }
        private int m_Id;
        private int m_Component;
        private int m_Exp;
        private string m_Name;
        private int m_Quality;
        private int m_SellPrice;
        private int m_StarCount;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Parses the text before the first tab. A missing tab throws because IndexOf returns
            // -1.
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
            // The row needs at least seven fields. An empty numeric cell makes int.Parse throw
            // FormatException.
            string[] tempString = dataRow.Split('\t');
            m_Component = int.Parse(tempString[1]);
            m_Exp = int.Parse(tempString[2]);
            // Name is stored as raw text, including any spaces.
            m_Name = tempString[3];
            m_Quality = int.Parse(tempString[4]);
            m_SellPrice = int.Parse(tempString[5]);
            // Last column. int.Parse accepts trailing white space such as a "\r" left from the
            // line ending.
            m_StarCount = int.Parse(tempString[6]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
