using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"CG_ClickGuildDinnerUrl")]
    public class CG_ClickGuildDinnerUrl : IExtensible
    {
        public CG_ClickGuildDinnerUrl() {}

        private int _Type;
        /// <summary>
        /// All three fields are required, so each is written on every send, even at zero.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private long _CreatorId;
        /// <summary>
        /// Encoded as a varint: small positive values take a byte or two, and negative ones take
        /// ten.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"CreatorId", DataFormat = DataFormat.TwosComplement)]
        public long CreatorId
        {
            get { return _CreatorId; }
            set { _CreatorId = value; }
        }

        private long _EndTime;
        /// <summary>
        /// Stored as assigned; no unit or range is enforced here.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"EndTime", DataFormat = DataFormat.TwosComplement)]
        public long EndTime
        {
            get { return _EndTime; }
            set { _EndTime = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
