using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the OfflineReward table (Table/OfflineReward.txt): column 0 the id, then
    /// DropBoxIDList, KPM, PlayerLv, RecMinDef, RecMinLv, SceneType, StandardAttrpower, StandardExp,
    /// YuanShenExp.
    /// </summary>
    public class Tab_OfflineReward : IDataUnit
    {
        /// <summary>
        /// The getter returns the stored list itself, so a caller that changes it changes the
        /// cached row.
        /// </summary>
        public List<int> DropBoxIDList
        {
            get { if (!mIsInit) Init(); return m_DropBoxIDList; }
        }
        public float KPM
        {
            get { if (!mIsInit) Init(); return m_KPM; }
        }
        public int PlayerLv
        {
            get { if (!mIsInit) Init(); return m_PlayerLv; }
        }
        public int RecMinDef
        {
            get { if (!mIsInit) Init(); return m_RecMinDef; }
        }
        public int RecMinLv
        {
            get { if (!mIsInit) Init(); return m_RecMinLv; }
        }
        public int SceneType
        {
            get { if (!mIsInit) Init(); return m_SceneType; }
        }
        public float StandardAttrpower
        {
            get { if (!mIsInit) Init(); return m_StandardAttrpower; }
        }
        public float StandardExp
        {
            get { if (!mIsInit) Init(); return m_StandardExp; }
        }
        public float YuanShenExp
        {
            get { if (!mIsInit) Init(); return m_YuanShenExp; }
        }
        private int m_Id;
        private List<int> m_DropBoxIDList;
        private float m_KPM;
        private int m_PlayerLv;
        private int m_RecMinDef;
        private int m_RecMinLv;
        private int m_SceneType;
        private float m_StandardAttrpower;
        private float m_StandardExp;
        private float m_YuanShenExp;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row without a tab makes Substring throw.
            m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            // In eager mode all ten columns are parsed here, so a bad row fails at load time.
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
            // The row needs at least ten columns, indexes 0 to 9. Fewer columns throw
            // IndexOutOfRangeException, and extra ones are ignored.
            string[] tempString = dataRow.Split('\t');
            m_DropBoxIDList = DataProvider.ParseList(tempString[1], int.Parse);
            // float.Parse uses the current culture, so the decimal separator in the file must
            // match it.
            m_KPM = float.Parse(tempString[2]);
            m_PlayerLv = int.Parse(tempString[3]);
            // int.Parse rejects decimals and empty cells, so these integer columns must hold whole
            // numbers.
            m_RecMinDef = int.Parse(tempString[4]);
            m_RecMinLv = int.Parse(tempString[5]);
            m_SceneType = int.Parse(tempString[6]);
            m_StandardAttrpower = float.Parse(tempString[7]);
            m_StandardExp = float.Parse(tempString[8]);
            m_YuanShenExp = float.Parse(tempString[9]);
            // Set only after every parse succeeds. A failure keeps the row so the next read
            // retries.
            mIsInit = true;
            // Frees the row text. Init must not run again once this is empty.
            dataRow = string.Empty;
        }
    }
}
