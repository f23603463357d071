using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the JiLingJingJie table (Table/JiLingJingJie.txt): column 0 the id, then AttrIDList,
    /// AttrValueList, ItemCount, ItemID, RealityItemID.
    /// </summary>
    public class Tab_JiLingJingJie : IDataUnit
    {
        public List<int> AttrIDList
        {
            get { if (!mIsInit) Init(); return m_AttrIDList; }
        }
        /// <summary>
        /// The values are floats parsed with the current culture's decimal separator.
        /// </summary>
        public List<float> AttrValueList
        {
            get { if (!mIsInit) Init(); return m_AttrValueList; }
        }
        public int ItemCount
        {
            get { if (!mIsInit) Init(); return m_ItemCount; }
        }
        public int ItemID
        {
            get { if (!mIsInit) Init(); return m_ItemID; }
        }
        public int RealityItemID
        {
            get { if (!mIsInit) Init(); return m_RealityItemID; }
        }
        private int m_Id;
        private List<int> m_AttrIDList;
        private List<float> m_AttrValueList;
        private int m_ItemCount;
        private int m_ItemID;
        private int m_RealityItemID;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // Only this column is read eagerly. The rest wait for the first getter call in delay
            // mode.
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
            // Six fields are read by position. A shorter row throws IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            m_AttrIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttrValueList = DataProvider.ParseList(tempString[2], float.Parse);
            m_ItemCount = int.Parse(tempString[3]);
            m_ItemID = int.Parse(tempString[4]);
            m_RealityItemID = int.Parse(tempString[5]);
            // The flag is set after every parse succeeds. A throw leaves the row text in place and
            // retries on the next read.
            mIsInit = true;
            // Frees the row string. Init must not run again after this point.
            dataRow = string.Empty;
        }
    }
}
