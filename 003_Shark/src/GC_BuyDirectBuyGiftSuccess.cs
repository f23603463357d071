/*
 * Declares a protobuf-net message with two required ints, RmbId at tag 1 and Result at tag 2.
 */
using System;
using ProtoBuf;
namespace Shark
{
    [global::ProtoBuf.ProtoContract(Name=@"GC_BuyDirectBuyGiftSuccess")]
    [global::System.Serializable]
    public class GC_BuyDirectBuyGiftSuccess : global::ProtoBuf.IExtensible
    {
        public GC_BuyDirectBuyGiftSuccess() {}
        
        /// <summary>
        /// TwosComplement encodes a standard varint, so any negative value takes ten bytes.
        /// </summary>
        private int _RmbId;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"RmbId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RmbId
        {
          get { return _RmbId; }
          set { _RmbId = value; }
        }
        private int _Result;
        /// <summary>
        /// Result is required, so it is written even when 0, and a receiver never sees it omitted.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
          get { return _Result; }
          set { _Result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
    
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
          { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
