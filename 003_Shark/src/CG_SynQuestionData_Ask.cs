using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Carries no fields and serializes to an empty body, so only the message type distinguishes
    /// it.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_SynQuestionData_Ask")]
    public class CG_SynQuestionData_Ask : IExtensible
    {
        public CG_SynQuestionData_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
