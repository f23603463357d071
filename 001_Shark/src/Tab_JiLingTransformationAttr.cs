using System;

namespace Shark
{
    /// <summary>
    /// One row of the JiLingTransformationAttr table (Table/JiLingTransformationAttr.txt): column 0 the
    /// id, then AttrId, AttrPercentId, TransformationAttrId.
    /// </summary>
    public class Tab_JiLingTransformationAttr : IDataUnit
    {
        public int AttrId
        {
            get { if (!mIsInit) Init(); return m_AttrId; }
        }
        public int AttrPercentId
        {
            get { if (!mIsInit) Init(); return m_AttrPercentId; }
        }
        public int TransformationAttrId
        {
            get { if (!mIsInit) Init(); return m_TransformationAttrId; }
        }
        private int m_Id;
        private int m_AttrId;
        private int m_AttrPercentId;
        private int m_TransformationAttrId;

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
            m_AttrId = int.Parse(tempString[1]);
            m_AttrPercentId = int.Parse(tempString[2]);
            m_TransformationAttrId = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
