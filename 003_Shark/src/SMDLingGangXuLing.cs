/*
 * Protobuf-net message holding a repeated int list under tag 1 and a required count under tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;			


namespace Shark
{
    [Serializable, ProtoContract(Name = @"SMDLingGangXuLing")]
    public class SMDLingGangXuLing : IExtensible
    {
        /// <summary>
        /// The member has no IsPacked, so each int is written as its own tag-1 entry; decoding
        /// appends to this readonly list and keeps order and duplicates.
        /// </summary>
        private readonly List<int> _XuLingList = new List<int>();

        [ProtoMember(1, Name = @"XuLingList", DataFormat = DataFormat.TwosComplement)]
        public List<int> XuLingList
        {
            get { return _XuLingList; }
        }

        private int _LingWuCount;

        [ProtoMember(2, IsRequired = true, Name = @"LingWuCount", DataFormat = DataFormat.TwosComplement)]
        public int LingWuCount
        {
            get { return _LingWuCount; }
            set { _LingWuCount = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
