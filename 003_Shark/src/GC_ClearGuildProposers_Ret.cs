/*
 * A protobuf-net message whose single field is a required int Result at tag 1, varint-encoded and
 * written even when it is 0.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ClearGuildProposers_Ret")]
    public class GC_ClearGuildProposers_Ret : IExtensible
    {
        public GC_ClearGuildProposers_Ret() {}

        private int _Result;
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
