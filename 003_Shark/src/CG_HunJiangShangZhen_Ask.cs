using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_HunJiangShangZhen_Ask")]
    public class CG_HunJiangShangZhen_Ask : IExtensible
    {
        public CG_HunJiangShangZhen_Ask() {}

        /// <summary>
        /// Index is on tag 1 and Id on tag 2, and both are required. Swapping the numbers would
        /// swap their meanings on the receiver.
        /// </summary>
        private int _Index;
        [ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        private int _Id;
        [ProtoMember(2, IsRequired = true, Name=@"Id", DataFormat = DataFormat.TwosComplement)]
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
