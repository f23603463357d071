using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Six required fields, all written on every send. The two name strings have no initializer and
    /// start out null.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_SendFlower_Ask")]
    public class CG_SendFlower_Ask : IExtensible
    {
        public CG_SendFlower_Ask() {}

        private int _FlowerId;
        [ProtoMember(1, IsRequired = true, Name=@"FlowerId", DataFormat = DataFormat.TwosComplement)]
        public int FlowerId
        {
            get { return _FlowerId; }
            set { _FlowerId = value; }
        }

        private long _OtherPlayerId;
        [ProtoMember(2, IsRequired = true, Name=@"OtherPlayerId", DataFormat = DataFormat.TwosComplement)]
        public long OtherPlayerId
        {
            get { return _OtherPlayerId; }
            set { _OtherPlayerId = value; }
        }

        private string _MainPlayerName;
        [ProtoMember(3, IsRequired = true, Name=@"MainPlayerName", DataFormat = DataFormat.Default)]
        public string MainPlayerName
        {
            get { return _MainPlayerName; }
            set { _MainPlayerName = value; }
        }

        private int _FlowerCount;
        /// <summary>
        /// FlowerCount is a signed varint that nothing here keeps positive, so -1 would go out as
        /// ten bytes.
        /// </summary>
        [ProtoMember(4, IsRequired = true, Name=@"FlowerCount", DataFormat = DataFormat.TwosComplement)]
        public int FlowerCount
        {
            get { return _FlowerCount; }
            set { _FlowerCount = value; }
        }

        private bool _isAnonymous;
        /// <summary>
        /// Written as 0 or 1 each time, so a false isAnonymous is sent explicitly rather than left
        /// out.
        /// </summary>
        [ProtoMember(5, IsRequired = true, Name=@"isAnonymous", DataFormat = DataFormat.Default)]
        public bool isAnonymous
        {
            get { return _isAnonymous; }
            set { _isAnonymous = value; }
        }

        private string _OtherPlayerName;
        [ProtoMember(6, IsRequired = true, Name=@"OtherPlayerName", DataFormat = DataFormat.Default)]
        public string OtherPlayerName
        {
            get { return _OtherPlayerName; }
            set { _OtherPlayerName = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
