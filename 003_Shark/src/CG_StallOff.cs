using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_StallOff")]
    public class CG_StallOff : IExtensible
    {
        public CG_StallOff() {}

        private long _ItemGuid;
        [ProtoMember(1, IsRequired = true, Name=@"ItemGuid", DataFormat = DataFormat.TwosComplement)]
        public long ItemGuid
        {
            get { return _ItemGuid; }
            set { _ItemGuid = value; }
        }

        private int _Type;
        /// <summary>
        /// ItemGuid (tag 1) and Type (tag 2) are both required and always serialized. There are no
        /// Specified flags to suppress either one.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
