using System;

namespace Shark
{
    /// <summary>
    /// One row of the RobotRoleName table (Table/RobotRoleName.txt): column 0 the id, then FemaleName,
    /// FemaleNameNum, MaleName, MaleNameNum, MidSymbol, MidSymbolNum, PostSymbol, PostSymbolNum,
    /// PreSymbol, PreSymbolNum, Surnname, SurnnameNum.
    /// </summary>
    public class Tab_RobotRoleName : IDataUnit
    {
        public string FemaleName
        {
            get { if (!mIsInit) Init(); return m_FemaleName; }
        }
        public int FemaleNameNum
        {
            get { if (!mIsInit) Init(); return m_FemaleNameNum; }
        }
        public string MaleName
        {
            get { if (!mIsInit) Init(); return m_MaleName; }
        }
        public int MaleNameNum
        {
            get { if (!mIsInit) Init(); return m_MaleNameNum; }
        }
        public string MidSymbol
        {
            get { if (!mIsInit) Init(); return m_MidSymbol; }
        }
        public int MidSymbolNum
        {
            get { if (!mIsInit) Init(); return m_MidSymbolNum; }
        }
        public string PostSymbol
        {
            get { if (!mIsInit) Init(); return m_PostSymbol; }
        }
        public int PostSymbolNum
        {
            get { if (!mIsInit) Init(); return m_PostSymbolNum; }
        }
        public string PreSymbol
        {
            get { if (!mIsInit) Init(); return m_PreSymbol; }
        }
        public int PreSymbolNum
        {
            get { if (!mIsInit) Init(); return m_PreSymbolNum; }
        }
        public string Surnname
        {
            get { if (!mIsInit) Init(); return m_Surnname; }
        }
        public int SurnnameNum
        {
            get { if (!mIsInit) Init(); return m_SurnnameNum; }
        }
        /// <summary>
        /// There is no Id property here, so the id is reachable only through GetId.
        /// </summary>
        private int m_Id;
        private string m_FemaleName;
        private int m_FemaleNameNum;
        private string m_MaleName;
        private int m_MaleNameNum;
        private string m_MidSymbol;
        private int m_MidSymbolNum;
        private string m_PostSymbol;
        private int m_PostSymbolNum;
        private string m_PreSymbol;
        private int m_PreSymbolNum;
        private string m_Surnname;
        private int m_SurnnameNum;

        private string dataRow = string.Empty;
        private bool mIsInit = false;

        /// <summary>
        /// Only the id is parsed here in delay mode; the other columns on first read.
        /// </summary>
        public void Load(string dataRow)
        {
            this.dataRow = dataRow;
            // The id is the text before the first tab. A row with no tab throws before anything
            // else is stored.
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
            // Needs 13 cells (indices 0 to 12). Text cells and their integer counts alternate,
            // starting with FemaleName at 1 and FemaleNameNum at 2.
            string[] tempString = dataRow.Split('\t');
            // Text cells are stored as they are, so an empty cell gives an empty string. An empty
            // count cell, by contrast, makes int.Parse throw.
            m_FemaleName = tempString[1];
            m_FemaleNameNum = int.Parse(tempString[2]);
            m_MaleName = tempString[3];
            m_MaleNameNum = int.Parse(tempString[4]);
            m_MidSymbol = tempString[5];
            m_MidSymbolNum = int.Parse(tempString[6]);
            m_PostSymbol = tempString[7];
            m_PostSymbolNum = int.Parse(tempString[8]);
            m_PreSymbol = tempString[9];
            m_PreSymbolNum = int.Parse(tempString[10]);
            m_Surnname = tempString[11];
            m_SurnnameNum = int.Parse(tempString[12]);
            // Set only after all twelve columns parse. A failure partway leaves the row unparsed
            // and retried on the next read.
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
