/*
 * Declares protobuf-net message contracts for a KuaFu activity and its ChickLittle or
 * ChickenLittle match. Each class only holds data, keyed by the field numbers in its ProtoMember
 * attributes, and does nothing beyond property access. Callers fill an instance and pass it to the
 * ProtoBuf serializer; the receiving side reads the deserialized instance back. Members marked
 * IsRequired = false keep a nullable backing field plus a Specified flag, so an unset value can be
 * told apart from zero. Repeated members are read-only lists. Every class implements IExtensible,
 * so fields it does not declare survive a read and write round trip.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark {
    /// <summary>
    /// Tags 1 to 16 are the wire identity of the members. Changing or reusing a tag breaks
    /// compatibility with peers that still use the old numbers, while the C# property names can
    /// change freely. Tags 5 to 7 are optional and follow the nullable pattern; every other member
    /// here is required.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GL_KuaFuActivityEnd")]
    public class GL_KuaFuActivityEnd : IExtensible {
        /// <summary>
        /// IsRequired = true makes protobuf-net write this field even when it holds its default, so
        /// RoomId 0 still appears on the wire. TwosComplement is plain varint encoding: small
        /// non-negative values take one or two bytes, but a negative int is sign-extended and costs
        /// ten bytes, unlike ZigZag.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name = @"RoomId", DataFormat = DataFormat.TwosComplement)]
        public int RoomId {
            get { return _RoomId; }
            set { _RoomId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid {
            get { return _Guid; }
            set { _Guid = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"KuaFuActivityId", DataFormat = DataFormat.TwosComplement)]
        public int KuaFuActivityId {
            get { return _KuaFuActivityId; }
            set { _KuaFuActivityId = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"Point", DataFormat = DataFormat.TwosComplement)]
        public int Point {
            get { return _Point; }
            set { _Point = value; }
        }

        /// <summary>
        /// With IsRequired = false, tag 5 is written only when ShouldSerializeKillCount reports a
        /// value, so the nullable _KillCount decides whether the field is present, not the int it
        /// exposes.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"KillCount", DataFormat = DataFormat.TwosComplement)]
        public int KillCount {
            // An unset value reads as 0, the same as an explicit 0; check KillCountSpecified to
            // tell them apart. For example, a fresh instance gives 0 and false; after KillCount =
            // 0 it gives 0 and true, and tag 5 is then written.
            get { return _KillCount == null ? default(int) : _KillCount.Value; }
            set { _KillCount = value; }
        }

        /// <summary>
        /// XmlIgnore and Browsable(false) keep this presence flag out of XML output and property
        /// grids, so it appears only as a companion to KillCount.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool KillCountSpecified {
            get { return _KillCount != null; }
            set {
                // The test is true only when the request changes state, meaning true while unset
                // or false while set. Asking for true stores the getter result, which is 0 because
                // the field was null, so the field becomes present with value 0. Asking for false
                // clears it to null. Repeating the current state does nothing, so an existing
                // value is never overwritten.
                if (value == (_KillCount == null))
                    _KillCount = value ? KillCount : (int?) null;
            }
        }

        /// <summary>
        /// protobuf-net and the XML serializer find ShouldSerialize and Reset methods by member
        /// name through reflection, so they are used even though they are private. If KillCount is
        /// renamed, these must be renamed with it, or the presence check is silently lost.
        /// </summary>
        private bool ShouldSerializeKillCount() { return KillCountSpecified; }
        /// <summary>
        /// Reset clears presence instead of writing 0, so afterwards KillCount reads 0 and nothing
        /// is written for tag 5.
        /// </summary>
        private void ResetKillCount() { KillCountSpecified = false; }

        /// <summary>
        /// DieCount follows the same optional pattern as KillCount: it is written only while
        /// _DieCount is non-null.
        /// </summary>
        [ProtoMember(6, IsRequired = false, Name = @"DieCount", DataFormat = DataFormat.TwosComplement)]
        public int DieCount {
            get { return _DieCount == null ? default(int) : _DieCount.Value; }
            set { _DieCount = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool DieCountSpecified {
            get { return _DieCount != null; }
            set {
                if (value == (_DieCount == null))
                    _DieCount = value ? DieCount : (int?) null;
            }
        }

        private bool ShouldSerializeDieCount() { return DieCountSpecified; }
        private void ResetDieCount() { DieCountSpecified = false; }

        /// <summary>
        /// ResultType works the same way. A receiver that ignores ResultTypeSpecified sees 0 both
        /// for a missing field and for an explicit 0.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"ResultType", DataFormat = DataFormat.TwosComplement)]
        public int ResultType {
            get { return _ResultType == null ? default(int) : _ResultType.Value; }
            set { _ResultType = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool ResultTypeSpecified {
            get { return _ResultType != null; }
            set {
                if (value == (_ResultType == null))
                    _ResultType = value ? ResultType : (int?) null;
            }
        }

        private bool ShouldSerializeResultType() { return ResultTypeSpecified; }
        private void ResetResultType() { ResultTypeSpecified = false; }

        /// <summary>
        /// OpenTime is a required long varint, sent even when 0. The class fixes no unit or epoch
        /// for it.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"OpenTime", DataFormat = DataFormat.TwosComplement)]
        public long OpenTime {
            get { return _OpenTime; }
            set { _OpenTime = value; }
        }

        /// <summary>
        /// DataFormat.Default on a bool encodes it as a one-byte varint holding 0 or 1.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = @"IsEnd", DataFormat = DataFormat.Default)]
        public bool IsEnd {
            get { return _IsEnd; }
            set { _IsEnd = value; }
        }

        [ProtoMember(10, IsRequired = true, Name = @"Integral", DataFormat = DataFormat.TwosComplement)]
        public int Integral {
            get { return _Integral; }
            set { _Integral = value; }
        }

        [ProtoMember(11, IsRequired = true, Name = @"LiveTime", DataFormat = DataFormat.TwosComplement)]
        public int LiveTime {
            get { return _LiveTime; }
            set { _LiveTime = value; }
        }

        [ProtoMember(12, IsRequired = true, Name = @"HurtNum", DataFormat = DataFormat.TwosComplement)]
        public int HurtNum {
            get { return _HurtNum; }
            set { _HurtNum = value; }
        }

        /// <summary>
        /// Strings use the Default format, which is length-prefixed UTF-8. The backing field starts
        /// as null because the class assigns no default string.
        /// </summary>
        [ProtoMember(13, IsRequired = true, Name = @"PlayerIp", DataFormat = DataFormat.Default)]
        public string PlayerIp {
            get { return _PlayerIp; }
            set { _PlayerIp = value; }
        }

        [ProtoMember(14, IsRequired = true, Name = @"SetEnergyChickenTimes", DataFormat = DataFormat.TwosComplement)]
        public int SetEnergyChickenTimes {
            get { return _SetEnergyChickenTimes; }
            set { _SetEnergyChickenTimes = value; }
        }

        [ProtoMember(15, IsRequired = true, Name = @"PickBuffTimes", DataFormat = DataFormat.TwosComplement)]
        public int PickBuffTimes {
            get { return _PickBuffTimes; }
            set { _PickBuffTimes = value; }
        }

        [ProtoMember(16, IsRequired = true, Name = @"Identity", DataFormat = DataFormat.TwosComplement)]
        public int Identity {
            get { return _Identity; }
            set { _Identity = value; }
        }

        /// <summary>
        /// Required members are backed by plain value fields, so they always have a value. An
        /// instance that was never assigned sends zeros and false for all of them.
        /// </summary>
        private int _RoomId;

        private long _Guid;

        private int _KuaFuActivityId;

        private int _Point;

        /// <summary>
        /// Only these three nullable fields can be left out of the message, and null means absent.
        /// </summary>
        private int? _KillCount;

        private int? _DieCount;

        private int? _ResultType;

        private long _OpenTime;

        private bool _IsEnd;

        private int _Integral;

        private int _LiveTime;

        private int _HurtNum;

        private string _PlayerIp;

        private int _SetEnergyChickenTimes;

        private int _PickBuffTimes;

        private int _Identity;

        /// <summary>
        /// Holds any fields from a received message that this class does not declare, so they can
        /// be written back out. It stays null until protobuf-net asks for it with createIfMissing
        /// set to true.
        /// </summary>
        private IExtension extensionObject;

        /// <summary>
        /// This explicit interface implementation is reached only through IExtensible. The ref lets
        /// the helper create the extension on first use, store it in the field, and return that
        /// same object on later calls.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// All three members are required, so every message carries RoomId, Guid and PlayerIp. PlayerIp
    /// uses tag 3 here but tag 13 in GL_KuaFuActivityEnd, so tags must not be copied between these
    /// classes by name.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GLG_DelKuaFuMatchPlayer")]
    public class GLG_DelKuaFuMatchPlayer : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = @"RoomId", DataFormat = DataFormat.TwosComplement)]
        public int RoomId {
            get { return _RoomId; }
            set { _RoomId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"Guid", DataFormat = DataFormat.TwosComplement)]
        public long Guid {
            get { return _Guid; }
            set { _Guid = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"PlayerIp", DataFormat = DataFormat.Default)]
        public string PlayerIp {
            get { return _PlayerIp; }
            set { _PlayerIp = value; }
        }

        private int _RoomId;

        private long _Guid;

        private string _PlayerIp;

        /// <summary>
        /// Same lazily created store for undeclared fields as in the other messages.
        /// </summary>
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds a single required field, so even an id of 0 produces two bytes on the wire: the key
    /// for field 1 and the value 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CG_RequestKuaFuActivityMach")]
    public class CG_RequestKuaFuActivityMach : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = @"KuaFuActivityId", DataFormat = DataFormat.TwosComplement)]
        public int KuaFuActivityId {
            get { return _KuaFuActivityId; }
            set { _KuaFuActivityId = value; }
        }

        private int _KuaFuActivityId;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Seven of the nine members are optional, so a sender can fill only the values it has, and the
    /// receiver uses the Specified flags to see which ones arrived. Tags 8 and 9 are required and
    /// always present.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GC_KuaFuActivityData")]
    public class GC_KuaFuActivityData : IExtensible {
        [ProtoMember(1, IsRequired = false, Name = @"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId {
            // Unset reads as 0, so a receiver that skips ActivityIdSpecified cannot tell a missing
            // id from id 0.
            get { return _ActivityId == null ? default(int) : _ActivityId.Value; }
            set { _ActivityId = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool ActivityIdSpecified {
            get { return _ActivityId != null; }
            set {
                if (value == (_ActivityId == null))
                    _ActivityId = value ? ActivityId : (int?) null;
            }
        }

        private bool ShouldSerializeActivityId() { return ActivityIdSpecified; }
        private void ResetActivityId() { ActivityIdSpecified = false; }

        [ProtoMember(2, IsRequired = false, Name = @"Point", DataFormat = DataFormat.TwosComplement)]
        public int Point {
            get { return _Point == null ? default(int) : _Point.Value; }
            set { _Point = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool PointSpecified {
            get { return _Point != null; }
            set {
                if (value == (_Point == null))
                    _Point = value ? Point : (int?) null;
            }
        }

        private bool ShouldSerializePoint() { return PointSpecified; }
        private void ResetPoint() { PointSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name = @"EndTime", DataFormat = DataFormat.TwosComplement)]
        public long EndTime {
            // This is the long variant of the pattern: an unset EndTime reads as 0L.
            get { return _EndTime == null ? default(long) : _EndTime.Value; }
            set { _EndTime = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool EndTimeSpecified {
            get { return _EndTime != null; }
            set {
                // Turning EndTimeSpecified on while the field is unset stores 0L, which is then
                // sent as a present value.
                if (value == (_EndTime == null))
                    _EndTime = value ? EndTime : (long?) null;
            }
        }

        private bool ShouldSerializeEndTime() { return EndTimeSpecified; }
        private void ResetEndTime() { EndTimeSpecified = false; }

        [ProtoMember(4, IsRequired = false, Name = @"BossRelifeTime", DataFormat = DataFormat.TwosComplement)]
        public long BossRelifeTime {
            get { return _BossRelifeTime == null ? default(long) : _BossRelifeTime.Value; }
            set { _BossRelifeTime = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool BossRelifeTimeSpecified {
            get { return _BossRelifeTime != null; }
            set {
                if (value == (_BossRelifeTime == null))
                    _BossRelifeTime = value ? BossRelifeTime : (long?) null;
            }
        }

        private bool ShouldSerializeBossRelifeTime() { return BossRelifeTimeSpecified; }
        private void ResetBossRelifeTime() { BossRelifeTimeSpecified = false; }

        /// <summary>
        /// Nothing here limits the value to 0 through 100; any int is carried as is.
        /// </summary>
        [ProtoMember(5, IsRequired = false, Name = @"HpPercent", DataFormat = DataFormat.TwosComplement)]
        public int HpPercent {
            get { return _HpPercent == null ? default(int) : _HpPercent.Value; }
            set { _HpPercent = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool HpPercentSpecified {
            get { return _HpPercent != null; }
            set {
                if (value == (_HpPercent == null))
                    _HpPercent = value ? HpPercent : (int?) null;
            }
        }

        private bool ShouldSerializeHpPercent() { return HpPercentSpecified; }
        private void ResetHpPercent() { HpPercentSpecified = false; }

        [ProtoMember(6, IsRequired = false, Name = @"KickTime", DataFormat = DataFormat.TwosComplement)]
        public long KickTime {
            get { return _KickTime == null ? default(long) : _KickTime.Value; }
            set { _KickTime = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool KickTimeSpecified {
            get { return _KickTime != null; }
            set {
                if (value == (_KickTime == null))
                    _KickTime = value ? KickTime : (long?) null;
            }
        }

        private bool ShouldSerializeKickTime() { return KickTimeSpecified; }
        private void ResetKickTime() { KickTimeSpecified = false; }

        /// <summary>
        /// Identity is optional here but required in GL_KuaFuActivityEnd and
        /// GC_ChickenLittlePlayHpSame, so its presence is guaranteed only in those messages.
        /// </summary>
        [ProtoMember(7, IsRequired = false, Name = @"Identity", DataFormat = DataFormat.TwosComplement)]
        public int Identity {
            get { return _Identity == null ? default(int) : _Identity.Value; }
            set { _Identity = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.Browsable(false)]
        public bool IdentitySpecified {
            get { return _Identity != null; }
            set {
                if (value == (_Identity == null))
                    _Identity = value ? Identity : (int?) null;
            }
        }

        private bool ShouldSerializeIdentity() { return IdentitySpecified; }
        private void ResetIdentity() { IdentitySpecified = false; }

        /// <summary>
        /// Required, so receivers always get a value; if the sender never assigned one, it is 0.
        /// </summary>
        [ProtoMember(8, IsRequired = true, Name = @"EnergyMushroomTime", DataFormat = DataFormat.TwosComplement)]
        public long EnergyMushroomTime {
            get { return _EnergyMushroomTime; }
            set { _EnergyMushroomTime = value; }
        }

        /// <summary>
        /// Required bool, so false is sent explicitly rather than being left out.
        /// </summary>
        [ProtoMember(9, IsRequired = true, Name = @"IsChickenLittleGaming", DataFormat = DataFormat.Default)]
        public bool IsChickenLittleGaming {
            get { return _IsChickenLittleGaming; }
            set { _IsChickenLittleGaming = value; }
        }

        /// <summary>
        /// The nullable fields for tags 1 to 7 carry presence; tags 8 and 9 use plain fields and
        /// can never be absent.
        /// </summary>
        private int? _ActivityId;

        private int? _Point;

        private long? _EndTime;

        private long? _BossRelifeTime;

        private int? _HpPercent;

        private long? _KickTime;

        private int? _Identity;

        private long _EnergyMushroomTime;

        private bool _IsChickenLittleGaming;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// All five members are required, so every instance carries the full state: both counts,
    /// MatchTime and both flags. Nothing here relates PlayerNum to MaxNum or checks one against the
    /// other.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GC_ChickLittleSynchronization")]
    public class GC_ChickLittleSynchronization : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = @"PlayerNum", DataFormat = DataFormat.TwosComplement)]
        public int PlayerNum {
            get { return _PlayerNum; }
            set { _PlayerNum = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"MatchTime", DataFormat = DataFormat.TwosComplement)]
        public long MatchTime {
            get { return _MatchTime; }
            set { _MatchTime = value; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"IsOverTime", DataFormat = DataFormat.Default)]
        public bool IsOverTime {
            get { return _IsOverTime; }
            set { _IsOverTime = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"IsMatchSuccess", DataFormat = DataFormat.Default)]
        public bool IsMatchSuccess {
            get { return _IsMatchSuccess; }
            set { _IsMatchSuccess = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"MaxNum", DataFormat = DataFormat.TwosComplement)]
        public int MaxNum {
            get { return _MaxNum; }
            set { _MaxNum = value; }
        }

        private int _PlayerNum;

        private long _MatchTime;

        private bool _IsOverTime;

        private bool _IsMatchSuccess;

        private int _MaxNum;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Repeated members have neither IsRequired nor a setter. On deserialization protobuf-net fills
    /// the existing list, appending one element for each occurrence of the tag.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GC_ChickLittleStart")]
    public class GC_ChickLittleStart : IExtensible {
        /// <summary>
        /// Not marked as packed, so each element is written with its own key. An empty list writes
        /// nothing for tag 1, and the receiver then sees an empty list.
        /// </summary>
        [ProtoMember(1, Name = @"PlayerObjId", DataFormat = DataFormat.TwosComplement)]
        public List<int> PlayerObjId {
            get { return _PlayerObjId; }
        }

        [ProtoMember(2, Name = @"PlayerIdentity", DataFormat = DataFormat.TwosComplement)]
        public List<int> PlayerIdentity {
            get { return _PlayerIdentity; }
        }

        [ProtoMember(3, IsRequired = true, Name = @"ChickenMaxHp", DataFormat = DataFormat.TwosComplement)]
        public long ChickenMaxHp {
            get { return _ChickenMaxHp; }
            set { _ChickenMaxHp = value; }
        }

        [ProtoMember(4, IsRequired = true, Name = @"ChickenLittleMaxHp", DataFormat = DataFormat.TwosComplement)]
        public long ChickenLittleMaxHp {
            get { return _ChickenLittleMaxHp; }
            set { _ChickenLittleMaxHp = value; }
        }

        [ProtoMember(5, IsRequired = true, Name = @"EagleMaxHp", DataFormat = DataFormat.TwosComplement)]
        public long EagleMaxHp {
            get { return _EagleMaxHp; }
            set { _EagleMaxHp = value; }
        }

        /// <summary>
        /// readonly and created when the object is constructed, so the lists are never null.
        /// Callers add to them rather than replace them.
        /// </summary>
        private readonly List<int> _PlayerObjId = new List<int>();

        private readonly List<int> _PlayerIdentity = new List<int>();

        private long _ChickenMaxHp;

        private long _ChickenLittleMaxHp;

        private long _EagleMaxHp;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds eight repeated lists and one required status. Nothing in the class keeps the list
    /// lengths equal, so any pairing of entries by index is up to the code that fills and reads
    /// them.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GC_ChickenLittlePlayerList")]
    public class GC_ChickenLittlePlayerList : IExtensible {
        /// <summary>
        /// Each long is a separate varint with its own key. Receiving several messages into the
        /// same instance would append rather than replace.
        /// </summary>
        [ProtoMember(1, Name = @"PlayerGuid", DataFormat = DataFormat.TwosComplement)]
        public List<long> PlayerGuid {
            get { return _PlayerGuid; }
        }

        [ProtoMember(2, Name = @"PlayerName", DataFormat = DataFormat.Default)]
        public List<string> PlayerName {
            get { return _PlayerName; }
        }

        [ProtoMember(3, Name = @"PlayerKillNum", DataFormat = DataFormat.TwosComplement)]
        public List<int> PlayerKillNum {
            get { return _PlayerKillNum; }
        }

        [ProtoMember(4, Name = @"PlayerIsDie", DataFormat = DataFormat.Default)]
        public List<bool> PlayerIsDie {
            get { return _PlayerIsDie; }
        }

        [ProtoMember(5, Name = @"PlayerLiveTime", DataFormat = DataFormat.TwosComplement)]
        public List<long> PlayerLiveTime {
            get { return _PlayerLiveTime; }
        }

        [ProtoMember(6, Name = @"PlayerIntegral", DataFormat = DataFormat.TwosComplement)]
        public List<int> PlayerIntegral {
            get { return _PlayerIntegral; }
        }

        [ProtoMember(7, Name = @"PlayerIdentity", DataFormat = DataFormat.TwosComplement)]
        public List<int> PlayerIdentity {
            get { return _PlayerIdentity; }
        }

        [ProtoMember(8, Name = @"Playerhurt", DataFormat = DataFormat.TwosComplement)]
        public List<long> Playerhurt {
            get { return _Playerhurt; }
        }

        [ProtoMember(9, IsRequired = true, Name = @"ChickenMatchStatus", DataFormat = DataFormat.TwosComplement)]
        public int ChickenMatchStatus {
            get { return _ChickenMatchStatus; }
            set { _ChickenMatchStatus = value; }
        }

        /// <summary>
        /// Each list is allocated once per instance and exposed only through its getter, so
        /// serialization reads these same objects.
        /// </summary>
        private readonly List<long> _PlayerGuid = new List<long>();

        private readonly List<string> _PlayerName = new List<string>();

        private readonly List<int> _PlayerKillNum = new List<int>();

        private readonly List<bool> _PlayerIsDie = new List<bool>();

        private readonly List<long> _PlayerLiveTime = new List<long>();

        private readonly List<int> _PlayerIntegral = new List<int>();

        private readonly List<int> _PlayerIdentity = new List<int>();

        private readonly List<long> _Playerhurt = new List<long>();

        private int _ChickenMatchStatus;

        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds two required ints, so even an all-zero message carries both tags.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GC_ChickenLittlePlayHpSame")]
    public class GC_ChickenLittlePlayHpSame : IExtensible {
        [ProtoMember(1, IsRequired = true, Name = @"PlayerObjId", DataFormat = DataFormat.TwosComplement)]
        public int PlayerObjId {
            get { return _PlayerObjId; }
            set { _PlayerObjId = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"PlayerIdentity", DataFormat = DataFormat.TwosComplement)]
        public int PlayerIdentity {
            get { return _PlayerIdentity; }
            set { _PlayerIdentity = value; }
        }

        private int _PlayerObjId;

        private int _PlayerIdentity;

        private IExtension extensionObject;

        /// <summary>
        /// Same lazily created store for undeclared fields as in the other messages.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
