using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Zero-byte payload, so the receiver acts on the message type alone.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_ReceiveMissionSectionReward_Ask")]
    public class CG_ReceiveMissionSectionReward_Ask : IExtensible
    {
        public CG_ReceiveMissionSectionReward_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
