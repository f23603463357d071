using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ShenZhuangLevelUp_Ask")]
    public class CG_ShenZhuangLevelUp_Ask : IExtensible
    {
        public CG_ShenZhuangLevelUp_Ask() {}

        private int _Component;
        /// <summary>
        /// Required, so Component is sent even at its default of 0. Changing tag 1 would break
        /// peers reading this message.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Component", DataFormat = DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component; }
            set { _Component = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
