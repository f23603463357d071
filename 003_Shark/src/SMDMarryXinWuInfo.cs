using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Level, exp, status flag and step level, all required, so a fresh record with all zeros is
    /// still fully written.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDMarryXinWuInfo")]
    public class SMDMarryXinWuInfo : IExtensible
    {
        public SMDMarryXinWuInfo() {}

        private int _XinWuLevel;
        [ProtoMember(1, IsRequired = true, Name=@"XinWuLevel", DataFormat = DataFormat.TwosComplement)]
        public int XinWuLevel
        {
            get { return _XinWuLevel; }
            set { _XinWuLevel = value; }
        }

        /// <summary>
        /// A separate counter; nothing here resets it when XinWuLevel or XinWuStepLevel changes.
        /// </summary>
        private int _XinWuExp;
        [ProtoMember(2, IsRequired = true, Name=@"XinWuExp", DataFormat = DataFormat.TwosComplement)]
        public int XinWuExp
        {
            get { return _XinWuExp; }
            set { _XinWuExp = value; }
        }

        private bool _XinWuStatus;
        [ProtoMember(3, IsRequired = true, Name=@"XinWuStatus", DataFormat = DataFormat.Default)]
        public bool XinWuStatus
        {
            get { return _XinWuStatus; }
            set { _XinWuStatus = value; }
        }

        private int _XinWuStepLevel;
        [ProtoMember(4, IsRequired = true, Name=@"XinWuStepLevel", DataFormat = DataFormat.TwosComplement)]
        public int XinWuStepLevel
        {
            get { return _XinWuStepLevel; }
            set { _XinWuStepLevel = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
