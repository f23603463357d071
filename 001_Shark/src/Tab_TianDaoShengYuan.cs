using System;

namespace Shark
{
    /// <summary>
    /// One row of the TianDaoShengYuan table (Table/TianDaoShengYuan.txt): column 0 the id, then
    /// DropBox_a, DropBox_s, MFID_A, MFID_S, Name.
    /// </summary>
    public class Tab_TianDaoShengYuan : IDataUnit
    {
        /// <summary>
        /// ID comes from Load and never triggers Init.
        /// </summary>
        public int ID
        {
            get { return m_Id; }
        }
        public int DropBox_a
        {
            get { if (!mIsInit) Init(); return m_DropBox_a; }
        }
        public int DropBox_s
        {
            get { if (!mIsInit) Init(); return m_DropBox_s; }
        }
        public int MFID_A
        {
            get { if (!mIsInit) Init(); return m_MFID_A; }
        }
        public int MFID_S
        {
            get { if (!mIsInit) Init(); return m_MFID_S; }
        }
        public string Name
        {
            get { if (!mIsInit) Init(); return m_Name; }
        }
        private int m_Id;
        private int m_DropBox_a;
        private int m_DropBox_s;
        private int m_MFID_A;
        private int m_MFID_S;
        private string m_Name;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. Without a tab, Substring throws.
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
            // Six columns are read, indices 0 to 5. A shorter row throws IndexOutOfRangeException
            // on first access.
            string[] tempString = dataRow.Split('\t');
            m_DropBox_a = int.Parse(tempString[1]);
            m_DropBox_s = int.Parse(tempString[2]);
            m_MFID_A = int.Parse(tempString[3]);
            m_MFID_S = int.Parse(tempString[4]);
            // Name is stored verbatim with no trimming or parsing. An empty cell gives an empty
            // string, not an exception.
            m_Name = tempString[5];
            mIsInit = true;
            // The row is cleared after the flag is set. Init must not run again on the emptied
            // row.
            dataRow = string.Empty;
        }
    }
}
