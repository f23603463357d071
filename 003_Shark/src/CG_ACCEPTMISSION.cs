/*
 * Wraps one required integer, MissionID, as a protobuf-net message. The serializer reads and
 * writes it through the property as field 1. The explicit extension hook keeps any unknown wire
 * fields so that they survive a read-then-write round trip.
 */
namespace Shark
{
    using ProtoBuf;
    using System;
    
    [Serializable, ProtoContract(Name="CG_ACCEPTMISSION")]
    public class CG_ACCEPTMISSION : IExtensible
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
