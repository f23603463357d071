using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Carries no fields; the encoded body is zero bytes and only the message type matters.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_SkillProgressBarFinish")]
    public class GC_SkillProgressBarFinish : IExtensible
    {
        public GC_SkillProgressBarFinish() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
