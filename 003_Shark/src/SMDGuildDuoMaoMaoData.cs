/*
 * Defines protobuf-net message contracts in the Shark namespace: data holders whose properties map
 * to numbered protobuf fields, with no logic beyond storing values. The serializer reads and
 * writes them through their attributes. Nested types link through list properties:
 * SMDGuildDuoMaoMaoData holds SMDDuoMaoMaoInfo entries, SMDZhuanJingData holds
 * SMDZhuanJingUnitData, SMDTeZhiData holds SMDTeZhiItem and SMDTeZhiStrengthenData, and
 * SMDKneadFaceFinalData holds mesh vectors and bone weights. Most scalar fields are required and
 * always written, while SMDKneadFaceFinalData also has optional ints tracked by nullable backing
 * fields. Every class implements IExtensible, keeping a lazily created extension object so that
 * unknown fields can survive a read and rewrite.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Root message holding two ints, two longs, a point total and a repeated list of
    /// SMDDuoMaoMaoInfo entries. ProtoContract Name matches the class name, so a schema generated
    /// from it uses the same message name. Serializable separately opts the type into .NET runtime
    /// serialization, which does not use the ProtoMember tags.
    /// </summary>
    [ProtoContract(Name = @"SMDGuildDuoMaoMaoData")]
    [Serializable]
    public class SMDGuildDuoMaoMaoData : global::ProtoBuf.IExtensible
    {
        private int _HighGroupPointNum;
        /// <summary>
        /// IsRequired = true makes protobuf-net write this field even when it is 0, so tag 1 is
        /// always present on the wire. TwosComplement is a plain varint: small positives take one
        /// byte, but any negative int is sign-extended and takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"HighGroupPointNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HighGroupPointNum
        {
            get { return _HighGroupPointNum; }
            set { _HighGroupPointNum = value; }
        }
        private int _LowGroupPointNum;
        [ProtoMember(2, IsRequired = true, Name = @"LowGroupPointNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LowGroupPointNum
        {
            get { return _LowGroupPointNum; }
            set { _LowGroupPointNum = value; }
        }
        /// <summary>
        /// This list is bound to tag 5 through the GroupPointList property further down; the tag
        /// number, not where the field sits in the class, identifies it on the wire.
        /// </summary>
        private readonly List<SMDDuoMaoMaoInfo> _GroupPointList = new List<SMDDuoMaoMaoInfo>();
        private int _Point;
        [ProtoMember(3, IsRequired = true, Name = @"Point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Point
        {
            get { return _Point; }
            set { _Point = value; }
        }
        /// <summary>
        /// Stored as a 64-bit varint, so values above the int range round-trip without loss.
        /// </summary>
        private long _LowFreshenTime;
        [ProtoMember(4, IsRequired = true, Name = @"LowFreshenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LowFreshenTime
        {
            get { return _LowFreshenTime; }
            set { _LowFreshenTime = value; }
        }
        /// <summary>
        /// Get-only, so the readonly list is created with the object and is never null, and the
        /// deserializer adds decoded entries to this same instance. Deserializing into an object
        /// that already has entries appends to them. Each entry is written as its own
        /// length-delimited tag-5 record, and an empty list writes nothing at all.
        /// </summary>
        [ProtoMember(5, Name = @"GroupPointList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDDuoMaoMaoInfo> GroupPointList
        {
            get { return _GroupPointList; }
        }
        private long _HighFreshenTime;
        [ProtoMember(6, IsRequired = true, Name = @"HighFreshenTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long HighFreshenTime
        {
            get { return _HighFreshenTime; }
            set { _HighFreshenTime = value; }
        }

        /// <summary>
        /// Buffer for wire fields whose tags match no ProtoMember here; it stays null until the
        /// serializer asks for it with createIfMissing true.
        /// </summary>
        private IExtension extensionObject;

        #region IExtensible 成员

        /// <summary>
        /// Explicit interface implementation, so callers reach it only through IExtensible.
        /// Extensible.GetExtensionObject allocates the buffer on demand when createIfMissing is
        /// true, so a message with no unknown fields skips that allocation.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// Element type of SMDGuildDuoMaoMaoData.GroupPointList; each entry carries three required ints
    /// that are written even when zero.
    /// </summary>
    [ProtoContract(Name = @"SMDDuoMaoMaoInfo")]
    [Serializable]
    public class SMDDuoMaoMaoInfo : global::ProtoBuf.IExtensible
    {
        private int _GroupPointId;
        [ProtoMember(1, IsRequired = true, Name = @"GroupPointId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GroupPointId
        {
            get { return _GroupPointId; }
            set { _GroupPointId = value; }
        }
        private int _GroupPointObjId;
        [ProtoMember(2, IsRequired = true, Name = @"GroupPointObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GroupPointObjId
        {
            get { return _GroupPointObjId; }
            set { _GroupPointObjId = value; }
        }
        private int _IndexId;
        [ProtoMember(3, IsRequired = true, Name = @"IndexId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IndexId
        {
            get { return _IndexId; }
            set { _IndexId = value; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// Flat record of an int Id, a long EndTime and an int State, all required, so every instance
    /// encodes all three tags.
    /// </summary>
    [ProtoContract(Name = @"SMDGlobalLevelSealData")]
    [Serializable]
    public class SMDGlobalLevelSealData : global::ProtoBuf.IExtensible
    {
        private int _Id;
        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private long _EndTime;
        [ProtoMember(2, IsRequired = true, Name = @"EndTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }
        private int _State;
        [ProtoMember(3, IsRequired = true, Name = @"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int State
        {
            get { return _State; }
            set { _State = value; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// Level is an int while Exp and StoreExp are longs; all three are required and varint-encoded.
    /// </summary>
    [ProtoContract(Name = @"SMDLevelSealData")]
    [Serializable]
    public class SMDLevelSealData : global::ProtoBuf.IExtensible
    {
        private int _Level;
        [ProtoMember(1, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private long _Exp;
        [ProtoMember(2, IsRequired = true, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        private long _StoreExp;
        [ProtoMember(3, IsRequired = true, Name = @"StoreExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long StoreExp
        {
            get { return _StoreExp; }
            set { _StoreExp = value; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// Two required ints, a repeated int list and a required SelectId that comes after the list in
    /// tag order.
    /// </summary>
    [ProtoContract(Name = @"SMDXingHunData")]
    [Serializable]
    public class SMDXingHunData : global::ProtoBuf.IExtensible
    {
        private int _Level;
        [ProtoMember(1, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private int _Exp;
        [ProtoMember(2, IsRequired = true, Name = @"Exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }
        /// <summary>
        /// The list carries no IsPacked setting, so each element is written with its own tag-3 key.
        /// For example, the value 5 costs two bytes: a one-byte key and a one-byte varint.
        /// </summary>
        private readonly List<int> _XingHunUnitList = new List<int>();
        [ProtoMember(3, Name = @"XingHunUnitList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> XingHunUnitList
        {
            get { return _XingHunUnitList; }
        }

        /// <summary>
        /// Tag 4 follows the list's tag 3; because SelectId is required it is written even when 0.
        /// </summary>
        private int _SelectId;
        [ProtoMember(4, IsRequired = true, Name = @"SelectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SelectId
        {
            get { return _SelectId; }
            set { _SelectId = value; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// Container of a repeated unit list plus one required point total.
    /// </summary>
    [ProtoContract(Name = @"SMDZhuanJingData")]
    [Serializable]
    public class SMDZhuanJingData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Readonly and get-only, so it is never null; decoded SMDZhuanJingUnitData entries are
        /// appended here in wire order.
        /// </summary>
        private readonly List<SMDZhuanJingUnitData> _UnitList = new List<SMDZhuanJingUnitData>();
        [ProtoMember(1, Name = @"UnitList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDZhuanJingUnitData> UnitList
        {
            get { return _UnitList; }
        }

        private int _ZhuanJingPoint;
        [ProtoMember(2, IsRequired = true, Name = @"ZhuanJingPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ZhuanJingPoint
        {
            get { return _ZhuanJingPoint; }
            set { _ZhuanJingPoint = value; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// Element type of SMDZhuanJingData.UnitList: a required Id and Level pair.
    /// </summary>
    [ProtoContract(Name = @"SMDZhuanJingUnitData")]
    [Serializable]
    public class SMDZhuanJingUnitData : global::ProtoBuf.IExtensible
    {
        private int _Id;
        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _Level;
        [ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// Holds three repeated lists and one required point total. Both bag and equip lists use
    /// SMDTeZhiItem, so which list an item belongs to is decided only by its tag, 1 or 2.
    /// </summary>
    [ProtoContract(Name = @"SMDTeZhiData")]
    [Serializable]
    public class SMDTeZhiData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 list of SMDTeZhiItem; entries are written and read in list order.
        /// </summary>
        private readonly List<SMDTeZhiItem> _TeZhiBagList = new List<SMDTeZhiItem>();
        [ProtoMember(1, Name = @"TeZhiBagList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDTeZhiItem> TeZhiBagList
        {
            get { return _TeZhiBagList; }
        }

        /// <summary>
        /// Tag 2 list with the same element type as the tag 1 list; an item placed in both lists is
        /// serialized twice and comes back as two separate objects.
        /// </summary>
        private readonly List<SMDTeZhiItem> _TeZhiEquipList = new List<SMDTeZhiItem>();
        [ProtoMember(2, Name = @"TeZhiEquipList", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDTeZhiItem> TeZhiEquipList
        {
            get { return _TeZhiEquipList; }
        }

        /// <summary>
        /// Tag 3 repeated list of component and level pairs, appended to on deserialization.
        /// </summary>
        private readonly List<SMDTeZhiStrengthenData> _StrengthenData = new List<SMDTeZhiStrengthenData>();
        [ProtoMember(3, Name = @"StrengthenData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDTeZhiStrengthenData> StrengthenData
        {
            get { return _StrengthenData; }
        }

        /// <summary>
        /// Required, so tag 4 is written even when 0.
        /// </summary>
        private int _TeZhiPoint;
        [ProtoMember(4, IsRequired = true, Name = @"TeZhiPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TeZhiPoint
        {
            get { return _TeZhiPoint; }
            set { _TeZhiPoint = value; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// Element type of SMDTeZhiData.StrengthenData; both ints are required.
    /// </summary>
    [ProtoContract(Name = @"SMDTeZhiStrengthenData")]
    [Serializable]
    public class SMDTeZhiStrengthenData : global::ProtoBuf.IExtensible
    {
        private int _Component;
        [ProtoMember(1, IsRequired = true, Name = @"Component", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component; }
            set { _Component = value; }
        }
        private int _Level;
        [ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// Element type for both SMDTeZhiData item lists.
    /// </summary>
    [ProtoContract(Name = @"SMDTeZhiItem")]
    [Serializable]
    public class SMDTeZhiItem : global::ProtoBuf.IExtensible
    {
        private int _Id;
        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        /// <summary>
        /// A 64-bit integer, not System.Guid, so it is encoded as a varint like any other long.
        /// </summary>
        private long _Guid;
        [ProtoMember(2, IsRequired = true, Name = @"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }
        private bool _IsBind;
        /// <summary>
        /// DataFormat.Default encodes a bool as a varint 0 or 1, and IsRequired keeps false on the
        /// wire as well as true.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name = @"IsBind", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsBind
        {
            get { return _IsBind; }
            set { _IsBind = value; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

	/// <summary>
	/// A required player long and rank int; the fully qualified attribute names have the same
	/// effect as the short forms used elsewhere.
	/// </summary>
	[ProtoContract(Name=@"SMDChiJiRankData")]
	[global::System.Serializable]
	public class SMDChiJiRankData : global::ProtoBuf.IExtensible
	{
		private long _PlayerGuid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"PlayerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long PlayerGuid
		{
			get { return _PlayerGuid; }
			set { _PlayerGuid = value; }
		}
		private int _Rank;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Rank", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Rank
		{
			get { return _Rank; }
			set { _Rank = value; }
		}

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// Five required ints, all written as varints on every serialization.
    /// </summary>
    [ProtoContract(Name = @"SMDLotteryGrnt")]
    [Serializable]
    public class SMDLotteryGrnt : global::ProtoBuf.IExtensible
    {
        private int _MutexId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MutexId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MutexId
        {
            get { return _MutexId; }
            set { _MutexId = value; }
        }
        private int _TriggerItemId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TriggerItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TriggerItemId
        {
            get { return _TriggerItemId; }
            set { _TriggerItemId = value; }
        }
        /// <summary>
        /// Stored as a plain int; this class does not interpret it.
        /// </summary>
        private int _RecordDate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RecordDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RecordDate
        {
            get { return _RecordDate; }
            set { _RecordDate = value; }
        }
        private int _CurCount;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"CurCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurCount
        {
            get { return _CurCount; }
            set { _CurCount = value; }
        }
        private int _DropBoxId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"DropBoxId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int DropBoxId
        {
            get { return _DropBoxId; }
            set { _DropBoxId = value; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// Three required ints; CurCount and RecordDate use tags 2 and 3 here, unlike the tag 4 and tag
    /// 3 of the same names in SMDLotteryGrnt.
    /// </summary>
    [ProtoContract(Name = @"SMDDropBoxRefix")]
    [Serializable]
    public class SMDDropBoxRefix : global::ProtoBuf.IExtensible
    {
        private int _IdDropBox;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"IdDropBox", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int IdDropBox
        {
            get { return _IdDropBox; }
            set { _IdDropBox = value; }
        }
        private int _CurCount;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"CurCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CurCount
        {
            get { return _CurCount; }
            set { _CurCount = value; }
        }
        private int _RecordDate;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RecordDate", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RecordDate
        {
            get { return _RecordDate; }
            set { _RecordDate = value; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// Wraps a single repeated int list under tag 1; an empty list encodes as an empty message.
    /// </summary>
    [ProtoContract(Name = @"SMDEmotionData")]
    [Serializable]
    public class SMDEmotionData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Never null; elements are unpacked, one tag-1 key per int.
        /// </summary>
        private readonly List<int> _EmotionList = new List<int>();
        [ProtoMember(1, Name = @"EmotionList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> EmotionList
        {
            get { return _EmotionList; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// Carries three mesh lists, seven optional int fields and a repeated int parameter list. Each
    /// optional field pairs a nullable backing field with an int property, a Specified flag and
    /// private ShouldSerialize and Reset methods, so an unset field is left off the wire instead of
    /// being written as 0.
    /// </summary>
    [ProtoContract(Name = @"SMDKneadFaceFinalData")]
    [Serializable]
    public class SMDKneadFaceFinalData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Tag 1 list of vertex positions; the class does not tie its length to the normals or bone
        /// weight lists.
        /// </summary>
        private readonly List<SMDKneadFaceMeshVector> _MeshVertices = new List<SMDKneadFaceMeshVector>();
        [ProtoMember(1, Name = @"MeshVertices", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDKneadFaceMeshVector> MeshVertices
        {
            get { return _MeshVertices; }
        }

        /// <summary>
        /// Tag 2 list using the same vector type as the vertices, told apart only by tag.
        /// </summary>
        private readonly List<SMDKneadFaceMeshVector> _MeshNormals = new List<SMDKneadFaceMeshVector>();
        [ProtoMember(2, Name = @"MeshNormals", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDKneadFaceMeshVector> MeshNormals
        {
            get { return _MeshNormals; }
        }

        /// <summary>
        /// Tag 3 list of per-entry bone weights, appended to on deserialization.
        /// </summary>
        private readonly List<SMDKneadFaceMeshBoneWeight> _MeshBoneWeights = new List<SMDKneadFaceMeshBoneWeight>();
        [ProtoMember(3, Name = @"MeshBoneWeights", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDKneadFaceMeshBoneWeight> MeshBoneWeights
        {
            get { return _MeshBoneWeights; }
        }

        /// <summary>
        /// Null means the field is absent; any non-null value, 0 included, means it is present and
        /// will be written.
        /// </summary>
        private int? _EyeBrowId;

        /// <summary>
        /// IsRequired = false lets the field be skipped. The getter returns 0 when unset, so only
        /// EyeBrowIdSpecified tells unset from an explicit 0. Any assignment, 0 included, marks the
        /// field present.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"EyeBrowId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EyeBrowId
        {
            get { return _EyeBrowId ?? default(int); }
            set { _EyeBrowId = value; }
        }

        /// <summary>
        /// XmlIgnore and Browsable(false) hide the flag from XML serialization and property grids,
        /// so it only controls whether the protobuf field is present.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool EyeBrowIdSpecified
        {
            get { return _EyeBrowId != null; }
            set
            {
                // The branch runs only when the request changes state. Example: field null, set
                // true: true == true, so it stores this.EyeBrowId, which is 0, and the field is
                // now written as 0. Field 7, set false: false == false, so it becomes null. Field
                // 7, set true: true != false, nothing changes and 7 is kept.
                if (value == (_EyeBrowId == null))
                    _EyeBrowId = value ? this.EyeBrowId : (int?) null;
            }
        }

        /// <summary>
        /// protobuf-net finds ShouldSerialize followed by the member name by convention, even when
        /// private, and writes tag 4 only when this returns true.
        /// </summary>
        private bool ShouldSerializeEyeBrowId()
        {
            return EyeBrowIdSpecified;
        }

        /// <summary>
        /// Clears the value back to null through the Specified setter, matched by the same naming
        /// convention as ShouldSerializeEyeBrowId.
        /// </summary>
        private void ResetEyeBrowId()
        {
            this.EyeBrowIdSpecified = false;
        }


        /// <summary>
        /// Tag 5 optional int following the EyeBrowId pattern: null means absent and the getter
        /// returns 0.
        /// </summary>
        private int? _TattoId;

        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"TattoId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TattoId
        {
            get { return _TattoId ?? default(int); }
            set { _TattoId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TattoIdSpecified
        {
            // Presence is read straight from the nullable field.
            get { return _TattoId != null; }
            set
            {
                // Turning the flag on from unset stores 0; turning it off discards any stored
                // value.
                if (value == (_TattoId == null))
                    _TattoId = value ? this.TattoId : (int?) null;
            }
        }

        private bool ShouldSerializeTattoId()
        {
            return TattoIdSpecified;
        }

        private void ResetTattoId()
        {
            this.TattoIdSpecified = false;
        }


        /// <summary>
        /// Tag 6 optional int; assigning 0 still marks it present and writes it.
        /// </summary>
        private int? _PupilColor;

        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"PupilColor", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int PupilColor
        {
            get { return _PupilColor ?? default(int); }
            set { _PupilColor = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PupilColorSpecified
        {
            get { return _PupilColor != null; }
            set
            {
                // Setting the flag to the state it already has leaves the stored colour value
                // untouched.
                if (value == (_PupilColor == null))
                    _PupilColor = value ? this.PupilColor : (int?) null;
            }
        }

        private bool ShouldSerializePupilColor()
        {
            return PupilColorSpecified;
        }

        private void ResetPupilColor()
        {
            this.PupilColorSpecified = false;
        }


        /// <summary>
        /// Tag 7 optional int with the same nullable presence tracking.
        /// </summary>
        private int? _LipId;

        [ProtoMember(7, IsRequired = false, Name = @"LipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LipId
        {
            get { return _LipId ?? default(int); }
            set { _LipId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LipIdSpecified
        {
            get { return _LipId != null; }
            set
            {
                // Switching on from null stores 0; switching off from a value stores null.
                if (value == (_LipId == null))
                    _LipId = value ? this.LipId : (int?) null;
            }
        }

        private bool ShouldSerializeLipId()
        {
            return LipIdSpecified;
        }

        private void ResetLipId()
        {
            this.LipIdSpecified = false;
        }


        /// <summary>
        /// Tag 8 optional int; reading HairId on an unset instance returns 0 without making it
        /// present.
        /// </summary>
        private int? _HairId;

        [ProtoMember(8, IsRequired = false, Name = @"HairId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HairId
        {
            get { return _HairId ?? default(int); }
            set { _HairId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool HairIdSpecified
        {
            get { return _HairId != null; }
            set
            {
                // Only an actual change in presence alters the field.
                if (value == (_HairId == null))
                    _HairId = value ? this.HairId : (int?) null;
            }
        }

        private bool ShouldSerializeHairId()
        {
            return HairIdSpecified;
        }

        private void ResetHairId()
        {
            this.HairIdSpecified = false;
        }


        /// <summary>
        /// Tag 9 optional int.
        /// </summary>
        private int? _EyeId;

        [ProtoMember(9, IsRequired = false, Name = @"EyeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int EyeId
        {
            get { return _EyeId ?? default(int); }
            set { _EyeId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool EyeIdSpecified
        {
            get { return _EyeId != null; }
            set
            {
                // Same state-change check as the other Specified setters: true on null stores 0,
                // false on a value stores null.
                if (value == (_EyeId == null))
                    _EyeId = value ? this.EyeId : (int?) null;
            }
        }

        private bool ShouldSerializeEyeId()
        {
            return EyeIdSpecified;
        }

        private void ResetEyeId()
        {
            this.EyeIdSpecified = false;
        }


        /// <summary>
        /// Tag 10 optional int, the last of the seven nullable fields.
        /// </summary>
        private int? _FacePrefabId;

        [ProtoMember(10, IsRequired = false, Name = @"FacePrefabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FacePrefabId
        {
            get { return _FacePrefabId ?? default(int); }
            set { _FacePrefabId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool FacePrefabIdSpecified
        {
            get { return _FacePrefabId != null; }
            set
            {
                // Leaves an existing value in place when asked to turn a set flag on again.
                if (value == (_FacePrefabId == null))
                    _FacePrefabId = value ? this.FacePrefabId : (int?) null;
            }
        }

        private bool ShouldSerializeFacePrefabId()
        {
            return FacePrefabIdSpecified;
        }

        private void ResetFacePrefabId()
        {
            this.FacePrefabIdSpecified = false;
        }


        /// <summary>
        /// Tag 11 repeated int list, unpacked, with one key per element; it has no Specified flag
        /// because an empty list writes nothing.
        /// </summary>
        private readonly List<int> _FaceParam = new List<int>();
        [ProtoMember(11, Name = @"FaceParam", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> FaceParam
        {
            get { return _FaceParam; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// Three required floats. FixedSize writes each as four bytes after a one-byte key, so a vector
    /// body is 3 × (1 + 4) = 15 bytes, and zeros are still written.
    /// </summary>
    [ProtoContract(Name = @"SMDKneadFaceMeshVector")]
    [Serializable]
    public class SMDKneadFaceMeshVector : global::ProtoBuf.IExtensible
    {
        private float _x;
        [ProtoMember(1, IsRequired = true, Name = @"x", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float x
        {
            get { return _x; }
            set { _x = value; }
        }
        private float _y;
        [ProtoMember(2, IsRequired = true, Name = @"y", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float y
        {
            get { return _y; }
            set { _y = value; }
        }
        private float _z;
        [ProtoMember(3, IsRequired = true, Name = @"z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float z
        {
            get { return _z; }
            set { _z = value; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// Four fixed-size float weights on tags 1 to 4 and four varint int indices on tags 5 to 8, all
    /// required. Each weight costs five bytes; an index from 0 to 127 costs two bytes. The values
    /// are stored as given.
    /// </summary>
    [ProtoContract(Name = @"SMDKneadFaceMeshBoneWeight")]
    [Serializable]
    public class SMDKneadFaceMeshBoneWeight : global::ProtoBuf.IExtensible
    {
        private float _Weight0;
        [ProtoMember(1, IsRequired = true, Name = @"Weight0", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Weight0
        {
            get { return _Weight0; }
            set { _Weight0 = value; }
        }
        private float _Weight1;
        [ProtoMember(2, IsRequired = true, Name = @"Weight1", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Weight1
        {
            get { return _Weight1; }
            set { _Weight1 = value; }
        }
        private float _Weight2;
        [ProtoMember(3, IsRequired = true, Name = @"Weight2", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Weight2
        {
            get { return _Weight2; }
            set { _Weight2 = value; }
        }
        private float _Weight3;
        [ProtoMember(4, IsRequired = true, Name = @"Weight3", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float Weight3
        {
            get { return _Weight3; }
            set { _Weight3 = value; }
        }
        private int _BoneIndex0;
        [ProtoMember(5, IsRequired = true, Name = @"BoneIndex0", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BoneIndex0
        {
            get { return _BoneIndex0; }
            set { _BoneIndex0 = value; }
        }
        private int _BoneIndex1;
        [ProtoMember(6, IsRequired = true, Name = @"BoneIndex1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BoneIndex1
        {
            get { return _BoneIndex1; }
            set { _BoneIndex1 = value; }
        }
        private int _BoneIndex2;
        [ProtoMember(7, IsRequired = true, Name = @"BoneIndex2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BoneIndex2
        {
            get { return _BoneIndex2; }
            set { _BoneIndex2 = value; }
        }
        private int _BoneIndex3;
        [ProtoMember(8, IsRequired = true, Name = @"BoneIndex3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BoneIndex3
        {
            get { return _BoneIndex3; }
            set { _BoneIndex3 = value; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        #endregion
    }

    /// <summary>
    /// A required Id and BuyCount pair; both are written as varints even when zero.
    /// </summary>
    [ProtoContract(Name = @"SMDZheKouShangDianUnit")]
    [Serializable]
    public class SMDZheKouShangDianUnit : global::ProtoBuf.IExtensible
    {
        private int _Id;
        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }
        private int _BuyCount;
        [ProtoMember(2, IsRequired = true, Name = @"BuyCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuyCount
        {
            get { return _BuyCount; }
            set { _BuyCount = value; }
        }

        private IExtension extensionObject;

        #region IExtensible 成员

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }

        #endregion
    }
}
