using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Declares no fields, so an instance encodes to an empty payload.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_TianDaoShengYuanInit")]
    public class GC_TianDaoShengYuanInit : IExtensible
    {
        public GC_TianDaoShengYuanInit() {}

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
