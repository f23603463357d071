using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_IsOnLine")]
    public class CG_IsOnLine : IExtensible
    {
        public CG_IsOnLine() {}

        private long _Guid = default(long);
        [ProtoMember(1, IsRequired = false, Name=@"Guid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long Guid
        {
            get { return _Guid; }
            // The setter marks Guid as specified, so assigning zero still sends it.
            set { _Guid = value; _GuidSpecified = true; }
        }
        /// <summary>
        /// Stays false when tag 1 was missing on decode, which lets a receiver tell a missing Guid
        /// apart from zero.
        /// </summary>
        private bool _GuidSpecified;
        public bool GuidSpecified
        {
            get { return _GuidSpecified; }
            set { _GuidSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
