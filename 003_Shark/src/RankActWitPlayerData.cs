using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Every member is optional and has a paired Specified flag. protobuf-net writes a member only
    /// while its flag is true.
    /// </summary>
    [Serializable, ProtoContract(Name=@"RankActWitPlayerData")]
    public class RankActWitPlayerData : IExtensible
    {
        public RankActWitPlayerData() {}

        private long _UserGuid = default(long);
        [ProtoMember(1, IsRequired = false, Name=@"UserGuid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long UserGuid
        {
            get { return _UserGuid; }
            // Any assignment sets the flag, even assigning 0. To leave the field out, clear
            // UserGuidSpecified after the last assignment.
            set { _UserGuid = value; _UserGuidSpecified = true; }
        }
        /// <summary>
        /// The flag is separate from the value. Clearing it leaves _UserGuid unchanged and only
        /// affects output.
        /// </summary>
        private bool _UserGuidSpecified;
        public bool UserGuidSpecified
        {
            get { return _UserGuidSpecified; }
            set { _UserGuidSpecified = value; }
        }

        /// <summary>
        /// Starts as "" to match the DefaultValue, so a fresh instance reads as empty rather than
        /// null.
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

        private int _Value = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"Value", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Value
        {
            get { return _Value; }
            // Each setter follows the same rule: writing the value marks it specified.
            set { _Value = value; _ValueSpecified = true; }
        }
        private bool _ValueSpecified;
        public bool ValueSpecified
        {
            get { return _ValueSpecified; }
            set { _ValueSpecified = value; }
        }

        private int _MenPai = default(int);
        [ProtoMember(4, IsRequired = false, Name=@"MenPai", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int MenPai
        {
            get { return _MenPai; }
            set { _MenPai = value; _MenPaiSpecified = true; }
        }
        private bool _MenPaiSpecified;
        public bool MenPaiSpecified
        {
            get { return _MenPaiSpecified; }
            set { _MenPaiSpecified = value; }
        }

        private int _ReplyTrueCount = default(int);
        [ProtoMember(5, IsRequired = false, Name=@"ReplyTrueCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int ReplyTrueCount
        {
            get { return _ReplyTrueCount; }
            set { _ReplyTrueCount = value; _ReplyTrueCountSpecified = true; }
        }
        private bool _ReplyTrueCountSpecified;
        public bool ReplyTrueCountSpecified
        {
            get { return _ReplyTrueCountSpecified; }
            set { _ReplyTrueCountSpecified = value; }
        }

        private int _VipLv = default(int);
        [ProtoMember(6, IsRequired = false, Name=@"VipLv", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int VipLv
        {
            get { return _VipLv; }
            set { _VipLv = value; _VipLvSpecified = true; }
        }
        private bool _VipLvSpecified;
        public bool VipLvSpecified
        {
            get { return _VipLvSpecified; }
            set { _VipLvSpecified = value; }
        }

        private int _Realm = default(int);
        [ProtoMember(7, IsRequired = false, Name=@"Realm", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int Realm
        {
            get { return _Realm; }
            set { _Realm = value; _RealmSpecified = true; }
        }
        private bool _RealmSpecified;
        public bool RealmSpecified
        {
            get { return _RealmSpecified; }
            set { _RealmSpecified = value; }
        }

        private long _endTime = default(long);
        /// <summary>
        /// The wire name stays lower-case "endTime" under tag 8. As a long varint, a value of 2^31
        /// takes 5 bytes.
        /// </summary>
        [ProtoMember(8, IsRequired = false, Name=@"endTime", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long endTime
        {
            get { return _endTime; }
            set { _endTime = value; _endTimeSpecified = true; }
        }
        private bool _endTimeSpecified;
        public bool endTimeSpecified
        {
            get { return _endTimeSpecified; }
            set { _endTimeSpecified = value; }
        }

        /// <summary>
        /// Holds wire fields with no member here, so they are written back out unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
