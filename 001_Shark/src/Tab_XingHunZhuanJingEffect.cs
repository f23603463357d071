using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the XingHunZhuanJingEffect table (Table/XingHunZhuanJingEffect.txt): column 0 the id,
    /// then DefaultEffectId, EffectList.
    /// </summary>
    public class Tab_XingHunZhuanJingEffect : IDataUnit
    {
        public int DefaultEffectId
        {
            get { if (!mIsInit) Init(); return m_DefaultEffectId; }
        }
        public List<int> EffectList
        {
            get { if (!mIsInit) Init(); return m_EffectList; }
        }
        private int m_Id;
        private int m_DefaultEffectId;
        private List<int> m_EffectList;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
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
            m_DefaultEffectId = int.Parse(tempString[1]);
            m_EffectList = DataProvider.ParseList(tempString[2], int.Parse);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
