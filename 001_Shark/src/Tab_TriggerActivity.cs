using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the TriggerActivity table (Table/TriggerActivity.txt): column 0 the id, then
    /// EffActivityBaseId, EndTime, IsEffMirror, IsMergeAct, ParamList, RefreshTime, RefreshType,
    /// SceneId, ScriptID.
    /// </summary>
    public class Tab_TriggerActivity : IDataUnit
    {
        /// <summary>
        /// Returns the id parsed in Load, without running Init.
        /// </summary>
        public int Id
        {
            get { return m_Id; }
        }
        public int EffActivityBaseId
        {
            get { if (!mIsInit) Init(); return m_EffActivityBaseId; }
        }
        public long EndTime
        {
            get { if (!mIsInit) Init(); return m_EndTime; }
        }
        public bool IsEffMirror
        {
            get { if (!mIsInit) Init(); return m_IsEffMirror; }
        }
        public bool IsMergeAct
        {
            get { if (!mIsInit) Init(); return m_IsMergeAct; }
        }
        public List<int> ParamList
        {
            get { if (!mIsInit) Init(); return m_ParamList; }
        }
        public long RefreshTime
        {
            get { if (!mIsInit) Init(); return m_RefreshTime; }
        }
        public int RefreshType
        {
            get { if (!mIsInit) Init(); return m_RefreshType; }
        }
        public int SceneId
        {
            get { if (!mIsInit) Init(); return m_SceneId; }
        }
        public int ScriptID
        {
            get { if (!mIsInit) Init(); return m_ScriptID; }
        }
        private int m_Id;
        private int m_EffActivityBaseId;
        private long m_EndTime;
        private bool m_IsEffMirror;
        private bool m_IsMergeAct;
        private List<int> m_ParamList;
        private long m_RefreshTime;
        private int m_RefreshType;
        private int m_SceneId;
        private int m_ScriptID;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is taken from the text before the first tab. For "3\t10\t..." it is 3.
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
            // Fields 1 to 9 must all be present. A shorter row throws IndexOutOfRangeException on
            // first read in delay mode.
            string[] tempString = dataRow.Split('\t');
            m_EffActivityBaseId = int.Parse(tempString[1]);
            // EndTime and RefreshTime are parsed as long, while the other numeric columns overflow
            // above 2147483647.
            m_EndTime = long.Parse(tempString[2]);
            // The match ignores case, so "true", "True" and "TRUE" all give true. Anything else,
            // including "1" or an empty field, gives false without throwing.
            m_IsEffMirror = tempString[3].ToUpper().Equals("TRUE");
            m_IsMergeAct = tempString[4].ToUpper().Equals("TRUE");
            m_ParamList = DataProvider.ParseList(tempString[5], int.Parse);
            m_RefreshTime = long.Parse(tempString[6]);
            m_RefreshType = int.Parse(tempString[7]);
            m_SceneId = int.Parse(tempString[8]);
            m_ScriptID = int.Parse(tempString[9]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
