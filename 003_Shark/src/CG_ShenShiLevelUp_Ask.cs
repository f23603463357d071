using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ShenShiLevelUp_Ask")]
    public class CG_ShenShiLevelUp_Ask : IExtensible
    {
        public CG_ShenShiLevelUp_Ask() {}

        private int _Id;
        /// <summary>
        /// Required, so Id is written even when it is 0. Under TwosComplement a negative Id costs
        /// 10 bytes on the wire.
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
