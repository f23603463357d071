using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Wire contract: protobuf-net matches members by numeric tag, not by Name, so renumbering or
    /// reusing a tag breaks data already written.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDLingBaoData")]
    public class SMDLingBaoData : IExtensible
    {
        public SMDLingBaoData() {}

        /// <summary>
        /// Starts empty so readers never see null after decoding; an empty list writes nothing on
        /// the wire.
        /// </summary>
        private List<SMDLingBaoUnit> _LingBaoList = new List<SMDLingBaoUnit>();
        [ProtoMember(1, Name=@"LingBaoList", DataFormat = DataFormat.Default)]
        public List<SMDLingBaoUnit> LingBaoList
        {
            get { return _LingBaoList; }
            set { _LingBaoList = value; }
        }

        private int _LingBaoPointPurple;
        /// <summary>
        /// IsRequired writes the value even when it is zero; TwosComplement is a plain varint, so a
        /// negative int takes ten bytes.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"LingBaoPointPurple", DataFormat = DataFormat.TwosComplement)]
        public int LingBaoPointPurple
        {
            get { return _LingBaoPointPurple; }
            set { _LingBaoPointPurple = value; }
        }

        private int _LingBaoPointOrange;
        [ProtoMember(3, IsRequired = true, Name=@"LingBaoPointOrange", DataFormat = DataFormat.TwosComplement)]
        public int LingBaoPointOrange
        {
            get { return _LingBaoPointOrange; }
            set { _LingBaoPointOrange = value; }
        }

        private int _LingBaoPointRed;
        [ProtoMember(4, IsRequired = true, Name=@"LingBaoPointRed", DataFormat = DataFormat.TwosComplement)]
        public int LingBaoPointRed
        {
            get { return _LingBaoPointRed; }
            set { _LingBaoPointRed = value; }
        }

        private int _LingBaoPointGold;
        [ProtoMember(5, IsRequired = true, Name=@"LingBaoPointGold", DataFormat = DataFormat.TwosComplement)]
        public int LingBaoPointGold
        {
            get { return _LingBaoPointGold; }
            set { _LingBaoPointGold = value; }
        }

        private IExtension extensionObject;
        /// <summary>
        /// Holds fields with unknown tags so they survive a read-write round trip; created only
        /// when createIfMissing is true.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
