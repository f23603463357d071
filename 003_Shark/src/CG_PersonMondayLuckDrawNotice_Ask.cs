using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Carries no fields, so an instance serializes to zero bytes.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_PersonMondayLuckDrawNotice_Ask")]
    public class CG_PersonMondayLuckDrawNotice_Ask : IExtensible
    {
        public CG_PersonMondayLuckDrawNotice_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
