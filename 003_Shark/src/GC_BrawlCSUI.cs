using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Op is always sent. LeaveTime is sent only once it is assigned or when LeaveTimeSpecified is
    /// set true.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_BrawlCSUI")]
    public class GC_BrawlCSUI : IExtensible
    {
        public GC_BrawlCSUI() {}

        private bool _Op;
        [ProtoMember(1, IsRequired = true, Name=@"Op", DataFormat = DataFormat.Default)]
        public bool Op
        {
            get { return _Op; }
            set { _Op = value; }
        }

        private long _LeaveTime = default(long);
        [ProtoMember(2, IsRequired = false, Name=@"LeaveTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long LeaveTime
        {
            get { return _LeaveTime; }
            // Assigning marks it present, so a LeaveTime of 0 that was set is still sent.
            set { _LeaveTime = value; _LeaveTimeSpecified = true; }
        }
        private bool _LeaveTimeSpecified;
        public bool LeaveTimeSpecified
        {
            get { return _LeaveTimeSpecified; }
            set { _LeaveTimeSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
