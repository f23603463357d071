using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"GC_SysContinuousAnswer")]
    public class GC_SysContinuousAnswer : IExtensible
    {
        public GC_SysContinuousAnswer() {}

        private int _type = default(int);
        [ProtoMember(1, IsRequired = false, Name=@"type", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int type
        {
            get { return _type; }
            // Assigning the property also sets typeSpecified, so assigning the default 0 still
            // sends field 1. Leaving it unassigned or clearing the flag keeps it off the wire.
            set { _type = value; _typeSpecified = true; }
        }
        /// <summary>
        /// protobuf-net checks the matching Specified member to decide whether an optional field is
        /// written, so this name must stay in step with the property.
        /// </summary>
        private bool _typeSpecified;
        public bool typeSpecified
        {
            get { return _typeSpecified; }
            set { _typeSpecified = value; }
        }

        /// <summary>
        /// UserName starts as an empty string, not null, matching its DefaultValue; without an
        /// assignment it is not sent.
        /// </summary>
        private string _UserName = "";
        [ProtoMember(2, IsRequired = false, Name=@"UserName", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string UserName
        {
            get { return _UserName; }
            set { _UserName = value; _UserNameSpecified = true; }
        }
        private bool _UserNameSpecified;
        public bool UserNameSpecified
        {
            get { return _UserNameSpecified; }
            set { _UserNameSpecified = value; }
        }

        private int _num = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"num", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int num
        {
            get { return _num; }
            set { _num = value; _numSpecified = true; }
        }
        private bool _numSpecified;
        public bool numSpecified
        {
            get { return _numSpecified; }
            set { _numSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
