using System;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Points for the three outcomes of one match. All four fields are required.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDWorldCupBetUserUnit")]
    public class SMDWorldCupBetUserUnit : IExtensible
    {
        public SMDWorldCupBetUserUnit() {}

        private int _MatchId;
        [ProtoMember(1, IsRequired = true, Name=@"MatchId", DataFormat = DataFormat.TwosComplement)]
        public int MatchId
        {
            get { return _MatchId; }
            set { _MatchId = value; }
        }

        private int _Team1WinWorldCupPoint;
        /// <summary>
        /// Two's complement here, while SMDWorldCupBetLastUnit uses ZigZag for points. The
        /// encodings can't be swapped without breaking data already written.
        /// </summary>
        [ProtoMember(2, IsRequired = true, Name=@"Team1WinWorldCupPoint", DataFormat = DataFormat.TwosComplement)]
        public int Team1WinWorldCupPoint
        {
            get { return _Team1WinWorldCupPoint; }
            set { _Team1WinWorldCupPoint = value; }
        }

        private int _Team2WinWorldCupPoint;
        [ProtoMember(3, IsRequired = true, Name=@"Team2WinWorldCupPoint", DataFormat = DataFormat.TwosComplement)]
        public int Team2WinWorldCupPoint
        {
            get { return _Team2WinWorldCupPoint; }
            set { _Team2WinWorldCupPoint = value; }
        }

        private int _DrawWinWorldCupPoint;
        [ProtoMember(4, IsRequired = true, Name=@"DrawWinWorldCupPoint", DataFormat = DataFormat.TwosComplement)]
        public int DrawWinWorldCupPoint
        {
            get { return _DrawWinWorldCupPoint; }
            set { _DrawWinWorldCupPoint = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
