using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// All three fields are required and always written, so a reply holding zeros still carries all
    /// three tags.
    /// </summary>
    [Serializable, ProtoContract(Name=@"GC_BetWorldCup_Ret")]
    public class GC_BetWorldCup_Ret : IExtensible
    {
        public GC_BetWorldCup_Ret() {}

        private int _MatchId;
        [ProtoMember(1, IsRequired = true, Name=@"MatchId", DataFormat = DataFormat.TwosComplement)]
        public int MatchId
        {
            get { return _MatchId; }
            set { _MatchId = value; }
        }

        private int _Point;
        /// <summary>
        /// A negative Point is sent as a ten-byte varint.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Point", DataFormat = DataFormat.TwosComplement)]
        public int Point
        {
            get { return _Point; }
            set { _Point = value; }
        }

        private int _Type;
        [ProtoMember(3, IsRequired = true, Name=@"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
