/*
 * Defines protobuf-net message contracts for the ShenYu feature: a full state update with rank
 * lists, state and rank change notices, a rank request with its response, user data lookups, flag
 * syncing and an empty data request. Members are private backing fields behind properties tagged
 * with a ProtoMember number, and every class has an extension object for fields its contract does
 * not declare. Repeated fields are readonly lists created with the instance. SS_ShenYuDataChange
 * pairs nullable ints with Specified flags so a message can carry only some of its counters. None
 * of the classes validates or links its fields.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Shark
{
    /// <summary>
    /// Bundles one optional ShenYuData sub-message with three rank lists. With nothing set, an
    /// instance serializes to an empty payload, apart from any retained unknown fields, because the
    /// sub-message is null and every list is empty.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SS_UpdateShenYuData")]
    [global::System.Serializable]
    public class SS_UpdateShenYuData : global::ProtoBuf.IExtensible
    {
        public SS_UpdateShenYuData() {}
        
        /// <summary>
        /// Null means absent: protobuf-net writes nothing for tag 1, and after reading a message
        /// without tag 1 the property stays null, so readers must check it before use.
        /// </summary>
        private SMDShenYuData _ShenYuData = null;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ShenYuData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDShenYuData ShenYuData
        {
            get { return _ShenYuData; }
            set { _ShenYuData = value; }
        }

        /// <summary>
        /// Created once and exposed without a setter, so the list is never null. Senders add to it
        /// in place, and deserializing into an existing instance appends to its contents rather
        /// than replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDStarCraftUserRankUnit> _UserRankData = new global::System.Collections.Generic.List<SMDStarCraftUserRankUnit>();
        [global::ProtoBuf.ProtoMember(2, Name=@"UserRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDStarCraftUserRankUnit> UserRankData
        {
            get { return _UserRankData; }
        }

        /// <summary>
        /// JingSuRankData and AllMapRankData share the element type SMDStarCraftServerRankUnit, so
        /// only tags 3 and 4 keep them apart on the wire; swapping the tags would silently swap the
        /// lists.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDStarCraftServerRankUnit> _JingSuRankData = new global::System.Collections.Generic.List<SMDStarCraftServerRankUnit>();
        [global::ProtoBuf.ProtoMember(3, Name=@"JingSuRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDStarCraftServerRankUnit> JingSuRankData
        {
            get { return _JingSuRankData; }
        }

        private readonly global::System.Collections.Generic.List<SMDStarCraftServerRankUnit> _AllMapRankData = new global::System.Collections.Generic.List<SMDStarCraftServerRankUnit>();
        [global::ProtoBuf.ProtoMember(4, Name=@"AllMapRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDStarCraftServerRankUnit> AllMapRankData
        {
            get { return _AllMapRankData; }
        }

        private global::ProtoBuf.IExtension extensionObject;
    
        /// <summary>
        /// With createIfMissing true, the Extensible helper allocates extensionObject on first use.
        /// Unknown fields read from the wire are kept there and written back out when the instance
        /// is serialized again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries three optional counters and an optional flag sub-message. Each int uses a nullable
    /// backing field, so an unset counter is left off the wire instead of being sent as 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SS_ShenYuDataChange")]
    [global::System.Serializable]
    public class SS_ShenYuDataChange : global::ProtoBuf.IExtensible
    {
        public SS_ShenYuDataChange() {}
        
        /// <summary>
        /// Null means not specified; any stored value, including 0, means the field will be
        /// written.
        /// </summary>
        private int? _RedPoint;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"RedPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RedPoint
        {
          // Returns 0 while unset, so reading RedPoint alone cannot tell an omitted field from an
          // explicit 0; RedPointSpecified tells them apart.
          get { return _RedPoint ?? default(int); }
          // Every assignment marks the field as specified, so setting RedPoint to 0 still causes
          // tag 1 to be written.
          set { _RedPoint = value; }
        }
        /// <summary>
        /// XmlIgnore keeps this flag out of XML output and Browsable(false) hides it from property
        /// grids; it only reports and toggles whether _RedPoint holds a value.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RedPointSpecified
        {
          get { return _RedPoint != null; }
          // Acts only when the requested state differs from the current one. With _RedPoint null,
          // setting true stores this.RedPoint, which is 0, so 0 becomes an explicit value. With
          // _RedPoint at 7, setting false clears it to null. Setting true while 7 is stored keeps
          // 7, and setting false while it is null changes nothing.
          set { if (value == (_RedPoint == null)) _RedPoint = value ? this.RedPoint : (int?)null; }
        }
        /// <summary>
        /// protobuf-net calls ShouldSerialize methods by naming convention, so RedPoint is written
        /// only while it is specified.
        /// </summary>
        private bool ShouldSerializeRedPoint() { return RedPointSpecified; }
        /// <summary>
        /// Clears RedPoint back to unset through the Specified setter, so the next serialization
        /// leaves it out.
        /// </summary>
        private void ResetRedPoint() { RedPointSpecified = false; }

        /// <summary>
        /// BluePoint repeats the RedPoint pattern at tag 2: it reads as 0 when unset, any
        /// assignment marks it specified, and it is written only while specified.
        /// </summary>
        private int? _BluePoint;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"BluePoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BluePoint
        {
          get { return _BluePoint ?? default(int); }
          set { _BluePoint = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool BluePointSpecified
        {
          get { return _BluePoint != null; }
          set { if (value == (_BluePoint == null)) _BluePoint = value ? this.BluePoint : (int?)null; }
        }
        private bool ShouldSerializeBluePoint() { return BluePointSpecified; }
        private void ResetBluePoint() { BluePointSpecified = false; }

        /// <summary>
        /// YellowPoint follows the same optional pattern at tag 3.
        /// </summary>
        private int? _YellowPoint;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"YellowPoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int YellowPoint
        {
          get { return _YellowPoint ?? default(int); }
          set { _YellowPoint = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool YellowPointSpecified
        {
          get { return _YellowPoint != null; }
          set { if (value == (_YellowPoint == null)) _YellowPoint = value ? this.YellowPoint : (int?)null; }
        }
        private bool ShouldSerializeYellowPoint() { return YellowPointSpecified; }
        private void ResetYellowPoint() { YellowPointSpecified = false; }

        /// <summary>
        /// Optional flag sub-message at tag 4; null leaves it off the wire, and it is independent
        /// of the three counters.
        /// </summary>
        private SMDShenYuFlagData _FlagData = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"FlagData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDShenYuFlagData FlagData
        {
            get { return _FlagData; }
            set { _FlagData = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Rank change notice with a required RankType and Camp, plus an optional user entry and an
    /// optional server entry. Nothing here requires exactly one entry to be set, so either, both or
    /// neither may arrive as null.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SS_ShenYuRankDataChange")]
    [global::System.Serializable]
    public class SS_ShenYuRankDataChange : global::ProtoBuf.IExtensible
    {
        public SS_ShenYuRankDataChange() {}
        
        private int _RankType;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RankType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RankType
        {
          get { return _RankType; }
          set { _RankType = value; }
        }
        private int _Camp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Camp
        {
          get { return _Camp; }
          set { _Camp = value; }
        }
        private SMDShenYuUserRankUnit _UserRankData = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"UserRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDShenYuUserRankUnit UserRankData
        {
            get { return _UserRankData; }
            set { _UserRankData = value; }
        }

        private SMDShenYuServerRankUnit _ServerRankData = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ServerRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDShenYuServerRankUnit ServerRankData
        {
            get { return _ServerRankData; }
            set { _ServerRankData = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Request with two required ints, Camp and ShenYuRankClass; both are always written, even when
    /// 0.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CG_RequestShenYuRankData")]
    [global::System.Serializable]
    public class CG_RequestShenYuRankData : global::ProtoBuf.IExtensible
    {
        public CG_RequestShenYuRankData() {}
        
        private int _Camp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Camp
        {
          get { return _Camp; }
          set { _Camp = value; }
        }
        private int _ShenYuRankClass;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ShenYuRankClass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenYuRankClass
        {
          get { return _ShenYuRankClass; }
          set { _ShenYuRankClass = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Response whose Camp and ShenYuRankClass use the same tags and types as in
    /// CG_RequestShenYuRankData, followed by user and server rank lists and the optional
    /// MyUserRankData and MyServerRankData entries.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GC_GetShenYuRankData")]
    [global::System.Serializable]
    public class GC_GetShenYuRankData : global::ProtoBuf.IExtensible
    {
        public GC_GetShenYuRankData() {}
        
        private int _Camp;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Camp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Camp
        {
          get { return _Camp; }
          set { _Camp = value; }
        }
        private int _ShenYuRankClass;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"ShenYuRankClass", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ShenYuRankClass
        {
          get { return _ShenYuRankClass; }
          set { _ShenYuRankClass = value; }
        }
        /// <summary>
        /// Both rank lists start empty and are never null. An empty list writes no bytes for its
        /// tag, so the receiver gets an empty list, not null.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDShenYuUserRankUnit> _UserRankData = new global::System.Collections.Generic.List<SMDShenYuUserRankUnit>();
        [global::ProtoBuf.ProtoMember(3, Name=@"UserRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDShenYuUserRankUnit> UserRankData
        {
            get { return _UserRankData; }
        }
  
        private readonly global::System.Collections.Generic.List<SMDShenYuServerRankUnit> _ServerRankData = new global::System.Collections.Generic.List<SMDShenYuServerRankUnit>();
        [global::ProtoBuf.ProtoMember(4, Name=@"ServerRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDShenYuServerRankUnit> ServerRankData
        {
            get { return _ServerRankData; }
        }
  
        /// <summary>
        /// Optional at tag 5 and null when the sender left it out. It is a separate field from the
        /// UserRankData list, and nothing here checks whether the same entry also appears there.
        /// </summary>
        private SMDShenYuUserRankUnit _MyUserRankData = null;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"MyUserRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDShenYuUserRankUnit MyUserRankData
        {
            get { return _MyUserRankData; }
            set { _MyUserRankData = value; }
        }

        private SMDShenYuServerRankUnit _MyServerRankData = null;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"MyServerRankData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDShenYuServerRankUnit MyServerRankData
        {
            get { return _MyServerRankData; }
            set { _MyServerRankData = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::ProtoBuf.ProtoContract(Name=@"CG_RequestShenYuRankUserAttr")]
    [global::System.Serializable]
    public class CG_RequestShenYuRankUserAttr : global::ProtoBuf.IExtensible
    {
        public CG_RequestShenYuRankUserAttr() {}
        
        /// <summary>
        /// Written as a varint under TwosComplement: small positive values take few bytes, while
        /// any negative value takes ten.
        /// </summary>
        private long _UserGuid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long UserGuid
        {
          get { return _UserGuid; }
          set { _UserGuid = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries two required 64-bit ids and a required WorldId, with an optional full user data
    /// sub-message at tag 4, so an instance can be sent with or without FullData.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"SS_RequestShenYuRankUserData")]
    [global::System.Serializable]
    public class SS_RequestShenYuRankUserData : global::ProtoBuf.IExtensible
    {
        public SS_RequestShenYuRankUserData() {}
        
        private long _UserGuid;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long UserGuid
        {
          get { return _UserGuid; }
          set { _UserGuid = value; }
        }
        private long _TargetGuid;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"TargetGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long TargetGuid
        {
          get { return _TargetGuid; }
          set { _TargetGuid = value; }
        }
        private int _WorldId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"WorldId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WorldId
        {
          get { return _WorldId; }
          set { _WorldId = value; }
        }
        /// <summary>
        /// Null means absent. Because tags 1 to 3 are required and always written, a message
        /// without FullData still carries UserGuid, TargetGuid and WorldId.
        /// </summary>
        private SMDFullUserData _FullData = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"FullData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDFullUserData FullData
        {
            get { return _FullData; }
            set { _FullData = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Carries only a repeated list of flag entries at tag 1. With the list empty, the message
    /// serializes to an empty payload, apart from any retained unknown fields.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GC_SyncShenYuFlagData")]
    [global::System.Serializable]
    public class GC_SyncShenYuFlagData : global::ProtoBuf.IExtensible
    {
        public GC_SyncShenYuFlagData() {}
        
        private readonly global::System.Collections.Generic.List<SMDShenYuFlagData> _FlagData = new global::System.Collections.Generic.List<SMDShenYuFlagData>();
        [global::ProtoBuf.ProtoMember(1, Name=@"FlagData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDShenYuFlagData> FlagData
        {
            get { return _FlagData; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs a required Index with a required FlagData sub-message. The class does not tie Index to
    /// any position in a GC_SyncShenYuFlagData list.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GC_ShenYuFlagChange")]
    [global::System.Serializable]
    public class GC_ShenYuFlagChange : global::ProtoBuf.IExtensible
    {
        public GC_ShenYuFlagChange() {}
        
        private int _Index;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
          get { return _Index; }
          set { _Index = value; }
        }
        /// <summary>
        /// Unlike the optional FlagData in SS_ShenYuDataChange, this one is marked required and has
        /// no DefaultValue(null).
        /// </summary>
        private SMDShenYuFlagData _FlagData;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FlagData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public SMDShenYuFlagData FlagData
        {
          get { return _FlagData; }
          set { _FlagData = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Has no fields, so an instance serializes to an empty payload unless unknown fields were
    /// retained in its extension object. Only the message type itself carries information.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CG_ShenYuDataAsk")]
    [global::System.Serializable]
    public class CG_ShenYuDataAsk : global::ProtoBuf.IExtensible
    {
        public CG_ShenYuDataAsk() {}
        
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
