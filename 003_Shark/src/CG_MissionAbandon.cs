/*
 * Holds one int for protobuf-net, missionId under tag 1. IsRequired makes the serializer write it
 * even when it is zero. Unrecognised wire fields are kept in an extension object that is created
 * only when needed.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"CG_MissionAbandon")]
    public class CG_MissionAbandon : IExtensible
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
