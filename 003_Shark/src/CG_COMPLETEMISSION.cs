/*
 * Holds one mission number for protobuf-net under the contract name CG_COMPLETEMISSION. Field 1 is
 * required, so it is written as a varint even when it is 0. Incoming fields that the class does
 * not declare are kept in the lazily created extension object.
 */
namespace Shark
{
    using ProtoBuf;
    using System;
    
    [Serializable, ProtoContract(Name="CG_COMPLETEMISSION")]
    public class CG_COMPLETEMISSION : IExtensible
    {
        
        private int _MissionID;
        
        private IExtension extensionObject;
        
        [ProtoMember(1, IsRequired = true, Name="MissionID", DataFormat=DataFormat.TwosComplement)]
        public int MissionID
        {
            get
            {
                return this._MissionID;
            }
            set
            {
                this._MissionID = value;
            }
        }
        
        IExtension ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
