/*
 * Contract classes for six reply messages that the serializer's Read and Write overloads map field
 * by field. Their integer members use TwosComplement, plain varint encoding, which fits the
 * WriteInt32 and ReadInt32 calls made for them, and booleans go out as a varint 0 or 1. Every
 * member is marked required except MoneyType on GC_UpgradePlayerFormation_Ret, whose
 * MoneyTypeSpecified flag the writer checks before emitting field 3. Each class keeps a private
 * extension object through IExtensible, so unknown fields are carried through a read followed by a
 * write.
 */
namespace Shark {
    [global::ProtoBuf.ProtoContract(Name=@"GC_UpgaradeCuitibyItem_Ret")]
    [global::System.Serializable]
    public partial class GC_UpgaradeCuitibyItem_Ret : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Numbers in these ProtoMember attributes must match the case labels and header numbers of
        /// this type's Read and Write. Renumbering one side alone moves data into the extension
        /// store or the wrong member.
        /// </summary>
        private int _cuitiLv;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cuitiLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cuitiLv {
            get { return _cuitiLv; }
            set { _cuitiLv = value; }
        }
        /// <summary>
        /// getExp is field 2; the serializer writes it right after cuitiLv but reads it in whatever
        /// order it arrives.
        /// </summary>
        private int _getExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"getExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int getExp {
            get { return _getExp; }
            set { _getExp = value; }
        }
        /// <summary>
        /// cuiDouble, cuiThree and cuiFive use numbers 3 to 5 here and in both smelting replies, so
        /// the three classes agree on those fields on the wire.
        /// </summary>
        private int _cuiDouble;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cuiDouble", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cuiDouble {
            get { return _cuiDouble; }
            set { _cuiDouble = value; }
        }
        private int _cuiThree;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"cuiThree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cuiThree {
            get { return _cuiThree; }
            set { _cuiThree = value; }
        }
        private int _cuiFive;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"cuiFive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cuiFive {
            get { return _cuiFive; }
            set { _cuiFive = value; }
        }
        /// <summary>
        /// Created on demand by Extensible.GetExtensionObject when createIfMissing is true, and
        /// left null while no unknown field has been stored.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"GC_UpgradeCuiBodySmelt_Ret")]
    [global::System.Serializable]
    public partial class GC_UpgradeCuiBodySmelt_Ret : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Fields 1 and 2 are named bodySmeltLvl and bodySmeltExp here, but in number and type they
        /// sit where cuitiLv and getExp sit in the item-based reply.
        /// </summary>
        private int _bodySmeltLvl;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bodySmeltLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bodySmeltLvl {
            get { return _bodySmeltLvl; }
            set { _bodySmeltLvl = value; }
        }
        private int _bodySmeltExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bodySmeltExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bodySmeltExp {
            get { return _bodySmeltExp; }
            set { _bodySmeltExp = value; }
        }
        private int _cuiDouble;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cuiDouble", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cuiDouble {
            get { return _cuiDouble; }
            set { _cuiDouble = value; }
        }
        private int _cuiThree;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"cuiThree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cuiThree {
            get { return _cuiThree; }
            set { _cuiThree = value; }
        }
        private int _cuiFive;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"cuiFive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cuiFive {
            get { return _cuiFive; }
            set { _cuiFive = value; }
        }
        /// <summary>
        /// Stored as bool but written and read as a varint of 0 or 1, even though its attribute
        /// gives the TwosComplement format.
        /// </summary>
        private bool _succ;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"succ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public bool succ {
            get { return _succ; }
            set { _succ = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"GC_UpgradeCuiBodySmeltElement_Ret")]
    [global::System.Serializable]
    public partial class GC_UpgradeCuiBodySmeltElement_Ret : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Same numbers, types and order as GC_UpgradeCuiBodySmelt_Ret, with only the names of
        /// fields 1 and 2 changed, so bytes produced for one class parse into the other.
        /// </summary>
        private int _bodySmeltElementLvl;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"bodySmeltElementLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bodySmeltElementLvl {
            get { return _bodySmeltElementLvl; }
            set { _bodySmeltElementLvl = value; }
        }
        private int _bodySmeltElementExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"bodySmeltElementExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int bodySmeltElementExp {
            get { return _bodySmeltElementExp; }
            set { _bodySmeltElementExp = value; }
        }
        private int _cuiDouble;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"cuiDouble", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cuiDouble {
            get { return _cuiDouble; }
            set { _cuiDouble = value; }
        }
        private int _cuiThree;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"cuiThree", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cuiThree {
            get { return _cuiThree; }
            set { _cuiThree = value; }
        }
        private int _cuiFive;
        [global::ProtoBuf.ProtoMember(5, IsRequired = true, Name=@"cuiFive", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cuiFive {
            get { return _cuiFive; }
            set { _cuiFive = value; }
        }
        /// <summary>
        /// succ stays at field 6 here, matching the smelting reply.
        /// </summary>
        private bool _succ;
        [global::ProtoBuf.ProtoMember(6, IsRequired = true, Name=@"succ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public bool succ {
            get { return _succ; }
            set { _succ = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"GC_UpgradeCuitiQuenchLevel_Ret")]
    [global::System.Serializable]
    public partial class GC_UpgradeCuitiQuenchLevel_Ret : global::ProtoBuf.IExtensible {
        /// <summary>
        /// The smallest of the upgrade layouts: cuitiLv, cuitiExp and succ as fields 1 to 3.
        /// </summary>
        private int _cuitiLv;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"cuitiLv", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cuitiLv {
            get { return _cuitiLv; }
            set { _cuitiLv = value; }
        }
        private int _cuitiExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"cuitiExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int cuitiExp {
            get { return _cuitiExp; }
            set { _cuitiExp = value; }
        }
        /// <summary>
        /// succ is field 3 in this class, whereas in the smelting replies field 3 holds cuiDouble,
        /// so this reply does not share their layout past field 2.
        /// </summary>
        private bool _succ;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"succ", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public bool succ {
            get { return _succ; }
            set { _succ = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"GC_UpgradeFormation_Ret")]
    [global::System.Serializable]
    public partial class GC_UpgradeFormation_Ret : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Only Result is defined, and a stream carrying extra fields keeps them in the extension
        /// object.
        /// </summary>
        private int _Result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result {
            get { return _Result; }
            set { _Result = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"GC_UpgradeGuild_Ret")]
    [global::System.Serializable]
    public partial class GC_UpgradeGuild_Ret : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Result is field 1 in each Result-bearing reply in this file, so all of them put it
        /// first.
        /// </summary>
        private int _Result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result {
            get { return _Result; }
            set { _Result = value; }
        }
        /// <summary>
        /// GuildLevel and GuildCapital follow as fields 2 and 3, both required and both written
        /// even when zero.
        /// </summary>
        private int _GuildLevel;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"GuildLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildLevel {
            get { return _GuildLevel; }
            set { _GuildLevel = value; }
        }
        private int _GuildCapital;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"GuildCapital", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GuildCapital {
            get { return _GuildCapital; }
            set { _GuildCapital = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
  
    [global::ProtoBuf.ProtoContract(Name=@"GC_UpgradePlayerFormation_Ret")]
    [global::System.Serializable]
    public partial class GC_UpgradePlayerFormation_Ret : global::ProtoBuf.IExtensible {
        /// <summary>
        /// Result and FormationIndex are required and always written; only MoneyType below is
        /// optional.
        /// </summary>
        private int _Result;
        [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result {
            get { return _Result; }
            set { _Result = value; }
        }
        private int _FormationIndex;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"FormationIndex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FormationIndex {
            get { return _FormationIndex; }
            set { _FormationIndex = value; }
        }
        /// <summary>
        /// Zero doubles as absent: the Specified flag below is derived from it, so a MoneyType of 0
        /// is never written and reads back as 0 on a new object.
        /// </summary>
        private int _MoneyType = default(int);
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"MoneyType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValue(default(int))]
        public int MoneyType {
            get { return _MoneyType; }
            set { _MoneyType = value; }
        }
        /// <summary>
        /// Hidden from XML serialisation and from property grids; the protobuf writer consults it
        /// before emitting field 3.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool MoneyTypeSpecified {
            // True exactly when MoneyType is non-zero; there is no separately stored flag.
            get { return MoneyType != default(int); }
            // Setting false clears MoneyType, and setting true never changes it. Trace: with
            // MoneyType 5, setting false gives false == (5 == 0), that is false == false, so it
            // becomes 0, while setting true gives true == false, so nothing changes. With
            // MoneyType 0, either value leaves it at 0.
            set { if (value == (MoneyType == default(int))) MoneyType = default(int); }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing) {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
