using System;
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// One row of the Mail table (Table/Mail.txt): column 0 the id, then AttachmentItemIDList,
    /// AttachmentItemNumList, Content, Title.
    /// </summary>
    public class Tab_Mail : IDataUnit
    {
        public List<int> AttachmentItemIDList
        {
            get { if (!mIsInit) Init(); return m_AttachmentItemIDList; }
        }
        public List<int> AttachmentItemNumList
        {
            get { if (!mIsInit) Init(); return m_AttachmentItemNumList; }
        }
        public string Content
        {
            get { if (!mIsInit) Init(); return m_Content; }
        }
        public string Title
        {
            get { if (!mIsInit) Init(); return m_Title; }
        }
        private int m_Id;
        private List<int> m_AttachmentItemIDList;
        private List<int> m_AttachmentItemNumList;
        private string m_Content;
        private string m_Title;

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
            // The row needs five fields (indices 0 to 4). Attachment ids and counts are parsed
            // separately, and their lengths are not compared here.
            m_AttachmentItemIDList = DataProvider.ParseList(tempString[1], int.Parse);
            m_AttachmentItemNumList = DataProvider.ParseList(tempString[2], int.Parse);
            // Content and Title are stored verbatim. They cannot hold a tab, since tab splits the
            // row, and an empty cell gives an empty string.
            m_Content = tempString[3];
            m_Title = tempString[4];
            mIsInit = true;
            // The row is cleared only after both strings are taken from it.
            dataRow = string.Empty;
        }
    }
}
