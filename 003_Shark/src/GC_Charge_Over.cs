/*
 * A protobuf-net message contract with two required int fields, ObjId and AnimId, both always
 * written.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;
namespace Shark
{
    [global::System.Serializable, ProtoContract(Name=@"GC_Charge_Over")]
    public partial class GC_Charge_Over : IExtensible
    {
        
        /// <summary>
        /// Tags 1 and 2 are varint-encoded, so small non-negative ids take one or two bytes each.
        /// </summary>
        private int _ObjId;
        [ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = DataFormat.TwosComplement)]
        public int ObjId
        {
            get { return _ObjId; }
            set { _ObjId = value; }
        }
        private int _AnimId;
        [ProtoMember(2, IsRequired = true, Name=@"AnimId", DataFormat = DataFormat.TwosComplement)]
        public int AnimId
        {
            get { return _AnimId; }
            set { _AnimId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
  
}
