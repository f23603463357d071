/*
 * Request message with two optional ints, Type and TableId, each kept in a nullable field so that
 * a sent 0 differs from an unsent one. protobuf-net writes a field only when its ShouldSerialize
 * method, which mirrors the Specified property, returns true.
 */
using ProtoBuf;
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"CG_UpOrLockSoulPower")]
    public class CG_UpOrLockSoulPower : IExtensible
    {
        /// <summary>
        /// Assigning Type, even 0, makes TypeSpecified true and the field is written. Left unset,
        /// nothing is written and the getter reads 0.
        /// </summary>
        private int? _Type;

        [ProtoMember(1, IsRequired = false, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        { get { return _Type ?? default(int); } set { _Type = value; } }

        /// <summary>
        /// Setting true on an unset Type stores 0, and setting false clears whatever value is
        /// stored.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public bool TypeSpecified
        { get { return _Type != null; } set { if (value == (_Type == null)) _Type = value ? this.Type : (int?)null; } }

        private bool ShouldSerializeType() { return TypeSpecified; }

        private void ResetType() { TypeSpecified = false; }

        /// <summary>
        /// Independent of _Type, so either, both or neither field may be sent.
        /// </summary>
        private int? _TableId;

        [ProtoMember(2, IsRequired = false, Name = @"TableId", DataFormat = DataFormat.TwosComplement)]
        public int TableId
        { get { return _TableId ?? default(int); } set { _TableId = value; } }

        [XmlIgnore]
        [Browsable(false)]
        public bool TableIdSpecified
        { get { return _TableId != null; } set { if (value == (_TableId == null)) _TableId = value ? this.TableId : (int?)null; } }

        private bool ShouldSerializeTableId() { return TableIdSpecified; }

        private void ResetTableId() { TableIdSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
