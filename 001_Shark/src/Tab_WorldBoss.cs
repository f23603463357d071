using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the WorldBoss table (Table/WorldBoss.txt): column 0 the id, then AwardType,
    /// BossMoney, Class, CostItemID, CostNum, FaceDir, FirstKillItemCountList, FirstKillItemIDList,
    /// GetMoneyType, GetRewardMdId, IsFirstKillShow, KillCountMDid, KillItemCountList, KillItemIDList,
    /// LevelLimit, MoneyCost, PKDistance, Param, PosX, PosZ, RefreshLevel, RefreshParam, RefreshType,
    /// SceneID, SecDropBox, Tired, Type, VIPLimit, WorldBossKillMFid, WorldServerType.
    /// </summary>
    public class Tab_WorldBoss : IDataUnit
    {
        /// <summary>
        /// This table's property is Id, not ID; reading it never runs Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int AwardType
        {
            get { if (!mIsInit) Init(); return m_AwardType; }
        }
        public int BossMoney
        {
            get { if (!mIsInit) Init(); return m_BossMoney; }
        }
        public int Class
        {
            get { if (!mIsInit) Init(); return m_Class; }
        }
        public int CostItemID
        {
            get { if (!mIsInit) Init(); return m_CostItemID; }
        }
        public int CostNum
        {
            get { if (!mIsInit) Init(); return m_CostNum; }
        }
        public float FaceDir
        {
            get { if (!mIsInit) Init(); return m_FaceDir; }
        }
        /// <summary>
        /// Counts come from column 7 and ids from column 8; both are int lists, so swapping the two
        /// Init lines would silently swap their meaning.
        /// </summary>
        public List<int> FirstKillItemCountList
        {
            get { if (!mIsInit) Init(); return m_FirstKillItemCountList; }
        }
        public List<int> FirstKillItemIDList
        {
            get { if (!mIsInit) Init(); return m_FirstKillItemIDList; }
        }
        public int GetMoneyType
        {
            get { if (!mIsInit) Init(); return m_GetMoneyType; }
        }
        public int GetRewardMdId
        {
            get { if (!mIsInit) Init(); return m_GetRewardMdId; }
        }
        /// <summary>
        /// IsFirstKillShow is the only bool column, read by text match rather than a parse.
        /// </summary>
        public bool IsFirstKillShow
        {
            get { if (!mIsInit) Init(); return m_IsFirstKillShow; }
        }
        public int KillCountMDid
        {
            get { if (!mIsInit) Init(); return m_KillCountMDid; }
        }
        public List<int> KillItemCountList
        {
            get { if (!mIsInit) Init(); return m_KillItemCountList; }
        }
        public List<int> KillItemIDList
        {
            get { if (!mIsInit) Init(); return m_KillItemIDList; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public int MoneyCost
        {
            get { if (!mIsInit) Init(); return m_MoneyCost; }
        }
        public float PKDistance
        {
            get { if (!mIsInit) Init(); return m_PKDistance; }
        }
        public int Param
        {
            get { if (!mIsInit) Init(); return m_Param; }
        }
        public float PosX
        {
            get { if (!mIsInit) Init(); return m_PosX; }
        }
        public float PosZ
        {
            get { if (!mIsInit) Init(); return m_PosZ; }
        }
        public int RefreshLevel
        {
            get { if (!mIsInit) Init(); return m_RefreshLevel; }
        }
        public long RefreshParam
        {
            get { if (!mIsInit) Init(); return m_RefreshParam; }
        }
        public int RefreshType
        {
            get { if (!mIsInit) Init(); return m_RefreshType; }
        }
        public int SceneID
        {
            get { if (!mIsInit) Init(); return m_SceneID; }
        }
        public int SecDropBox
        {
            get { if (!mIsInit) Init(); return m_SecDropBox; }
        }
        public int Tired
        {
            get { if (!mIsInit) Init(); return m_Tired; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        public int VIPLimit
        {
            get { if (!mIsInit) Init(); return m_VIPLimit; }
        }
        public int WorldBossKillMFid
        {
            get { if (!mIsInit) Init(); return m_WorldBossKillMFid; }
        }
        public int WorldServerType
        {
            get { if (!mIsInit) Init(); return m_WorldServerType; }
        }
        private int m_Id;
        private int m_AwardType;
        private int m_BossMoney;
        private int m_Class;
        private int m_CostItemID;
        private int m_CostNum;
        private float m_FaceDir;
        private List<int> m_FirstKillItemCountList;
        private List<int> m_FirstKillItemIDList;
        private int m_GetMoneyType;
        private int m_GetRewardMdId;
        private bool m_IsFirstKillShow;
        private int m_KillCountMDid;
        private List<int> m_KillItemCountList;
        private List<int> m_KillItemIDList;
        private int m_LevelLimit;
        private int m_MoneyCost;
        private float m_PKDistance;
        private int m_Param;
        private float m_PosX;
        private float m_PosZ;
        private int m_RefreshLevel;
        private long m_RefreshParam;
        private int m_RefreshType;
        private int m_SceneID;
        private int m_SecDropBox;
        private int m_Tired;
        private int m_Type;
        private int m_VIPLimit;
        private int m_WorldBossKillMFid;
        private int m_WorldServerType;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab: for "1001\t..." IndexOf gives 4 and the id
            // is 1001. A row with no tab throws from Substring.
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
            // Needs at least 31 fields; index 30 is WorldServerType. A short row throws
            // IndexOutOfRangeException on the first property read in delay mode.
            string[] tempString = dataRow.Split('\t');
            m_AwardType = int.Parse(tempString[1]);
            m_BossMoney = int.Parse(tempString[2]);
            m_Class = int.Parse(tempString[3]);
            m_CostItemID = int.Parse(tempString[4]);
            m_CostNum = int.Parse(tempString[5]);
            // FaceDir, PKDistance, PosX and PosZ use float.Parse, which follows the current
            // culture's decimal separator.
            m_FaceDir = float.Parse(tempString[6]);
            // In both reward pairs the count list is read before the id list: columns 7/8 and
            // 13/14. Their lengths are not compared here.
            m_FirstKillItemCountList = DataProvider.ParseList(tempString[7], int.Parse);
            m_FirstKillItemIDList = DataProvider.ParseList(tempString[8], int.Parse);
            m_GetMoneyType = int.Parse(tempString[9]);
            m_GetRewardMdId = int.Parse(tempString[10]);
            // Any casing of "true" gives true; "1", "yes", an empty field or anything else gives
            // false. This column never throws on its content.
            m_IsFirstKillShow = tempString[11].ToUpper().Equals("TRUE");
            m_KillCountMDid = int.Parse(tempString[12]);
            m_KillItemCountList = DataProvider.ParseList(tempString[13], int.Parse);
            m_KillItemIDList = DataProvider.ParseList(tempString[14], int.Parse);
            m_LevelLimit = int.Parse(tempString[15]);
            m_MoneyCost = int.Parse(tempString[16]);
            m_PKDistance = float.Parse(tempString[17]);
            m_Param = int.Parse(tempString[18]);
            m_PosX = float.Parse(tempString[19]);
            m_PosZ = float.Parse(tempString[20]);
            m_RefreshLevel = int.Parse(tempString[21]);
            // RefreshParam is the only long column here; text outside the long range throws
            // OverflowException.
            m_RefreshParam = long.Parse(tempString[22]);
            m_RefreshType = int.Parse(tempString[23]);
            m_SceneID = int.Parse(tempString[24]);
            m_SecDropBox = int.Parse(tempString[25]);
            m_Tired = int.Parse(tempString[26]);
            m_Type = int.Parse(tempString[27]);
            m_VIPLimit = int.Parse(tempString[28]);
            m_WorldBossKillMFid = int.Parse(tempString[29]);
            m_WorldServerType = int.Parse(tempString[30]);
            // Set only after all thirty columns parse; a failure leaves the flag false and the row
            // text kept, so each later read retries and throws again.
            mIsInit = true;
            // Once cleared, a second Init would split an empty string into one field and fail on
            // index 1.
            dataRow = string.Empty;
        }
    }
}
