using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Three required ids plus two optional fields, skillfailType and skillname, each sent only
    /// while its Specified flag is set.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_RET_USE_SKILL")]
    public class GC_RET_USE_SKILL : IExtensible
    {
        public GC_RET_USE_SKILL() {}

        private int _skillId;
        [ProtoMember(1, IsRequired = true, Name=@"skillId", DataFormat = DataFormat.TwosComplement)]
        public int skillId
        {
            get { return _skillId; }
            set { _skillId = value; }
        }

        private int _senderId;
        [ProtoMember(2, IsRequired = true, Name=@"senderId", DataFormat = DataFormat.TwosComplement)]
        public int senderId
        {
            get { return _senderId; }
            set { _senderId = value; }
        }

        private int _TargetId;
        [ProtoMember(3, IsRequired = true, Name=@"TargetId", DataFormat = DataFormat.TwosComplement)]
        public int TargetId
        {
            get { return _TargetId; }
            set { _TargetId = value; }
        }

        private int _skillfailType = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"skillfailType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int skillfailType
        {
            get { return _skillfailType; }
            // Assigning any value, including 0, sets the flag and sends field 4.
            set { _skillfailType = value; _skillfailTypeSpecified = true; }
        }
        private bool _skillfailTypeSpecified;
        public bool skillfailTypeSpecified
        {
            get { return _skillfailTypeSpecified; }
            set { _skillfailTypeSpecified = value; }
        }

        /// <summary>
        /// Starts as an empty string, not null, so a reply without field 5 still yields a usable
        /// string, with the flag left false.
        /// </summary>
        private string _skillname = "";
        [ProtoMember(5, IsRequired = false, Name=@"skillname", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string skillname
        {
            get { return _skillname; }
            set { _skillname = value; _skillnameSpecified = true; }
        }
        /// <summary>
        /// Clearing this flag leaves field 5 out even when skillname holds text.
        /// </summary>
        private bool _skillnameSpecified;
        public bool skillnameSpecified
        {
            get { return _skillnameSpecified; }
            set { _skillnameSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
