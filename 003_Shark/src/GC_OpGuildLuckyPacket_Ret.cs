/*
 * Defines a protobuf-net message with three required integers, a required nested
 * SMDGuildLuckyPacket and a repeated list of that type, at tags 1 to 5. The list property has no
 * setter, so deserialization appends into the list the object already holds.
 */
using System;
using ProtoBuf;
namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_OpGuildLuckyPacket_Ret")]
    public class GC_OpGuildLuckyPacket_Ret : IExtensible
    {
        private int _Op;
        private int _Result;
        private SMDGuildLuckyPacket _LuckyPacket;
        private int _LuckyPacketType;
        /// <summary>
        /// Created once and readonly, so it is never null; callers fill it with Add, and
        /// protobuf-net appends repeated entries to it.
        /// </summary>
        private readonly System.Collections.Generic.List<SMDGuildLuckyPacket> _LuckyPacketList = new System.Collections.Generic.List<SMDGuildLuckyPacket>();
        [ProtoMember(1, IsRequired = true, Name=@"Op", DataFormat = DataFormat.TwosComplement)]
        public int Op
        {
            get { return _Op; }
            set { _Op = value; }
        }
        [ProtoMember(2, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }
        /// <summary>
        /// DataFormat.Default writes the nested object as a length-delimited sub-message under tag
        /// 3.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"LuckyPacket", DataFormat = DataFormat.Default)]
        public SMDGuildLuckyPacket LuckyPacket
        {
            get { return _LuckyPacket; }
            set { _LuckyPacket = value; }
        }
        /// <summary>
        /// Not marked required, so an empty list writes nothing, and an absent tag leaves the list
        /// empty.
        /// </summary>
        [ProtoMember(4, Name=@"LuckyPacketList", DataFormat = DataFormat.Default)]
        public System.Collections.Generic.List<SMDGuildLuckyPacket> LuckyPacketList
        {
            get { return _LuckyPacketList; }
        }
        [ProtoMember(5, IsRequired = true, Name=@"LuckyPacketType", DataFormat = DataFormat.TwosComplement)]
        public int LuckyPacketType
        {
            get { return _LuckyPacketType; }
            set { _LuckyPacketType = value; }
        }
        private ProtoBuf.IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
