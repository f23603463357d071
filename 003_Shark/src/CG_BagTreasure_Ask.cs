using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// All three ints are required, so a zero ItemId, Param or ItemNum is written, not omitted.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_BagTreasure_Ask")]
    public class CG_BagTreasure_Ask : IExtensible
    {
        public CG_BagTreasure_Ask() {}

        private int _ItemId;
        [ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private int _Param;
        [ProtoMember(2, IsRequired = true, Name=@"Param", DataFormat = DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        /// <summary>
        /// ItemNum is field 3 even though it is declared last; decoding goes by field number, not
        /// by declaration order.
        /// </summary>
        private int _ItemNum;
        [ProtoMember(3, IsRequired = true, Name=@"ItemNum", DataFormat = DataFormat.TwosComplement)]
        public int ItemNum
        {
            get { return _ItemNum; }
            set { _ItemNum = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
