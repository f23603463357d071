/*
 * A protobuf-net message pairing a required int Result at tag 1 with a repeated list of
 * SMDGuildAnnouncement entries at tag 2.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_GetGuildAnnouncement_Ret")]
    public class GC_GetGuildAnnouncement_Ret : IExtensible
    {
        public GC_GetGuildAnnouncement_Ret() {}

        private int _Result;
        [ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
        public int Result
        {
            get { return _Result; }
            set { _Result = value; }
        }

        /// <summary>
        /// Created once and readonly, so Announcement is never null and has no setter; reading a
        /// message appends to this list, and an empty list puts no tag 2 entries on the wire.
        /// </summary>
        private readonly List<global::Shark.SMDGuildAnnouncement> _Announcement = new List<global::Shark.SMDGuildAnnouncement>();
        [ProtoMember(2, Name=@"Announcement", DataFormat = DataFormat.Default)]
        public List<global::Shark.SMDGuildAnnouncement> Announcement
        {
            get { return _Announcement; }
        }
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
            => Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }
}
