using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// One ranking row, with CharGuid at 1 and WorldCupPoint at 3.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDWorldCupRankUnit")]
    public class SMDWorldCupRankUnit : IExtensible
    {
        public SMDWorldCupRankUnit() {}

        private long _CharGuid;
        [ProtoMember(1, IsRequired = true, Name=@"CharGuid", DataFormat = DataFormat.TwosComplement)]
        public long CharGuid
        {
            get { return _CharGuid; }
            set { _CharGuid = value; }
        }

        private string _CharName;
        [ProtoMember(2, IsRequired = true, Name=@"CharName", DataFormat = DataFormat.Default)]
        public string CharName
        {
            get { return _CharName; }
            set { _CharName = value; }
        }

        private int _WorldCupPoint;
        /// <summary>
        /// Plain two's complement here. A reader expecting ZigZag would decode 2 as 1, and a
        /// negative value would cost ten bytes.
        /// </summary>
        [ProtoMember(3, IsRequired = true, Name=@"WorldCupPoint", DataFormat = DataFormat.TwosComplement)]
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
