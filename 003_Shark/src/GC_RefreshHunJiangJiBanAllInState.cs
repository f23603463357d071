using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_RefreshHunJiangJiBanAllInState")]
    public class GC_RefreshHunJiangJiBanAllInState : IExtensible
    {
        public GC_RefreshHunJiangJiBanAllInState() {}

        /// <summary>
        /// Plain varint, so a negative Id costs ten bytes.
        /// </summary>
        private int _Id;
        [ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Required bool, so false is still written and the receiver always gets an explicit state.
        /// </summary>
        private bool _State;
        [ProtoMember(2, IsRequired = true, Name=@"State", DataFormat = DataFormat.Default)]
        public bool State
        {
            get { return _State; }
            set { _State = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
