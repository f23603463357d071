using System;
using System.ComponentModel;
using ProtoBuf;

namespace Shark
{
    /// <summary>
    /// The serializer holds no layout for this message. Its fields are the ones the server uses,
    /// numbered in the order the server first uses them.
    /// </summary>
    [Serializable, ProtoContract(Name=@"CG_BuyAuctionItem")]
    public class CG_BuyAuctionItem : IExtensible
    {
        public CG_BuyAuctionItem() {}

        /// <summary>
        /// Password is optional: it stays off the wire until assigned, because the setter sets
        /// PasswordSpecified; clearing that flag drops it again.
        /// </summary>
        private string _Password = "";
        [ProtoMember(1, IsRequired = false, Name=@"Password", DataFormat = DataFormat.Default)]
        [DefaultValue("")]
        public string Password
        {
            get { return _Password; }
            set { _Password = value; _PasswordSpecified = true; }
        }
        private bool _PasswordSpecified;
        public bool PasswordSpecified
        {
            get { return _PasswordSpecified; }
            set { _PasswordSpecified = value; }
        }

        /// <summary>
        /// Field 2 is required and always sent, even while field 1 is absent.
        /// </summary>
        private long _ItemGuid;
        [ProtoMember(2, IsRequired = true, Name=@"ItemGuid", DataFormat = DataFormat.TwosComplement)]
        public long ItemGuid
        {
            get { return _ItemGuid; }
            set { _ItemGuid = value; }
        }

        /// <summary>
        /// Count is required, so a Count of 0 is still written; nothing here rejects it.
        /// </summary>
        private int _Count;
        [ProtoMember(3, IsRequired = true, Name=@"Count", DataFormat = DataFormat.TwosComplement)]
        public int Count
        {
            get { return _Count; }
            set { _Count = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
