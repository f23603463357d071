/*
 * Holds one row of a twelve-column tab-separated table: path, distance, rate, scene id, position,
 * facing and elevation angles, scale and a default-show flag. Load either parses every column
 * immediately or, when DataProvider.IsDelayLoad is set, parses only the leading id and keeps the
 * raw row. Every property other than Id then calls Init on its first read, which parses the kept
 * row, marks the instance initialised and empties dataRow.
 */
using System;
using System.CodeDom;

namespace Shark
{
    public class Tab_DymaticSceneEffect : IDataUnit
    {
        public int Id
        {
            get { return m_Id; }
            set { m_Id = value; }
        }
        public string Path
        {
            get { if (!mIsInit) Init(); return m_Path; }
            set { m_Path = value; }
        }
        public int Distance
        {
            get { if (!mIsInit) Init(); return m_Distance; }
            set { m_Distance = value; }
        }
        public int Rate
        {
            get { if (!mIsInit) Init(); return m_Rate; }
            set { m_Rate = value; }
        }
        public int WSSceneID
        {
            get { if (!mIsInit) Init(); return m_WSSceneID; }
            set { m_WSSceneID = value; }
        }
        public float PosX
        {
            get { if (!mIsInit) Init(); return m_PosX; }
            set { m_PosX = value; }
        }
        public float PosY
        {
            get { if (!mIsInit) Init(); return m_PosY; }
            set { m_PosY = value; }
        }
        public float PosZ
        {
            get { if (!mIsInit) Init(); return m_PosZ; }
            set { m_PosZ = value; }
        }
        public float FaceDir
        {
            get { if (!mIsInit) Init(); return m_FaceDir; }
            set { m_FaceDir = value; }
        }
        public float UpOrDownAngle
        {
            get { if (!mIsInit) Init(); return m_UpOrDownAngle; }
            set { m_UpOrDownAngle = value; }
        }
        public float Scale
        {
            get { if (!mIsInit) Init(); return m_Scale; }
            set { m_Scale = value; }
        }
        public bool IsDefaultShow
        {
            get { if (!mIsInit) Init(); return m_IsDefaultShow; }
            set { m_IsDefaultShow = value; }
        }
        private int m_Id;     // 编号    
        private string m_Path;     // 资源路径
        private int m_Distance;     // 显示距离
        private int m_Rate;     // 刷新概率:%
        private int m_WSSceneID;     // 副本ID 
        private float m_PosX;     // X坐标
        private float m_PosY;     // Y坐标
        private float m_PosZ;     // Z坐标
        private float m_FaceDir;     // 角度
        private float m_UpOrDownAngle;     // 仰角
        private float m_Scale;     // 缺省缩放值
        private bool m_IsDefaultShow;     // 默认显示效果

        private string dataRow = string.Empty;
        /// <summary>
        /// Set by the eager branch of Load or by Init; setters leave it alone, so in delay mode a
        /// value set before the first read is overwritten when Init runs.
        /// </summary>
        private bool mIsInit = false;



        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // The id ends at the first tab, so the row must contain at least one; otherwise
                // IndexOf gives -1 and Substring throws.
                m_Id = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                string[] tempString = dataRow.Split('\t');
        
                m_Id = int.Parse( tempString[0] );
        
                m_Path = tempString[1];
        
                m_Distance = int.Parse( tempString[2] );
        
                m_Rate = int.Parse( tempString[3] );
        
                m_WSSceneID = int.Parse( tempString[4] );
        
                // float.Parse uses the current culture, so the decimal separator in columns 5 to
                // 10 must match it.
                m_PosX = float.Parse( tempString[5] );
        
                m_PosY = float.Parse( tempString[6] );
        
                m_PosZ = float.Parse( tempString[7] );
        
                m_FaceDir = float.Parse( tempString[8] );
        
                m_UpOrDownAngle = float.Parse( tempString[9] );
        
                m_Scale = float.Parse( tempString[10] );
        
                // Column 11 is true only when its text uppercases to TRUE, so "true" and "True"
                // give true while "1", "yes" or an empty cell give false.
                m_IsDefaultShow = tempString[11].ToUpper().Equals("TRUE");
        
                mIsInit = true;
            }
        }

        public int GetId()
        {
            return Id;
        }

        /// <summary>
        /// Parses the same columns as Load's eager branch, starting at 1 because the id was taken
        /// during Load; both branches must change together if the column layout changes.
        /// </summary>
        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            m_Path = tempString[1];

            m_Distance = int.Parse( tempString[2] );

            m_Rate = int.Parse( tempString[3] );

            m_WSSceneID = int.Parse( tempString[4] );

            m_PosX = float.Parse( tempString[5] );

            m_PosY = float.Parse( tempString[6] );

            m_PosZ = float.Parse( tempString[7] );

            m_FaceDir = float.Parse( tempString[8] );

            m_UpOrDownAngle = float.Parse( tempString[9] );

            m_Scale = float.Parse( tempString[10] );

            m_IsDefaultShow = tempString[11].ToUpper().Equals("TRUE");

            mIsInit = true; 
            dataRow = string.Empty;
        }

    }
}
