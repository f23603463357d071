/*
 * Holds one required int, missionId under protobuf-net tag 1, written as a plain varint even when
 * zero. An extension object keeps any unrecognised tags for round-tripping.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"GC_DelMission")]
    public class GC_DelMission : IExtensible
    {
        private int _missionId;
        [ProtoMember(1, IsRequired = true, Name = @"missionId", DataFormat = DataFormat.TwosComplement)]
        public int missionId
        {
            get { return _missionId; }
            set { _missionId = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
