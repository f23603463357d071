/*
 * Wraps one SMDMission as required protobuf-net field 1. The setter keeps the assigned reference
 * rather than a copy, so later changes to that object are what gets serialized.
 */
using System;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name = @"GC_Sync_MissionList")]
    public class GC_Sync_MissionList : IExtensible
    {
        private SMDMission _missionData;
        [ProtoMember(1, IsRequired = true, Name = @"missionData", DataFormat = DataFormat.Default)]
        public SMDMission missionData
        {
            get { return _missionData; }
            set { _missionData = value; }
        }
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
          => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
