using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Both fields are required, so both are always written, even when zero.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_RefreshTuTengTime")]
    public class CG_RefreshTuTengTime : IExtensible
    {
        public CG_RefreshTuTengTime() {}

        private long _RefreshTime;
        [ProtoMember(1, IsRequired = true, Name=@"RefreshTime", DataFormat = DataFormat.TwosComplement)]
        public long RefreshTime
        {
            get { return _RefreshTime; }
            set { _RefreshTime = value; }
        }

        private long _LifeTime;
        /// <summary>
        /// Field numbers, not names, go on the wire; renumbering 1 or 2 breaks the peer that reads
        /// this message.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"LifeTime", DataFormat = DataFormat.TwosComplement)]
        public long LifeTime
        {
            get { return _LifeTime; }
            set { _LifeTime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
