using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// This message has no fields, so its serialized body is zero bytes long.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_UpdateYuYueList_Ask")]
    public class CG_UpdateYuYueList_Ask : IExtensible
    {
        public CG_UpdateYuYueList_Ask() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
