using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the GuildBoss table (Table/GuildBoss.txt): column 0 the id, then FaceDirection,
    /// FirstExpend, OpenExpend, PosX, PosZ, RoleBaseIDList.
    /// </summary>
    public class Tab_GuildBoss : IDataUnit
    {
        public float FaceDirection
        {
            get { if (!mIsInit) Init(); return m_FaceDirection; }
        }
        public int FirstExpend
        {
            get { if (!mIsInit) Init(); return m_FirstExpend; }
        }
        public int OpenExpend
        {
            get { if (!mIsInit) Init(); return m_OpenExpend; }
        }
        public float PosX
        {
            get { if (!mIsInit) Init(); return m_PosX; }
        }
        public float PosZ
        {
            get { if (!mIsInit) Init(); return m_PosZ; }
        }
        public List<int> RoleBaseIDList
        {
            get { if (!mIsInit) Init(); return m_RoleBaseIDList; }
        }
        private int m_Id;
        private float m_FaceDirection;
        private int m_FirstExpend;
        private int m_OpenExpend;
        private float m_PosX;
        private float m_PosZ;
        private List<int> m_RoleBaseIDList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row without a tab throws here, as IndexOf returns -1.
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
            // float.Parse reads the decimal separator of the current culture. Where that separator
            // is a comma, "1.5" does not parse as one and a half.
            m_FaceDirection = float.Parse(tempString[1]);
            m_FirstExpend = int.Parse(tempString[2]);
            m_OpenExpend = int.Parse(tempString[3]);
            m_PosX = float.Parse(tempString[4]);
            m_PosZ = float.Parse(tempString[5]);
            // RoleBaseIDList is the only list column. The others throw on empty text.
            m_RoleBaseIDList = DataProvider.ParseList(tempString[6], int.Parse);
            // This is reached only when all six columns parse. Otherwise the row is kept and the
            // next read retries.
            mIsInit = true;
            // The flag above prevents a second Init, which would fail on the cleared row at index
            // 1.
            dataRow = string.Empty;
        }
    }
}
