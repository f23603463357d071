using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_ShowChiJiTips")]
    public class GC_ShowChiJiTips : IExtensible
    {
        public GC_ShowChiJiTips() {}

        private string _StrId;
        [ProtoMember(1, IsRequired = true, Name=@"StrId", DataFormat = DataFormat.Default)]
        public string StrId
        {
            get { return _StrId; }
            set { _StrId = value; }
        }

        private int _intParam = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"intParam", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int intParam
        {
            get { return _intParam; }
            // Assigning even 0 sets intParamSpecified, so field 2 is sent; leave the property
            // untouched to omit it.
            set { _intParam = value; _intParamSpecified = true; }
        }
        private bool _intParamSpecified;
        public bool intParamSpecified
        {
            get { return _intParamSpecified; }
            set { _intParamSpecified = value; }
        }

        /// <summary>
        /// The initializer matches DefaultValue, so StrParam is never null on a fresh instance and
        /// reads as empty when field 3 is absent.
        /// </summary>
        private string _StrParam = "";
        [ProtoMember(3, IsRequired = false, Name=@"StrParam", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string StrParam
        {
            get { return _StrParam; }
            // As with intParam, assigning here marks the field specified, so even an empty string
            // is written.
            set { _StrParam = value; _StrParamSpecified = true; }
        }
        private bool _StrParamSpecified;
        public bool StrParamSpecified
        {
            get { return _StrParamSpecified; }
            set { _StrParamSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
