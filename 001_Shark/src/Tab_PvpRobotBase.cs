using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the PvpRobotBase table (Table/PvpRobotBase.txt): column 0 the id, then BossList,
    /// MaxRobotCombat, MaxRobotLevel, MinRobotCombat, MinRobotLevel, OpenServerDay, PosX, PosZ,
    /// PvpRobotAiID, RefreshParamList, RefreshType, SceneID, Type.
    /// </summary>
    public class Tab_PvpRobotBase : IDataUnit
    {
        /// <summary>
        /// Needs no Init because the id is parsed in Load.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public string BossList
        {
            get { if (!mIsInit) Init(); return m_BossList; }
        }
        public long MaxRobotCombat
        {
            get { if (!mIsInit) Init(); return m_MaxRobotCombat; }
        }
        public int MaxRobotLevel
        {
            get { if (!mIsInit) Init(); return m_MaxRobotLevel; }
        }
        public long MinRobotCombat
        {
            get { if (!mIsInit) Init(); return m_MinRobotCombat; }
        }
        public int MinRobotLevel
        {
            get { if (!mIsInit) Init(); return m_MinRobotLevel; }
        }
        public int OpenServerDay
        {
            get { if (!mIsInit) Init(); return m_OpenServerDay; }
        }
        public float PosX
        {
            get { if (!mIsInit) Init(); return m_PosX; }
        }
        public float PosZ
        {
            get { if (!mIsInit) Init(); return m_PosZ; }
        }
        public int PvpRobotAiID
        {
            get { if (!mIsInit) Init(); return m_PvpRobotAiID; }
        }
        /// <summary>
        /// Returns the stored list itself, so a caller's changes affect every later read of this
        /// row.
        /// </summary>
        public List<int> RefreshParamList
        {
            get { if (!mIsInit) Init(); return m_RefreshParamList; }
        }
        public int RefreshType
        {
            get { if (!mIsInit) Init(); return m_RefreshType; }
        }
        public int SceneID
        {
            get { if (!mIsInit) Init(); return m_SceneID; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        private int m_Id;
        private string m_BossList;
        private long m_MaxRobotCombat;
        private int m_MaxRobotLevel;
        private long m_MinRobotCombat;
        private int m_MinRobotLevel;
        private int m_OpenServerDay;
        private float m_PosX;
        private float m_PosZ;
        private int m_PvpRobotAiID;
        private List<int> m_RefreshParamList;
        private int m_RefreshType;
        private int m_SceneID;
        private int m_Type;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // A row must contain a tab. With none, Substring gets length -1 and throws.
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
            // The indexes are fixed column positions; a row with fewer than 14 tab-separated
            // fields throws IndexOutOfRangeException.
            string[] tempString = dataRow.Split('\t');
            // Kept as raw text, not split into a list.
            m_BossList = tempString[1];
            // The combat bounds are parsed as long, so values beyond the int range still load.
            m_MaxRobotCombat = long.Parse(tempString[2]);
            m_MaxRobotLevel = int.Parse(tempString[3]);
            m_MinRobotCombat = long.Parse(tempString[4]);
            m_MinRobotLevel = int.Parse(tempString[5]);
            m_OpenServerDay = int.Parse(tempString[6]);
            // float.Parse reads the decimal separator of the current culture.
            m_PosX = float.Parse(tempString[7]);
            m_PosZ = float.Parse(tempString[8]);
            m_PvpRobotAiID = int.Parse(tempString[9]);
            m_RefreshParamList = DataProvider.ParseList(tempString[10], int.Parse);
            m_RefreshType = int.Parse(tempString[11]);
            m_SceneID = int.Parse(tempString[12]);
            m_Type = int.Parse(tempString[13]);
            // Set only after every parse succeeds, so a bad cell makes each later read retry and
            // throw. dataRow is then cleared, so Init must not run again.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
