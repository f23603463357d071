using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_InheritRewAndState")]
    public class CG_InheritRewAndState : IExtensible
    {
        public CG_InheritRewAndState() {}

        /// <summary>
        /// This field is optional and is written only while TypeSpecified is true. The setter turns
        /// the flag on for any value, zero included.
        /// </summary>
        private int _Type = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; _TypeSpecified = true; }
        }
        private bool _TypeSpecified;
        public bool TypeSpecified
        {
            get { return _TypeSpecified; }
            set { _TypeSpecified = value; }
        }

        private int _SectionId = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"SectionId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int SectionId
        {
            get { return _SectionId; }
            set { _SectionId = value; _SectionIdSpecified = true; }
        }
        /// <summary>
        /// Each field has its own flag, so a message may carry SectionId without Type. A decoded
        /// message that lacks tag 2 leaves this flag false.
        /// </summary>
        private bool _SectionIdSpecified;
        public bool SectionIdSpecified
        {
            get { return _SectionIdSpecified; }
            set { _SectionIdSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
