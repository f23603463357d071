using System;
using ProtoBuf;

namespace Shark
{
    [Serializable, ProtoContract(Name=@"SMDWorldCupBetLastUnit")]
    public class SMDWorldCupBetLastUnit : IExtensible
    {
        public SMDWorldCupBetLastUnit() {}

        private long _CharGuid;
        [ProtoMember(1, IsRequired = true, Name=@"CharGuid", DataFormat = DataFormat.TwosComplement)]
        public long CharGuid
        {
            get { return _CharGuid; }
            set { _CharGuid = value; }
        }

        private int _WorldCupPoint;
        /// <summary>
        /// ZigZag, unlike the point fields in the other classes: -1 encodes as 1 and 1 as 2, so a
        /// negative value costs one byte, not ten. Changing the format breaks existing data.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"WorldCupPoint", DataFormat = DataFormat.ZigZag)]
        public int WorldCupPoint
        {
            get { return _WorldCupPoint; }
            set { _WorldCupPoint = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
