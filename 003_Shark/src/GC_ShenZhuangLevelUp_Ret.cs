using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ShenZhuangLevelUp_Ret")]
    public class GC_ShenZhuangLevelUp_Ret : IExtensible
    {
        public GC_ShenZhuangLevelUp_Ret() {}

        private int _Component;
        /// <summary>
        /// Tag numbers 1 and 2 identify the fields on the wire; swapping them makes peers read
        /// Component as Level and the reverse.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Component", DataFormat = DataFormat.TwosComplement)]
        public int Component
        {
            get { return _Component; }
            set { _Component = value; }
        }

        private int _Level;
        [ProtoMember(2, IsRequired = true, Name=@"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
