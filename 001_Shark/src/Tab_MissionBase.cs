using System;

namespace Shark
{
    /// <summary>
    /// One row of the MissionBase table (Table/MissionBase.txt): column 0 the id, then AccepteNpcPosX,
    /// AccepteNpcPosZ, AccepteNpcSceneID, ActivityID, BianShenId, CharSouId, CompleteNpcPosX,
    /// CompleteNpcPosZ, CompleteNpcSceneID, DelayAffterCommit, DimChangeOnAccept, EventIdOnAccept,
    /// EventIdOnCollection, ExpireType, FailedID, IsNeedTransmit, LimitID, LogicID, LogicType,
    /// MissionType, NextBranchMissionID, NextMissionID, ScriptID, SubId, SyncId, TargetFace,
    /// TargetNpcPosX, TargetNpcPosZ, TargetNpcSceneID.
    /// </summary>
    public class Tab_MissionBase : IDataUnit
    {
        /// <summary>
        /// Id returns the value parsed in Load and never triggers Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        /// <summary>
        /// In delay mode, the first read of any column parses the whole row. Any read can therefore
        /// throw a parse error from a column other than the one asked for.
        /// </summary>
        public float AccepteNpcPosX
        {
            get { if (!mIsInit) Init(); return m_AccepteNpcPosX; }
        }
        public float AccepteNpcPosZ
        {
            get { if (!mIsInit) Init(); return m_AccepteNpcPosZ; }
        }
        public int AccepteNpcSceneID
        {
            get { if (!mIsInit) Init(); return m_AccepteNpcSceneID; }
        }
        public int ActivityID
        {
            get { if (!mIsInit) Init(); return m_ActivityID; }
        }
        public int BianShenId
        {
            get { if (!mIsInit) Init(); return m_BianShenId; }
        }
        public int CharSouId
        {
            get { if (!mIsInit) Init(); return m_CharSouId; }
        }
        public float CompleteNpcPosX
        {
            get { if (!mIsInit) Init(); return m_CompleteNpcPosX; }
        }
        public float CompleteNpcPosZ
        {
            get { if (!mIsInit) Init(); return m_CompleteNpcPosZ; }
        }
        public int CompleteNpcSceneID
        {
            get { if (!mIsInit) Init(); return m_CompleteNpcSceneID; }
        }
        public int DelayAffterCommit
        {
            get { if (!mIsInit) Init(); return m_DelayAffterCommit; }
        }
        public int DimChangeOnAccept
        {
            get { if (!mIsInit) Init(); return m_DimChangeOnAccept; }
        }
        public int EventIdOnAccept
        {
            get { if (!mIsInit) Init(); return m_EventIdOnAccept; }
        }
        public int EventIdOnCollection
        {
            get { if (!mIsInit) Init(); return m_EventIdOnCollection; }
        }
        public int ExpireType
        {
            get { if (!mIsInit) Init(); return m_ExpireType; }
        }
        public int FailedID
        {
            get { if (!mIsInit) Init(); return m_FailedID; }
        }
        public bool IsNeedTransmit
        {
            get { if (!mIsInit) Init(); return m_IsNeedTransmit; }
        }
        public int LimitID
        {
            get { if (!mIsInit) Init(); return m_LimitID; }
        }
        public int LogicID
        {
            get { if (!mIsInit) Init(); return m_LogicID; }
        }
        public int LogicType
        {
            get { if (!mIsInit) Init(); return m_LogicType; }
        }
        public int MissionType
        {
            get { if (!mIsInit) Init(); return m_MissionType; }
        }
        public int NextBranchMissionID
        {
            get { if (!mIsInit) Init(); return m_NextBranchMissionID; }
        }
        public int NextMissionID
        {
            get { if (!mIsInit) Init(); return m_NextMissionID; }
        }
        public int ScriptID
        {
            get { if (!mIsInit) Init(); return m_ScriptID; }
        }
        public int SubId
        {
            get { if (!mIsInit) Init(); return m_SubId; }
        }
        public int SyncId
        {
            get { if (!mIsInit) Init(); return m_SyncId; }
        }
        public float TargetFace
        {
            get { if (!mIsInit) Init(); return m_TargetFace; }
        }
        public float TargetNpcPosX
        {
            get { if (!mIsInit) Init(); return m_TargetNpcPosX; }
        }
        public float TargetNpcPosZ
        {
            get { if (!mIsInit) Init(); return m_TargetNpcPosZ; }
        }
        public int TargetNpcSceneID
        {
            get { if (!mIsInit) Init(); return m_TargetNpcSceneID; }
        }
        private int m_Id;
        private float m_AccepteNpcPosX;
        private float m_AccepteNpcPosZ;
        private int m_AccepteNpcSceneID;
        private int m_ActivityID;
        private int m_BianShenId;
        private int m_CharSouId;
        private float m_CompleteNpcPosX;
        private float m_CompleteNpcPosZ;
        private int m_CompleteNpcSceneID;
        private int m_DelayAffterCommit;
        private int m_DimChangeOnAccept;
        private int m_EventIdOnAccept;
        private int m_EventIdOnCollection;
        private int m_ExpireType;
        private int m_FailedID;
        private bool m_IsNeedTransmit;
        private int m_LimitID;
        private int m_LogicID;
        private int m_LogicType;
        private int m_MissionType;
        private int m_NextBranchMissionID;
        private int m_NextMissionID;
        private int m_ScriptID;
        private int m_SubId;
        private int m_SyncId;
        private float m_TargetFace;
        private float m_TargetNpcPosX;
        private float m_TargetNpcPosZ;
        private int m_TargetNpcSceneID;

        /// <summary>
        /// Holds the raw tab-separated row until the first column read, and is empty after a
        /// successful parse.
        /// </summary>
        private string dataRow = string.Empty;
        /// <summary>
        /// Stays false until Init finishes without throwing. The getters use it so the row is
        /// parsed at most once after success.
        /// </summary>
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab, e.g. "4012\t..." gives 4012. A row with no
            // tab makes Substring throw, and an empty or non-numeric id makes int.Parse throw.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            // In eager mode every column is parsed here, so a bad row fails at load time instead
            // of on first read.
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
            // The row needs at least 30 columns, indexes 0 to 29. Fewer columns throw
            // IndexOutOfRangeException, and extra ones are ignored. Reordering the file's columns
            // silently shifts every field after the change.
            string[] tempString = dataRow.Split('\t');
            // float.Parse without a format provider uses the current culture, so the decimal
            // separator in the file must match the culture the program runs under.
            m_AccepteNpcPosX = float.Parse(tempString[1]);
            m_AccepteNpcPosZ = float.Parse(tempString[2]);
            // int.Parse throws FormatException on an empty cell or a decimal such as "1.5", so
            // integer columns must hold whole numbers.
            m_AccepteNpcSceneID = int.Parse(tempString[3]);
            m_ActivityID = int.Parse(tempString[4]);
            m_BianShenId = int.Parse(tempString[5]);
            m_CharSouId = int.Parse(tempString[6]);
            m_CompleteNpcPosX = float.Parse(tempString[7]);
            m_CompleteNpcPosZ = float.Parse(tempString[8]);
            m_CompleteNpcSceneID = int.Parse(tempString[9]);
            m_DelayAffterCommit = int.Parse(tempString[10]);
            m_DimChangeOnAccept = int.Parse(tempString[11]);
            m_EventIdOnAccept = int.Parse(tempString[12]);
            m_EventIdOnCollection = int.Parse(tempString[13]);
            m_ExpireType = int.Parse(tempString[14]);
            m_FailedID = int.Parse(tempString[15]);
            // This is a case-insensitive match on "true". Any other text, including "1", "yes" or
            // an empty cell, reads as false and never throws.
            m_IsNeedTransmit = tempString[16].ToUpper().Equals("TRUE");
            m_LimitID = int.Parse(tempString[17]);
            m_LogicID = int.Parse(tempString[18]);
            m_LogicType = int.Parse(tempString[19]);
            m_MissionType = int.Parse(tempString[20]);
            m_NextBranchMissionID = int.Parse(tempString[21]);
            m_NextMissionID = int.Parse(tempString[22]);
            m_ScriptID = int.Parse(tempString[23]);
            m_SubId = int.Parse(tempString[24]);
            m_SyncId = int.Parse(tempString[25]);
            m_TargetFace = float.Parse(tempString[26]);
            m_TargetNpcPosX = float.Parse(tempString[27]);
            m_TargetNpcPosZ = float.Parse(tempString[28]);
            m_TargetNpcSceneID = int.Parse(tempString[29]);
            // This is set only after all 29 columns have parsed, so a failure leaves the row
            // intact and the next getter call retries.
            mIsInit = true;
            // Frees the row text. Init must not run again after this, because an empty row has
            // only column 0.
            dataRow = string.Empty;
        }
    }
}
