using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// One attachment; every payload field (currencies, exp, item, equip) is written whichever
    /// MailAttachmentType applies.
    /// </summary>
    [Serializable, ProtoContract(Name=@"SMDMailAttachment")]
    public class SMDMailAttachment : IExtensible
    {
        public SMDMailAttachment() {}

        private int _MailAttachmentType;
        [ProtoMember(1, IsRequired = true, Name=@"MailAttachmentType", DataFormat = DataFormat.TwosComplement)]
        public int MailAttachmentType
        {
            get { return _MailAttachmentType; }
            set { _MailAttachmentType = value; }
        }

        private int _YuanBao;
        [ProtoMember(2, IsRequired = true, Name=@"YuanBao", DataFormat = DataFormat.TwosComplement)]
        public int YuanBao
        {
            get { return _YuanBao; }
            set { _YuanBao = value; }
        }

        private int _Money;
        [ProtoMember(3, IsRequired = true, Name=@"Money", DataFormat = DataFormat.TwosComplement)]
        public int Money
        {
            get { return _Money; }
            set { _Money = value; }
        }

        private int _BindMoney;
        [ProtoMember(4, IsRequired = true, Name=@"BindMoney", DataFormat = DataFormat.TwosComplement)]
        public int BindMoney
        {
            get { return _BindMoney; }
            set { _BindMoney = value; }
        }

        private int _Exp;
        [ProtoMember(5, IsRequired = true, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        private SMDComItem _ComItem;
        /// <summary>
        /// Both item slots are marked required; nothing here makes only one of them present for a
        /// given MailAttachmentType.
        /// </summary>
        [ProtoMember(6, IsRequired = true, Name=@"ComItem", DataFormat = DataFormat.Default)]
        public SMDComItem ComItem
        {
            get { return _ComItem; }
            set { _ComItem = value; }
        }

        private SMDEquipItem _EquipItem;
        [ProtoMember(7, IsRequired = true, Name=@"EquipItem", DataFormat = DataFormat.Default)]
        public SMDEquipItem EquipItem
        {
            get { return _EquipItem; }
            set { _EquipItem = value; }
        }

        private bool _IsReceived;
        [ProtoMember(8, IsRequired = true, Name=@"IsReceived", DataFormat = DataFormat.Default)]
        public bool IsReceived
        {
            get { return _IsReceived; }
            set { _IsReceived = value; }
        }

        /// <summary>
        /// Optional field; GuildMoneySpecified records whether it was set, and assigning any value,
        /// including 0, sets the flag.
        /// </summary>
        private int _GuildMoney = default(int);
        [ProtoMember(9, IsRequired = false, Name=@"GuildMoney", DataFormat = DataFormat.TwosComplement)]
        [DefaultValue(default(int))]
        public int GuildMoney
        {
            get { return _GuildMoney; }
            set { _GuildMoney = value; _GuildMoneySpecified = true; }
        }
        /// <summary>
        /// Clearing the flag leaves the stored value in place, so readers should check the flag
        /// before trusting GuildMoney.
        /// </summary>
        private bool _GuildMoneySpecified;
        public bool GuildMoneySpecified
        {
            get { return _GuildMoneySpecified; }
            set { _GuildMoneySpecified = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
