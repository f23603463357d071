#pragma warning disable CS1591, CS0612, CS3021, IDE1006
namespace Shark
{

    /// <summary>
    /// The contract name is the message name protobuf-net uses. Serializable also lets other .NET
    /// serializers accept the type.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"GC_UpdateTeamMemInfo")]
    [global::System.Serializable]
    public class GC_UpdateTeamMemInfo : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates the instance through this parameterless constructor and then
        /// assigns each field it reads from the stream.
        /// </summary>
        public GC_UpdateTeamMemInfo() {}
        
        /// <summary>
        /// This is the only plain, non-nullable field in the class, which matches IsRequired =
        /// true. It is written on every serialization, even when it holds 0.
        /// </summary>
        private long _UserGuid;
        /// <summary>
        /// ZigZag maps signed values to unsigned so small negatives stay short. For example, 0
        /// becomes 0, -1 becomes 1 and 1 becomes 2, so a negative value does not take the full
        /// ten-byte varint.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"UserGuid", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long UserGuid
        {
            get { return _UserGuid; }
            set { _UserGuid = value; }
        }
        /// <summary>
        /// null means tag 2 was neither read nor assigned. Any assignment through the setter,
        /// including 0, marks the field as present.
        /// </summary>
        private int? _Level;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Level
        {
            // An unset Level reads as 0. Callers that must tell "absent" from a real zero check
            // LevelSpecified instead.
            get { return _Level ?? default(int); }
            set { _Level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelSpecified
        {
            get { return _Level != null; }
            // The setter acts only when the requested presence differs from the current one.
            // Setting true on an unset field stores this.Level, which is 0 at that point. Setting
            // false clears the field to null. Setting true on a field that already holds 7 leaves
            // the 7 unchanged.
            set { if (value == (_Level== null)) _Level = value ? this.Level : (int?)null; }
        }
        /// <summary>
        /// protobuf-net calls ShouldSerializeLevel before writing tag 2, so an unset Level is left
        /// out of the output. ResetLevel returns the field to the absent state.
        /// </summary>
        private bool ShouldSerializeLevel() { return LevelSpecified; }
        private void ResetLevel() { LevelSpecified = false; }

        /// <summary>
        /// Follows the same nullable-with-presence pattern as Level, on tag 3.
        /// </summary>
        private int? _Realm;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Realm", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Realm
        {
            get { return _Realm ?? default(int); }
            set { _Realm = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool RealmSpecified
        {
            get { return _Realm != null; }
            set { if (value == (_Realm== null)) _Realm = value ? this.Realm : (int?)null; }
        }
        private bool ShouldSerializeRealm() { return RealmSpecified; }
        private void ResetRealm() { RealmSpecified = false; }

        /// <summary>
        /// The list is readonly and has no setter, so it is never null. Deserialization appends
        /// decoded items to this same instance, and callers fill it in place rather than replacing
        /// it.
        /// </summary>
        private readonly global::System.Collections.Generic.List<AvatarColorInfo> _AvatarColorInfo = new global::System.Collections.Generic.List<AvatarColorInfo>();
        /// <summary>
        /// Each element is written as its own length-delimited nested message under tag 6, repeated
        /// once per item. An empty list writes nothing for this tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, Name=@"AvatarColorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<AvatarColorInfo> AvatarColorInfo
        {
            get { return _AvatarColorInfo; }
        }

        /// <summary>
        /// Tags 7 and 8 use 64-bit ZigZag. The class does not check that CurHp stays within MaxHp,
        /// so any pair of values is carried as given.
        /// </summary>
        private long? _CurHp;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"CurHp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long CurHp
        {
            get { return _CurHp ?? default(long); }
            set { _CurHp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CurHpSpecified
        {
            get { return _CurHp != null; }
            // Same presence toggle as the other optional fields: true on an absent value stores 0,
            // and false drops the value.
            set { if (value == (_CurHp== null)) _CurHp = value ? this.CurHp : (long?)null; }
        }
        private bool ShouldSerializeCurHp() { return CurHpSpecified; }
        private void ResetCurHp() { CurHpSpecified = false; }

        private long? _MaxHp;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"MaxHp", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public long MaxHp
        {
            get { return _MaxHp ?? default(long); }
            set { _MaxHp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MaxHpSpecified
        {
            get { return _MaxHp != null; }
            set { if (value == (_MaxHp== null)) _MaxHp = value ? this.MaxHp : (long?)null; }
        }
        private bool ShouldSerializeMaxHp() { return MaxHpSpecified; }
        private void ResetMaxHp() { MaxHpSpecified = false; }

        /// <summary>
        /// Tag 4 is declared after tags 6 to 8. Only the tag numbers define the wire layout, so
        /// declaration order in the class does not matter. Renumbering a tag, though, breaks
        /// compatibility with peers that use the old number.
        /// </summary>
        private int? _ModelId;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ModelId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int ModelId
        {
            get { return _ModelId ?? default(int); }
            set { _ModelId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ModelIdSpecified
        {
            get { return _ModelId != null; }
            set { if (value == (_ModelId== null)) _ModelId = value ? this.ModelId : (int?)null; }
        }
        private bool ShouldSerializeModelId() { return ModelIdSpecified; }
        private void ResetModelId() { ModelIdSpecified = false; }

        /// <summary>
        /// WeaponId is tag 5 and follows the same optional pattern.
        /// </summary>
        private int? _WeaponId;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"WeaponId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int WeaponId
        {
            get { return _WeaponId ?? default(int); }
            set { _WeaponId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool WeaponIdSpecified
        {
            get { return _WeaponId != null; }
            set { if (value == (_WeaponId== null)) _WeaponId = value ? this.WeaponId : (int?)null; }
        }
        private bool ShouldSerializeWeaponId() { return WeaponIdSpecified; }
        private void ResetWeaponId() { WeaponIdSpecified = false; }

        /// <summary>
        /// SceneClassId and SceneInstId are separate optional ints on tags 9 and 10. One can be
        /// present while the other is absent.
        /// </summary>
        private int? _SceneClassId;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"SceneClassId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int SceneClassId
        {
            get { return _SceneClassId ?? default(int); }
            set { _SceneClassId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SceneClassIdSpecified
        {
            get { return _SceneClassId != null; }
            set { if (value == (_SceneClassId== null)) _SceneClassId = value ? this.SceneClassId : (int?)null; }
        }
        private bool ShouldSerializeSceneClassId() { return SceneClassIdSpecified; }
        private void ResetSceneClassId() { SceneClassIdSpecified = false; }

        private int? _SceneInstId;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"SceneInstId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int SceneInstId
        {
            get { return _SceneInstId ?? default(int); }
            set { _SceneInstId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SceneInstIdSpecified
        {
            get { return _SceneInstId != null; }
            set { if (value == (_SceneInstId== null)) _SceneInstId = value ? this.SceneInstId : (int?)null; }
        }
        private bool ShouldSerializeSceneInstId() { return SceneInstIdSpecified; }
        private void ResetSceneInstId() { SceneInstIdSpecified = false; }

        /// <summary>
        /// Bools use the default varint format, written as 0 or 1. An explicit false is still sent
        /// when OnLineSpecified is true, unlike an unset value.
        /// </summary>
        private bool? _OnLine;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"OnLine", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool OnLine
        {
            get { return _OnLine ?? default(bool); }
            set { _OnLine = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool OnLineSpecified
        {
            get { return _OnLine != null; }
            // For bools, setting OnLineSpecified to true on an absent field stores false, because
            // the getter falls back to default(bool).
            set { if (value == (_OnLine== null)) _OnLine = value ? this.OnLine : (bool?)null; }
        }
        private bool ShouldSerializeOnLine() { return OnLineSpecified; }
        private void ResetOnLine() { OnLineSpecified = false; }

        /// <summary>
        /// InTeamShip on tag 12 keeps the same three states: absent, false and true.
        /// </summary>
        private bool? _InTeamShip;
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"InTeamShip", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool InTeamShip
        {
            get { return _InTeamShip ?? default(bool); }
            set { _InTeamShip = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool InTeamShipSpecified
        {
            get { return _InTeamShip != null; }
            set { if (value == (_InTeamShip== null)) _InTeamShip = value ? this.InTeamShip : (bool?)null; }
        }
        private bool ShouldSerializeInTeamShip() { return InTeamShipSpecified; }
        private void ResetInTeamShip() { InTeamShipSpecified = false; }

        /// <summary>
        /// OnJoinSend on tag 13 follows the same optional bool pattern. The class gives it no
        /// meaning beyond the stored value.
        /// </summary>
        private bool? _OnJoinSend;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"OnJoinSend", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool OnJoinSend
        {
            get { return _OnJoinSend ?? default(bool); }
            set { _OnJoinSend = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool OnJoinSendSpecified
        {
            get { return _OnJoinSend != null; }
            set { if (value == (_OnJoinSend== null)) _OnJoinSend = value ? this.OnJoinSend : (bool?)null; }
        }
        private bool ShouldSerializeOnJoinSend() { return OnJoinSendSpecified; }
        private void ResetOnJoinSend() { OnJoinSendSpecified = false; }

        /// <summary>
        /// AvatarColorChange on tag 14 is a flag kept separately from the AvatarColorInfo list. The
        /// class does not tie the two together.
        /// </summary>
        private bool? _AvatarColorChange;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"AvatarColorChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool AvatarColorChange
        {
            get { return _AvatarColorChange ?? default(bool); }
            set { _AvatarColorChange = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool AvatarColorChangeSpecified
        {
            get { return _AvatarColorChange != null; }
            set { if (value == (_AvatarColorChange== null)) _AvatarColorChange = value ? this.AvatarColorChange : (bool?)null; }
        }
        private bool ShouldSerializeAvatarColorChange() { return AvatarColorChangeSpecified; }
        private void ResetAvatarColorChange() { AvatarColorChangeSpecified = false; }

        /// <summary>
        /// StarCount uses ZigZag like the other ints, so negative counts are encoded without error.
        /// </summary>
        private int? _StarCount;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"StarCount", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int StarCount
        {
            get { return _StarCount ?? default(int); }
            set { _StarCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool StarCountSpecified
        {
            get { return _StarCount != null; }
            set { if (value == (_StarCount== null)) _StarCount = value ? this.StarCount : (int?)null; }
        }
        private bool ShouldSerializeStarCount() { return StarCountSpecified; }
        private void ResetStarCount() { StarCountSpecified = false; }

        /// <summary>
        /// WingId on tag 16 follows the same optional int pattern.
        /// </summary>
        private int? _WingId;
        [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"WingId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int WingId
        {
            get { return _WingId ?? default(int); }
            set { _WingId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool WingIdSpecified
        {
            get { return _WingId != null; }
            set { if (value == (_WingId== null)) _WingId = value ? this.WingId : (int?)null; }
        }
        private bool ShouldSerializeWingId() { return WingIdSpecified; }
        private void ResetWingId() { WingIdSpecified = false; }

        /// <summary>
        /// Nested messages need no Specified pair. A null reference already means absent, and
        /// DefaultValue(null) tells protobuf-net that null is the default, so nothing is written
        /// for tag 17 until an object is assigned.
        /// </summary>
        private SMDKneadFaceFinalData _KneadFaceFinalData = null;
        [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"KneadFaceFinalData", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(null)]
        public SMDKneadFaceFinalData KneadFaceFinalData
        {
            get { return _KneadFaceFinalData; }
            set { _KneadFaceFinalData = value; }
        }
        /// <summary>
        /// HairId, Sex and MenPai on tags 18 to 20 follow the same optional int pattern. The class
        /// places no range limit on them.
        /// </summary>
        private int? _HairId;
        [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"HairId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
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
            set { if (value == (_HairId== null)) _HairId = value ? this.HairId : (int?)null; }
        }
        private bool ShouldSerializeHairId() { return HairIdSpecified; }
        private void ResetHairId() { HairIdSpecified = false; }

        private int? _Sex;
        [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int Sex
        {
            get { return _Sex ?? default(int); }
            set { _Sex = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SexSpecified
        {
            get { return _Sex != null; }
            // As with the other ints, enabling SexSpecified on an absent field stores 0.
            set { if (value == (_Sex== null)) _Sex = value ? this.Sex : (int?)null; }
        }
        private bool ShouldSerializeSex() { return SexSpecified; }
        private void ResetSex() { SexSpecified = false; }

        private int? _MenPai;
        [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"MenPai", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MenPai
        {
            get { return _MenPai ?? default(int); }
            set { _MenPai = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MenPaiSpecified
        {
            get { return _MenPai != null; }
            set { if (value == (_MenPai== null)) _MenPai = value ? this.MenPai : (int?)null; }
        }
        private bool ShouldSerializeMenPai() { return MenPaiSpecified; }
        private void ResetMenPai() { MenPaiSpecified = false; }
        /// <summary>
        /// Holds fields whose tags this class does not declare. They are kept when a message is
        /// read, so they can be written back out again. The object is created only when first
        /// requested.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation that protobuf-net calls. With createIfMissing false,
        /// it returns the current extension holder, which may still be null.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
    
    /// <summary>
    /// The request message. Every field is optional here, so an empty instance serializes to zero
    /// bytes.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"CG_ChangeTeamTarget_Ask")]
    [global::System.Serializable]
    public class CG_ChangeTeamTarget_Ask : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net uses this parameterless constructor to create the request before reading
        /// its fields.
        /// </summary>
        public CG_ChangeTeamTarget_Ask() {}
        
        /// <summary>
        /// An absent TargetId reads as 0. Check TargetIdSpecified to tell an unset target from
        /// target 0.
        /// </summary>
        private int? _TargetId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"TargetId", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int TargetId
        {
            get { return _TargetId ?? default(int); }
            set { _TargetId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TargetIdSpecified
        {
            get { return _TargetId != null; }
            set { if (value == (_TargetId== null)) _TargetId = value ? this.TargetId : (int?)null; }
        }
        private bool ShouldSerializeTargetId() { return TargetIdSpecified; }
        private void ResetTargetId() { TargetIdSpecified = false; }

        /// <summary>
        /// MinLimit and MaxLimit are independent optional ints. The class does not require MinLimit
        /// to be less than or equal to MaxLimit, or require both to be set together.
        /// </summary>
        private int? _MinLimit;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"MinLimit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MinLimit
        {
            get { return _MinLimit ?? default(int); }
            set { _MinLimit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MinLimitSpecified
        {
            get { return _MinLimit != null; }
            // Clearing MinLimitSpecified omits tag 2 from the next serialization, while MaxLimit
            // is still sent if set.
            set { if (value == (_MinLimit== null)) _MinLimit = value ? this.MinLimit : (int?)null; }
        }
        private bool ShouldSerializeMinLimit() { return MinLimitSpecified; }
        private void ResetMinLimit() { MinLimitSpecified = false; }

        /// <summary>
        /// MaxLimit on tag 3 uses the same ZigZag and presence rules as MinLimit.
        /// </summary>
        private int? _MaxLimit;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MaxLimit", DataFormat = global::ProtoBuf.DataFormat.ZigZag)]
        public int MaxLimit
        {
            get { return _MaxLimit ?? default(int); }
            set { _MaxLimit = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MaxLimitSpecified
        {
            get { return _MaxLimit != null; }
            set { if (value == (_MaxLimit== null)) _MaxLimit = value ? this.MaxLimit : (int?)null; }
        }
        private bool ShouldSerializeMaxLimit() { return MaxLimitSpecified; }
        private void ResetMaxLimit() { MaxLimitSpecified = false; }

        /// <summary>
        /// AutoMatch can be sent as an explicit false. An absent value also reads as false, so only
        /// AutoMatchSpecified can tell the two apart.
        /// </summary>
        private bool? _AutoMatch;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"AutoMatch", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool AutoMatch
        {
            get { return _AutoMatch ?? default(bool); }
            set { _AutoMatch = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool AutoMatchSpecified
        {
            get { return _AutoMatch != null; }
            // Setting AutoMatchSpecified to true on an absent field stores false. Setting it to
            // false drops the value.
            set { if (value == (_AutoMatch== null)) _AutoMatch = value ? this.AutoMatch : (bool?)null; }
        }
        private bool ShouldSerializeAutoMatch() { return AutoMatchSpecified; }
        private void ResetAutoMatch() { AutoMatchSpecified = false; }
        /// <summary>
        /// This class has its own extension holder, so unknown fields of the request are kept apart
        /// from those of the member message.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Delegates to protobuf-net's Extensible helper, which creates the holder on demand when
        /// createIfMissing is true.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
#pragma warning restore CS1591, CS0612, CS3021, IDE1006
