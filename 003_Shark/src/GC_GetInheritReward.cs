using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GetInheritReward")]
    public class GC_GetInheritReward : IExtensible
    {
        public GC_GetInheritReward() {}

        /// <summary>
        /// Nested message under tag 1 that starts null until a value is read or assigned.
        /// </summary>
        private SMDInheritData _InheritData;
        [ProtoMember(1, IsRequired = true, Name=@"InheritData", DataFormat = DataFormat.Default)]
        public SMDInheritData InheritData
        {
            get { return _InheritData; }
            set { _InheritData = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
