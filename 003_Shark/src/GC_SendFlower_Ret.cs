using System;
using System.Collections.Generic;
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SendFlower_Ret")]
    public partial class GC_SendFlower_Ret : global::ProtoBuf.IExtensible
    {

        
        /// <summary>
        /// Fields 1, 2, 3 and 5 are optional with no Specified flag. Protobuf-net omits any that is
        /// 0, so the receiver reads 0 either way.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result { get; set; }

        
        [global::ProtoBuf.ProtoMember(2, Name = @"FlowerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FlowerCount { get; set; }

        
        [global::ProtoBuf.ProtoMember(3, Name = @"FlowerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FlowerId { get; set; }

        
    /// <summary>
    /// Plain auto-property with no Specified flag, so whether it was sent can only be judged from
    /// its value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"OtherName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string OtherName { get; set; }

        
        /// <summary>
        /// Sent as a long varint, so negative ids take ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, Name = @"OtherId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long OtherId { get; set; }

    
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
