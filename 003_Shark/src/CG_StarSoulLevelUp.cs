using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_StarSoulLevelUp")]
    public class CG_StarSoulLevelUp : IExtensible
    {
        public CG_StarSoulLevelUp() {}

        private int _Id;
        /// <summary>
        /// Required Id, always written. A negative value takes 10 bytes as a plain varint.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
