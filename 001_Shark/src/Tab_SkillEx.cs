using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the SkillEx table (Table/SkillEx.txt): column 0 the id, then BaseId, CDTimeId,
    /// CanUseInNotIdle, DelNum_List, DelType_List, Forced, GainsNum_List, GainsType_List, Impact_List,
    /// IsBlood, IsPuGong, IsShenTong, IsUsePassive, LogicParamList, ProgressId, Radius,
    /// SkillContinueTime, SkillDelayTime, SkillExID, SkillLogic, TheurgyUpID, level.
    /// </summary>
    public class Tab_SkillEx : IDataUnit
    {
        /// <summary>
        /// Each getter parses the whole row on first use, whichever property is read first. This
        /// class has no Id property; GetId is the only way to read the id.
        /// </summary>
        public int BaseId
        {
            get { if (!mIsInit) Init(); return m_BaseId; }
        }
        public int CDTimeId
        {
            get { if (!mIsInit) Init(); return m_CDTimeId; }
        }
        public bool CanUseInNotIdle
        {
            get { if (!mIsInit) Init(); return m_CanUseInNotIdle; }
        }
        public List<int> DelNum_List
        {
            get { if (!mIsInit) Init(); return m_DelNum_List; }
        }
        public List<int> DelType_List
        {
            get { if (!mIsInit) Init(); return m_DelType_List; }
        }
        public int Forced
        {
            get { if (!mIsInit) Init(); return m_Forced; }
        }
        public List<int> GainsNum_List
        {
            get { if (!mIsInit) Init(); return m_GainsNum_List; }
        }
        public List<int> GainsType_List
        {
            get { if (!mIsInit) Init(); return m_GainsType_List; }
        }
        public List<int> Impact_List
        {
            get { if (!mIsInit) Init(); return m_Impact_List; }
        }
        public bool IsBlood
        {
            get { if (!mIsInit) Init(); return m_IsBlood; }
        }
        public bool IsPuGong
        {
            get { if (!mIsInit) Init(); return m_IsPuGong; }
        }
        public bool IsShenTong
        {
            get { if (!mIsInit) Init(); return m_IsShenTong; }
        }
        public bool IsUsePassive
        {
            get { if (!mIsInit) Init(); return m_IsUsePassive; }
        }
        public List<int> LogicParamList
        {
            get { if (!mIsInit) Init(); return m_LogicParamList; }
        }
        public int ProgressId
        {
            get { if (!mIsInit) Init(); return m_ProgressId; }
        }
        public float Radius
        {
            get { if (!mIsInit) Init(); return m_Radius; }
        }
        public int SkillContinueTime
        {
            get { if (!mIsInit) Init(); return m_SkillContinueTime; }
        }
        public long SkillDelayTime
        {
            get { if (!mIsInit) Init(); return m_SkillDelayTime; }
        }
        public int SkillExID
        {
            get { if (!mIsInit) Init(); return m_SkillExID; }
        }
        public int SkillLogic
        {
            get { if (!mIsInit) Init(); return m_SkillLogic; }
        }
        public int TheurgyUpID
        {
            get { if (!mIsInit) Init(); return m_TheurgyUpID; }
        }
        public int level
        {
            get { if (!mIsInit) Init(); return m_level; }
        }
        private int m_Id;
        private int m_BaseId;
        private int m_CDTimeId;
        private bool m_CanUseInNotIdle;
        private List<int> m_DelNum_List;
        private List<int> m_DelType_List;
        private int m_Forced;
        private List<int> m_GainsNum_List;
        private List<int> m_GainsType_List;
        private List<int> m_Impact_List;
        private bool m_IsBlood;
        private bool m_IsPuGong;
        private bool m_IsShenTong;
        private bool m_IsUsePassive;
        private List<int> m_LogicParamList;
        private int m_ProgressId;
        private float m_Radius;
        private int m_SkillContinueTime;
        private long m_SkillDelayTime;
        private int m_SkillExID;
        private int m_SkillLogic;
        private int m_TheurgyUpID;
        private int m_level;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab, so a row without a tab makes Substring
            // throw.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            // With delay loading off, a malformed row throws here during Load rather than on a
            // later property read.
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
            m_BaseId = int.Parse(tempString[1]);
            m_CDTimeId = int.Parse(tempString[2]);
            // A bool column is true when the cell reads "true" in any letter case. Any other text,
            // such as "1" or an empty cell, gives false.
            m_CanUseInNotIdle = tempString[3].ToUpper().Equals("TRUE");
            // The getter returns this same list instance on every read. A caller that changes it
            // changes what later reads see.
            m_DelNum_List = DataProvider.ParseList(tempString[4], int.Parse);
            m_DelType_List = DataProvider.ParseList(tempString[5], int.Parse);
            m_Forced = int.Parse(tempString[6]);
            m_GainsNum_List = DataProvider.ParseList(tempString[7], int.Parse);
            m_GainsType_List = DataProvider.ParseList(tempString[8], int.Parse);
            m_Impact_List = DataProvider.ParseList(tempString[9], int.Parse);
            m_IsBlood = tempString[10].ToUpper().Equals("TRUE");
            m_IsPuGong = tempString[11].ToUpper().Equals("TRUE");
            m_IsShenTong = tempString[12].ToUpper().Equals("TRUE");
            m_IsUsePassive = tempString[13].ToUpper().Equals("TRUE");
            m_LogicParamList = DataProvider.ParseList(tempString[14], int.Parse);
            m_ProgressId = int.Parse(tempString[15]);
            m_Radius = float.Parse(tempString[16]);
            m_SkillContinueTime = int.Parse(tempString[17]);
            // SkillDelayTime is parsed as long. It accepts values above int.MaxValue (2147483647),
            // where the int columns throw OverflowException.
            m_SkillDelayTime = long.Parse(tempString[18]);
            m_SkillExID = int.Parse(tempString[19]);
            m_SkillLogic = int.Parse(tempString[20]);
            m_TheurgyUpID = int.Parse(tempString[21]);
            m_level = int.Parse(tempString[22]);
            mIsInit = true;
            // The row text is dropped once parsed. mIsInit stops Init from running again on the
            // now empty string, where index 1 would not exist.
            dataRow = string.Empty;
        }
    }
}
