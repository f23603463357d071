using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Wire contract. Member numbers must stay stable for every reader of this message.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SS_RefreshShenShiTuTengTime")]
    public class SS_RefreshShenShiTuTengTime : IExtensible
    {
        public SS_RefreshShenShiTuTengTime() {}

        private int _Index;
        [ProtoMember(1, IsRequired = true, Name=@"Index", DataFormat = DataFormat.TwosComplement)]
        public int Index
        {
            get { return _Index; }
            set { _Index = value; }
        }

        /// <summary>
        /// A long on the wire. Changing it to int would truncate values above int.MaxValue for
        /// readers.
        /// </summary>
        private long _Time;
        [ProtoMember(2, IsRequired = true, Name=@"Time", DataFormat = DataFormat.TwosComplement)]
        public long Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        private int _WorldServerType;
        [ProtoMember(3, IsRequired = true, Name=@"WorldServerType", DataFormat = DataFormat.TwosComplement)]
        public int WorldServerType
        {
            get { return _WorldServerType; }
            set { _WorldServerType = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
