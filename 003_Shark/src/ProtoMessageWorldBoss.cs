/*
 * Declares the world boss message contracts as protobuf-net data classes that do nothing but hold
 * values. Every property maps to a numbered ProtoMember field, and a peer must match those numbers
 * and encodings, not the C# names. GC_WorldBossDamageList nests WorldBossDamageUnit rows, defined
 * at the end, as embedded messages inside itself. Each class keeps an extension object where
 * fields it does not recognize are stored while reading, so they survive being written out again.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Carries a boss id, a scene instance id and a position given only as X and Z floats; this
    /// contract has no Y field.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_GoToWolrdBoss")]
    public class GC_GoToWolrdBoss : global::ProtoBuf.IExtensible
    {
        private int _BossId;
        /// <summary>
        /// TwosComplement is a plain varint: a small non-negative id takes one or two bytes, while
        /// a negative id is sign-extended and takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BossId
        {
            get { return _BossId; }
            set { _BossId = value; }
        }
        private int _SceneInstId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"SceneInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SceneInstId
        {
            get { return _SceneInstId; }
            set { _SceneInstId = value; }
        }
        private float _PosX;
        /// <summary>
        /// FixedSize writes each float as a 4-byte IEEE value, so a peer that expects another wire
        /// type for tags 3 and 4 cannot read them.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"PosX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float PosX
        {
            get { return _PosX; }
            set { _PosX = value; }
        }
        private float _PosZ;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"PosZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
        public float PosZ
        {
            get { return _PosZ; }
            set { _PosZ = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Two required integers, Type at field 1 and BossId at field 2. BossId sits at tag 2 here but
    /// at tag 1 in GC_GoToWolrdBoss, because tags belong to each contract and cannot be copied from
    /// one class to another.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_GoToWanMoDao")]
    public class CG_GoToWanMoDao : global::ProtoBuf.IExtensible
    {
        private int _Type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }
        private int _BossId;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"BossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BossId
        {
            get { return _BossId; }
            set { _BossId = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Has the same BossId and Add fields, with the same tags and encodings, as
    /// GC_AttentionWorldBoss_Ret below, so bytes written from one can be parsed as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"CG_AttentionWorldBoss_Ask")]
    public class CG_AttentionWorldBoss_Ask : global::ProtoBuf.IExtensible
    {
        private int _BossId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BossId
        {
            get { return _BossId; }
            set { _BossId = value; }
        }
        private bool _Add;
        /// <summary>
        /// Add is a bool sent as a varint 0 or 1; because it is required, false is still written
        /// rather than omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Add", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Add
        {
            get { return _Add; }
            set { _Add = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_AttentionWorldBoss_Ret")]
    public class GC_AttentionWorldBoss_Ret : global::ProtoBuf.IExtensible
    {
        private int _BossId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"BossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BossId
        {
            get { return _BossId; }
            set { _BossId = value; }
        }
        private bool _Add;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Add", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool Add
        {
            get { return _Add; }
            set { _Add = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_InitWorldBossData")]
    public class GC_InitWorldBossData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The list is created with the object and has no setter, so protobuf-net fills it by
        /// adding elements. Deserializing into an instance that already holds entries appends to
        /// them. An empty list writes nothing for field 1.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDBossData> _List = new global::System.Collections.Generic.List<SMDBossData>();
        [global::ProtoBuf.ProtoMember(1, Name=@"List", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDBossData> List
        {
            get { return _List; }
        }
  
        /// <summary>
        /// RefreshTime and LifeTime are required 64-bit varints, so each is written even when it is
        /// zero.
        /// </summary>
        private long _RefreshTime;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"RefreshTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long RefreshTime
        {
            get { return _RefreshTime; }
            set { _RefreshTime = value; }
        }
        private long _LifeTime;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"LifeTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long LifeTime
        {
            get { return _LifeTime; }
            set { _LifeTime = value; }
        }
        /// <summary>
        /// A repeated long without IsPacked, so each element gets its own field-4 tag: three
        /// entries of 100 take six bytes, one tag byte and one value byte each.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _ShenShiTuTengTime = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(4, Name=@"ShenShiTuTengTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> ShenShiTuTengTime
        {
            get { return _ShenShiTuTengTime; }
        }
  
        /// <summary>
        /// Unlike field 4, this list holds 32-bit ints, so each element is limited to the int
        /// range.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ShenShiBossTime = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(5, Name=@"ShenShiBossTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ShenShiBossTime
        {
            get { return _ShenShiBossTime; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// Pairs one WorldBossId with a list of WorldBossDamageUnit rows. Each row is written under tag
    /// 2 as its own length-prefixed embedded message.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"GC_WorldBossDamageList")]
    public class GC_WorldBossDamageList : global::ProtoBuf.IExtensible
    {
        private int _WorldBossId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"WorldBossId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int WorldBossId
        {
            get { return _WorldBossId; }
            set { _WorldBossId = value; }
        }
        private readonly global::System.Collections.Generic.List<WorldBossDamageUnit> _List = new global::System.Collections.Generic.List<WorldBossDamageUnit>();
        [global::ProtoBuf.ProtoMember(2, Name=@"List", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<WorldBossDamageUnit> List
        {
            get { return _List; }
        }
  
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
    
    /// <summary>
    /// One row of the damage list: an object id, a 64-bit Damage value, an optional UserName and an
    /// AwardState flag.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name=@"WorldBossDamageUnit")]
    public class WorldBossDamageUnit : global::ProtoBuf.IExtensible
    {
        private int _ObjId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        private long _Damage;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Damage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Damage
        {
            get { return _Damage; }
            set { _Damage = value; }
        }
        private string _UserName;
        /// <summary>
        /// UserName is the only optional field in this file; it is backed by a nullable string so
        /// that a missing name can be told apart from an empty one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string UserName
        {
            // Readers never see null here: an absent name reads as the empty string, so
            // UserNameSpecified is the only way to tell unset from empty.
            get { return _UserName ?? ""; }
            set { _UserName = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool UserNameSpecified
        {
            get { return this._UserName != null; }
            // Acts only when the requested state differs from the current one. With _UserName
            // null, setting true stores UserName, which reads as "", so the field becomes present
            // and empty. Setting false on "abc" clears it to null, and setting true on "abc"
            // changes nothing.
            set { if (value == (this._UserName == null)) this._UserName = value ? this.UserName : (string)null; }
        }
        /// <summary>
        /// protobuf-net follows the ShouldSerialize convention, so field 3 is written only while a
        /// name is set; ResetUserName returns it to the unset state.
        /// </summary>
        private bool ShouldSerializeUserName() { return UserNameSpecified; }
        private void ResetUserName() { UserNameSpecified = false; }
  
        private bool _AwardState;
        /// <summary>
        /// AwardState is required, so false is still written as a 0 after its tag.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"AwardState", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool AwardState
        {
            get { return _AwardState; }
            set { _AwardState = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// With createIfMissing false this returns null while no unknown fields have been captured;
        /// with true it allocates the store on first use and keeps it in extensionObject.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
