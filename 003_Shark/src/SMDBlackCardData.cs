using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// Every bool here is marked required, so false is always written explicitly rather than left
    /// out.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDBlackCardData")]
    public class SMDBlackCardData : IExtensible
    {
        public SMDBlackCardData() {}

        private string _Phone;
        [ProtoMember(1, IsRequired = true, Name=@"Phone", DataFormat = DataFormat.Default)]
        public string Phone
        {
            get { return _Phone; }
            set { _Phone = value; }
        }

        private bool _Recharge;
        [ProtoMember(2, IsRequired = true, Name=@"Recharge", DataFormat = DataFormat.Default)]
        public bool Recharge
        {
            get { return _Recharge; }
            set { _Recharge = value; }
        }

        private bool _VipCard;
        [ProtoMember(3, IsRequired = true, Name=@"VipCard", DataFormat = DataFormat.Default)]
        public bool VipCard
        {
            get { return _VipCard; }
            set { _VipCard = value; }
        }

        /// <summary>
        /// Each SMDBonusStatus is a nested message under tag 4. They are written in list order and
        /// read back in that same order.
        /// </summary>
        private List<SMDBonusStatus> _TicketBonus = new List<SMDBonusStatus>();
        [ProtoMember(4, Name=@"TicketBonus", DataFormat = DataFormat.Default)]
        public List<SMDBonusStatus> TicketBonus
        {
            get { return _TicketBonus; }
            set { _TicketBonus = value; }
        }

        /// <summary>
        /// FreeBonus, PayBonus and LoginDays are unpacked varint lists with one tag per element. An
        /// empty list writes nothing at all.
        /// </summary>
        private List<int> _FreeBonus = new List<int>();
        [ProtoMember(5, Name=@"FreeBonus", DataFormat = DataFormat.TwosComplement)]
        public List<int> FreeBonus
        {
            get { return _FreeBonus; }
            set { _FreeBonus = value; }
        }

        private List<int> _PayBonus = new List<int>();
        [ProtoMember(6, Name=@"PayBonus", DataFormat = DataFormat.TwosComplement)]
        public List<int> PayBonus
        {
            get { return _PayBonus; }
            set { _PayBonus = value; }
        }

        private List<int> _LoginDays = new List<int>();
        [ProtoMember(7, Name=@"LoginDays", DataFormat = DataFormat.TwosComplement)]
        public List<int> LoginDays
        {
            get { return _LoginDays; }
            set { _LoginDays = value; }
        }

        /// <summary>
        /// TicketEnd, BonusEnd, FreeSpecial and PaySpecial are separate flags. Nothing here keeps
        /// them consistent with the bonus lists above.
        /// </summary>
        private bool _TicketEnd;
        [ProtoMember(8, IsRequired = true, Name=@"TicketEnd", DataFormat = DataFormat.Default)]
        public bool TicketEnd
        {
            get { return _TicketEnd; }
            set { _TicketEnd = value; }
        }

        private bool _BonusEnd;
        [ProtoMember(9, IsRequired = true, Name=@"BonusEnd", DataFormat = DataFormat.Default)]
        public bool BonusEnd
        {
            get { return _BonusEnd; }
            set { _BonusEnd = value; }
        }

        private bool _FreeSpecial;
        [ProtoMember(10, IsRequired = true, Name=@"FreeSpecial", DataFormat = DataFormat.Default)]
        public bool FreeSpecial
        {
            get { return _FreeSpecial; }
            set { _FreeSpecial = value; }
        }

        private bool _PaySpecial;
        [ProtoMember(11, IsRequired = true, Name=@"PaySpecial", DataFormat = DataFormat.Default)]
        public bool PaySpecial
        {
            get { return _PaySpecial; }
            set { _PaySpecial = value; }
        }

        /// <summary>
        /// Keeps unknown tags from incoming data so they are written back out unchanged.
        /// </summary>
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
