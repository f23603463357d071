using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// MissionId is required and always sent. As a varint, values up to 127 take one byte and
    /// negatives take ten.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_NextChangeJobStage_Ask")]
    public class CG_NextChangeJobStage_Ask : IExtensible
    {
        public CG_NextChangeJobStage_Ask() {}

        private int _MissionId;
        [ProtoMember(1, IsRequired = true, Name=@"MissionId", DataFormat = DataFormat.TwosComplement)]
        public int MissionId
        {
            get { return _MissionId; }
            set { _MissionId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
