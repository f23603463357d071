using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ArtifactMissionAddImpact")]
    public class CG_ArtifactMissionAddImpact : IExtensible
    {
        public CG_ArtifactMissionAddImpact() {}

        /// <summary>
        /// The only field is optional, so an untouched message carries no fields at all; missionId
        /// stays unspecified until it is assigned.
        /// </summary>
        private int _missionId = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"missionId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int missionId
        {
            get { return _missionId; }
            // Assigning 0 still sets the flag, so 0 then goes on the wire.
            set { _missionId = value; _missionIdSpecified = true; }
        }
        private bool _missionIdSpecified;
        public bool missionIdSpecified
        {
            get { return _missionIdSpecified; }
            set { _missionIdSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
