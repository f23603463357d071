using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// IsNoPush and Type are always sent. StartTime and EndTime are sent only when their Specified
    /// flags are true.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_PushSet_Ask")]
    public class CG_PushSet_Ask : IExtensible
    {
        public CG_PushSet_Ask() {}

        private bool _IsNoPush;
        [ProtoMember(1, IsRequired = true, Name=@"IsNoPush", DataFormat = DataFormat.Default)]
        public bool IsNoPush
        {
            get { return _IsNoPush; }
            set { _IsNoPush = value; }
        }

        /// <summary>
        /// An explicit 0 is sent because the setter marks the field specified. A never-assigned
        /// StartTime is omitted.
        /// </summary>
        private int _StartTime = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"StartTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int StartTime
        {
            get { return _StartTime; }
            set { _StartTime = value; _StartTimeSpecified = true; }
        }
        private bool _StartTimeSpecified;
        public bool StartTimeSpecified
        {
            get { return _StartTimeSpecified; }
            set { _StartTimeSpecified = value; }
        }

        private int _EndTime = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"EndTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; _EndTimeSpecified = true; }
        }
        /// <summary>
        /// EndTime has its own flag, so a request may carry either bound alone.
        /// </summary>
        private bool _EndTimeSpecified;
        public bool EndTimeSpecified
        {
            get { return _EndTimeSpecified; }
            set { _EndTimeSpecified = value; }
        }

        /// <summary>
        /// Repeated, one tag per element. An empty CommonTags list writes nothing.
        /// </summary>
        private List<int> _CommonTags = new List<int>();
        [ProtoMember(4, Name=@"CommonTags", DataFormat = DataFormat.TwosComplement)]
        public List<int> CommonTags
        {
            get { return _CommonTags; }
            set { _CommonTags = value; }
        }

        /// <summary>
        /// Type is field 5 although it is declared last. The field number, not the declaration
        /// order, places it on the wire.
        /// </summary>
        private int _Type;
        [ProtoMember(5, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
