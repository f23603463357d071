/*
 * Defines two protobuf-net message contracts: one carries an object's new level and its remaining
 * experience, and the other describes an experience gain. GC_GainExp has two required fields and
 * four optional ones. Each optional field is kept in a nullable backing field, so an absent value
 * can be told apart from a zero or false value. The Specified properties and the ShouldSerialize
 * and Reset methods expose that presence to the serializer. Each class also holds an extension
 * object, which protobuf-net uses through IExtensible to keep fields the contract does not
 * declare.
 */
using System;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_UserLevelUp")]
    public class GC_UserLevelUp : global::ProtoBuf.IExtensible
    {
        private int _ObjId;

        /// <summary>
        /// Required field 1; TwosComplement writes it as a plain varint, so a negative id costs ten
        /// bytes on the wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        private int _Level;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }
        private long _ExpLeft;

        /// <summary>
        /// Field 3 is a 64-bit varint, so experience totals beyond int range are carried intact.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"ExpLeft", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ExpLeft
        {
            get { return _ExpLeft; }
            set { _ExpLeft = value; }
        }
        /// <summary>
        /// Stays null until Extensible.GetExtensionObject is called with createIfMissing true,
        /// which creates it in place through the ref argument.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_GainExp")]
    public class GC_GainExp : global::ProtoBuf.IExtensible
    {
        private long _ExpGain;

        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ExpGain", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long ExpGain
        {
            get { return _ExpGain; }
            set { _ExpGain = value; }
        }
        private int _ExpType;

        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ExpType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ExpType
        {
            get { return _ExpType; }
            set { _ExpType = value; }
        }
        /// <summary>
        /// Null means field 3 was not received and will not be written.
        /// </summary>
        private int? _OffLineExp;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"OffLineExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int OffLineExp
        {
            // Returns 0 when the field is absent, so this getter alone cannot tell unset from
            // zero; check OffLineExpSpecified instead.
            get { return _OffLineExp ?? default(int); }
            set { _OffLineExp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool OffLineExpSpecified
        {
            get { return _OffLineExp != null; }
            // Acts only when the requested presence differs from the current one. Setting true on
            // null stores 0, setting false clears the value, and setting true when the value is
            // already 5 leaves the 5 in place.
            set { if (value == (_OffLineExp == null)) _OffLineExp = value ? this.OffLineExp : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds this by name and skips field 3 on write when it returns false.
        /// </summary>
        private bool ShouldSerializeOffLineExp() { return OffLineExpSpecified; }
        private void ResetOffLineExp() { OffLineExpSpecified = false; }

        private int? _Minute;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"Minute", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Minute
        {
            get { return _Minute ?? default(int); }
            set { _Minute = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MinuteSpecified
        {
            get { return _Minute != null; }
            // Same presence toggle as OffLineExpSpecified, here for field 4.
            set { if (value == (_Minute == null)) _Minute = value ? this.Minute : (int?)null; }
        }
        private bool ShouldSerializeMinute() { return MinuteSpecified; }
        private void ResetMinute() { MinuteSpecified = false; }

        private long? _PlusExp;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"PlusExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long PlusExp
        {
            get { return _PlusExp ?? default(long); }
            set { _PlusExp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PlusExpSpecified
        {
            get { return _PlusExp != null; }
            // Same toggle for the 64-bit field 5; switching it on from absent stores 0L.
            set { if (value == (_PlusExp == null)) _PlusExp = value ? this.PlusExp : (long?)null; }
        }
        private bool ShouldSerializePlusExp() { return PlusExpSpecified; }
        private void ResetPlusExp() { PlusExpSpecified = false; }

        private bool? _IsLevelSeal;
        /// <summary>
        /// Default format writes the bool as a varint 0 or 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"IsLevelSeal", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsLevelSeal
        {
            get { return _IsLevelSeal ?? default(bool); }
            set { _IsLevelSeal = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsLevelSealSpecified
        {
            get { return _IsLevelSeal != null; }
            // Switching presence on stores false, so an explicitly sent false differs from an
            // absent field.
            set { if (value == (_IsLevelSeal == null)) _IsLevelSeal = value ? this.IsLevelSeal : (bool?)null; }
        }
        private bool ShouldSerializeIsLevelSeal() { return IsLevelSealSpecified; }
        private void ResetIsLevelSeal() { IsLevelSealSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        /// <summary>
        /// Gives the serializer lazy access to this message's own extension store, as in
        /// GC_UserLevelUp.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

}
