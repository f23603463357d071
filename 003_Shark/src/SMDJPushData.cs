using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Five independent lists that are all optional on the wire. Any of them may be empty, and an
    /// empty list writes nothing under its tag.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDJPushData")]
    public class SMDJPushData : IExtensible
    {
        public SMDJPushData() {}

        private List<GuidJPushPair> _DataList = new List<GuidJPushPair>();
        [ProtoMember(1, Name=@"DataList", DataFormat = DataFormat.Default)]
        public List<GuidJPushPair> DataList
        {
            get { return _DataList; }
            set { _DataList = value; }
        }

        /// <summary>
        /// WorldBossNoPush and OtherNoPush share the element type IntPushPair. Only tags 2 and 3
        /// keep them apart, so swapping the tags would silently move entries from one list into the
        /// other.
        /// </summary>
        private List<IntPushPair> _WorldBossNoPush = new List<IntPushPair>();
        [ProtoMember(2, Name=@"WorldBossNoPush", DataFormat = DataFormat.Default)]
        public List<IntPushPair> WorldBossNoPush
        {
            get { return _WorldBossNoPush; }
            set { _WorldBossNoPush = value; }
        }

        private List<IntPushPair> _OtherNoPush = new List<IntPushPair>();
        [ProtoMember(3, Name=@"OtherNoPush", DataFormat = DataFormat.Default)]
        public List<IntPushPair> OtherNoPush
        {
            get { return _OtherNoPush; }
            set { _OtherNoPush = value; }
        }

        /// <summary>
        /// Each list is replaced wholesale by its setter. Code holding the old list reference will
        /// not see the replacement.
        /// </summary>
        private List<FriendPushPair> _FriendNoPush = new List<FriendPushPair>();
        [ProtoMember(4, Name=@"FriendNoPush", DataFormat = DataFormat.Default)]
        public List<FriendPushPair> FriendNoPush
        {
            get { return _FriendNoPush; }
            set { _FriendNoPush = value; }
        }

        private List<NoPushTimeChar> _NoPushChars = new List<NoPushTimeChar>();
        [ProtoMember(5, Name=@"NoPushChars", DataFormat = DataFormat.Default)]
        public List<NoPushTimeChar> NoPushChars
        {
            get { return _NoPushChars; }
            set { _NoPushChars = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
