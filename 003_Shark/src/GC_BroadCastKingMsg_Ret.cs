using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Both fields are required. Message is a nested message, written length-prefixed.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_BroadCastKingMsg_Ret")]
    public class GC_BroadCastKingMsg_Ret : IExtensible
    {
        public GC_BroadCastKingMsg_Ret() {}

        private long _TargetKingGuid;
        /// <summary>
        /// Plain varint: a negative guid takes ten bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"TargetKingGuid", DataFormat = DataFormat.TwosComplement)]
        public long TargetKingGuid
        {
            get { return _TargetKingGuid; }
            set { _TargetKingGuid = value; }
        }

        private SMDKingMsgUnit _Message;
        [ProtoMember(2, IsRequired = true, Name=@"Message", DataFormat = DataFormat.Default)]
        public SMDKingMsgUnit Message
        {
            get { return _Message; }
            set { _Message = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
