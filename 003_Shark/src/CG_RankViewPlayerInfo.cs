using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Both fields are optional. Each is written only after its property has been assigned, even if
    /// it was assigned 0.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_RankViewPlayerInfo")]
    public class CG_RankViewPlayerInfo : IExtensible
    {
        public CG_RankViewPlayerInfo() {}

        /// <summary>
        /// guid is an int64. As a varint, a positive value takes at most nine bytes and a negative
        /// one takes ten.
        /// </summary>
        private long _guid = default(long);
        [ProtoMember(1, IsRequired = false, Name=@"guid", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(long))]
        public long guid
        {
            get { return _guid; }
            set { _guid = value; _guidSpecified = true; }
        }
        private bool _guidSpecified;
        public bool guidSpecified
        {
            get { return _guidSpecified; }
            set { _guidSpecified = value; }
        }

        private int _rankId = default(int);
        [ProtoMember(2, IsRequired = false, Name=@"rankId", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int rankId
        {
            get { return _rankId; }
            set { _rankId = value; _rankIdSpecified = true; }
        }
        /// <summary>
        /// Setting rankIdSpecified to false drops rankId from the output but keeps its value.
        /// </summary>
        private bool _rankIdSpecified;
        public bool rankIdSpecified
        {
            get { return _rankIdSpecified; }
            set { _rankIdSpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
