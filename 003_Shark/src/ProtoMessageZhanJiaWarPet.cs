/*
 * Defines protobuf-net message contracts in the Shark namespace. They are plain data holders with
 * no logic beyond tracking which scalar fields are present. Each scalar lives in a nullable
 * backing field, and its public property reads as the type's default when the field is absent. A
 * companion Specified flag, plus private ShouldSerialize and Reset methods, lets protobuf-net
 * decide whether to write that field. Nested message fields have no flag, because a null reference
 * already means absent. Each class also keeps an extension object, so field numbers it does not
 * declare survive a read-then-write round trip.
 */
namespace Shark
{
    #pragma warning disable CS0108
    #pragma warning disable CS1591
    #region Messages

    /// <summary>
    /// Five optional fields with tags 1 to 5. The tag numbers, not the declaration order, define
    /// the wire layout, so LevelData (tag 3) is written before IsLevelUp (tag 4) however the
    /// properties are arranged here.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_ZhanJiaMakeOrPractice")]
    public class GC_ZhanJiaMakeOrPractice : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// Nullable storage is what separates absent from zero. Null means the field was neither
        /// assigned nor read from the wire, while an explicitly assigned 0 is stored and still
        /// written out.
        /// </summary>
        private int? _Type;
        private long? _CurrIntegral;
        private bool? _IsLevelUp;
        private int? _Component;
        /// <summary>
        /// Reference-typed field, so no Specified companion is needed: null already means absent.
        /// Nothing here creates an instance, so readers must null-check LevelData before use.
        /// </summary>
        private SMDLevelData _LevelData = null;

		/// <summary>
		/// TwosComplement writes the int as a plain varint. For example, 300 becomes the two bytes
		/// 0xAC 0x02, while a negative value such as -1 is sign-extended to 64 bits and takes ten
		/// bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name = @"Type",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public int Type
        {
            // An absent field reads as 0, so this getter cannot tell absent from an explicit 0;
            // TypeSpecified is the way to check.
            get { return _Type ?? default(int); }
            // Any assignment, 0 included, marks the field present. Type = 0 therefore makes
            // TypeSpecified true and puts tag 1 with value 0 on the wire.
            set { _Type = value; }
        }

        /// <summary>
        /// XmlIgnore stops XmlSerializer from emitting the flag as its own element, and
        /// Browsable(false) hides it from property grids, so it serves only as a presence check.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TypeSpecified
        {
            get { return _Type != null; }
            // The setter acts only when the request changes presence. Setting true while absent
            // gives true == true, so _Type takes Type, which reads 0, leaving the field present
            // with 0. Setting false while present gives false == false, so _Type becomes null. The
            // other two cases leave the stored value untouched.
            set { if (value == (_Type == null))_Type = value ? Type : (int?)null; }
        }

        /// <summary>
        /// protobuf-net finds private ShouldSerializeX and ResetX methods by name: the first
        /// decides whether the field is written, and the second clears it. Both defer to the
        /// Specified flag so all three stay consistent. Renaming the property without renaming
        /// these two methods stops them being matched.
        /// </summary>
        private bool ShouldSerializeType() { return TypeSpecified; }
        private void ResetType() { TypeSpecified = false; }

		/// <summary>
		/// A 64-bit field under the same varint rule: values 0 to 127 take one byte after the tag,
		/// and any negative value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name = @"CurrIntegral",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public long CurrIntegral
        {
            get { return _CurrIntegral ?? default(long); }
            set { _CurrIntegral = value; }
        }
     
        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CurrIntegralSpecified
        {
            get { return _CurrIntegral != null; }
            // Same presence rule as TypeSpecified: turning the flag on while absent stores 0L, and
            // turning it off drops any stored total.
            set { if (value == (_CurrIntegral == null))_CurrIntegral = value ? CurrIntegral : (long?)null; }
        }

        private bool ShouldSerializeCurrIntegral() { return CurrIntegralSpecified; }
        private void ResetCurrIntegral() { CurrIntegralSpecified = false; }

		/// <summary>
		/// DataFormat.Default writes a message-typed member as a length-delimited embedded message
		/// under tag 3. DefaultValue(null) records null as the default, and a null reference is
		/// left off the wire entirely.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name = @"LevelData",DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
        
        public SMDLevelData LevelData
        {
            get { return _LevelData; }
            set { _LevelData = value; }
        }

		/// <summary>
		/// A bool with DataFormat.Default goes out as a one-byte varint, 1 for true and 0 for
		/// false. An explicit false is still written, because presence is tracked separately from
		/// the value.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired=false, Name = @"IsLevelUp",DataFormat = global::ProtoBuf.DataFormat.Default)]
		        
        public bool IsLevelUp
        {
            // Absent reads as false, exactly like an explicit false; only IsLevelUpSpecified tells
            // them apart.
            get { return _IsLevelUp ?? default(bool); }
            set { _IsLevelUp = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsLevelUpSpecified
        {
            get { return _IsLevelUp != null; }
            set { if (value == (_IsLevelUp == null))_IsLevelUp = value ? IsLevelUp : (bool?)null; }
        }

        private bool ShouldSerializeIsLevelUp() { return IsLevelUpSpecified; }
        private void ResetIsLevelUp() { IsLevelUpSpecified = false; }

		/// <summary>
		/// Highest tag in this message. A new field added here needs an unused tag, and reusing one
		/// of 1 to 5 would make older peers misread it.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired=false, Name = @"Component",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public int Component
        {
            get { return _Component ?? default(int); }
            set { _Component = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool ComponentSpecified
        {
            get { return _Component != null; }
            // If Component holds 4, setting ComponentSpecified false nulls it, and setting it true
            // afterwards yields 0 rather than 4.
            set { if (value == (_Component == null))_Component = value ? Component : (int?)null; }
        }

        private bool ShouldSerializeComponent() { return ComponentSpecified; }
        private void ResetComponent() { ComponentSpecified = false; }
        /// <summary>
        /// Holds any field numbers this class does not declare. It stays null until
        /// GetExtensionObject is called with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// Explicit interface implementation, so it is reachable only through an IExtensible
        /// reference. Extensible.GetExtensionObject fills extensionObject through the ref parameter
        /// on demand, and returns null when the store is absent and createIfMissing is false.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }


    /// <summary>
    /// Carries Type (tag 1) and SeasonId (tag 2), both int32 varints. Its layout matches
    /// GC_ActivationBeforeZhanJia exactly, so bytes written from one parse as the other.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_ActivationBeforeZhanJia")]
    public class CG_ActivationBeforeZhanJia : global::ProtoBuf.IExtensible
    {
        private int? _Type;
        /// <summary>
        /// Tracked independently of Type, so a message may carry either field, both or neither.
        /// With both absent and no extension data, an instance encodes to zero bytes.
        /// </summary>
        private int? _SeasonId;

		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name = @"Type",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public int Type
        {
            get { return _Type ?? default(int); }
            set { _Type = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TypeSpecified
        {
            get { return _Type != null; }
            // Turning the flag on for an absent Type stores 0, which then goes on the wire as tag
            // 1 with a zero value.
            set { if (value == (_Type == null))_Type = value ? Type : (int?)null; }
        }

        private bool ShouldSerializeType() { return TypeSpecified; }
        private void ResetType() { TypeSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name = @"SeasonId",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public int SeasonId
        {
            get { return _SeasonId ?? default(int); }
            set { _SeasonId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SeasonIdSpecified
        {
            get { return _SeasonId != null; }
            // Clearing the flag discards the stored id. Restoring it afterwards brings back 0, not
            // the earlier value.
            set { if (value == (_SeasonId == null))_SeasonId = value ? SeasonId : (int?)null; }
        }

        private bool ShouldSerializeSeasonId() { return SeasonIdSpecified; }
        private void ResetSeasonId() { SeasonIdSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }


    /// <summary>
    /// Same two fields, tags and types as CG_ActivationBeforeZhanJia above. Changing a tag or type
    /// in only one of the two classes would stop their bytes from lining up.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_ActivationBeforeZhanJia")]
    public class GC_ActivationBeforeZhanJia : global::ProtoBuf.IExtensible
    {
        private int? _Type;
        private int? _SeasonId;

		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name = @"Type",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public int Type
        {
            get { return _Type ?? default(int); }
            set { _Type = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TypeSpecified
        {
            get { return _Type != null; }
            set { if (value == (_Type == null))_Type = value ? Type : (int?)null; }
        }

        private bool ShouldSerializeType() { return TypeSpecified; }
        private void ResetType() { TypeSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name = @"SeasonId",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public int SeasonId
        {
            get { return _SeasonId ?? default(int); }
            set { _SeasonId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool SeasonIdSpecified
        {
            get { return _SeasonId != null; }
            set { if (value == (_SeasonId == null))_SeasonId = value ? SeasonId : (int?)null; }
        }

        private bool ShouldSerializeSeasonId() { return SeasonIdSpecified; }
        private void ResetSeasonId() { SeasonIdSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }


    /// <summary>
    /// A single optional int32 Nun under tag 1. When Nun is absent the message encodes to nothing,
    /// and a reader sees Nun as 0 with NunSpecified false.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_DelPracticeItem")]
    public class GC_DelPracticeItem : global::ProtoBuf.IExtensible
    {
        private int? _Nun;

		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name = @"Nun",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public int Nun
        {
            get { return _Nun ?? default(int); }
            set { _Nun = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool NunSpecified
        {
            get { return _Nun != null; }
            // Presence toggling follows the same rule as the other flags: on while absent stores
            // 0, off while present stores null.
            set { if (value == (_Nun == null))_Nun = value ? Nun : (int?)null; }
        }

        private bool ShouldSerializeNun() { return NunSpecified; }
        private void ResetNun() { NunSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }


    /// <summary>
    /// Two independent 64-bit values under tags 1 and 2, each with its own presence flag. A sender
    /// can fill one alone, and a receiver that checks the Specified flags will not mistake the
    /// other for 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_ZhanJiaSysIntegral")]
    public class GC_ZhanJiaSysIntegral : global::ProtoBuf.IExtensible
    {
        private long? _CurrIntegral;
        private long? _PracticeIntegral;

		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name = @"CurrIntegral",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public long CurrIntegral
        {
            get { return _CurrIntegral ?? default(long); }
            set { _CurrIntegral = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CurrIntegralSpecified
        {
            get { return _CurrIntegral != null; }
            // Clearing this flag removes tag 1 from the output without touching PracticeIntegral.
            set { if (value == (_CurrIntegral == null))_CurrIntegral = value ? CurrIntegral : (long?)null; }
        }

        private bool ShouldSerializeCurrIntegral() { return CurrIntegralSpecified; }
        private void ResetCurrIntegral() { CurrIntegralSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name = @"PracticeIntegral",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public long PracticeIntegral
        {
            get { return _PracticeIntegral ?? default(long); }
            set { _PracticeIntegral = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool PracticeIntegralSpecified
        {
            get { return _PracticeIntegral != null; }
            // With PracticeIntegral = -5 the field is present and costs ten bytes on the wire,
            // because TwosComplement sign-extends negatives.
            set { if (value == (_PracticeIntegral == null))_PracticeIntegral = value ? PracticeIntegral : (long?)null; }
        }

        private bool ShouldSerializePracticeIntegral() { return PracticeIntegralSpecified; }
        private void ResetPracticeIntegral() { PracticeIntegralSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }


    /// <summary>
    /// Wraps one nested SMDWarPetBaseData under tag 1. It has no scalar fields, so it has no
    /// Specified members, and a null WarPetBaseData leaves the message empty.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_WarPet")]
    public class GC_WarPet : global::ProtoBuf.IExtensible
    {
        private SMDWarPetBaseData _WarPetBaseData = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name = @"WarPetBaseData",DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
        public SMDWarPetBaseData WarPetBaseData
        {
            get { return _WarPetBaseData; }
            set { _WarPetBaseData = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }


    /// <summary>
    /// One optional int32 TabId under tag 1. An unset TabId is omitted, and a reader sees it as 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_ComposeWarPet")]
    public class CG_ComposeWarPet : global::ProtoBuf.IExtensible
    {
        private int? _TabId;

		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name = @"TabId",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public int TabId
        {
            get { return _TabId ?? default(int); }
            set { _TabId = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool TabIdSpecified
        {
            get { return _TabId != null; }
            // If TabId holds 7, setting TabIdSpecified false nulls it, and setting it true
            // afterwards yields 0, not 7.
            set { if (value == (_TabId == null))_TabId = value ? TabId : (int?)null; }
        }

        private bool ShouldSerializeTabId() { return TabIdSpecified; }
        private void ResetTabId() { TabIdSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }


    /// <summary>
    /// Carries one nested SMDWarPetData under tag 1. As with the other message-typed members, a
    /// null reference is simply not written.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_AddWarPet")]
    public class GC_AddWarPet : global::ProtoBuf.IExtensible
    {
        private SMDWarPetData _WarPetData = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name = @"WarPetData",DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
        public SMDWarPetData WarPetData
        {
            get { return _WarPetData; }
            set { _WarPetData = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }


    /// <summary>
    /// A single long CurrIntegral under tag 1, the same name, tag and type as field 1 of
    /// GC_ZhanJiaSysIntegral. Its bytes therefore parse into that class with PracticeIntegral
    /// absent. In the other direction, tag 2 lands in this class's extension object.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_DecomposeWarPetItem")]
    public class GC_DecomposeWarPetItem : global::ProtoBuf.IExtensible
    {
        private long? _CurrIntegral;

		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name = @"CurrIntegral",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public long CurrIntegral
        {
            get { return _CurrIntegral ?? default(long); }
            set { _CurrIntegral = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CurrIntegralSpecified
        {
            get { return _CurrIntegral != null; }
            set { if (value == (_CurrIntegral == null))_CurrIntegral = value ? CurrIntegral : (long?)null; }
        }

        private bool ShouldSerializeCurrIntegral() { return CurrIntegralSpecified; }
        private void ResetCurrIntegral() { CurrIntegralSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }


    /// <summary>
    /// One long Guid under tag 1. It is a 64-bit integer, not System.Guid.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_WarPetCulture")]
    public class CG_WarPetCulture : global::ProtoBuf.IExtensible
    {
        private long? _Guid;

		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name = @"Guid",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public long Guid
        {
            get { return _Guid ?? default(long); }
            set { _Guid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuidSpecified
        {
            get { return _Guid != null; }
            // Inside these classes the bare name Guid binds to this long property, which is why
            // the conditional yields a long? here.
            set { if (value == (_Guid == null))_Guid = value ? Guid : (long?)null; }
        }

        private bool ShouldSerializeGuid() { return GuidSpecified; }
        private void ResetGuid() { GuidSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }


    /// <summary>
    /// Tag 1 matches Guid in CG_WarPetCulture, so a CG_WarPetCulture payload parses into this type
    /// with Level and CurrIntegral absent.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_WarPetCulture")]
    public class GC_WarPetCulture : global::ProtoBuf.IExtensible
    {
        private long? _Guid;
        private int? _Level;
        private long? _CurrIntegral;

		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name = @"Guid",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public long Guid
        {
            get { return _Guid ?? default(long); }
            set { _Guid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuidSpecified
        {
            get { return _Guid != null; }
            set { if (value == (_Guid == null))_Guid = value ? Guid : (long?)null; }
        }

        private bool ShouldSerializeGuid() { return GuidSpecified; }
        private void ResetGuid() { GuidSpecified = false; }

		[global::ProtoBuf.ProtoMember(2, IsRequired=false, Name = @"Level",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public int Level
        {
            get { return _Level ?? default(int); }
            set { _Level = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool LevelSpecified
        {
            get { return _Level != null; }
            // Level is an int32 and CurrIntegral an int64. Swapping their tags would change how a
            // peer on the other schema reads the values.
            set { if (value == (_Level == null))_Level = value ? Level : (int?)null; }
        }

        private bool ShouldSerializeLevel() { return LevelSpecified; }
        private void ResetLevel() { LevelSpecified = false; }

		[global::ProtoBuf.ProtoMember(3, IsRequired=false, Name = @"CurrIntegral",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public long CurrIntegral
        {
            get { return _CurrIntegral ?? default(long); }
            set { _CurrIntegral = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool CurrIntegralSpecified
        {
            get { return _CurrIntegral != null; }
            set { if (value == (_CurrIntegral == null))_CurrIntegral = value ? CurrIntegral : (long?)null; }
        }

        private bool ShouldSerializeCurrIntegral() { return CurrIntegralSpecified; }
        private void ResetCurrIntegral() { CurrIntegralSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;

        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }


    /// <summary>
    /// Same single-field layout as CG_WarPetCulture (long Guid, tag 1). Nothing in the encoded
    /// bytes tells the two apart, so the reader has to know which type to deserialize into.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"CG_WarPetRelease")]
    public class CG_WarPetRelease : global::ProtoBuf.IExtensible
    {
        private long? _Guid;

		[global::ProtoBuf.ProtoMember(1, IsRequired=false, Name = @"Guid",DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		        
        public long Guid
        {
            get { return _Guid ?? default(long); }
            set { _Guid = value; }
        }

        [global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
        public bool GuidSpecified
        {
            get { return _Guid != null; }
            set { if (value == (_Guid == null))_Guid = value ? Guid : (long?)null; }
        }

        private bool ShouldSerializeGuid() { return GuidSpecified; }
        private void ResetGuid() { GuidSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;

        /// <summary>
        /// As in the other messages, unknown fields read into a CG_WarPetRelease are kept here and
        /// written back when it is serialized again.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);

    }
    #endregion

    #pragma warning restore CS1591
    #pragma warning restore CS0108
}
