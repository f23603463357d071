using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its field is the one the server uses: the
    /// amount donated.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_DonateGuildFood")]
    public class CG_DonateGuildFood : IExtensible
    {
        public CG_DonateGuildFood() {}

        private int _Num;
        [ProtoMember(1, IsRequired = true, Name=@"Num", DataFormat = DataFormat.TwosComplement)]
        public int Num
        {
            get { return _Num; }
            set { _Num = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
