using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the RoleBaseAttr table (Table/RoleBaseAttr.txt): column 0 the id, then AIType,
    /// AttackType, BelongType, BornTime, Camp, CharModelID, CorpseTime, DialogID, DimensionId,
    /// DropItemId, Exp, IsHitBack, IsLevelSuppress, IsStatic, IsStatistics, IsThrough, Level,
    /// LogicRadius, MaxAP, Name, NpcType, RankDropItemIdList, ReviveTime, ScenePoint, ScriptsId, Sex,
    /// SkillIdList, TeamBelongType, WorldBossType, YuanShenExp.
    /// </summary>
    public class Tab_RoleBaseAttr : IDataUnit
    {
        /// <summary>
        /// Readable without parsing the rest of the row, because Load fills it directly.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int AIType
        {
            get { if (!mIsInit) Init(); return m_AIType; }
        }
        public int AttackType
        {
            get { if (!mIsInit) Init(); return m_AttackType; }
        }
        public int BelongType
        {
            get { if (!mIsInit) Init(); return m_BelongType; }
        }
        public int BornTime
        {
            get { if (!mIsInit) Init(); return m_BornTime; }
        }
        public int Camp
        {
            get { if (!mIsInit) Init(); return m_Camp; }
        }
        public int CharModelID
        {
            get { if (!mIsInit) Init(); return m_CharModelID; }
        }
        public int CorpseTime
        {
            get { if (!mIsInit) Init(); return m_CorpseTime; }
        }
        public int DialogID
        {
            get { if (!mIsInit) Init(); return m_DialogID; }
        }
        public int DimensionId
        {
            get { if (!mIsInit) Init(); return m_DimensionId; }
        }
        public int DropItemId
        {
            get { if (!mIsInit) Init(); return m_DropItemId; }
        }
        public long Exp
        {
            get { if (!mIsInit) Init(); return m_Exp; }
        }
        public bool IsHitBack
        {
            get { if (!mIsInit) Init(); return m_IsHitBack; }
        }
        public bool IsLevelSuppress
        {
            get { if (!mIsInit) Init(); return m_IsLevelSuppress; }
        }
        public bool IsStatic
        {
            get { if (!mIsInit) Init(); return m_IsStatic; }
        }
        public int IsStatistics
        {
            get { if (!mIsInit) Init(); return m_IsStatistics; }
        }
        public bool IsThrough
        {
            get { if (!mIsInit) Init(); return m_IsThrough; }
        }
        public int Level
        {
            get { if (!mIsInit) Init(); return m_Level; }
        }
        public float LogicRadius
        {
            get { if (!mIsInit) Init(); return m_LogicRadius; }
        }
        public int MaxAP
        {
            get { if (!mIsInit) Init(); return m_MaxAP; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        public int NpcType
        {
            get { if (!mIsInit) Init(); return m_NpcType; }
        }
        public List<int> RankDropItemIdList
        {
            get { if (!mIsInit) Init(); return m_RankDropItemIdList; }
        }
        public int ReviveTime
        {
            get { if (!mIsInit) Init(); return m_ReviveTime; }
        }
        public int ScenePoint
        {
            get { if (!mIsInit) Init(); return m_ScenePoint; }
        }
        public int ScriptsId
        {
            get { if (!mIsInit) Init(); return m_ScriptsId; }
        }
        public int Sex
        {
            get { if (!mIsInit) Init(); return m_Sex; }
        }
        public List<int> SkillIdList
        {
            get { if (!mIsInit) Init(); return m_SkillIdList; }
        }
        public int TeamBelongType
        {
            get { if (!mIsInit) Init(); return m_TeamBelongType; }
        }
        public int WorldBossType
        {
            get { if (!mIsInit) Init(); return m_WorldBossType; }
        }
        public long YuanShenExp
        {
            get { if (!mIsInit) Init(); return m_YuanShenExp; }
        }
        private int m_Id;
        private int m_AIType;
        private int m_AttackType;
        private int m_BelongType;
        private int m_BornTime;
        private int m_Camp;
        private int m_CharModelID;
        private int m_CorpseTime;
        private int m_DialogID;
        private int m_DimensionId;
        private int m_DropItemId;
        private long m_Exp;
        private bool m_IsHitBack;
        private bool m_IsLevelSuppress;
        private bool m_IsStatic;
        private int m_IsStatistics;
        private bool m_IsThrough;
        private int m_Level;
        private float m_LogicRadius;
        private int m_MaxAP;
        private string m_Name;
        private int m_NpcType;
        private List<int> m_RankDropItemIdList;
        private int m_ReviveTime;
        private int m_ScenePoint;
        private int m_ScriptsId;
        private int m_Sex;
        private List<int> m_SkillIdList;
        private int m_TeamBelongType;
        private int m_WorldBossType;
        private long m_YuanShenExp;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab, so "1001\t..." gives 1001. A row with no
            // tab throws here.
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
            // Needs 31 cells (indices 0 to 30). Adding a column to the table shifts every later
            // index in this method.
            string[] tempString = dataRow.Split('\t');
            m_AIType = int.Parse(tempString[1]);
            m_AttackType = int.Parse(tempString[2]);
            m_BelongType = int.Parse(tempString[3]);
            m_BornTime = int.Parse(tempString[4]);
            m_Camp = int.Parse(tempString[5]);
            m_CharModelID = int.Parse(tempString[6]);
            m_CorpseTime = int.Parse(tempString[7]);
            m_DialogID = int.Parse(tempString[8]);
            m_DimensionId = int.Parse(tempString[9]);
            m_DropItemId = int.Parse(tempString[10]);
            // Read as long, so values above int.MaxValue (2,147,483,647) are accepted here.
            // YuanShenExp at index 30 is read the same way.
            m_Exp = long.Parse(tempString[11]);
            // Boolean columns match TRUE case-insensitively. Any other text, including an empty
            // cell, gives false.
            m_IsHitBack = tempString[12].ToUpper().Equals("TRUE");
            m_IsLevelSuppress = tempString[13].ToUpper().Equals("TRUE");
            m_IsStatic = tempString[14].ToUpper().Equals("TRUE");
            // Despite the name, this column goes through int.Parse, so a TRUE or FALSE cell throws
            // here instead of reading as a flag.
            m_IsStatistics = int.Parse(tempString[15]);
            m_IsThrough = tempString[16].ToUpper().Equals("TRUE");
            m_Level = int.Parse(tempString[17]);
            // float.Parse(string) follows the current culture. Whether "1.5" parses therefore
            // depends on the decimal separator of the running thread's culture.
            m_LogicRadius = float.Parse(tempString[18]);
            m_MaxAP = int.Parse(tempString[19]);
            // Kept verbatim, with no trimming.
            m_Name = tempString[20];
            m_NpcType = int.Parse(tempString[21]);
            // The list cells at 22 and 27 go through DataProvider.ParseList. The scalar cells
            // around them must still be plain integers.
            m_RankDropItemIdList = DataProvider.ParseList(tempString[22], int.Parse);
            m_ReviveTime = int.Parse(tempString[23]);
            m_ScenePoint = int.Parse(tempString[24]);
            m_ScriptsId = int.Parse(tempString[25]);
            m_Sex = int.Parse(tempString[26]);
            m_SkillIdList = DataProvider.ParseList(tempString[27], int.Parse);
            m_TeamBelongType = int.Parse(tempString[28]);
            m_WorldBossType = int.Parse(tempString[29]);
            m_YuanShenExp = long.Parse(tempString[30]);
            // After this, getters skip Init. The row string is dropped to free it once every field
            // holds its parsed value.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
