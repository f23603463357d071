/*
 * Defines protobuf-net message contracts for a battlefield snapshot. SMDBattlefieldPlayerData
 * holds one list of 64-bit player ids for each side and one SMDBattlefieldCampData for each side.
 * SMDBattlefieldCampData carries two optional integers, whose presence is tracked apart from their
 * value, and a list of SMDBattlefieldCampRoleData entries. The classes hold data only: a
 * serializer reads and writes the properties by tag number. Both classes keep fields with
 * undeclared tags in an extension object, so those fields survive a read followed by a write.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Xsl;
using System.ComponentModel.Design;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
    [System.Serializable, ProtoContract(Name = @"SMDBattlefieldPlayerData")]
    public class SMDBattlefieldPlayerData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// The field is readonly and has a getter only, so the list is never null and never
        /// replaced. Deserialization adds decoded elements to this same instance, and callers
        /// change the contents with Add or Clear rather than by assignment.
        /// </summary>
        private readonly global::System.Collections.Generic.List<long> _RedPlayerGuidList = new global::System.Collections.Generic.List<long>();
        /// <summary>
        /// Only tag 1 goes on the wire, and the Name string is used only for schema output.
        /// Renaming the property does no harm, but renumbering breaks existing data. TwosComplement
        /// means plain varints, so a negative id takes ten bytes.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"RedPlayerGuidList", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> RedPlayerGuidList
        {
            get { return _RedPlayerGuidList; }
        }

        private readonly global::System.Collections.Generic.List<long> _BluePlayerGuidList = new global::System.Collections.Generic.List<long>();
        [global::ProtoBuf.ProtoMember(2, Name = @"BluePlayerGuidList", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<long> BluePlayerGuidList
        {
            get { return _BluePlayerGuidList; }
        }

        /// <summary>
        /// Starts as null and stays null until a caller or the deserializer assigns a camp object.
        /// Red and blue use the same type and differ only by tag: 3 here and 4 below.
        /// </summary>
        private SMDBattlefieldCampData _RedBattlefieldCampData = null;
        [global::ProtoBuf.ProtoMember(3, IsRequired = true)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDBattlefieldCampData RedBattlefieldCampData
        {
            get { return _RedBattlefieldCampData; }
            set { _RedBattlefieldCampData = value; }
        }
        private SMDBattlefieldCampData _BlueBattlefieldCampData = null;
        [global::ProtoBuf.ProtoMember(4, IsRequired = true)]
        [global::System.ComponentModel.DefaultValue(null)]
        public SMDBattlefieldCampData BlueBattlefieldCampData
        {
            get { return _BlueBattlefieldCampData; }
            set { _BlueBattlefieldCampData = value; }
        }
        /// <summary>
        /// protobuf-net creates this store lazily, only when createIfMissing is true. It holds
        /// fields whose tags this contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }

    }

    [System.Serializable, ProtoContract(Name = @"SMDBattlefieldCampData")]
    public class SMDBattlefieldCampData : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// A null in these nullable fields means the field is absent, which keeps "never sent"
        /// distinct from an explicit 0.
        /// </summary>
        private int? _CampLevel = default(int?);
        private int? _BuildNum = default(int?);
        private readonly global::System.Collections.Generic.List<SMDBattlefieldCampRoleData> _BattlefieldCampRoleDataList = new global::System.Collections.Generic.List<SMDBattlefieldCampRoleData>();

        /// <summary>
        /// Reading an absent value gives 0, and any assignment, even of 0, marks the field present.
        /// For example, a new object reads CampLevel 0 with CampLevelSpecified false. After
        /// CampLevel = 0 it still reads 0, but Specified is true and tag 1 is written.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"CampLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int CampLevel
        {
            get { return this._CampLevel ?? default(int); }
            set { this._CampLevel = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool CampLevelSpecified
        {
            get { return this._CampLevel != null; }
            set
            {
                // Acts only when the requested state differs from the current one. Setting true on
                // an absent field stores the current reading, 0. Setting false on a present field
                // clears it to null. A request that matches the current state is ignored, so a
                // stored value is never overwritten here.
                if (value == (this._CampLevel == null))
                    this._CampLevel = value ? this.CampLevel : (int?)null;
            }
        }
        /// <summary>
        /// Serializers and designers that follow the ShouldSerialize/Reset naming convention find
        /// these methods by name. A false result leaves tag 1 out of the output, and Reset makes
        /// the field absent again.
        /// </summary>
        private bool ShouldSerializeCampLevel() { return CampLevelSpecified; }
        private void ResetCampLevel() { CampLevelSpecified = false; }
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"BuildNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int BuildNum
        {
            get { return this._BuildNum ?? default(int); }
            set { this._BuildNum = value; }
        }
        [global::System.Xml.Serialization.XmlIgnore, global::System.ComponentModel.Browsable(false)]
        public bool BuildNumSpecified
        {
            get { return this._BuildNum != null; }
            set
            {
                // Follows the same change-only rule as CampLevelSpecified, applied to BuildNum at
                // tag 2.
                if (value == (this._BuildNum == null))
                    this._BuildNum = value ? this.BuildNum : (int?)null;
            }
        }
        private bool ShouldSerializeBuildNum() { return BuildNumSpecified; }
        private void ResetBuildNum() { BuildNumSpecified = false; }

        [global::ProtoBuf.ProtoMember(3, Name = @"BattlefieldCampRoleDataList", DataFormat = DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<SMDBattlefieldCampRoleData> BattlefieldCampRoleDataList
        {
            get { return _BattlefieldCampRoleDataList; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
