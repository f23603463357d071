using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// All five fields are required ints, so tags 1 to 5 are always written, even when zero. Index
    /// is only a stored value; nothing here ties it to a position in any list.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDEggUnit")]
    public class SMDEggUnit : IExtensible
    {
        public SMDEggUnit() {}

        private int _Index;
        [ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private int _Quality;
        [ProtoMember(2, IsRequired = true, Name=@"Quality", DataFormat = DataFormat.TwosComplement)]
        public int Quality
        {
            get { return _Quality; }
            set { _Quality = value; }
        }

        private int _State;
        [ProtoMember(3, IsRequired = true, Name=@"State", DataFormat = DataFormat.TwosComplement)]
        public int State
        {
            get { return _State; }
            set { _State = value; }
        }

        private int _ItemId;
        [ProtoMember(4, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private int _ItemNum;
        [ProtoMember(5, IsRequired = true, Name=@"ItemNum", DataFormat = DataFormat.TwosComplement)]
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
