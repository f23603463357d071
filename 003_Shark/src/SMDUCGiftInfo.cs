using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDUCGiftInfo")]
    public class SMDUCGiftInfo : IExtensible
    {
        public SMDUCGiftInfo() {}

        private int _Time;
        /// <summary>
        /// Stored as int, unlike the long times elsewhere, so values above 2,147,483,647 won't fit.
        /// </summary>
        [ProtoMember(1, IsRequired = true, Name=@"Time", DataFormat = DataFormat.TwosComplement)]
        public int Time
        {
            get { return _Time; }
            set { _Time = value; }
        }

        private List<int> _GiftId = new List<int>();
        /// <summary>
        /// Repeated gift ids, unpacked. An empty list leaves no bytes on the wire.
        /// </summary>
        [ProtoMember(2, Name=@"GiftId", DataFormat = DataFormat.TwosComplement)]
        public List<int> GiftId
        {
            get { return _GiftId; }
            set { _GiftId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
