/*
 * Wraps a single SMDMissionUnit as required protobuf-net field 1. The setter stores the assigned
 * reference without copying it, so changes made to that object after assignment are what gets
 * serialized.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"GC_AddMission")]
    public class GC_AddMission : IExtensible
    {
        private SMDMissionUnit _missionUnit;
        [ProtoMember(1, IsRequired = true, Name = @"missionUnit", DataFormat = DataFormat.Default)]
        public SMDMissionUnit missionUnit
        {
            get { return _missionUnit; }
            set { _missionUnit = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
