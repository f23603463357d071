/*
 * Holds one row of a five-column tab-separated table as typed fields, parsed at once or lazily
 * depending on DataProvider.IsDelayLoad when Load runs. In lazy mode only the id is parsed up
 * front; the first read of any other property runs Init, which parses columns 1 to 4 and drops the
 * kept row text.
 */
using System;
using System.CodeDom;

namespace Shark
{
    public class Tab_DestinyObjParams : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        public int FreeOrFixed
        {
            get { if (!mIsInit) Init(); return m_FreeOrFixed; }
            set { m_FreeOrFixed = value; }
        }
        public int DefaultFOV
        {
            get { if (!mIsInit) Init(); return m_DefaultFOV; }
            set { m_DefaultFOV = value; }
        }
        public string Path
        {
            get { if (!mIsInit) Init(); return m_Path; }
            set { m_Path = value; }
        }
        public string ModelPath
        {
            get { if (!mIsInit) Init(); return m_ModelPath; }
            set { m_ModelPath = value; }
        }
        private int m_Id;     // 命运插件 xuid
        private int m_FreeOrFixed;     // 风筝模式
        private int m_DefaultFOV;     // 缺省视野
        private string m_Path;     // 特效路径
        private string m_ModelPath;     // 对接武器模型路径

        private string dataRow = string.Empty;
        /// <summary>
        /// Setters don't touch this flag, so a value assigned before the first getter call is
        /// replaced when Init runs.
        /// </summary>
        private bool mIsInit = false;



        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Only the text before the first tab is parsed here; a row without a tab throws
                // from Substring.
                m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] tempString = dataRow.Split('\t');
        
                m_Id = int.Parse( tempString[0] );
        
                m_FreeOrFixed = int.Parse( tempString[1] );
        
                m_DefaultFOV = int.Parse( tempString[2] );
        
                m_Path = tempString[3];
        
                m_ModelPath = tempString[4];
        
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Column indices must match those in Load's eager branch; int.Parse throws on non-numeric
        /// text in columns 1 and 2.
        /// </summary>
        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            m_FreeOrFixed = int.Parse( tempString[1] );

            m_DefaultFOV = int.Parse( tempString[2] );

            m_Path = tempString[3];

            m_ModelPath = tempString[4];

            mIsInit = true; 
            dataRow = string.Empty;
        }

    }
}
