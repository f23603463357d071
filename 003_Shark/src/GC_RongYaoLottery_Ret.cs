using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_RongYaoLottery_Ret")]
    public class GC_RongYaoLottery_Ret : IExtensible
    {
        public GC_RongYaoLottery_Ret() {}

        /// <summary>
        /// Type and Result are required and always written. The lists may be empty, and an empty
        /// list writes nothing.
        /// </summary>
        private int _Type;
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private int _Result;
        [ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        /// <summary>
        /// ItemId and ItemCount are separate repeated fields. Nothing here ties their lengths
        /// together, so code that pairs them by index has to check both counts.
        /// </summary>
        private List<int> _ItemId = new List<int>();
        [ProtoMember(3, Name=@"ItemId", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemId
        {
            get { return _ItemId; }
            set { _ItemId = value; }
        }

        private List<int> _ItemCount = new List<int>();
        [ProtoMember(4, Name=@"ItemCount", DataFormat = DataFormat.TwosComplement)]
        public List<int> ItemCount
        {
            get { return _ItemCount; }
            set { _ItemCount = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
