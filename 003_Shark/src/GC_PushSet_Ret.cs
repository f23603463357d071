using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The flag and the two times are always written. CommonTags is an unpacked repeated int field.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_PushSet_Ret")]
    public class GC_PushSet_Ret : IExtensible
    {
        public GC_PushSet_Ret() {}

        private bool _IsNoPush;
        [ProtoMember(1, IsRequired = true, Name=@"IsNoPush", DataFormat = DataFormat.Default)]
        public bool IsNoPush
        {
            get { return _IsNoPush; }
            set { _IsNoPush = value; }
        }

        /// <summary>
        /// StartTime and EndTime are 32-bit, and nothing here checks that EndTime comes after
        /// StartTime.
        /// </summary>
        private int _StartTime;
        [ProtoMember(2, IsRequired = true, Name=@"StartTime", DataFormat = DataFormat.TwosComplement)]
        public int StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; }
        }

        private int _EndTime;
        [ProtoMember(3, IsRequired = true, Name=@"EndTime", DataFormat = DataFormat.TwosComplement)]
        public int EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        /// <summary>
        /// Each entry carries its own field tag, and an empty list writes nothing.
        /// </summary>
        private List<int> _CommonTags = new List<int>();
        [ProtoMember(4, Name=@"CommonTags", DataFormat = DataFormat.TwosComplement)]
        public List<int> CommonTags
        {
            get { return _CommonTags; }
            set { _CommonTags = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
