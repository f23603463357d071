using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GetVipDailyGift")]
    public class GC_GetVipDailyGift : IExtensible
    {
        public GC_GetVipDailyGift() {}

        private int _Type = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Type
        {
            get { return _Type; }
            // Any assignment, even 0, marks the field as present, and only then is tag 1 written.
            // Clear TypeSpecified to leave it out.
            set { _Type = value; _TypeSpecified = true; }
        }
        private bool _TypeSpecified;
        public bool TypeSpecified
        {
            get { return _TypeSpecified; }
            set { _TypeSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
