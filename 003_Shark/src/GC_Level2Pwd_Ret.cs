using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_Level2Pwd_Ret")]
    public class GC_Level2Pwd_Ret : IExtensible
    {
        public GC_Level2Pwd_Ret() {}

        /// <summary>
        /// ForceCancelTime is left out of the output unless assigned or flagged. A missing value
        /// reads as 0.
        /// </summary>
        private long _ForceCancelTime = default(long);
        [ProtoMember(1, IsRequired = false, Name=@"ForceCancelTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long ForceCancelTime
        {
            get { return _ForceCancelTime; }
            set { _ForceCancelTime = value; _ForceCancelTimeSpecified = true; }
        }
        private bool _ForceCancelTimeSpecified;
        public bool ForceCancelTimeSpecified
        {
            get { return _ForceCancelTimeSpecified; }
            set { _ForceCancelTimeSpecified = value; }
        }

        /// <summary>
        /// ShowPanel is an optional bool with a presence flag. A false that was sent and a false
        /// that was never set differ only in ShowPanelSpecified.
        /// </summary>
        private bool _ShowPanel = default(bool);
        [ProtoMember(2, IsRequired = false, Name=@"ShowPanel", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool ShowPanel
        {
            get { return _ShowPanel; }
            set { _ShowPanel = value; _ShowPanelSpecified = true; }
        }
        private bool _ShowPanelSpecified;
        public bool ShowPanelSpecified
        {
            get { return _ShowPanelSpecified; }
            set { _ShowPanelSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
