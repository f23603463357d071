using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_HunJiangJuHun_Ask")]
    public class CG_HunJiangJuHun_Ask : IExtensible
    {
        public CG_HunJiangJuHun_Ask() {}

        /// <summary>
        /// Have and Free are required bools, each written as a 0 or 1 varint even when false.
        /// </summary>
        private bool _Have;
        [ProtoMember(1, IsRequired = true, Name=@"Have", DataFormat = DataFormat.Default)]
        public bool Have
        {
            get { return _Have; }
            set { _Have = value; }
        }

        private bool _Free;
        [ProtoMember(2, IsRequired = true, Name=@"Free", DataFormat = DataFormat.Default)]
        public bool Free
        {
            get { return _Free; }
            set { _Free = value; }
        }

        private int _Id;
        [ProtoMember(3, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        /// <summary>
        /// Count is not bounded here; any int, including zero or a negative, is serialized as
        /// given.
        /// </summary>
        private int _Count;
        [ProtoMember(4, IsRequired = true, Name=@"Count", DataFormat = DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
