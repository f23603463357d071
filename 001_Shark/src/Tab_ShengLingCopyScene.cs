using System;

namespace Shark
{
    /// <summary>
    /// One row of the ShengLingCopyScene table (Table/ShengLingCopyScene.txt): column 0 the id, then
    /// DropBox, Type, UnLockLevel.
    /// </summary>
    public class Tab_ShengLingCopyScene : IDataUnit
    {
        public int DropBox
        {
            get { if (!mIsInit) Init(); return m_DropBox; }
        }
        public int Type
        {
            get { if (!mIsInit) Init(); return m_Type; }
        }
        public int UnLockLevel
        {
            get { if (!mIsInit) Init(); return m_UnLockLevel; }
        }
        private int m_Id;
        private int m_DropBox;
        private int m_Type;
        private int m_UnLockLevel;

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
            m_DropBox = int.Parse(tempString[1]);
            m_Type = int.Parse(tempString[2]);
            m_UnLockLevel = int.Parse(tempString[3]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
