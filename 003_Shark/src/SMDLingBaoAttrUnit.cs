using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// A pair of required ints. A Rate of 0 is written explicitly rather than omitted.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDLingBaoAttrUnit")]
    public class SMDLingBaoAttrUnit : IExtensible
    {
        public SMDLingBaoAttrUnit() {}

        private int _AttrId;
        [ProtoMember(1, IsRequired = true, Name=@"AttrId", DataFormat = DataFormat.TwosComplement)]
        public int AttrId
        {
            get { return _AttrId; }
            set { _AttrId = value; }
        }

        private int _Rate;
        [ProtoMember(2, IsRequired = true, Name=@"Rate", DataFormat = DataFormat.TwosComplement)]
        public int Rate
        {
            get { return _Rate; }
            set { _Rate = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
