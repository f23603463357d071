using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Fields 1 to 3 are required and always written, even at 0. DataList is repeated and only adds
    /// bytes for each element it holds.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_RechargeActivity_Ret")]
    public class GC_RechargeActivity_Ret : IExtensible
    {
        public GC_RechargeActivity_Ret() {}

        private int _Action;
        [ProtoMember(1, IsRequired = true, Name=@"Action", DataFormat = DataFormat.TwosComplement)]
        public int Action
        {
            get { return _Action; }
            set { _Action = value; }
        }

        private int _ActivityId;
        [ProtoMember(2, IsRequired = true, Name=@"ActivityId", DataFormat = DataFormat.TwosComplement)]
        public int ActivityId
        {
            get { return _ActivityId; }
            set { _ActivityId = value; }
        }

        private int _Param;
        [ProtoMember(3, IsRequired = true, Name=@"Param", DataFormat = DataFormat.TwosComplement)]
        public int Param
        {
            get { return _Param; }
            set { _Param = value; }
        }

        /// <summary>
        /// Starts as an empty list rather than null, so readers can iterate without a check. An
        /// empty list writes nothing, so empty and absent look the same on the wire.
        /// </summary>
        private List<SMDRechargeActivityData> _DataList = new List<SMDRechargeActivityData>();
        [ProtoMember(4, Name=@"DataList", DataFormat = DataFormat.Default)]
        public List<SMDRechargeActivityData> DataList
        {
            get { return _DataList; }
            set { _DataList = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
