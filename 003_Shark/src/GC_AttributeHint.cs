using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Every field is optional. Each setter marks its field present, so a zero that was assigned is
    /// still sent.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_AttributeHint")]
    public class GC_AttributeHint : IExtensible
    {
        public GC_AttributeHint() {}

        private int _skillId = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"skillId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int skillId
        {
            get { return _skillId; }
            // Decoding also goes through this setter, so skillIdSpecified tells a received zero
            // from an absent field.
            set { _skillId = value; _skillIdSpecified = true; }
        }
        private bool _skillIdSpecified;
        /// <summary>
        /// Set this false to leave skillId off the wire whatever its value.
        /// </summary>
        public bool skillIdSpecified
        {
            get { return _skillIdSpecified; }
            set { _skillIdSpecified = value; }
        }

        private int _skillCalculateId = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"skillCalculateId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int skillCalculateId
        {
            get { return _skillCalculateId; }
            set { _skillCalculateId = value; _skillCalculateIdSpecified = true; }
        }
        private bool _skillCalculateIdSpecified;
        public bool skillCalculateIdSpecified
        {
            get { return _skillCalculateIdSpecified; }
            set { _skillCalculateIdSpecified = value; }
        }

        private int _attrValue = default(int);
        /// <summary>
        /// A negative attrValue, such as -5, is written as a ten-byte varint.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name=@"attrValue", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int attrValue
        {
            get { return _attrValue; }
            set { _attrValue = value; _attrValueSpecified = true; }
        }
        private bool _attrValueSpecified;
        public bool attrValueSpecified
        {
            get { return _attrValueSpecified; }
            set { _attrValueSpecified = value; }
        }

        private int _objId = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"objId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int objId
        {
            get { return _objId; }
            set { _objId = value; _objIdSpecified = true; }
        }
        private bool _objIdSpecified;
        public bool objIdSpecified
        {
            get { return _objIdSpecified; }
            set { _objIdSpecified = value; }
        }

        /// <summary>
        /// Holds fields with tags this class lacks; it is created only when asked with
        /// createIfMissing.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
