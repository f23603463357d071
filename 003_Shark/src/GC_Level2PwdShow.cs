using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// All three ints are optional and independent. Each setter marks only its own field present,
    /// so senders may omit any subset. Readers should consult the Specified flags.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_Level2PwdShow")]
    public class GC_Level2PwdShow : IExtensible
    {
        public GC_Level2PwdShow() {}

        private int _type = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            set { _type = value; _typeSpecified = true; }
        }
        private bool _typeSpecified;
        public bool typeSpecified
        {
            get { return _typeSpecified; }
            set { _typeSpecified = value; }
        }

        /// <summary>
        /// show is an int, not a bool. Any value passes through unchanged, not just 0 and 1.
        /// </summary>
        private int _show = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"show", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int show
        {
            get { return _show; }
            set { _show = value; _showSpecified = true; }
        }
        private bool _showSpecified;
        public bool showSpecified
        {
            get { return _showSpecified; }
            set { _showSpecified = value; }
        }

        /// <summary>
        /// Setting paramSpecified to false drops the field from output, but the stored value stays.
        /// </summary>
        private int _param = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"param", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int param
        {
            get { return _param; }
            set { _param = value; _paramSpecified = true; }
        }
        private bool _paramSpecified;
        public bool paramSpecified
        {
            get { return _paramSpecified; }
            set { _paramSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
