using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GetFlower_Ret")]
    public class GC_GetFlower_Ret : IExtensible
    {
        public GC_GetFlower_Ret() {}

        /// <summary>
        /// Strings go out as length-prefixed UTF-8 under tag 1.
        /// </summary>
        private string _SendplayerName;
        [ProtoMember(1, IsRequired = true, Name=@"SendplayerName", DataFormat = DataFormat.Default)]
        public string SendplayerName
        {
            get { return _SendplayerName; }
            set { _SendplayerName = value; }
        }

        /// <summary>
        /// The name field travels regardless of this flag, because the two are independent on the
        /// wire.
        /// </summary>
        private bool _isAnonymous;
        [ProtoMember(2, IsRequired = true, Name=@"isAnonymous", DataFormat = DataFormat.Default)]
        public bool isAnonymous
        {
            get { return _isAnonymous; }
            set { _isAnonymous = value; }
        }

        private int _FlowerId;
        [ProtoMember(3, IsRequired = true, Name=@"FlowerId", DataFormat = DataFormat.TwosComplement)]
        public int FlowerId
        {
            get { return _FlowerId; }
            set { _FlowerId = value; }
        }

        /// <summary>
        /// Required count: a value of 1000 takes two bytes as a varint.
        /// </summary>
        private int _FlowerCount;
        [ProtoMember(4, IsRequired = true, Name=@"FlowerCount", DataFormat = DataFormat.TwosComplement)]
        public int FlowerCount
        {
            get { return _FlowerCount; }
            set { _FlowerCount = value; }
        }

        /// <summary>
        /// 64-bit id under tag 5. The field number, not declaration order, fixes its position when
        /// written.
        /// </summary>
        private long _SendplayerId;
        [ProtoMember(5, IsRequired = true, Name=@"SendplayerId", DataFormat = DataFormat.TwosComplement)]
        public long SendplayerId
        {
            get { return _SendplayerId; }
            set { _SendplayerId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
