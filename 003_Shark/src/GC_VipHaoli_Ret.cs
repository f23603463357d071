using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_VipHaoli_Ret")]
    public class GC_VipHaoli_Ret : IExtensible
    {
        public GC_VipHaoli_Ret() {}

        /// <summary>
        /// Action and Param are plain required ints. A negative Param is allowed but costs ten
        /// bytes on the wire.
        /// </summary>
        private int _Action;
        [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int _Param;
        [ProtoMember(2, IsRequired = true, Name=@"Param", DataFormat = DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        /// <summary>
        /// Nested data message under tag 3, null until set or read.
        /// </summary>
        private SMDVipHaoliData _Data;
        [ProtoMember(3, IsRequired = true, Name=@"Data", DataFormat = DataFormat.Default)]
        public SMDVipHaoliData Data
        {
            get { return _Data; }
            set { _Data = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
