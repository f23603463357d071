using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"LuckyRollItem")]
    public class LuckyRollItem : IExtensible
    {
        public LuckyRollItem() {}

        private int _ItemId;
        [ProtoMember(1, IsRequired = true, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public int ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private int _IndexId;
        [ProtoMember(2, IsRequired = true, Name=@"IndexId", DataFormat = DataFormat.TwosComplement)]
        public int IndexId
        {
            get { return _IndexId; }
            set { _IndexId = value; }
        }

        private int _RollId;
        [ProtoMember(3, IsRequired = true, Name=@"RollId", DataFormat = DataFormat.TwosComplement)]
        public int RollId
        {
            get { return _RollId; }
            set { _RollId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
