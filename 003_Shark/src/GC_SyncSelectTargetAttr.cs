/*
 * Reports the state of one object, keyed by the required ObjId, as a protobuf-net message in which
 * every other field is optional, so a sender can include only what it needs to. Thirteen optional
 * members follow one pattern: a nullable backing field, a getter that turns null into the type's
 * default, and Specified, ShouldSerialize and Reset members that all test or clear that nullable,
 * keeping the three views consistent. AddImpact differs: it is a reference type whose null alone
 * means absent. Fields not declared here survive a read-write round trip through the extension
 * object.
 */
using System;
using System.ComponentModel;
using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_SyncSelectTargetAttr")]
    public class GC_SyncSelectTargetAttr : IExtensible
    {
        /// <summary>
        /// Required and non-nullable, so ObjId is always written, even when it is 0, which lets a
        /// reader identify the object in every message.
        /// </summary>
        private int _ObjId;
        /// <summary>
        /// Null means the percentage was not sent; the getter then returns 0, which a reader cannot
        /// tell from a real 0 without HpPercentSpecified.
        /// </summary>
        private int? _HpPercent;
        private int? _MpPercent;
        private int? _BelongTeamID;
        private int? _BelongObjID;
        private int? _AwardState;
        /// <summary>
        /// The only optional member held by reference rather than as a nullable value, so it has no
        /// Specified flag or ShouldSerialize method.
        /// </summary>
        private SMDImpactData _AddImpact = null;
        private int? _DeleteImpactId;
        private bool? _IsEnemyUser;
        /// <summary>
        /// Current and maximum values are long; with TwosComplement a negative long such as -1
        /// costs ten bytes on the wire, while small positives take one or two.
        /// </summary>
        private long? _CurHp;
        private long? _HpMax;
        private long? _CurLingGang;
        private long? _MaxLingGang;
        private bool? _IsLingGangCD;
        private IExtension extensionObject;
        public GC_SyncSelectTargetAttr() { }
        
        [ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        /// <summary>
        /// Setting the property, even to 0, makes the field present and sent; only the Specified
        /// flag or ResetHpPercent returns it to absent.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name=@"HpPercent", DataFormat = DataFormat.TwosComplement)]
        public int HpPercent
        {
            get { return _HpPercent ?? default(int); }
            set { _HpPercent = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool HpPercentSpecified
        {
            get { return _HpPercent != null; }
            // Changes state only on a transition: true on a null field stores the getter's 0,
            // false on a value such as 75 stores null; repeating the current state leaves the
            // value untouched, so setting true again never overwrites 75.
            set { if (value == (_HpPercent == null)) _HpPercent = value ? this.HpPercent : (int?)null; }
        }
        /// <summary>
        /// protobuf-net calls this by its exact name through reflection to decide whether field 2
        /// is written; renaming the property without renaming this method breaks the pairing.
        /// </summary>
        private bool ShouldSerializeHpPercent() { return HpPercentSpecified; }
        /// <summary>
        /// Called by name when a consumer resets the member; it clears to null rather than 0, so
        /// the field is absent afterwards.
        /// </summary>
        private void ResetHpPercent() { HpPercentSpecified = false; }

        [ProtoMember(3, IsRequired = false, Name=@"MpPercent", DataFormat = DataFormat.TwosComplement)]
        public int MpPercent
        {
            get { return _MpPercent ?? default(int); }
            set { _MpPercent = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool MpPercentSpecified
        {
            get { return _MpPercent != null; }
            set { if (value == (_MpPercent == null)) _MpPercent = value ? this.MpPercent : (int?)null; }
        }
        private bool ShouldSerializeMpPercent() { return MpPercentSpecified; }
        private void ResetMpPercent() { MpPercentSpecified = false; }

        [ProtoMember(4, IsRequired = false, Name=@"BelongTeamID", DataFormat = DataFormat.TwosComplement)]
        public int BelongTeamID
        {
            get { return _BelongTeamID ?? default(int); }
            set { _BelongTeamID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool BelongTeamIDSpecified
        {
            get { return _BelongTeamID != null; }
            set { if (value == (_BelongTeamID == null)) _BelongTeamID = value ? this.BelongTeamID : (int?)null; }
        }
        private bool ShouldSerializeBelongTeamID() { return BelongTeamIDSpecified; }
        private void ResetBelongTeamID() { BelongTeamIDSpecified = false; }

        [ProtoMember(5, IsRequired = false, Name=@"BelongObjID", DataFormat = DataFormat.TwosComplement)]
        public int BelongObjID
        {
            get { return _BelongObjID ?? default(int); }
            set { _BelongObjID = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool BelongObjIDSpecified
        {
            get { return _BelongObjID != null; }
            set { if (value == (_BelongObjID == null)) _BelongObjID = value ? this.BelongObjID : (int?)null; }
        }
        private bool ShouldSerializeBelongObjID() { return BelongObjIDSpecified; }
        private void ResetBelongObjID() { BelongObjIDSpecified = false; }

        [ProtoMember(6, IsRequired = false, Name=@"AwardState", DataFormat = DataFormat.TwosComplement)]
        public int AwardState
        {
            get { return _AwardState ?? default(int); }
            set { _AwardState = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool AwardStateSpecified
        {
            get { return _AwardState != null; }
            set { if (value == (_AwardState == null)) _AwardState = value ? this.AwardState : (int?)null; }
        }
        private bool ShouldSerializeAwardState() { return AwardStateSpecified; }
        private void ResetAwardState() { AwardStateSpecified = false; }

        /// <summary>
        /// DefaultValue(null) plus the null initializer mean an unset impact writes nothing for
        /// field 7, and a set one is written as a nested message whose own contract governs its
        /// fields.
        /// </summary>
        [DefaultValue(null)]
        [ProtoMember(7, IsRequired = false, Name=@"AddImpact", DataFormat = DataFormat.Default)]
        public SMDImpactData AddImpact
        {
            get { return _AddImpact; }
            set { _AddImpact = value; }
        }
        /// <summary>
        /// Fields 7 and 8 are independent optional members, so a message can carry either, both or
        /// neither.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name=@"DeleteImpactId", DataFormat = DataFormat.TwosComplement)]
        public int DeleteImpactId
        {
            get { return _DeleteImpactId ?? default(int); }
            set { _DeleteImpactId = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool DeleteImpactIdSpecified
        {
            get { return _DeleteImpactId != null; }
            set { if (value == (_DeleteImpactId == null)) _DeleteImpactId = value ? this.DeleteImpactId : (int?)null; }
        }
        private bool ShouldSerializeDeleteImpactId() { return DeleteImpactIdSpecified; }
        private void ResetDeleteImpactId() { DeleteImpactIdSpecified = false; }

        /// <summary>
        /// DataFormat.Default encodes a bool as a varint 0 or 1; sending false still marks the
        /// field present.
        /// </summary>
        [ProtoMember(9, IsRequired = false, Name=@"IsEnemyUser", DataFormat = DataFormat.Default)]
        public bool IsEnemyUser
        {
            get { return _IsEnemyUser ?? default(bool); }
            set { _IsEnemyUser = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool IsEnemyUserSpecified
        {
            get { return _IsEnemyUser != null; }
            set { if (value == (_IsEnemyUser == null)) _IsEnemyUser = value ? this.IsEnemyUser : (bool?)null; }
        }
        private bool ShouldSerializeIsEnemyUser() { return IsEnemyUserSpecified; }
        private void ResetIsEnemyUser() { IsEnemyUserSpecified = false; }

        [ProtoMember(10, IsRequired = false, Name=@"CurHp", DataFormat = DataFormat.TwosComplement)]
        public long CurHp
        {
            get { return _CurHp ?? default(long); }
            set { _CurHp = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool CurHpSpecified
        {
            get { return _CurHp != null; }
            // Same transition rule as the other flags: with CurHp null, setting true stores 0;
            // with 1200 stored, setting false clears it and CurHp reads 0 again.
            set { if (value == (_CurHp == null)) _CurHp = value ? this.CurHp : (long?)null; }
        }
        private bool ShouldSerializeCurHp() { return CurHpSpecified; }
        private void ResetCurHp() { CurHpSpecified = false; }

        [ProtoMember(11, IsRequired = false, Name=@"HpMax", DataFormat = DataFormat.TwosComplement)]
        public long HpMax
        {
            get { return _HpMax ?? default(long); }
            set { _HpMax = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool HpMaxSpecified
        {
            get { return _HpMax != null; }
            set { if (value == (_HpMax == null)) _HpMax = value ? this.HpMax : (long?)null; }
        }
        private bool ShouldSerializeHpMax() { return HpMaxSpecified; }
        private void ResetHpMax() { HpMaxSpecified = false; }

        [ProtoMember(12, IsRequired = false, Name=@"CurLingGang", DataFormat = DataFormat.TwosComplement)]
        public long CurLingGang
        {
            get { return _CurLingGang ?? default(long); }
            set { _CurLingGang = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool CurLingGangSpecified
        {
            get { return _CurLingGang != null; }
            set { if (value == (_CurLingGang == null)) _CurLingGang = value ? this.CurLingGang : (long?)null; }
        }
        private bool ShouldSerializeCurLingGang() { return CurLingGangSpecified; }
        private void ResetCurLingGang() { CurLingGangSpecified = false; }

        [ProtoMember(13, IsRequired = false, Name=@"MaxLingGang", DataFormat = DataFormat.TwosComplement)]
        public long MaxLingGang
        {
            get { return _MaxLingGang ?? default(long); }
            set { _MaxLingGang = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool MaxLingGangSpecified
        {
            get { return _MaxLingGang != null; }
            set { if (value == (_MaxLingGang == null)) _MaxLingGang = value ? this.MaxLingGang : (long?)null; }
        }
        private bool ShouldSerializeMaxLingGang() { return MaxLingGangSpecified; }
        private void ResetMaxLingGang() { MaxLingGangSpecified = false; }

        [ProtoMember(14, IsRequired = false, Name=@"IsLingGangCD", DataFormat = DataFormat.Default)]
        public bool IsLingGangCD
        {
            get { return _IsLingGangCD ?? default(bool); }
            set { _IsLingGangCD = value; }
        }
        [XmlIgnore]
        [Browsable(false)]
        public bool IsLingGangCDSpecified
        {
            get { return _IsLingGangCD != null; }
            set { if (value == (_IsLingGangCD == null)) _IsLingGangCD = value ? this.IsLingGangCD : (bool?)null; }
        }
        private bool ShouldSerializeIsLingGangCD() { return IsLingGangCDSpecified; }
        private void ResetIsLingGangCD() { IsLingGangCDSpecified = false; }
        /// <summary>
        /// Returns the extension store, creating it only on request; with createIfMissing false and
        /// nothing stored, the result is null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
