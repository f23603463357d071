/*
 * Declares protobuf-net contracts for war pet data. Equipment, skills and talents use nullable
 * backing fields, so each scalar can be absent; SMDWarPetArrayData uses plain required fields and
 * a list of 64-bit ids. Each optional member works as a set of four. The value property reads 0 or
 * false when the field is absent and marks it present on any write. The Specified property reports
 * or changes presence, and the private ShouldSerializeX and ResetX methods let the serializer skip
 * absent fields. No class validates its values, so callers decide the ranges and meanings of
 * levels and ids.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Xsl;
using System.ComponentModel.Design;
using System.Collections.Generic;
using ProtoBuf;
using System.Xml.Serialization;

namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"SMDWarPetEquipData")]
    public class SMDWarPetEquipData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All six backing fields start as null, so a new instance has no field present and writes
        /// none of tags 1 to 6.
        /// </summary>
        private int? _TabId = default(int?);
        private long? _Guid = default(long?);
        private int? _Component = default(int?);
        private int? _StarLevel = default(int?);
        private int? _StrengthenLevel = default(int?);
        private int? _SkilledExp = default(int?);

        /// <summary>
        /// A public parameterless constructor, which protobuf-net uses to create instances while
        /// reading. It adds nothing beyond the field initializers.
        /// </summary>
        public SMDWarPetEquipData()
        {
        }

        /// <summary>
        /// Tag 1. Reads 0 when absent, and any assignment, including 0, makes TabIdSpecified true.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TabId
        {
            get { return this._TabId ?? default(int); }
            set { this._TabId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool TabIdSpecified
        {
            get { return this._TabId != null; }
            set
            {
                // For example, with _TabId null, TabIdSpecified = true stores 0, which is then
                // serialized. With _TabId 7, TabIdSpecified = true does nothing, and
                // TabIdSpecified = false drops the 7 to null.
                if (value == (this._TabId == null))
                    this._TabId = value ? this.TabId : (int?)null;
            }
        }
        /// <summary>
        /// Private methods found by name through the ShouldSerialize/Reset convention. A false
        /// result keeps tag 1 out of the output.
        /// </summary>
        private bool ShouldSerializeTabId() { return TabIdSpecified; }
        private void ResetTabId() { TabIdSpecified = false; }
        /// <summary>
        /// Guid here is a 64-bit long, not System.Guid, and it defaults to 0 when absent. Negative
        /// values encode as ten-byte varints.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get { return this._Guid ?? default(long); }
            set { this._Guid = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool GuidSpecified
        {
            get { return this._Guid != null; }
            set
            {
                // The (long?)null cast gives both branches of the conditional one nullable type,
                // so the null can be assigned to a long? field.
                if (value == (this._Guid == null))
                    this._Guid = value ? this.Guid : (long?)null;
            }
        }
        private bool ShouldSerializeGuid() { return GuidSpecified; }
        private void ResetGuid() { GuidSpecified = false; }
        /// <summary>
        /// An optional int at tag 3 in this class. SMDWarPetSkillData declares its own Component at
        /// tag 2, and the two are not linked.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Component", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get { return this._Component ?? default(int); }
            set { this._Component = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool ComponentSpecified
        {
            get { return this._Component != null; }
            set
            {
                if (value == (this._Component == null))
                    this._Component = value ? this.Component : (int?)null;
            }
        }
        private bool ShouldSerializeComponent() { return ComponentSpecified; }
        private void ResetComponent() { ComponentSpecified = false; }
        /// <summary>
        /// StarLevel and StrengthenLevel share the same pattern at tags 4 and 5. No bounds are
        /// enforced, so negative or very large levels are stored and sent as given.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"StarLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StarLevel
        {
            get { return this._StarLevel ?? default(int); }
            set { this._StarLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool StarLevelSpecified
        {
            get { return this._StarLevel != null; }
            set
            {
                if (value == (this._StarLevel == null))
                    this._StarLevel = value ? this.StarLevel : (int?)null;
            }
        }
        private bool ShouldSerializeStarLevel() { return StarLevelSpecified; }
        private void ResetStarLevel() { StarLevelSpecified = false; }
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"StrengthenLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int StrengthenLevel
        {
            get { return this._StrengthenLevel ?? default(int); }
            set { this._StrengthenLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool StrengthenLevelSpecified
        {
            get { return this._StrengthenLevel != null; }
            set
            {
                // Same change-only rule: setting true adopts the current reading, setting false
                // clears the field, and a matching request changes nothing.
                if (value == (this._StrengthenLevel == null))
                    this._StrengthenLevel = value ? this.StrengthenLevel : (int?)null;
            }
        }
        private bool ShouldSerializeStrengthenLevel() { return StrengthenLevelSpecified; }
        private void ResetStrengthenLevel() { StrengthenLevelSpecified = false; }
        /// <summary>
        /// The last optional member, at tag 6. Like the others, it reads 0 when absent or after
        /// ResetSkilledExp.
        /// </summary>
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"SkilledExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkilledExp
        {
            get { return this._SkilledExp ?? default(int); }
            set { this._SkilledExp = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool SkilledExpSpecified
        {
            get { return this._SkilledExp != null; }
            set
            {
                if (value == (this._SkilledExp == null))
                    this._SkilledExp = value ? this.SkilledExp : (int?)null;
            }
        }
        private bool ShouldSerializeSkilledExp() { return SkilledExpSpecified; }
        private void ResetSkilledExp() { SkilledExpSpecified = false; }

        /// <summary>
        /// Holds fields whose tags SMDWarPetEquipData does not declare, so they are kept when an
        /// instance is read and written again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A skill entry with four optional ints at tags 1 to 4. It uses the same presence pattern as
    /// the equipment contract above.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SMDWarPetSkillData")]
    public class SMDWarPetSkillData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// All four fields start as null, so a new skill entry has nothing present until one of its
        /// properties is assigned.
        /// </summary>
        private int? _SkillTabId = default(int?);
        private int? _Component = default(int?);
        private int? _Level = default(int?);
        private int? _TalentAddLevel = default(int?);

        public SMDWarPetSkillData()
        {
        }

        /// <summary>
        /// Reads 0 when absent. Assigning it marks tag 1 present even when the value assigned is 0.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"SkillTabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SkillTabId
        {
            get { return this._SkillTabId ?? default(int); }
            set { this._SkillTabId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool SkillTabIdSpecified
        {
            get { return this._SkillTabId != null; }
            set
            {
                // Only a change of state has any effect. For example, SkillTabIdSpecified = true
                // on an absent field stores 0, and SkillTabIdSpecified = false then clears it back
                // to null.
                if (value == (this._SkillTabId == null))
                    this._SkillTabId = value ? this.SkillTabId : (int?)null;
            }
        }
        private bool ShouldSerializeSkillTabId() { return SkillTabIdSpecified; }
        private void ResetSkillTabId() { SkillTabIdSpecified = false; }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"Component", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get { return this._Component ?? default(int); }
            set { this._Component = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool ComponentSpecified
        {
            get { return this._Component != null; }
            set
            {
                if (value == (this._Component == null))
                    this._Component = value ? this.Component : (int?)null;
            }
        }
        private bool ShouldSerializeComponent() { return ComponentSpecified; }
        private void ResetComponent() { ComponentSpecified = false; }
        /// <summary>
        /// Level and TalentAddLevel are stored in separate fields at tags 3 and 4. The code never
        /// adds them together or derives one from the other.
        /// </summary>
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Level
        {
            get { return this._Level ?? default(int); }
            set { this._Level = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool LevelSpecified
        {
            get { return this._Level != null; }
            set
            {
                if (value == (this._Level == null))
                    this._Level = value ? this.Level : (int?)null;
            }
        }
        /// <summary>
        /// A false result leaves Level out of the output. ResetLevel makes it absent again, and
        /// Level then reads 0.
        /// </summary>
        private bool ShouldSerializeLevel() { return LevelSpecified; }
        private void ResetLevel() { LevelSpecified = false; }
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"TalentAddLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TalentAddLevel
        {
            get { return this._TalentAddLevel ?? default(int); }
            set { this._TalentAddLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool TalentAddLevelSpecified
        {
            get { return this._TalentAddLevel != null; }
            set
            {
                if (value == (this._TalentAddLevel == null))
                    this._TalentAddLevel = value ? this.TalentAddLevel : (int?)null;
            }
        }
        private bool ShouldSerializeTalentAddLevel() { return TalentAddLevelSpecified; }
        private void ResetTalentAddLevel() { TalentAddLevelSpecified = false; }
        /// <summary>
        /// Keeps undeclared tags of a skill entry so they survive a read followed by a write.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// A talent entry holding one optional int id and one optional bool.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SMDWarPetTalentData")]
    public class SMDWarPetTalentData : global::ProtoBuf.IExtensible
    {
        private int? _TalentTabId = default(int?);
        /// <summary>
        /// IsFixed is a nullable bool so that an explicit false can be told apart from an absent
        /// value. IsFixed reads false in both cases, but IsFixedSpecified becomes true only after a
        /// write.
        /// </summary>
        private bool? _IsFixed = default(bool?);

        public SMDWarPetTalentData()
        {
        }

        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TalentTabId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TalentTabId
        {
            get { return this._TalentTabId ?? default(int); }
            set { this._TalentTabId = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool TalentTabIdSpecified
        {
            get { return this._TalentTabId != null; }
            set
            {
                if (value == (this._TalentTabId == null))
                    this._TalentTabId = value ? this.TalentTabId : (int?)null;
            }
        }
        private bool ShouldSerializeTalentTabId() { return TalentTabIdSpecified; }
        private void ResetTalentTabId() { TalentTabIdSpecified = false; }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"IsFixed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public bool IsFixed
        {
            get { return this._IsFixed ?? default(bool); }
            set { this._IsFixed = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool IsFixedSpecified
        {
            get { return this._IsFixed != null; }
            set
            {
                // For example, with _IsFixed null, IsFixedSpecified = true stores false, the
                // current reading, and that false is then serialized. IsFixedSpecified = false on
                // a stored true resets the field to null.
                if (value == (this._IsFixed == null))
                    this._IsFixed = value ? this.IsFixed : (bool?)null;
            }
        }
        /// <summary>
        /// A false result leaves tag 2 out of the output, so a reader gets the bool default.
        /// </summary>
        private bool ShouldSerializeIsFixed() { return IsFixedSpecified; }
        private void ResetIsFixed() { IsFixedSpecified = false; }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Unlike the classes above, this contract has no presence tracking. Its scalars are plain
    /// required ints, written even at 0.
    /// </summary>
    [global::System.Serializable, global::ProtoBuf.ProtoContractAttribute(Name = @"SMDWarPetArrayData")]
    public class SMDWarPetArrayData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The field is readonly and has a getter only, so the id list is never null.
        /// Deserialization appends to it, and callers edit it in place.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _warPetArrayList = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(1, Name = @"warPetArrayList", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> warPetArrayList
        {
            get { return _warPetArrayList; }
        }

        private int _warPetArrayExp;
        [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"warPetArrayExp", DataFormat = DataFormat.TwosComplement)]
        public int warPetArrayExp
        {
            get { return _warPetArrayExp; }
            set { _warPetArrayExp = value; }
        }

        private int _warPetArrayLevel;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"warPetArrayLevel", DataFormat = DataFormat.TwosComplement)]
        public int warPetArrayLevel
        {
            get { return _warPetArrayLevel; }
            set { _warPetArrayLevel = value; }
        }

        /// <summary>
        /// Stored as a raw int. The code fixes no scale for it, so any value, including a negative
        /// one, is kept and sent as given.
        /// </summary>
        private int _warPetArrayAddRate;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"warPetArrayAddRate", DataFormat = DataFormat.TwosComplement)]
        public int warPetArrayAddRate
        {
            get { return _warPetArrayAddRate; }
            set { _warPetArrayAddRate = value; }
        }
        /// <summary>
        /// Holds tags that SMDWarPetArrayData does not declare, and is created only when needed.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    } 
}
