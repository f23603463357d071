using System;

namespace Shark
{
    /// <summary>
    /// One row of the CreatePlayer table (Table/CreatePlayer.txt): column 0 the id, then
    /// ChangeMenPaiItemId, FaceItemId, FaceNum, MenPai, Sex.
    /// </summary>
    public class Tab_CreatePlayer : IDataUnit
    {
        public int ChangeMenPaiItemId
        {
            get { if (!mIsInit) Init(); return m_ChangeMenPaiItemId; }
        }
        public int FaceItemId
        {
            get { if (!mIsInit) Init(); return m_FaceItemId; }
        }
        public int FaceNum
        {
            get { if (!mIsInit) Init(); return m_FaceNum; }
        }
        public int MenPai
        {
            get { if (!mIsInit) Init(); return m_MenPai; }
        }
        public int Sex
        {
            get { if (!mIsInit) Init(); return m_Sex; }
        }
        private int m_Id;
        private int m_ChangeMenPaiItemId;
        private int m_FaceItemId;
        private int m_FaceNum;
        private int m_MenPai;
        private int m_Sex;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // For "3\t2001\t..." IndexOf is 1 and the id is 3. With no tab, IndexOf gives -1 and
            // Substring throws.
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
            // The row needs at least six fields. MenPai and Sex are plain integers, so text values
            // in those columns throw FormatException.
            string[] tempString = dataRow.Split('\t');
            m_ChangeMenPaiItemId = int.Parse(tempString[1]);
            m_FaceItemId = int.Parse(tempString[2]);
            m_FaceNum = int.Parse(tempString[3]);
            m_MenPai = int.Parse(tempString[4]);
            m_Sex = int.Parse(tempString[5]);
            // Set only after all five parse. A failing row keeps its text and throws again on the
            // next read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
