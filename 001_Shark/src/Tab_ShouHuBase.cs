using System;

namespace Shark
{
    /// <summary>
    /// One row of the ShouHuBase table (Table/ShouHuBase.txt): column 0 the id, then
    /// RenewNeedBindYuanBao, RenewNeedYuanBao.
    /// </summary>
    public class Tab_ShouHuBase : IDataUnit
    {
        public long RenewNeedBindYuanBao
        {
            get { if (!mIsInit) Init(); return m_RenewNeedBindYuanBao; }
        }
        public int RenewNeedYuanBao
        {
            get { if (!mIsInit) Init(); return m_RenewNeedYuanBao; }
        }
        private int m_Id;
        private long m_RenewNeedBindYuanBao;
        private int m_RenewNeedYuanBao;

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
            m_RenewNeedBindYuanBao = long.Parse(tempString[1]);
            m_RenewNeedYuanBao = int.Parse(tempString[2]);
            mIsInit = true;
            dataRow = string.Empty;
        }
    }
}
