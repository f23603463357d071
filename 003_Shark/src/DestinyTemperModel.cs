/*
 * Defines three protobuf-net messages built from optional integers and repeated integer lists.
 * Each optional field keeps a nullable backing value, so a message can tell "not sent" from 0. The
 * public property reads null as 0, and the paired Specified property reports and toggles presence.
 * The private ShouldSerialize and Reset methods are found by name by protobuf-net, which uses them
 * to skip an absent field or clear it. Repeated fields are get-only lists created with the object,
 * so decoding fills the existing list in place.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_DestinyTemper")]
    public class GC_DestinyTemper : global::ProtoBuf.IExtensible
    {
        private int? _Status;
        private readonly global::System.Collections.Generic.List<int> _DestinyTemperList = new global::System.Collections.Generic.List<int>();
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Status", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Status
        {
            // Returns 0 while the field is absent, so check StatusSpecified to tell a missing
            // status from one that was sent as 0.
            get { return _Status ?? default(int); }
            set { _Status = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool StatusSpecified
        {
            get { return _Status != null; }
            set
            {
                // Acts only when the request changes presence; repeating the current state does
                // nothing. For example, on a fresh message, StatusSpecified = true stores the
                // getter's 0 in _Status, so the field is then serialized. Setting it false drops
                // the stored value back to null.
                if (value == (_Status == null))
                    _Status = value ? Status : (int?)null;
            }
        }
        /// <summary>
        /// protobuf-net calls this by name, so an absent Status is left out of the encoded output.
        /// </summary>
        private bool ShouldSerializeStatus() { return StatusSpecified; }
        private void ResetStatus() { StatusSpecified = false; }

        /// <summary>
        /// No packing option is set, so each element is written as its own tagged varint. An empty
        /// list writes nothing at all.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"DestinyTemperList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> DestinyTemperList
        {
            // There is no setter: protobuf-net adds decoded items to this same list, so callers
            // change its contents with Add or Clear rather than assigning a new list.
            get { return _DestinyTemperList; }
        }

        private int? _TemperId;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"TemperId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TemperId
        {
            get { return _TemperId ?? default(int); }
            set { _TemperId = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool TemperIdSpecified
        {
            get { return _TemperId != null; }
            set
            {
                // Same presence toggle as Status: enabling it on an absent TemperId stores 0, and
                // disabling it clears the value back to null.
                if (value == (_TemperId == null))
                    _TemperId = value ? TemperId : (int?)null;
            }
        }
        private bool ShouldSerializeTemperId() { return TemperIdSpecified; }
        private void ResetTemperId() { TemperIdSpecified = false; }

        private readonly global::System.Collections.Generic.List<int> _RandomResultList = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// Field 4 uses the same unpacked, get-only list form as DestinyTemperList.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"RandomResultList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> RandomResultList
        {
            get { return _RandomResultList; }
        }


        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"CG_DestinyCulture")]
    public class CG_DestinyCulture : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Both fields of this message are optional. A message with neither set encodes to an empty
        /// payload, apart from any kept extension data.
        /// </summary>
        private int? _CultureId;
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name = @"CultureId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CultureId
        {
            get { return _CultureId ?? default(int); }
            set { _CultureId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CultureIdSpecified
        {
            get { return _CultureId != null; }
            set
            {
                // A no-op unless presence actually changes; turning it on stores 0, turning it off
                // stores null.
                if (value == (_CultureId == null))
                    _CultureId = value ? CultureId : (int?)null;
            }
        }
        private bool ShouldSerializeCultureId() { return CultureIdSpecified; }
        private void ResetCultureId() { CultureIdSpecified = false; }

        private int? _CultureIndex;
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name = @"CultureIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CultureIndex
        {
            get { return _CultureIndex ?? default(int); }
            set { _CultureIndex = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CultureIndexSpecified
        {
            get { return _CultureIndex != null; }
            set
            {
                // Follows the same rule: true on an absent CultureIndex stores 0 and marks it for
                // serialization.
                if (value == (_CultureIndex == null))
                    _CultureIndex = value ? CultureIndex : (int?)null;
            }
        }
        private bool ShouldSerializeCultureIndex() { return CultureIndexSpecified; }
        private void ResetCultureIndex() { CultureIndexSpecified = false; }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_DestinyCulture")]
    public class GC_DestinyCulture : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Mirrors the CultureId field of CG_DestinyCulture, and here it is paired with a repeated
        /// list at field 2.
        /// </summary>
        private int? _CultureId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CultureId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CultureId
        {
            get { return _CultureId ?? default(int); }
            set { _CultureId = value; }
        }

        [global::System.ComponentModel.Browsable(false)]
        [global::System.Xml.Serialization.XmlIgnore]
        public bool CultureIdSpecified
        {
            get { return _CultureId != null; }
            set
            {
                // Setting true when the field is absent records 0. Setting false when it is
                // present discards the value, so it is omitted on the wire.
                if (value == (_CultureId == null))
                    _CultureId = value ? CultureId : (int?)null;
            }
        }
        private bool ShouldSerializeCultureId() { return CultureIdSpecified; }
        private void ResetCultureId() { CultureIdSpecified = false; }

        private readonly global::System.Collections.Generic.List<int> _DestinyCultureList = new global::System.Collections.Generic.List<int>();
        /// <summary>
        /// An unpacked repeated int field whose list is created with the message and never
        /// replaced.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"DestinyCultureList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> DestinyCultureList
        {
            get { return _DestinyCultureList; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
