/*
 * Holds one protobuf-net message of seven fields, written under tags 1 to 7: six repeated int
 * lists and one int. Each list is created with the object and has only a getter, so callers and
 * the deserializer fill it in place and it is never null. CardRankStatu is the only scalar, and at
 * its zero default it is left off the wire. Tags the contract does not know are kept in the
 * extension object, so they survive a read followed by a write.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using ProtoBuf;

namespace Shark
{
    [ProtoContract(Name = @"SMDCardActivityData")]
    [Serializable]
    public class SMDCardActivityData : IExtensible
    {
        /// <summary>
        /// Repeated fields are readonly and built here. protobuf-net appends decoded items to the
        /// existing list, so reading into an instance that already holds items adds to them rather
        /// than replacing them.
        /// </summary>
        private readonly List<int> _CardXunBaoCountList = new List<int>();
        private readonly List<int> _CardFlopRewardList = new List<int>();
        private readonly List<int> _CardJiBanRewardList = new List<int>();
        private readonly List<int> _CardActTabId = new List<int>();
        private int _CardRankStatu;
        private readonly List<int> _GetItemCardIdList = new List<int>();
        private readonly List<int> _GetItemCardNumList = new List<int>();
        [global::ProtoBuf.ProtoMember(1, Name = @"CardXunBaoCountList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> CardXunBaoCountList
        {
            get { return _CardXunBaoCountList; }
        }

        [global::ProtoBuf.ProtoMember(2, Name = @"CardFlopRewardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> CardFlopRewardList
        {
            get { return _CardFlopRewardList; }
        }

        [global::ProtoBuf.ProtoMember(3, Name = @"CardJiBanRewardList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> CardJiBanRewardList
        {
            get { return _CardJiBanRewardList; }
        }

        [global::ProtoBuf.ProtoMember(4, Name = @"CardActTabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> CardActTabId
        {
            get { return _CardActTabId; }
        }

        /// <summary>
        /// IsRequired = false together with DefaultValue(0) means a value of 0 is not written. A
        /// reader that finds tag 5 absent keeps the field at 0, so 0 and missing look the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"CardRankStatu", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CardRankStatu
        {
            get { return _CardRankStatu; }
            set { _CardRankStatu = value; }
        }

        [global::ProtoBuf.ProtoMember(6, Name = @"GetItemCardIdList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> GetItemCardIdList
        {
            get { return _GetItemCardIdList; }
        }

        [global::ProtoBuf.ProtoMember(7, Name = @"GetItemCardNumList", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<int> GetItemCardNumList
        {
            get { return _GetItemCardNumList; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
