using System;

namespace Shark
{
    /// <summary>
    /// One row of the SceneClass table (Table/SceneClass.txt): column 0 the id, then AutoReliveTime,
    /// CanEnterCopyScene, CanTeamShip, CanTransmit, CanUseMedicine, ChangeSceneFlyEffect, CopySceneID,
    /// CostMoneyScene, CreateRunningMonsterGap, CreateRunningMonsterNum, Entry_Rotation, Entry_x,
    /// Entry_y, Entry_z, FlyHeightMax, FlyHeightMin, IsAutoPickup, IsCanMount, Length, LevelLimit,
    /// Name, OffX, OffZ, PkAllowChange, PkDefault, PkModeAutoChange, PkValue, PowerLimit,
    /// PowerLimitShow, SceneID, SceneMapLogicWidth, ScriptID, ShowGuildChiefDieTip, TiredDeath, Type,
    /// Width, YuanShenLevelLimit, ZoneSize.
    /// </summary>
    public class Tab_SceneClass : IDataUnit
    {
        /// <summary>
        /// No property returns the id; use GetId.
        /// </summary>
        public int AutoReliveTime
        {
            get { if (!mIsInit) Init(); return m_AutoReliveTime; }
        }
        public bool CanEnterCopyScene
        {
            get { if (!mIsInit) Init(); return m_CanEnterCopyScene; }
        }
        public bool CanTeamShip
        {
            get { if (!mIsInit) Init(); return m_CanTeamShip; }
        }
        public bool CanTransmit
        {
            get { if (!mIsInit) Init(); return m_CanTransmit; }
        }
        public bool CanUseMedicine
        {
            get { if (!mIsInit) Init(); return m_CanUseMedicine; }
        }
        public bool ChangeSceneFlyEffect
        {
            get { if (!mIsInit) Init(); return m_ChangeSceneFlyEffect; }
        }
        public int CopySceneID
        {
            get { if (!mIsInit) Init(); return m_CopySceneID; }
        }
        public bool CostMoneyScene
        {
            get { if (!mIsInit) Init(); return m_CostMoneyScene; }
        }
        public int CreateRunningMonsterGap
        {
            get { if (!mIsInit) Init(); return m_CreateRunningMonsterGap; }
        }
        public int CreateRunningMonsterNum
        {
            get { if (!mIsInit) Init(); return m_CreateRunningMonsterNum; }
        }
        public float Entry_Rotation
        {
            get { if (!mIsInit) Init(); return m_Entry_Rotation; }
        }
        public float Entry_x
        {
            get { if (!mIsInit) Init(); return m_Entry_x; }
        }
        public float Entry_y
        {
            get { if (!mIsInit) Init(); return m_Entry_y; }
        }
        public float Entry_z
        {
            get { if (!mIsInit) Init(); return m_Entry_z; }
        }
        public int FlyHeightMax
        {
            get { if (!mIsInit) Init(); return m_FlyHeightMax; }
        }
        public int FlyHeightMin
        {
            get { if (!mIsInit) Init(); return m_FlyHeightMin; }
        }
        public bool IsAutoPickup
        {
            get { if (!mIsInit) Init(); return m_IsAutoPickup; }
        }
        public bool IsCanMount
        {
            get { if (!mIsInit) Init(); return m_IsCanMount; }
        }
        public int Length
        {
            get { if (!mIsInit) Init(); return m_Length; }
        }
        public int LevelLimit
        {
            get { if (!mIsInit) Init(); return m_LevelLimit; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int OffX
        {
            get { if (!mIsInit) Init(); return m_OffX; }
        }
        public int OffZ
        {
            get { if (!mIsInit) Init(); return m_OffZ; }
        }
        public int PkAllowChange
        {
            get { if (!mIsInit) Init(); return m_PkAllowChange; }
        }
        public int PkDefault
        {
            get { if (!mIsInit) Init(); return m_PkDefault; }
        }
        public int PkModeAutoChange
        {
            get { if (!mIsInit) Init(); return m_PkModeAutoChange; }
        }
        public int PkValue
        {
            get { if (!mIsInit) Init(); return m_PkValue; }
        }
        public long PowerLimit
        {
            get { if (!mIsInit) Init(); return m_PowerLimit; }
        }
        public string PowerLimitShow
        {
            get { if (!mIsInit) Init(); return m_PowerLimitShow; }
        }
        public int SceneID
        {
            get { if (!mIsInit) Init(); return m_SceneID; }
        }
        public int SceneMapLogicWidth
        {
            get { if (!mIsInit) Init(); return m_SceneMapLogicWidth; }
        }
        public int ScriptID
        {
            get { if (!mIsInit) Init(); return m_ScriptID; }
        }
        public bool ShowGuildChiefDieTip
        {
            get { if (!mIsInit) Init(); return m_ShowGuildChiefDieTip; }
        }
        public bool TiredDeath
        {
            get { if (!mIsInit) Init(); return m_TiredDeath; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        public int Width
        {
            get { if (!mIsInit) Init(); return m_Width; }
        }
        public int YuanShenLevelLimit
        {
            get { if (!mIsInit) Init(); return m_YuanShenLevelLimit; }
        }
        public int ZoneSize
        {
            get { if (!mIsInit) Init(); return m_ZoneSize; }
        }
        private int m_Id;
        private int m_AutoReliveTime;
        private bool m_CanEnterCopyScene;
        private bool m_CanTeamShip;
        private bool m_CanTransmit;
        private bool m_CanUseMedicine;
        private bool m_ChangeSceneFlyEffect;
        private int m_CopySceneID;
        private bool m_CostMoneyScene;
        private int m_CreateRunningMonsterGap;
        private int m_CreateRunningMonsterNum;
        private float m_Entry_Rotation;
        private float m_Entry_x;
        private float m_Entry_y;
        private float m_Entry_z;
        private int m_FlyHeightMax;
        private int m_FlyHeightMin;
        private bool m_IsAutoPickup;
        private bool m_IsCanMount;
        private int m_Length;
        private int m_LevelLimit;
        private string m_Name;
        private int m_OffX;
        private int m_OffZ;
        private int m_PkAllowChange;
        private int m_PkDefault;
        private int m_PkModeAutoChange;
        private int m_PkValue;
        private long m_PowerLimit;
        private string m_PowerLimitShow;
        private int m_SceneID;
        private int m_SceneMapLogicWidth;
        private int m_ScriptID;
        private bool m_ShowGuildChiefDieTip;
        private bool m_TiredDeath;
        private int m_Type;
        private int m_Width;
        private int m_YuanShenLevelLimit;
        private int m_ZoneSize;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // If the row has no tab, IndexOf gives -1 and Substring throws
            // ArgumentOutOfRangeException.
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
            // This is the widest row here, with 39 fields at indices 0 to 38. A missing trailing
            // field throws IndexOutOfRangeException, on first read in delay mode and in Load
            // otherwise.
            string[] tempString = dataRow.Split('\t');
            // Every index is fixed. Inserting a column in the file shifts all later ones. That
            // breaks the number parses or silently misassigns the bool and string columns.
            m_AutoReliveTime = int.Parse(tempString[1]);
            // Bool columns never throw. "true" in any letter case gives true, and anything else,
            // empty included, gives false, so "1" or "yes" read as false.
            m_CanEnterCopyScene = tempString[2].ToUpper().Equals("TRUE");
            m_CanTeamShip = tempString[3].ToUpper().Equals("TRUE");
            m_CanTransmit = tempString[4].ToUpper().Equals("TRUE");
            m_CanUseMedicine = tempString[5].ToUpper().Equals("TRUE");
            m_ChangeSceneFlyEffect = tempString[6].ToUpper().Equals("TRUE");
            m_CopySceneID = int.Parse(tempString[7]);
            m_CostMoneyScene = tempString[8].ToUpper().Equals("TRUE");
            m_CreateRunningMonsterGap = int.Parse(tempString[9]);
            m_CreateRunningMonsterNum = int.Parse(tempString[10]);
            // The entry floats use float.Parse under the current culture. The file's decimal
            // separator must match it, or values throw or are misread.
            m_Entry_Rotation = float.Parse(tempString[11]);
            m_Entry_x = float.Parse(tempString[12]);
            m_Entry_y = float.Parse(tempString[13]);
            m_Entry_z = float.Parse(tempString[14]);
            // Nothing here checks that FlyHeightMin is at most FlyHeightMax. Max is column 15 and
            // Min is column 16.
            m_FlyHeightMax = int.Parse(tempString[15]);
            m_FlyHeightMin = int.Parse(tempString[16]);
            m_IsAutoPickup = tempString[17].ToUpper().Equals("TRUE");
            m_IsCanMount = tempString[18].ToUpper().Equals("TRUE");
            m_Length = int.Parse(tempString[19]);
            m_LevelLimit = int.Parse(tempString[20]);
            // Name is kept as raw text, possibly empty, with no trimming.
            m_Name = tempString[21];
            m_OffX = int.Parse(tempString[22]);
            m_OffZ = int.Parse(tempString[23]);
            m_PkAllowChange = int.Parse(tempString[24]);
            m_PkDefault = int.Parse(tempString[25]);
            m_PkModeAutoChange = int.Parse(tempString[26]);
            m_PkValue = int.Parse(tempString[27]);
            // PowerLimit is a long, so it may exceed the int range. PowerLimitShow in column 29 is
            // a separate string, not derived from this value.
            m_PowerLimit = long.Parse(tempString[28]);
            m_PowerLimitShow = tempString[29];
            // SceneID is a column of its own, not the row id from column 0.
            m_SceneID = int.Parse(tempString[30]);
            m_SceneMapLogicWidth = int.Parse(tempString[31]);
            m_ScriptID = int.Parse(tempString[32]);
            // Same bool rule as the others, so a typo like "ture" reads as false without error.
            m_ShowGuildChiefDieTip = tempString[33].ToUpper().Equals("TRUE");
            m_TiredDeath = tempString[34].ToUpper().Equals("TRUE");
            m_Type = int.Parse(tempString[35]);
            m_Width = int.Parse(tempString[36]);
            m_YuanShenLevelLimit = int.Parse(tempString[37]);
            m_ZoneSize = int.Parse(tempString[38]);
            // The flag is set only once every column parses. A failure leaves mIsInit false and
            // dataRow intact, so each later read retries and throws again.
            mIsInit = true;
            // Clearing drops the row text. Init must not run after this, since an empty row splits
            // into one field and index 1 would throw.
            dataRow = string.Empty;
        }
    }
}
