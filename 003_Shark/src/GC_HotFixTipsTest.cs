using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_HotFixTipsTest")]
    public class GC_HotFixTipsTest : IExtensible
    {
        public GC_HotFixTipsTest() {}

        private int _TipsID = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"TipsID", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int TipsID
        {
            get { return _TipsID; }
            // Assigning TipsID, even 0, sets TipsIDSpecified, and only then is tag 1 written. A
            // message that never sets it encodes to zero bytes.
            set { _TipsID = value; _TipsIDSpecified = true; }
        }
        private bool _TipsIDSpecified;
        public bool TipsIDSpecified
        {
            get { return _TipsIDSpecified; }
            set { _TipsIDSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
