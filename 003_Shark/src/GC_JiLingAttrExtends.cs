using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// JiLingAttrPercentLevel is optional and is written only while JiLingAttrPercentLevelSpecified
    /// is true. This keeps an unset 0 distinct from a 0 that was sent.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_JiLingAttrExtends")]
    public class GC_JiLingAttrExtends : IExtensible
    {
        public GC_JiLingAttrExtends() {}

        private int _JiLingAttrPercentLevel = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"JiLingAttrPercentLevel", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int JiLingAttrPercentLevel
        {
            get { return _JiLingAttrPercentLevel; }
            // Any assignment, including 0, marks the field present. Clear the flag to leave it out
            // of the payload.
            set { _JiLingAttrPercentLevel = value; _JiLingAttrPercentLevelSpecified = true; }
        }
        private bool _JiLingAttrPercentLevelSpecified;
        public bool JiLingAttrPercentLevelSpecified
        {
            get { return _JiLingAttrPercentLevelSpecified; }
            set { _JiLingAttrPercentLevelSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
