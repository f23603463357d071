using System;

namespace Shark
{
    /// <summary>
    /// One row of the MissionGuide table (Table/MissionGuide.txt): column 0 the id, then AttrParam,
    /// AttrType, GuideTypeID.
    /// </summary>
    public class Tab_MissionGuide : IDataUnit
    {
        public int AttrParam
        {
            get { if (!mIsInit) Init(); return m_AttrParam; }
        }
        public int AttrType
        {
            get { if (!mIsInit) Init(); return m_AttrType; }
        }
        public int GuideTypeID
        {
            get { if (!mIsInit) Init(); return m_GuideTypeID; }
        }
        private int m_Id;
        private int m_AttrParam;
        private int m_AttrType;
        private int m_GuideTypeID;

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
            m_AttrParam = int.Parse(tempString[1]);
            m_AttrType = int.Parse(tempString[2]);
            m_GuideTypeID = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
