using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_UpdateMarrySceneValue")]
    public class GC_UpdateMarrySceneValue : IExtensible
    {
        public GC_UpdateMarrySceneValue() {}

        /// <summary>
        /// Required int, so a Value of 0 is written explicitly. For example, 300 encodes as the two
        /// bytes AC 02.
        /// </summary>
        private int _Value;
        [ProtoMember(1, IsRequired = true, Name=@"Value", DataFormat = DataFormat.TwosComplement)]
        public int Value
        {
            get { return _Value; }
            set { _Value = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
