using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDPushSettingUnit")]
    public class SMDPushSettingUnit : IExtensible
    {
        public SMDPushSettingUnit() {}

        /// <summary>
        /// Each tag is its own tag-1 string element, and duplicates are kept.
        /// </summary>
        private List<string> _PushTags = new List<string>();
        [ProtoMember(1, Name=@"PushTags", DataFormat = DataFormat.Default)]
        public List<string> PushTags
        {
            get { return _PushTags; }
            set { _PushTags = value; }
        }

        /// <summary>
        /// The constructor does not create NoPushTime, so it stays null until assigned, unlike
        /// PushTags, which starts as an empty list.
        /// </summary>
        private NoPushTimeUnit _NoPushTime;
        [ProtoMember(2, IsRequired = true, Name=@"NoPushTime", DataFormat = DataFormat.Default)]
        public NoPushTimeUnit NoPushTime
        {
            get { return _NoPushTime; }
            set { _NoPushTime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
