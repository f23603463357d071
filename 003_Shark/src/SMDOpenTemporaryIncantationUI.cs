using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Carries requester, incantationer and UI type; all nine fields are required and written on
    /// every message.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDOpenTemporaryIncantationUI")]
    public class SMDOpenTemporaryIncantationUI : IExtensible
    {
        public SMDOpenTemporaryIncantationUI() {}

        private int _RequestItemId;
        [ProtoMember(1, IsRequired = true, Name=@"RequestItemId", DataFormat = DataFormat.TwosComplement)]
        public int RequestItemId
        {
            get { return _RequestItemId; }
            set { _RequestItemId = value; }
        }

        private long _RequestPlayerId;
        [ProtoMember(2, IsRequired = true, Name=@"RequestPlayerId", DataFormat = DataFormat.TwosComplement)]
        public long RequestPlayerId
        {
            get { return _RequestPlayerId; }
            set { _RequestPlayerId = value; }
        }

        private string _RequestName;
        [ProtoMember(3, IsRequired = true, Name=@"RequestName", DataFormat = DataFormat.Default)]
        public string RequestName
        {
            get { return _RequestName; }
            set { _RequestName = value; }
        }

        /// <summary>
        /// A 64-bit varint whose unit comes from the sender.
        /// </summary>
        private long _RequestTime;
        [ProtoMember(4, IsRequired = true, Name=@"RequestTime", DataFormat = DataFormat.TwosComplement)]
        public long RequestTime
        {
            get { return _RequestTime; }
            set { _RequestTime = value; }
        }

        /// <summary>
        /// IsMe, IncantationerIsMe and RequestNameIsMe are independent flags sent as-is; nothing
        /// here derives them from RequestPlayerId or the names, so the sender must set each one.
        /// </summary>
        private bool _IsMe;
        [ProtoMember(5, IsRequired = true, Name=@"IsMe", DataFormat = DataFormat.Default)]
        public bool IsMe
        {
            get { return _IsMe; }
            set { _IsMe = value; }
        }

        private string _IncantationerName;
        [ProtoMember(6, IsRequired = true, Name=@"IncantationerName", DataFormat = DataFormat.Default)]
        public string IncantationerName
        {
            get { return _IncantationerName; }
            set { _IncantationerName = value; }
        }

        /// <summary>
        /// A raw int, so values this code does not know still decode unchanged rather than failing.
        /// </summary>
        private int _UIType;
        [ProtoMember(7, IsRequired = true, Name=@"UIType", DataFormat = DataFormat.TwosComplement)]
        public int UIType
        {
            get { return _UIType; }
            set { _UIType = value; }
        }

        private bool _IncantationerIsMe;
        [ProtoMember(8, IsRequired = true, Name=@"IncantationerIsMe", DataFormat = DataFormat.Default)]
        public bool IncantationerIsMe
        {
            get { return _IncantationerIsMe; }
            set { _IncantationerIsMe = value; }
        }

        private bool _RequestNameIsMe;
        [ProtoMember(9, IsRequired = true, Name=@"RequestNameIsMe", DataFormat = DataFormat.Default)]
        public bool RequestNameIsMe
        {
            get { return _RequestNameIsMe; }
            set { _RequestNameIsMe = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
