using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_TimingBox")]
    public class CG_TimingBox : IExtensible
    {
        public CG_TimingBox() {}

        private int _TagId = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"TagId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int TagId
        {
            get { return _TagId; }
            // Assigning TagId, even 0, sets TagIdSpecified so it is serialized. Without an
            // assignment, tag 1 is omitted and reads back as 0.
            set { _TagId = value; _TagIdSpecified = true; }
        }
        private bool _TagIdSpecified;
        public bool TagIdSpecified
        {
            get { return _TagIdSpecified; }
            set { _TagIdSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
