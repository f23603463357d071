/*
 * Holds one auction listing as a protobuf-net message: the goods travel in nullable nested-message
 * properties, next to a required price and optional timing, seller, state and counter fields.
 * protobuf-net reads and writes each property by the tag number in its ProtoMember attribute, not
 * by declaration order, so Password (tag 9) sits between tags 8 and 10 on the wire whatever its
 * place in the class. Two members, CaredCount and Password, keep a backing field that stays null
 * until set, plus a Specified flag, so an unset value can be told apart from one set to its
 * default. Every other member simply falls back to zero or null.
 */
namespace Shark {
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SMDAuctionItem")]
    public class SMDAuctionItem : global::ProtoBuf.IExtensible
    {
        private Shark.SMDComItem _ComItem = null;
        private Shark.SMDEquipItem _EquipItem = null;
        private int _Price = default(int);
        private long _BeginTime = default(long);
        private long _SellerGuid = default(long);
        private int? _CaredCount = null;
        private int _State = default(int);
        private string _Password;
        private Shark.SMDBenYuanItemUnit _BenYuanItem = null;
        private Shark.SMDJieYuanItemUnit _JieYuanItem = null;
        private Shark.SMDOldGodDiamondUnit _OldGodDiamond = null;

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ComItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.SMDComItem ComItem
        {
            get { return _ComItem; }
            set { _ComItem = value; }
        }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"EquipItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.SMDEquipItem EquipItem
        {
            get { return _EquipItem; }
            set { _EquipItem = value; }
        }
        /// <summary>
        /// IsRequired makes protobuf-net write Price on every serialization, 0 included.
        /// TwosComplement is the plain varint form, so a negative price takes ten bytes on the
        /// wire.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"Price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Price
        {
            get { return _Price; }
            set { _Price = value; }
        }
        /// <summary>
        /// Not required and with no nullable backing field, so a BeginTime of 0 is left out of the
        /// output and reads back as 0. Nothing records whether it was ever set.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"BeginTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long BeginTime
        {
            get { return _BeginTime; }
            set { _BeginTime = value; }
        }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"SellerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long SellerGuid
        {
            get { return _SellerGuid; }
            set { _SellerGuid = value; }
        }
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CaredCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int CaredCount
        {
            // Reads 0 while unset. Assigning any value, 0 included, stores it and turns
            // CaredCountSpecified true.
            get { return _CaredCount ?? default(int); }
            set { _CaredCount = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CaredCountSpecified
        {
            get { return _CaredCount != null; }
            // Acts only when the flag changes state. True on an unset field stores the getter's
            // current value, 0, and false on a set field clears it back to null. For example, with
            // CaredCount = 5, setting true again keeps 5.
            set { if(value == (_CaredCount==null)) _CaredCount = value ? CaredCount : (int?)null; }
        }
        /// <summary>
        /// protobuf-net finds this method by its name pattern and writes CaredCount only when it
        /// returns true, so an explicit 0 is written but an unset value is not.
        /// </summary>
        private bool ShouldSerializeCaredCount() { return CaredCountSpecified; }
        private void ResetCaredCount() { CaredCountSpecified = false; }

        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"State", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int State
        {
            get { return _State; }
            set { _State = value; }
        }
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"BenYuanItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.SMDBenYuanItemUnit BenYuanItem
        {
            get { return _BenYuanItem; }
            set { _BenYuanItem = value; }
        }
        [global::ProtoBuf.ProtoMember(9, IsRequired = true, Name=@"Password", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue("")]
        public string Password
        {
            // Never returns null: an unset password reads as an empty string, so only
            // PasswordSpecified separates unset from explicitly empty.
            get { return _Password ?? ""; }
            set { _Password = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PasswordSpecified
        {
            get { return _Password != null; }
            // Setting true on an unset field stores the getter's empty string. Setting false drops
            // any stored text back to null, so the field is no longer written.
            set { if (value == (_Password == null)) _Password = value ? Password : null; }
        }
        private bool ShouldSerializePassword() { return PasswordSpecified; }
        private void ResetPassword() { PasswordSpecified = false; }
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"JieYuanItem", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.SMDJieYuanItemUnit JieYuanItem
        {
            get { return _JieYuanItem; }
            set { _JieYuanItem = value; }
        }  
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"OldGodDiamond", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValue(null)]
        public Shark.SMDOldGodDiamondUnit OldGodDiamond
        {
            get { return _OldGodDiamond; }
            set { _OldGodDiamond = value; }
        }

        /// <summary>
        /// Keeps fields read from the wire whose tags this class does not declare, so they stay
        /// with the object. GetExtensionObject creates it lazily, and only when createIfMissing is
        /// true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) 
        { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
