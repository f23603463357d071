using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ChooseGoldMoney")]
    public class CG_ChooseGoldMoney : IExtensible
    {
        public CG_ChooseGoldMoney() {}

        private int _ChooseType;
        /// <summary>
        /// Required, so ChooseType goes out even as zero. The serializer does not restrict it to
        /// any set of values.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"ChooseType", DataFormat = DataFormat.TwosComplement)]
        public int ChooseType
        {
            get { return _ChooseType; }
            set { _ChooseType = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
