using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// OptType is always sent. The other three fields are optional and written only once their
    /// Specified flag is true.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_MemoryChallenge_Ask")]
    public class CG_MemoryChallenge_Ask : IExtensible
    {
        public CG_MemoryChallenge_Ask() {}

        private int _OptType;
        [ProtoMember(1, IsRequired = true, Name=@"OptType", DataFormat = DataFormat.TwosComplement)]
        public int OptType
        {
            get { return _OptType; }
            set { _OptType = value; }
        }

        /// <summary>
        /// Assigning FingerCount, even to 0, sets FingerCountSpecified. An explicit 0 is sent,
        /// while a never-assigned field is not.
        /// </summary>
        private int _FingerCount = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"FingerCount", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int FingerCount
        {
            get { return _FingerCount; }
            set { _FingerCount = value; _FingerCountSpecified = true; }
        }
        /// <summary>
        /// Clearing this flag drops the field from the output but leaves the stored value in place.
        /// </summary>
        private bool _FingerCountSpecified;
        public bool FingerCountSpecified
        {
            get { return _FingerCountSpecified; }
            set { _FingerCountSpecified = value; }
        }

        private int _RewardType = default(int);
        [ProtoMember(3, IsRequired = false, Name=@"RewardType", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int RewardType
        {
            get { return _RewardType; }
            set { _RewardType = value; _RewardTypeSpecified = true; }
        }
        private bool _RewardTypeSpecified;
        public bool RewardTypeSpecified
        {
            get { return _RewardTypeSpecified; }
            set { _RewardTypeSpecified = value; }
        }

        /// <summary>
        /// To send false, assign the property. Leaving it untouched keeps the flag false and the
        /// field off the wire.
        /// </summary>
        private bool _IsWin = default(bool);
        [ProtoMember(4, IsRequired = false, Name=@"IsWin", DataFormat = DataFormat.Default)]
        [DefaultValue(default(bool))]
        public bool IsWin
        {
            get { return _IsWin; }
            set { _IsWin = value; _IsWinSpecified = true; }
        }
        private bool _IsWinSpecified;
        public bool IsWinSpecified
        {
            get { return _IsWinSpecified; }
            set { _IsWinSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
