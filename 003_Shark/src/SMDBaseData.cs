/*
 * Defines protobuf-net message contracts: SMDBaseData holds a character's state as seventy-six
 * scalar members, StarSoulIllusionUnit and NineStarUnit each pair two numbers, and SMDBytesData
 * bundles one SMDCard with two repeated lists. The classes have no logic of their own; a
 * parameterless constructor and plain get/set properties let protobuf-net create an instance and
 * assign decoded values. The attributes carry all encoding rules: the member number fixes a
 * value's identity on the wire, DataFormat picks its encoding, and the binary encoding ignores the
 * Name values. Each class implements IExtensible so tags it does not declare are kept and written
 * back. No call order is required.
 */
using global::System;
using global::System.Collections;
using global::System.Collections.Generic;
using global::System.ComponentModel;
using global::System.Xml;
using global::System.Xml.Serialization;
using global::System.IO;
using global::ProtoBuf;
namespace Shark
{
    /// <summary>
    /// Tags 1 through 75 are required and tag 76 is the only optional member, so each value-typed
    /// property is written on every encode even when it holds zero or false. A default instance
    /// therefore still produces a full-length message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDBaseData")]
    public class SMDBaseData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor before it assigns
        /// decoded fields, so giving it parameters or removing it would break decoding.
        /// </summary>
        public SMDBaseData() {}
        
        /// <summary>
        /// Each backing field starts at its type's default (0, false or null) and keeps that value
        /// when an incoming message lacks the tag.
        /// </summary>
        private long _CharGuid;
        /// <summary>
        /// The number 1 identifies CharGuid on the wire. Renaming the property is harmless, but
        /// changing or reusing a number makes stored or in-flight data decode into the wrong
        /// member. TwosComplement is a plain varint, so a small positive value costs one byte but
        /// -1 costs ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"CharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CharGuid
        {
            get { return _CharGuid; }
            set { _CharGuid = value; }
        }
        private string _Account;
        /// <summary>
        /// Strings use the Default format, a length-prefixed UTF-8 payload. Unlike platform_id,
        /// this getter has no fallback and returns whatever was assigned, null included.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Account", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Account
        {
            get { return _Account; }
            set { _Account = value; }
        }
        private string _Name;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Name
        {
            get { return _Name; }
            set { _Name = value; }
        }
        private int _Level;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _YuanBao;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"YuanBao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int YuanBao
        {
            get { return _YuanBao; }
            set { _YuanBao = value; }
        }
        /// <summary>
        /// Money, BindMoney, Exp and Hp are 64-bit while YuanBao and most counters are 32-bit.
        /// Widening an int member to long reads old data unchanged, because both use the same
        /// varint encoding here.
        /// </summary>
        private long _Money;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"Money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Money
        {
            get { return _Money; }
            set { _Money = value; }
        }
        private long _BindMoney;
        [global::ProtoBuf.ProtoMember(7, IsRequired = true, Name=@"BindMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long BindMoney
        {
            get { return _BindMoney; }
            set { _BindMoney = value; }
        }
        private long _Exp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = true, Name=@"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        private long _Hp;
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"Hp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Hp
        {
            get { return _Hp; }
            set { _Hp = value; }
        }
        private int _Ap;
        [global::ProtoBuf.ProtoMember(10, IsRequired = true, Name=@"Ap", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Ap
        {
            get { return _Ap; }
            set { _Ap = value; }
        }
        private int _BagSizeYBUnlocked;
        [global::ProtoBuf.ProtoMember(11, IsRequired = true, Name=@"BagSizeYBUnlocked", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BagSizeYBUnlocked
        {
            get { return _BagSizeYBUnlocked; }
            set { _BagSizeYBUnlocked = value; }
        }
        private int _BagSizeItemUnlocked;
        [global::ProtoBuf.ProtoMember(12, IsRequired = true, Name=@"BagSizeItemUnlocked", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BagSizeItemUnlocked
        {
            get { return _BagSizeItemUnlocked; }
            set { _BagSizeItemUnlocked = value; }
        }
        private int _OffLineExp;
        [global::ProtoBuf.ProtoMember(13, IsRequired = true, Name=@"OffLineExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OffLineExp
        {
            get { return _OffLineExp; }
            set { _OffLineExp = value; }
        }
        private int _MenPai;
        [global::ProtoBuf.ProtoMember(14, IsRequired = true, Name=@"MenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MenPai
        {
            get { return _MenPai; }
            set { _MenPai = value; }
        }
        private int _SceneClassId;
        [global::ProtoBuf.ProtoMember(15, IsRequired = true, Name=@"SceneClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SceneClassId
        {
            get { return _SceneClassId; }
            set { _SceneClassId = value; }
        }
        private int _SceneInstId;
        /// <summary>
        /// From tag 16 on, each field key takes two bytes instead of one. A key is the tag shifted
        /// left three bits, and 16 &lt;&lt; 3 = 128 no longer fits in one varint byte.
        /// </summary>
        [global::ProtoBuf.ProtoMember(16, IsRequired = true, Name=@"SceneInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SceneInstId
        {
            get { return _SceneInstId; }
            set { _SceneInstId = value; }
        }
        private int _BianShenId;
        [global::ProtoBuf.ProtoMember(17, IsRequired = true, Name=@"BianShenId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BianShenId
        {
            get { return _BianShenId; }
            set { _BianShenId = value; }
        }
        private int _BianShenLeftTime;
        [global::ProtoBuf.ProtoMember(18, IsRequired = true, Name=@"BianShenLeftTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BianShenLeftTime
        {
            get { return _BianShenLeftTime; }
            set { _BianShenLeftTime = value; }
        }
        private int _CuiTiLvl;
        [global::ProtoBuf.ProtoMember(19, IsRequired = true, Name=@"CuiTiLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CuiTiLvl
        {
            get { return _CuiTiLvl; }
            set { _CuiTiLvl = value; }
        }
        private int _CuiTiExp;
        [global::ProtoBuf.ProtoMember(20, IsRequired = true, Name=@"CuiTiExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CuiTiExp
        {
            get { return _CuiTiExp; }
            set { _CuiTiExp = value; }
        }
        private int _Sense;
        [global::ProtoBuf.ProtoMember(21, IsRequired = true, Name=@"Sense", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Sense
        {
            get { return _Sense; }
            set { _Sense = value; }
        }
        private int _WingBigLvl;
        [global::ProtoBuf.ProtoMember(22, IsRequired = true, Name=@"WingBigLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WingBigLvl
        {
            get { return _WingBigLvl; }
            set { _WingBigLvl = value; }
        }
        private int _WingSmallLvl;
        [global::ProtoBuf.ProtoMember(23, IsRequired = true, Name=@"WingSmallLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WingSmallLvl
        {
            get { return _WingSmallLvl; }
            set { _WingSmallLvl = value; }
        }
        private int _WingExp;
        [global::ProtoBuf.ProtoMember(24, IsRequired = true, Name=@"WingExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WingExp
        {
            get { return _WingExp; }
            set { _WingExp = value; }
        }
        private int _WingId;
        [global::ProtoBuf.ProtoMember(25, IsRequired = true, Name=@"WingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WingId
        {
            get { return _WingId; }
            set { _WingId = value; }
        }
        private int _TattooLvl;
        [global::ProtoBuf.ProtoMember(26, IsRequired = true, Name=@"TattooLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TattooLvl
        {
            get { return _TattooLvl; }
            set { _TattooLvl = value; }
        }
        private float _ScenePosX;
        /// <summary>
        /// FixedSize on a float selects the 32-bit fixed wire type, so each value costs four bytes
        /// whatever its magnitude. ScenePosX, ScenePosY and ScenePosZ are three independent tags
        /// rather than one vector, so each must be assigned on its own.
        /// </summary>
        [global::ProtoBuf.ProtoMember(27, IsRequired = true, Name=@"ScenePosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float ScenePosX
        {
            get { return _ScenePosX; }
            set { _ScenePosX = value; }
        }
        private float _ScenePosY;
        [global::ProtoBuf.ProtoMember(28, IsRequired = true, Name=@"ScenePosY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float ScenePosY
        {
            get { return _ScenePosY; }
            set { _ScenePosY = value; }
        }
        private float _ScenePosZ;
        [global::ProtoBuf.ProtoMember(29, IsRequired = true, Name=@"ScenePosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float ScenePosZ
        {
            get { return _ScenePosZ; }
            set { _ScenePosZ = value; }
        }
        private int _m_RealmBigLevel;
        /// <summary>
        /// The Name here keeps the m_ prefix of the property. It only labels the member in
        /// generated schema text and does not change the bytes written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(30, IsRequired = true, Name=@"m_RealmBigLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int m_RealmBigLevel
        {
            get { return _m_RealmBigLevel; }
            set { _m_RealmBigLevel = value; }
        }
        private int _m_RealmSmallLevel;
        [global::ProtoBuf.ProtoMember(31, IsRequired = true, Name=@"m_RealmSmallLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int m_RealmSmallLevel
        {
            get { return _m_RealmSmallLevel; }
            set { _m_RealmSmallLevel = value; }
        }
        private int _m_RealmExp;
        [global::ProtoBuf.ProtoMember(32, IsRequired = true, Name=@"m_RealmExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int m_RealmExp
        {
            get { return _m_RealmExp; }
            set { _m_RealmExp = value; }
        }
        private int _LastSceneClassId;
        /// <summary>
        /// Tags 33 to 39 repeat the scene members at tags 15, 16, 27 to 29 and 38 under Last names,
        /// and tag 62 repeats tag 61. The two groups are separate storage, so nothing here copies
        /// one into the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(33, IsRequired = true, Name=@"LastSceneClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LastSceneClassId
        {
            get { return _LastSceneClassId; }
            set { _LastSceneClassId = value; }
        }
        private int _LastSceneInstId;
        [global::ProtoBuf.ProtoMember(34, IsRequired = true, Name=@"LastSceneInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LastSceneInstId
        {
            get { return _LastSceneInstId; }
            set { _LastSceneInstId = value; }
        }
        private float _LastScenePosX;
        [global::ProtoBuf.ProtoMember(35, IsRequired = true, Name=@"LastScenePosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float LastScenePosX
        {
            get { return _LastScenePosX; }
            set { _LastScenePosX = value; }
        }
        private float _LastScenePosY;
        [global::ProtoBuf.ProtoMember(36, IsRequired = true, Name=@"LastScenePosY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float LastScenePosY
        {
            get { return _LastScenePosY; }
            set { _LastScenePosY = value; }
        }
        private float _LastScenePosZ;
        [global::ProtoBuf.ProtoMember(37, IsRequired = true, Name=@"LastScenePosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float LastScenePosZ
        {
            get { return _LastScenePosZ; }
            set { _LastScenePosZ = value; }
        }
        private bool _IsFlyState;
        /// <summary>
        /// Bools use the Default format, a varint of 0 or 1. Because the member is required, false
        /// is still written: tag 38 gives key 38 &lt;&lt; 3 = 304, which takes two bytes, plus one
        /// value byte, three bytes in all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(38, IsRequired = true, Name=@"IsFlyState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsFlyState
        {
            get { return _IsFlyState; }
            set { _IsFlyState = value; }
        }
        private bool _IsFlyStateLastScene;
        [global::ProtoBuf.ProtoMember(39, IsRequired = true, Name=@"IsFlyStateLastScene", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsFlyStateLastScene
        {
            get { return _IsFlyStateLastScene; }
            set { _IsFlyStateLastScene = value; }
        }
        private int _SelfZhenFaId;
        [global::ProtoBuf.ProtoMember(40, IsRequired = true, Name=@"SelfZhenFaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SelfZhenFaId
        {
            get { return _SelfZhenFaId; }
            set { _SelfZhenFaId = value; }
        }
        private long _GuildId;
        [global::ProtoBuf.ProtoMember(41, IsRequired = true, Name=@"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long GuildId
        {
            get { return _GuildId; }
            set { _GuildId = value; }
        }
        private int _CurContribute;
        [global::ProtoBuf.ProtoMember(42, IsRequired = true, Name=@"CurContribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurContribute
        {
            get { return _CurContribute; }
            set { _CurContribute = value; }
        }
        private int _FrozenContribute;
        [global::ProtoBuf.ProtoMember(43, IsRequired = true, Name=@"FrozenContribute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FrozenContribute
        {
            get { return _FrozenContribute; }
            set { _FrozenContribute = value; }
        }
        private int _VipExp;
        [global::ProtoBuf.ProtoMember(44, IsRequired = true, Name=@"VipExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int VipExp
        {
            get { return _VipExp; }
            set { _VipExp = value; }
        }
        private int _MountId;
        [global::ProtoBuf.ProtoMember(45, IsRequired = true, Name=@"MountId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MountId
        {
            get { return _MountId; }
            set { _MountId = value; }
        }
        private int _FuTiValue;
        [global::ProtoBuf.ProtoMember(46, IsRequired = true, Name=@"FuTiValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FuTiValue
        {
            get { return _FuTiValue; }
            set { _FuTiValue = value; }
        }
        private int _FuTiLevel;
        [global::ProtoBuf.ProtoMember(47, IsRequired = true, Name=@"FuTiLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FuTiLevel
        {
            get { return _FuTiLevel; }
            set { _FuTiLevel = value; }
        }
        private int _FuTiExp;
        [global::ProtoBuf.ProtoMember(48, IsRequired = true, Name=@"FuTiExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FuTiExp
        {
            get { return _FuTiExp; }
            set { _FuTiExp = value; }
        }
        private int _AchievementPoint;
        [global::ProtoBuf.ProtoMember(49, IsRequired = true, Name=@"AchievementPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AchievementPoint
        {
            get { return _AchievementPoint; }
            set { _AchievementPoint = value; }
        }
        private int _CurrentTitle;
        [global::ProtoBuf.ProtoMember(50, IsRequired = true, Name=@"CurrentTitle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurrentTitle
        {
            get { return _CurrentTitle; }
            set { _CurrentTitle = value; }
        }
        private int _ArenaMoney;
        [global::ProtoBuf.ProtoMember(51, IsRequired = true, Name=@"ArenaMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ArenaMoney
        {
            get { return _ArenaMoney; }
            set { _ArenaMoney = value; }
        }
        private int _CurModelVisualId;
        [global::ProtoBuf.ProtoMember(52, IsRequired = true, Name=@"CurModelVisualId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurModelVisualId
        {
            get { return _CurModelVisualId; }
            set { _CurModelVisualId = value; }
        }
        private long _Poses;
        [global::ProtoBuf.ProtoMember(53, IsRequired = true, Name=@"Poses", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Poses
        {
            get { return _Poses; }
            set { _Poses = value; }
        }
        private int _PkValue;
        [global::ProtoBuf.ProtoMember(54, IsRequired = true, Name=@"PkValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PkValue
        {
            get { return _PkValue; }
            set { _PkValue = value; }
        }
        private int _PvpMoney;
        [global::ProtoBuf.ProtoMember(55, IsRequired = true, Name=@"PvpMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PvpMoney
        {
            get { return _PvpMoney; }
            set { _PvpMoney = value; }
        }
        private int _LeaderValue;
        [global::ProtoBuf.ProtoMember(56, IsRequired = true, Name=@"LeaderValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LeaderValue
        {
            get { return _LeaderValue; }
            set { _LeaderValue = value; }
        }
        private int _CurTeamShipId;
        [global::ProtoBuf.ProtoMember(57, IsRequired = true, Name=@"CurTeamShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurTeamShipId
        {
            get { return _CurTeamShipId; }
            set { _CurTeamShipId = value; }
        }
        private int _Chivalrous;
        [global::ProtoBuf.ProtoMember(58, IsRequired = true, Name=@"Chivalrous", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Chivalrous
        {
            get { return _Chivalrous; }
            set { _Chivalrous = value; }
        }
        private int _CurStorySceneId;
        [global::ProtoBuf.ProtoMember(59, IsRequired = true, Name=@"CurStorySceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurStorySceneId
        {
            get { return _CurStorySceneId; }
            set { _CurStorySceneId = value; }
        }
        private int _CurActivityNum;
        [global::ProtoBuf.ProtoMember(60, IsRequired = true, Name=@"CurActivityNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurActivityNum
        {
            get { return _CurActivityNum; }
            set { _CurActivityNum = value; }
        }
        private float _SceneAngle;
        [global::ProtoBuf.ProtoMember(61, IsRequired = true, Name=@"SceneAngle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float SceneAngle
        {
            get { return _SceneAngle; }
            set { _SceneAngle = value; }
        }
        private float _LastSceneAngle;
        [global::ProtoBuf.ProtoMember(62, IsRequired = true, Name=@"LastSceneAngle", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float LastSceneAngle
        {
            get { return _LastSceneAngle; }
            set { _LastSceneAngle = value; }
        }
        private long _DBVersion;
        /// <summary>
        /// Like every other long here, this is a varint whose size grows with magnitude. A value
        /// under 128 takes one byte after the key, while a negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(63, IsRequired = true, Name=@"DBVersion", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long DBVersion
        {
            get { return _DBVersion; }
            set { _DBVersion = value; }
        }
        private int _OnlineState;
        [global::ProtoBuf.ProtoMember(64, IsRequired = true, Name=@"OnlineState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OnlineState
        {
            get { return _OnlineState; }
            set { _OnlineState = value; }
        }
        private int _BindYuanBao;
        [global::ProtoBuf.ProtoMember(65, IsRequired = true, Name=@"BindYuanBao", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BindYuanBao
        {
            get { return _BindYuanBao; }
            set { _BindYuanBao = value; }
        }
        private long _OfflineTime;
        [global::ProtoBuf.ProtoMember(66, IsRequired = true, Name=@"OfflineTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long OfflineTime
        {
            get { return _OfflineTime; }
            set { _OfflineTime = value; }
        }
        private int _MinutesOC;
        [global::ProtoBuf.ProtoMember(67, IsRequired = true, Name=@"MinutesOC", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MinutesOC
        {
            get { return _MinutesOC; }
            set { _MinutesOC = value; }
        }
        private long _TimeInterruptOC;
        [global::ProtoBuf.ProtoMember(68, IsRequired = true, Name=@"TimeInterruptOC", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TimeInterruptOC
        {
            get { return _TimeInterruptOC; }
            set { _TimeInterruptOC = value; }
        }
        private float _ExpRate;
        /// <summary>
        /// ExpRate is the only float outside the position and angle members. It is also fixed
        /// four-byte encoded, while its companion ExpRateSecs is a varint int.
        /// </summary>
        [global::ProtoBuf.ProtoMember(69, IsRequired = true, Name=@"ExpRate", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float ExpRate
        {
            get { return _ExpRate; }
            set { _ExpRate = value; }
        }
        private int _ExpRateSecs;
        [global::ProtoBuf.ProtoMember(70, IsRequired = true, Name=@"ExpRateSecs", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExpRateSecs
        {
            get { return _ExpRateSecs; }
            set { _ExpRateSecs = value; }
        }
        private long _CreateTime;
        [global::ProtoBuf.ProtoMember(71, IsRequired = true, Name=@"CreateTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CreateTime
        {
            get { return _CreateTime; }
            set { _CreateTime = value; }
        }
        private string _channel_id;
        /// <summary>
        /// Required like Account, so a value-less instance still reaches the encoder here. The
        /// snake-case Name mirrors the property name exactly.
        /// </summary>
        [global::ProtoBuf.ProtoMember(72, IsRequired = true, Name=@"channel_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string channel_id
        {
            get { return _channel_id; }
            set { _channel_id = value; }
        }
        private int _sex;
        [global::ProtoBuf.ProtoMember(73, IsRequired = true, Name=@"sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int sex
        {
            get { return _sex; }
            set { _sex = value; }
        }
        private long _CombatPower;
        [global::ProtoBuf.ProtoMember(74, IsRequired = true, Name=@"CombatPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CombatPower
        {
            get { return _CombatPower; }
            set { _CombatPower = value; }
        }
        private int _BlackCardTicket;
        /// <summary>
        /// Tag 75 is the last required member. Tag 76 is already taken by platform_id, so a new
        /// member needs 77 or above to avoid colliding with existing data.
        /// </summary>
        [global::ProtoBuf.ProtoMember(75, IsRequired = true, Name=@"BlackCardTicket", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BlackCardTicket
        {
            get { return _BlackCardTicket; }
            set { _BlackCardTicket = value; }
        }
        private string _platform_id;
        /// <summary>
        /// IsRequired = false lets protobuf-net skip this member. It decides whether to write it by
        /// consulting ShouldSerializeplatform_id, which reads platform_idSpecified.
        /// </summary>
        [global::ProtoBuf.ProtoMember(76, IsRequired = false, Name=@"platform_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string platform_id
        {
            // Reading never yields null: an unset value reads as an empty string. Callers cannot
            // tell unset from empty through this getter and must ask platform_idSpecified instead.
            get { return _platform_id ?? ""; }
            set { _platform_id = value; }
        }
        /// <summary>
        /// XmlIgnore keeps the flag out of XML output, and Browsable(false) hides it from property
        /// grids. Serializers still find it by name through the Specified convention.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool platform_idSpecified
        {
            // True exactly when the backing field holds a string, empty strings included.
            get { return _platform_id != null; }
            // The setter acts only when the requested state differs from the current one. With the
            // field null, setting true compares true == true and stores what the getter returns,
            // an empty string, so the field becomes specified and encodes as empty. With the field
            // holding "x", setting false stores null, while setting true leaves "x" untouched
            // because true == false fails.
            set { if(value == (_platform_id == null))_platform_id = value ? platform_id : null; }
        }
        /// <summary>
        /// Follows the ShouldSerialize naming convention that protobuf-net and the component model
        /// find by reflection. It is private, so only those reflective callers reach it.
        /// </summary>
        private bool ShouldSerializeplatform_id() { return platform_idSpecified; }
        /// <summary>
        /// Follows the Reset convention used by designers. Clearing the flag sets the backing field
        /// to null, not to an empty string, so the member is skipped on the next encode.
        /// </summary>
        private void Resetplatform_id() { platform_idSpecified = false; }
        /// <summary>
        /// Created lazily: it stays null until a decode meets an undeclared tag or a caller asks
        /// with createIfMissing set to true. Instances without unknown data carry no buffer.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// An explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. protobuf-net calls it to park fields whose tags this contract does not
        /// declare and writes them back on the next encode.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// A two-member message: an int at tag 1 and a 64-bit value at tag 2. Both are required, so a
    /// default instance encodes as 1+1 bytes for each tag, four bytes in total.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"StarSoulIllusionUnit")]
    public class StarSoulIllusionUnit : global::ProtoBuf.IExtensible
    {
        public StarSoulIllusionUnit() {}
        
        private int _m_nId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"m_nId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int m_nId
        {
            get { return _m_nId; }
            set { _m_nId = value; }
        }
        private long _m_nExpireTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"m_nExpireTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long m_nExpireTime
        {
            get { return _m_nExpireTime; }
            set { _m_nExpireTime = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Each instance keeps its own unknown-field store, following the same lazy rule as in
        /// SMDBaseData.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
    /// <summary>
    /// Same shape as StarSoulIllusionUnit, but both members are 32-bit. Tag numbers restart at 1
    /// because numbering is per message, so they never clash with other classes' tags.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"NineStarUnit")]
    public class NineStarUnit : global::ProtoBuf.IExtensible
    {
        public NineStarUnit() {}
        
        private int _m_nLevel;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"m_nLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int m_nLevel
        {
            get { return _m_nLevel; }
            set { _m_nLevel = value; }
        }
        private int _m_nExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"m_nExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int m_nExp
        {
            get { return _m_nExp; }
            set { _m_nExp = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A composite message of one required nested SMDCard plus two repeated members. The Default
    /// format on a message-typed member writes each value as a length-prefixed embedded message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDBytesData")]
    public class SMDBytesData : global::ProtoBuf.IExtensible
    {
        public SMDBytesData() {}
        
        private SMDCard _m_Card;
        /// <summary>
        /// Unlike the two lists, this member has a setter and no initializer, so a fresh instance
        /// holds no card until one is assigned or decoded.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"m_Card", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDCard m_Card
        {
            get { return _m_Card; }
            set { _m_Card = value; }
        }
        /// <summary>
        /// The list is readonly and created with the object, so it is never null and the property
        /// has no setter. protobuf-net fills it by adding decoded items to this same list, so
        /// decoding into an instance that already holds items appends rather than replaces.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDCoolDownUnit> _m_CdData = new global::System.Collections.Generic.List<SMDCoolDownUnit>();
        /// <summary>
        /// Not required: an empty list writes nothing. Each element goes out as its own tag-2
        /// record, since message-typed repeats cannot be packed; for example, three cooldown units
        /// encode as three separate tag-2 entries in list order.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name=@"m_CdData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDCoolDownUnit> m_CdData
        {
            get { return _m_CdData; }
        }
  
        /// <summary>
        /// Follows the same ownership and append rules as m_CdData. Elements are written in list
        /// order and decoding adds them back in the order read.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDSkill> _m_SkillList = new global::System.Collections.Generic.List<SMDSkill>();
        [global::ProtoBuf.ProtoMember(3, Name=@"m_SkillList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDSkill> m_SkillList
        {
            get { return _m_SkillList; }
        }
  
        /// <summary>
        /// Holds tags beyond 1 to 3 that arrive in this message, so an encode after a decode keeps
        /// them instead of dropping them.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
