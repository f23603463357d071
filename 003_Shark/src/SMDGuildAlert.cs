using System;
using System.Collections.Generic;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDGuildAlert")]
    public class SMDGuildAlert : IExtensible
    {
        public SMDGuildAlert() {}

        private bool _MemberAlert;
        [ProtoMember(1, IsRequired = true, Name=@"MemberAlert", DataFormat = DataFormat.Default)]
        public bool MemberAlert
        {
            get { return _MemberAlert; }
            set { _MemberAlert = value; }
        }

        private bool _GroupAlert;
        [ProtoMember(2, IsRequired = true, Name=@"GroupAlert", DataFormat = DataFormat.Default)]
        public bool GroupAlert
        {
            get { return _GroupAlert; }
            set { _GroupAlert = value; }
        }

        /// <summary>
        /// GroupList starts empty and writes one varint per entry under tag 3.
        /// </summary>
        private List<int> _GroupList = new List<int>();
        [ProtoMember(3, Name=@"GroupList", DataFormat = DataFormat.TwosComplement)]
        public List<int> GroupList
        {
            get { return _GroupList; }
            set { _GroupList = value; }
        }

        /// <summary>
        /// Optional, unlike the two required alerts. Assigning it, even false, sets
        /// WelfareAlertSpecified and writes tag 4. Left unset, a reader still gets false, but with
        /// WelfareAlertSpecified false.
        /// </summary>
        private bool _WelfareAlert = default(bool);
        [ProtoMember(4, IsRequired = false, Name=@"WelfareAlert", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool WelfareAlert
        {
            get { return _WelfareAlert; }
            set { _WelfareAlert = value; _WelfareAlertSpecified = true; }
        }
        private bool _WelfareAlertSpecified;
        public bool WelfareAlertSpecified
        {
            get { return _WelfareAlertSpecified; }
            set { _WelfareAlertSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
