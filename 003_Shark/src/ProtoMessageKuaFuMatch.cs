/*
 * Declares protobuf-net message contracts. These are plain data classes whose properties map to
 * protocol buffer fields by field number, and they hold no logic beyond storing values. Each class
 * implements IExtensible and keeps an extension object that is created only when needed; the
 * serializer puts any fields it reads but has no member for there, so unknown data can survive a
 * read and rewrite. Required members are written on every serialization, even when they hold their
 * default value. Optional value members use a nullable backing field plus Specified,
 * ShouldSerialize and Reset members that decide whether the field is present. The classes share no
 * state: each instance is filled by its caller or by deserialization and then read.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using Shark;

namespace Shark
{
    /// <summary>
    /// Carries one optional nested SMDAncientSealUnit message as field 1. Because IsRequired is
    /// false and DefaultValue is null, a null unit is left off the wire, and a reader that finds no
    /// field 1 leaves the property null.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RewardAncientSeal")]
    public class GC_RewardAncientSeal : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net creates instances through this parameterless constructor when reading, then
        /// fills the members from the stream.
        /// </summary>
        public GC_RewardAncientSeal() {}

        private Shark.SMDAncientSealUnit _AncientSealUnit;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"AncientSealUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.SMDAncientSealUnit AncientSealUnit
        {
            get { return _AncientSealUnit; }
            set { _AncientSealUnit = value; }
        }
        /// <summary>
        /// Starts out null and is filled only through GetExtensionObject below. It has no
        /// ProtoMember attribute, so it is never written as a numbered field of its own.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Hands the serializer this instance's extension storage. Extensible.GetExtensionObject
        /// allocates it in extensionObject only when createIfMissing is true, so a message that
        /// never met unknown fields holds no extra object; every class below repeats this member
        /// unchanged.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds a single required int at field 1 in TwosComplement form, which is the plain varint
    /// with no zigzag step. Values 0 to 127 take one byte, larger non-negative values take up to
    /// five, and a negative value is sign-extended to 64 bits and always takes ten.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CG_OpenAncientSealLock")]
    public class CG_OpenAncientSealLock : global::ProtoBuf.IExtensible
    {
        public CG_OpenAncientSealLock() { }
        private global::ProtoBuf.IExtension extensionObject;

        private int _LockStatus;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "LockStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LockStatus
        {
            get { return _LockStatus; }
            set { _LockStatus = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has the same single member, field number and encoding as CG_OpenAncientSealLock, so a
    /// LockStatus read from one can be assigned to the other unchanged. Because field 1 is
    /// required, a status of 0 is still written rather than omitted.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GC_OpenAncientSealLock")]
    public class GC_OpenAncientSealLock : global::ProtoBuf.IExtensible
    {
        public GC_OpenAncientSealLock() { }
        private global::ProtoBuf.IExtension extensionObject;

        private int _LockStatus;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "LockStatus", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LockStatus
        {
            get { return _LockStatus; }
            set { _LockStatus = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// A required bool at field 1, so false is written explicitly as a varint 0 rather than being
    /// dropped as a default value.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CG_GuildWarehouseAutoDelete")]
    public class CG_GuildWarehouseAutoDelete : global::ProtoBuf.IExtensible
    {
        public CG_GuildWarehouseAutoDelete() { }
        private global::ProtoBuf.IExtension extensionObject;

        private bool _IsNeed;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "IsNeed", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsNeed
        {
            get { return _IsNeed; }
            set { _IsNeed = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Wraps a single nested SMDGuildWarehouse at field 1, written as a length-delimited
    /// sub-message. Unlike the other nested members in this file, it is marked IsRequired true and
    /// has no DefaultValue attribute.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GC_GuildWarehouseAutoDelete_Ret")]
    public class GC_GuildWarehouseAutoDelete_Ret : global::ProtoBuf.IExtensible
    {
        public GC_GuildWarehouseAutoDelete_Ret() { }
        private global::ProtoBuf.IExtension extensionObject;

        private Shark.SMDGuildWarehouse _GuildWarehouse;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "GuildWarehouse", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Shark.SMDGuildWarehouse GuildWarehouse
        {
            get { return _GuildWarehouse; }
            set { _GuildWarehouse = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Three required strings at fields 1 to 3, each written as length-prefixed UTF-8 bytes in
    /// field-number order. An empty string still produces its tag followed by a zero length.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CG_SynchronizeInformation")]
    public class CG_SynchronizeInformation : global::ProtoBuf.IExtensible
    {
        public CG_SynchronizeInformation() { }
        private global::ProtoBuf.IExtension extensionObject;

        private string _ClientVersion;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "ClientVersion", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ClientVersion
        {
            get { return _ClientVersion; }
            set { _ClientVersion = value; }
        }

        private string _ModelInformation;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "ModelInformation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ModelInformation
        {
            get { return _ModelInformation; }
            set { _ModelInformation = value; }
        }

        private string _DeviceInformation;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "DeviceInformation", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string DeviceInformation
        {
            get { return _DeviceInformation; }
            set { _DeviceInformation = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Both members are optional ints stored as int?, which lets the message tell "not sent" apart
    /// from "sent as 0". The getters show null as 0, and the Specified properties report whether a
    /// value is present.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "CG_EquipFusion")]
    public class CG_EquipFusion : ProtoBuf.IExtensible
    {
        public CG_EquipFusion() { }
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// This nullable field is the single record of presence: FustionBaseId,
        /// FustionBaseIdSpecified and the ShouldSerialize hook all read it.
        /// </summary>
        private int? _FustionBaseId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "FustionBaseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FustionBaseId
        {
            // The getter never throws. An absent id reads as 0, so a caller that must tell absence
            // from zero checks FustionBaseIdSpecified first.
            get { return _FustionBaseId ?? default(int); }
            set { _FustionBaseId = value; }
        }
        /// <summary>
        /// Browsable(false) hides the flag from property grids, and XmlIgnore keeps XmlSerializer
        /// from writing it as an element. Neither attribute changes protobuf output.
        /// </summary>
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool FustionBaseIdSpecified
        {
            get { return _FustionBaseId != null; }
            set
            {
                // Acts only when the requested state differs from the current one. With
                // _FustionBaseId null, setting true stores this.FustionBaseId, which is 0, so the
                // field becomes present with value 0. With it holding 7, setting false clears it
                // to null. Setting true while it holds 7, or false while it is null, leaves it as
                // it is, so an existing value is never overwritten.
                if (value == (_FustionBaseId == null)) _FustionBaseId = value ? this.FustionBaseId : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net finds ShouldSerializeX by its name and calls it to decide whether to emit
        /// field 1. Since the setter stores any value, assigning 0 through FustionBaseId makes the
        /// field go on the wire; ResetX below turns it back into absent.
        /// </summary>
        private bool ShouldSerializeFustionBaseId() => FustionBaseIdSpecified;
        private void ResetFustionBaseId() => FustionBaseIdSpecified = false;

        /// <summary>
        /// Uses the same present-or-absent scheme as FustionBaseId, but on field 2. The two flags
        /// are independent, so a message may carry either field, both or neither.
        /// </summary>
        private int? _FustionIndex;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = "FustionIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FustionIndex
        {
            get { return _FustionIndex ?? default(int); }
            set { _FustionIndex = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool FustionIndexSpecified
        {
            get { return _FustionIndex != null; }
            set
            {
                // Follows the same change-only rule as the FustionBaseId flag: switching on from
                // null stores 0, and switching off from any value stores null.
                if (value == (_FustionIndex == null)) _FustionIndex = value ? this.FustionIndex : (int?)null;
            }
        }
        private bool ShouldSerializeFustionIndex() => FustionIndexSpecified;
        private void ResetFustionIndex() => FustionIndexSpecified = false;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Replies with an optional nested SMDEquipFusionData at field 1. A null value is skipped on
    /// write and stays null on read, so a receiver must allow for a reply with no data.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GC_EquipFusion")]
    public class GC_EquipFusion : ProtoBuf.IExtensible
    {
        public GC_EquipFusion() { }
        private global::ProtoBuf.IExtension extensionObject;

        private Shark.SMDEquipFusionData _EquipFusionData;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = "EquipFusionData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.SMDEquipFusionData EquipFusionData
        {
            get { return _EquipFusionData; }
            set { _EquipFusionData = value; }
        }

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Eleven required members, numbered 1 to 11, carry a long Guid, a Level, four server strings,
    /// a Port, a Session string, a full SMDFullUserData and two further ints. All are required, so
    /// every one is written on each send, including zero ints and empty strings, and the encoded
    /// size depends on the values rather than on which ones were set.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GL_KuaFuActivityMatch")]
    public class GL_KuaFuActivityMatch : global::ProtoBuf.IExtensible
    {
        public GL_KuaFuActivityMatch() {}

        /// <summary>
        /// Because the long is in TwosComplement form, its full 64-bit range round-trips, but any
        /// negative value costs ten bytes.
        /// </summary>
        private long _Guid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private int _Level;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private string _ServerId;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "ServerId", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerId
        {
            get { return _ServerId; }
            set { _ServerId = value; }
        }

        private string _ServerName;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }

        private string _ServerIp;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = "ServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerIp
        {
            get { return _ServerIp; }
            set { _ServerIp = value; }
        }

        private string _InternalServerIp;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = "InternalServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string InternalServerIp
        {
            get { return _InternalServerIp; }
            set { _InternalServerIp = value; }
        }

        /// <summary>
        /// Port travels as a plain int with no range check, so values below 0 or above 65535 are
        /// serialized as given.
        /// </summary>
        private int _Port;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = "Port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Port
        {
            get { return _Port; }
            set { _Port = value; }
        }

        private string _Session;
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name = "Session", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Session
        {
            get { return _Session; }
            set { _Session = value; }
        }

        /// <summary>
        /// FullData is required here but optional in LG_KuaFuActivityJoin_Ask, where it is field 8
        /// with DefaultValue null. The same SMDFullUserData type is therefore always sent in this
        /// message but may be absent in that one.
        /// </summary>
        private Shark.SMDFullUserData _FullData;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name = "FullData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public Shark.SMDFullUserData FullData
        {
            get { return _FullData; }
            set { _FullData = value; }
        }

        private int _KuaFuActivityId;
        [global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name = "KuaFuActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KuaFuActivityId
        {
            get { return _KuaFuActivityId; }
            set { _KuaFuActivityId = value; }
        }

        /// <summary>
        /// Field 11 is the highest number in this contract. Any new member needs a number not
        /// already used here, or peers built against this class would decode it as the wrong
        /// member.
        /// </summary>
        private int _LuanDouMatchAddLevel;
        [global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name = "LuanDouMatchAddLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int LuanDouMatchAddLevel
        {
            get { return _LuanDouMatchAddLevel; }
            set { _LuanDouMatchAddLevel = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Four required members: a long Guid at field 1, then RoomId, KuaFuActivityId and
    /// KuaFuAdaptLevel as ints at fields 2 to 4. The Guid and RoomId pair sits at fields 1 and 2 in
    /// the same way in LG_KuaFuActivityJoin_Ask, GL_KuaFuActivityJoin_Ret and
    /// LG_KuaFuActivityChangeMatchStatus.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "LG_KuaFuActivityStart_Ask")]
    public class LG_KuaFuActivityStart_Ask : global::ProtoBuf.IExtensible
    {
        public LG_KuaFuActivityStart_Ask() { }

        private long _Guid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private int _RoomId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "RoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoomId
        {
            get { return _RoomId; }
            set { _RoomId = value; }
        }

        private int _KuaFuActivityId;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "KuaFuActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KuaFuActivityId
        {
            get { return _KuaFuActivityId; }
            set { _KuaFuActivityId = value; }
        }

        private int _KuaFuAdaptLevel;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "KuaFuAdaptLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KuaFuAdaptLevel
        {
            get { return _KuaFuAdaptLevel; }
            set { _KuaFuAdaptLevel = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Five required members. Here Guid is field 3 and RoomId is field 4, after SceneId and InstId,
    /// so their numbers differ from the request's fields 1 and 2. Each value must be copied between
    /// the two types property by property, not by reusing encoded bytes.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GL_KuaFuActivityStart_Ret")]
    public class GL_KuaFuActivityStart_Ret : global::ProtoBuf.IExtensible
    {
        public GL_KuaFuActivityStart_Ret() { }

        private int _SceneId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SceneId
        {
            get { return _SceneId; }
            set { _SceneId = value; }
        }

        private int _InstId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "InstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int InstId
        {
            get { return _InstId; }
            set { _InstId = value; }
        }

        private long _Guid;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private int _RoomId;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "RoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoomId
        {
            get { return _RoomId; }
            set { _RoomId = value; }
        }

        private int _CopySceneId;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = "CopySceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CopySceneId
        {
            get { return _CopySceneId; }
            set { _CopySceneId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Reverses the usual order in this file: RoomId is field 1 and Guid is field 2. Both are
    /// required, so a Guid of 0 is still sent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GLG_KuaFuActivityRoomDel")]
    public class GLG_KuaFuActivityRoomDel : global::ProtoBuf.IExtensible
    {
        public GLG_KuaFuActivityRoomDel() { }

        private int _RoomId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "RoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoomId
        {
            get { return _RoomId; }
            set { _RoomId = value; }
        }

        private long _Guid;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Holds only a required RoomId. The int is written even when it is 0, so a room numbered 0
    /// still yields a field 1 on the wire rather than an empty payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GL_ChangeRoomStatus")]
    public class GL_ChangeRoomStatus : global::ProtoBuf.IExtensible
    {
        public GL_ChangeRoomStatus() {}

        private int _RoomId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "RoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoomId
        {
            get { return _RoomId; }
            set { _RoomId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Mixes seven required members at fields 1 to 7 with two optional ones: FullData at field 8
    /// and Session at field 9. Only Session uses the Specified pattern, while FullData treats null
    /// as absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "LG_KuaFuActivityJoin_Ask")]
    public class LG_KuaFuActivityJoin_Ask : global::ProtoBuf.IExtensible
    {
        public LG_KuaFuActivityJoin_Ask() {}

        private long _Guid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private int _RoomId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "RoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoomId
        {
            get { return _RoomId; }
            set { _RoomId = value; }
        }

        private int _CopySceneId;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "CopySceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CopySceneId
        {
            get { return _CopySceneId; }
            set { _CopySceneId = value; }
        }

        private int _SceneClassId;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "SceneClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SceneClassId
        {
            get { return _SceneClassId; }
            set { _SceneClassId = value; }
        }

        private int _SceneInstId;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = "SceneInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SceneInstId
        {
            get { return _SceneInstId; }
            set { _SceneInstId = value; }
        }

        private string _IntervalIp;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = "IntervalIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string IntervalIp
        {
            get { return _IntervalIp; }
            set { _IntervalIp = value; }
        }

        private string _ServerName;
        [global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name = "ServerName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }

        private Shark.SMDFullUserData _FullData;
        /// <summary>
        /// With IsRequired false and DefaultValue null, a null FullData is left out on write and
        /// comes back as null on read, so handlers must check it before use.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = false, Name = "FullData", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.SMDFullUserData FullData
        {
            get { return _FullData; }
            set { _FullData = value; }
        }

        private string _Session;
        [global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = false, Name = "Session", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string Session
        {
            // An absent Session reads as an empty string rather than null, so the getter alone
            // cannot reveal absence; SessionSpecified reports whether _Session actually holds a
            // value.
            get { return _Session ?? ""; }
            set { _Session = value; }
        }
        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool SessionSpecified
        {
            get { return _Session != null; }
            set
            {
                // Follows the same change-only rule as the int flags. Setting true while _Session
                // is null stores the getter's empty-string result, so field 9 is then written with
                // zero length. Setting false while it holds "abc" clears it to null, and any other
                // combination changes nothing.
                if (value == (_Session == null)) _Session = value ? this.Session : (string)null;
            }
        }
        /// <summary>
        /// The setter stores any non-null string, so assigning an empty string through Session
        /// counts as present and field 9 is emitted. Assigning null makes it absent again.
        /// </summary>
        private bool ShouldSerializeSession() => SessionSpecified;
        private void ResetSession() => SessionSpecified = false;

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Carries only the Guid and RoomId pair at fields 1 and 2, with the same numbers and encodings
    /// as LG_KuaFuActivityChangeMatchStatus.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "GL_KuaFuActivityJoin_Ret")]
    public class GL_KuaFuActivityJoin_Ret : global::ProtoBuf.IExtensible
    {
        public GL_KuaFuActivityJoin_Ret() { }

        private long _Guid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private int _RoomId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "RoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoomId
        {
            get { return _RoomId; }
            set { _RoomId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Six required members at fields 1 to 6: Guid, two scene ints, a ServerIp string, Port and
    /// KuaFuActivityId. GL_KuaFuActivityMatch also has ServerIp and Port, but at fields 5 and 7
    /// instead of 4 and 5, so values move between the two only property by property.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "LG_KuaFuActivityApplyMatch")]
    public class LG_KuaFuActivityApplyMatch : global::ProtoBuf.IExtensible
    {
        public LG_KuaFuActivityApplyMatch() { }

        private long _Guid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private int _SceneClassId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "SceneClassId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SceneClassId
        {
            get { return _SceneClassId; }
            set { _SceneClassId = value; }
        }

        private int _SceneInstId;
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name = "SceneInstId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SceneInstId
        {
            get { return _SceneInstId; }
            set { _SceneInstId = value; }
        }

        private string _ServerIp;
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name = "ServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string ServerIp
        {
            get { return _ServerIp; }
            set { _ServerIp = value; }
        }

        private int _Port;
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name = "Port", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Port
        {
            get { return _Port; }
            set { _Port = value; }
        }

        private int _KuaFuActivityId;
        [global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name = "KuaFuActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int KuaFuActivityId
        {
            get { return _KuaFuActivityId; }
            set { _KuaFuActivityId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

    /// <summary>
    /// Has the same two members and field numbers as GL_KuaFuActivityJoin_Ret. Protocol buffers
    /// carry no type name, so equal Guid and RoomId values encode to identical bytes in both
    /// messages, and the receiver must choose the type from context outside the payload.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = "LG_KuaFuActivityChangeMatchStatus")]
    public class LG_KuaFuActivityChangeMatchStatus : global::ProtoBuf.IExtensible
    {
        public LG_KuaFuActivityChangeMatchStatus() { }

        private long _Guid;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name = "Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return _Guid; }
            set { _Guid = value; }
        }

        private int _RoomId;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name = "RoomId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RoomId
        {
            get { return _RoomId; }
            set { _RoomId = value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
