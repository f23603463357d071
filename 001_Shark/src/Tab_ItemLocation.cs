using System;

namespace Shark
{
    /// <summary>
    /// One row of the ItemLocation table (Table/ItemLocation.txt): column 0 the id, then Area, PosX,
    /// PosZ, ProgressBase, RoleID, SceneID.
    /// </summary>
    public class Tab_ItemLocation : IDataUnit
    {
        public int Area
        {
            get { if (!mIsInit) Init(); return m_Area; }
        }
        /// <summary>
        /// float.Parse follows the current culture, so the decimal separator in PosX and PosZ must
        /// match it.
        /// </summary>
        public float PosX
        {
            get { if (!mIsInit) Init(); return m_PosX; }
        }
        public float PosZ
        {
            get { if (!mIsInit) Init(); return m_PosZ; }
        }
        public int ProgressBase
        {
            get { if (!mIsInit) Init(); return m_ProgressBase; }
        }
        public int RoleID
        {
            get { if (!mIsInit) Init(); return m_RoleID; }
        }
        public int SceneID
        {
            get { if (!mIsInit) Init(); return m_SceneID; }
        }
        private int m_Id;
        private int m_Area;
        private float m_PosX;
        private float m_PosZ;
        private int m_ProgressBase;
        private int m_RoleID;
        private int m_SceneID;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id must precede the first tab, or Substring throws.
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
            // Seven fields are expected, in this order. A short row throws on indexing.
            string[] tempString = dataRow.Split('\t');
            m_Area = int.Parse(tempString[1]);
            m_PosX = float.Parse(tempString[2]);
            m_PosZ = float.Parse(tempString[3]);
            m_ProgressBase = int.Parse(tempString[4]);
            m_RoleID = int.Parse(tempString[5]);
            m_SceneID = int.Parse(tempString[6]);
            // If any column fails to parse, the flag stays false and the row text is kept for a
            // retry.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
