/*
 * Holds one row of a 21-column tab-separated effect table keyed by EffectID, covering path,
 * timing, attach point, offset, rotation, scale, nested effect id, several on/off flags and a
 * sound id. Load reads DataProvider.IsDelayLoad for each row: if it is set, only column 0 is
 * parsed and the row text is kept; if it is unset, every column is parsed and the instance is
 * marked initialised. Afterwards each getter except EffectID calls Init on first use, which splits
 * the kept row, fills columns 1 to 20, sets mIsInit and releases the row text.
 */
using System;
using System.CodeDom;

namespace Shark
{
    public class Tab_Effect : IDataUnit
    {
        public int EffectID
        {
            get { return m_EffectID; }
            set { m_EffectID = value; }
        }
        public string Path
        {
            get { if (!mIsInit) Init(); return m_Path; }
            set { m_Path = value; }
        }
        public float DelayTime
        {
            get { if (!mIsInit) Init(); return m_DelayTime; }
            set { m_DelayTime = value; }
        }
        public bool IsDestroy
        {
            get { if (!mIsInit) Init(); return m_IsDestroy; }
            set { m_IsDestroy = value; }
        }
        public string ParentName
        {
            get { if (!mIsInit) Init(); return m_ParentName; }
            set { m_ParentName = value; }
        }
        public bool IsFellowOwner
        {
            get { if (!mIsInit) Init(); return m_IsFellowOwner; }
            set { m_IsFellowOwner = value; }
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
        public float RotationX
        {
            get { if (!mIsInit) Init(); return m_RotationX; }
            set { m_RotationX = value; }
        }
        public float RotationY
        {
            get { if (!mIsInit) Init(); return m_RotationY; }
            set { m_RotationY = value; }
        }
        public float RotationZ
        {
            get { if (!mIsInit) Init(); return m_RotationZ; }
            set { m_RotationZ = value; }
        }
        public float Scale
        {
            get { if (!mIsInit) Init(); return m_Scale; }
            set { m_Scale = value; }
        }
        public float Duration
        {
            get { if (!mIsInit) Init(); return m_Duration; }
            set { m_Duration = value; }
        }
        public int NextID
        {
            get { if (!mIsInit) Init(); return m_NextID; }
            set { m_NextID = value; }
        }
        public bool BreakEffect
        {
            get { if (!mIsInit) Init(); return m_BreakEffect; }
            set { m_BreakEffect = value; }
        }
        public bool IsRotateOwner
        {
            get { if (!mIsInit) Init(); return m_IsRotateOwner; }
            set { m_IsRotateOwner = value; }
        }
        public bool IsRefCount
        {
            get { if (!mIsInit) Init(); return m_IsRefCount; }
            set { m_IsRefCount = value; }
        }
        public bool DestroyOnBlood
        {
            get { if (!mIsInit) Init(); return m_DestroyOnBlood; }
            set { m_DestroyOnBlood = value; }
        }
        public bool IsNeedMountOffset
        {
            get { if (!mIsInit) Init(); return m_IsNeedMountOffset; }
            set { m_IsNeedMountOffset = value; }
        }
        public int Sound
        {
            get { if (!mIsInit) Init(); return m_Sound; }
            set { m_Sound = value; }
        }
        private int m_EffectID;     // 特效ID
        private string m_Path;     // 特效路径
        private float m_DelayTime;     // 延迟时间（ms）
        private bool m_IsDestroy;     // 是否延迟销毁
        private string m_ParentName;     // 挂接点
        private bool m_IsFellowOwner;     // 跟随宿主旋转
        private float m_PosX;     // X坐标
        private float m_PosY;     // Y坐标
        private float m_PosZ;     // Z坐标
        private float m_RotationX;     // X角度
        private float m_RotationY;     // Y角度
        private float m_RotationZ;     // Z角度
        private float m_Scale;     // 缩放
        private float m_Duration;     // 显示持续时间
        private int m_NextID;     // 嵌套特效
        private bool m_BreakEffect;     //跳帧显示
        private bool m_IsRotateOwner;     //与宿主同向
        private bool m_IsRefCount;     // 引用计数
        private bool m_DestroyOnBlood;     // 死亡不销毁
        private bool m_IsNeedMountOffset;     //跟随挂接点偏移旋转
        private int m_Sound;     // 音效id

        private string dataRow = string.Empty;
        /// <summary>
        /// Shared by every getter, so the first read of any lazy property parses the whole row, not
        /// just that column; setters leave it false, so an assigned value is replaced if Init runs
        /// later.
        /// </summary>
        private bool mIsInit = false;



        public void Load(string dataRow)
        {
            if (DataProvider.IsDelayLoad)
            {
                this.dataRow = dataRow;
                // Parses only the characters before the first tab; a row with no tab throws
                // ArgumentOutOfRangeException from Substring, and a non-numeric id throws
                // FormatException.
                m_EffectID = int.Parse( dataRow.Substring(0, dataRow.IndexOf('\t')));
            }
            else
            {
                // Split keeps empty cells, so a row needs at least 21 fields (20 tabs) or reading
                // tempString[20] throws IndexOutOfRangeException.
                string[] tempString = dataRow.Split('\t');
        
                m_EffectID = int.Parse( tempString[0] );
        
                m_Path = tempString[1];
        
                // Delay time and the position, rotation, scale and duration floats parse with the
                // current culture's number format.
                m_DelayTime = float.Parse( tempString[2] );
        
                // Each bool column is true only when its uppercased text equals TRUE; any other
                // text, including 1 or an empty cell, gives false.
                m_IsDestroy = tempString[3].ToUpper().Equals("TRUE");
        
                m_ParentName = tempString[4];
        
                m_IsFellowOwner = tempString[5].ToUpper().Equals("TRUE");
        
                m_PosX = float.Parse( tempString[6] );
        
                m_PosY = float.Parse( tempString[7] );
        
                m_PosZ = float.Parse( tempString[8] );
        
                m_RotationX = float.Parse( tempString[9] );
        
                m_RotationY = float.Parse( tempString[10] );
        
                m_RotationZ = float.Parse( tempString[11] );
        
                m_Scale = float.Parse( tempString[12] );
        
                m_Duration = float.Parse( tempString[13] );
        
                // Columns 14 and 20 are integers, so a blank cell there throws rather than
                // defaulting to 0.
                m_NextID = int.Parse( tempString[14] );
        
                m_BreakEffect = tempString[15].ToUpper().Equals("TRUE");
        
                m_IsRotateOwner = tempString[16].ToUpper().Equals("TRUE");
        
                m_IsRefCount = tempString[17].ToUpper().Equals("TRUE");
        
                m_DestroyOnBlood = tempString[18].ToUpper().Equals("TRUE");
        
                m_IsNeedMountOffset = tempString[19].ToUpper().Equals("TRUE");
        
                m_Sound = int.Parse( tempString[20] );
        
                mIsInit = true;
            }
        }

        /// <summary>
        /// Reads EffectID directly, so looking up the key never forces a lazy row to be parsed.
        /// </summary>
        public int GetId()
        {
            return EffectID;
        }

        /// <summary>
        /// Assumes Load ran in delay mode and left the row in dataRow; once dataRow is cleared, a
        /// second call would split an empty string and fail at index 1, which the mIsInit check in
        /// the getters prevents.
        /// </summary>
        private void Init()
        {
            string[] tempString = dataRow.Split('\t');
            m_Path = tempString[1];

            m_DelayTime = float.Parse( tempString[2] );

            m_IsDestroy = tempString[3].ToUpper().Equals("TRUE");

            m_ParentName = tempString[4];

            m_IsFellowOwner = tempString[5].ToUpper().Equals("TRUE");

            m_PosX = float.Parse( tempString[6] );

            m_PosY = float.Parse( tempString[7] );

            m_PosZ = float.Parse( tempString[8] );

            m_RotationX = float.Parse( tempString[9] );

            m_RotationY = float.Parse( tempString[10] );

            m_RotationZ = float.Parse( tempString[11] );

            m_Scale = float.Parse( tempString[12] );

            m_Duration = float.Parse( tempString[13] );

            m_NextID = int.Parse( tempString[14] );

            m_BreakEffect = tempString[15].ToUpper().Equals("TRUE");

            m_IsRotateOwner = tempString[16].ToUpper().Equals("TRUE");

            m_IsRefCount = tempString[17].ToUpper().Equals("TRUE");

            m_DestroyOnBlood = tempString[18].ToUpper().Equals("TRUE");

            m_IsNeedMountOffset = tempString[19].ToUpper().Equals("TRUE");

            m_Sound = int.Parse( tempString[20] );

            mIsInit = true; 
            // Dropping the row text frees it once all values are held in fields.
            dataRow = string.Empty;
        }

    }
}
