/*
 * Carries one required signed integer, ObjId, as protobuf field 1; protobuf-net reads the
 * attributes to encode it, and the extension object keeps any fields this contract does not
 * declare.
 */
using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_SelectTarget")]
    public class CG_SelectTarget : IExtensible
    {
        private int _ObjId;
        private IExtension extensionObject;
        public CG_SelectTarget() { }
        
        [ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
    }
}
