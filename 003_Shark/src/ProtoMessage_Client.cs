/*
 * Defines protobuf-net message contracts for the client, each class mapping properties to numbered
 * wire tags. Required fields use plain backing fields that are written every time. Optional fields
 * use nullable backings that read back as zero or false when unset. An optional field is written
 * only after a value has been assigned, as reported by its Specified property and the private
 * ShouldSerialize method that protobuf-net finds by name. Every class keeps an extension object so
 * fields with unknown tags survive a read and rewrite. The classes share no state and need no call
 * order.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using ProtoBuf;
using System.ComponentModel;

namespace Shark
{

#region ProtoMessage

    /// <summary>
    /// Carries up to thirteen optional int values on tags 1 to 13. With none assigned it serializes
    /// to an empty payload, apart from any preserved extension data. A reader can only tell an
    /// unassigned field from a zero through the Specified properties.
    /// </summary>
    [Serializable, ProtoContract(Name = @"Msg_Lua")]
    public class Msg_Lua : IExtensible
    {
        /// <summary>
        /// Null means never assigned. The Specified property and protobuf-net check this state; the
        /// public getter hides it behind zero.
        /// </summary>
        private int? _nParam1;

        /// <summary>
        /// TwosComplement writes a plain varint, so small non-negative values take one or two bytes
        /// while any negative value takes ten.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name = @"nParam1", DataFormat = DataFormat.TwosComplement)]
        public int nParam1
        {
            // An unset field reads as 0, so after construction nParam1 looks the same as an
            // explicit zero. Check nParam1Specified to tell them apart.
            get { return _nParam1 ?? default(int); }
            // Any assignment, including 0, marks the field as present so it will be written.
            set { _nParam1 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nParam1Specified
        {
            // Presence comes straight from the nullable backing, so it reflects assignment, not
            // whether the value is nonzero.
            get { return _nParam1 != null; }
            // Acts only when the requested state differs from the current one. Setting true while
            // _nParam1 is null stores this.nParam1, which is 0, so the field becomes present with
            // value 0. Setting false while it holds 7 clears it to null. Setting true while it
            // holds 7 leaves 7 in place.
            set { if (value == (_nParam1 == null)) _nParam1 = value ? this.nParam1 : (int?)null; }
        }

        /// <summary>
        /// protobuf-net calls this by naming convention before writing tag 1, so an unset field is
        /// left out of the output.
        /// </summary>
        private bool ShouldSerializenParam1()
        { return nParam1Specified; }
        /// <summary>
        /// Reset hook, found by the same convention, returns the field to the unassigned null state
        /// rather than to zero.
        /// </summary>
        private void ResetnParam1()
        { nParam1Specified = false; }

        /// <summary>
        /// Tags 2 through 10 repeat the tag 1 pattern; only the tag number and backing field
        /// change.
        /// </summary>
        private int? _nParam2;

        [ProtoMember(2, IsRequired = false, Name = @"nParam2", DataFormat = DataFormat.TwosComplement)]
        public int nParam2
        {
            get { return _nParam2 ?? default(int); }
            set { _nParam2 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nParam2Specified
        {
            get { return _nParam2 != null; }
            set { if (value == (_nParam2 == null)) _nParam2 = value ? this.nParam2 : (int?)null; }
        }

        private bool ShouldSerializenParam2()
        { return nParam2Specified; }
        private void ResetnParam2()
        { nParam2Specified = false; }

        private int? _nParam3;

        [ProtoMember(3, IsRequired = false, Name = @"nParam3", DataFormat = DataFormat.TwosComplement)]
        public int nParam3
        {
            get { return _nParam3 ?? default(int); }
            set { _nParam3 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nParam3Specified
        {
            get { return _nParam3 != null; }
            set { if (value == (_nParam3 == null)) _nParam3 = value ? this.nParam3 : (int?)null; }
        }

        private bool ShouldSerializenParam3()
        { return nParam3Specified; }
        private void ResetnParam3()
        { nParam3Specified = false; }

        private int? _nParam4;

        [ProtoMember(4, IsRequired = false, Name = @"nParam4", DataFormat = DataFormat.TwosComplement)]
        public int nParam4
        {
            get { return _nParam4 ?? default(int); }
            set { _nParam4 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nParam4Specified
        {
            get { return _nParam4 != null; }
            set { if (value == (_nParam4 == null)) _nParam4 = value ? this.nParam4 : (int?)null; }
        }

        private bool ShouldSerializenParam4()
        { return nParam4Specified; }
        private void ResetnParam4()
        { nParam4Specified = false; }

        private int? _nParam5;

        [ProtoMember(5, IsRequired = false, Name = @"nParam5", DataFormat = DataFormat.TwosComplement)]
        public int nParam5
        {
            get { return _nParam5 ?? default(int); }
            set { _nParam5 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nParam5Specified
        {
            get { return _nParam5 != null; }
            set { if (value == (_nParam5 == null)) _nParam5 = value ? this.nParam5 : (int?)null; }
        }

        private bool ShouldSerializenParam5()
        { return nParam5Specified; }
        private void ResetnParam5()
        { nParam5Specified = false; }

        private int? _nParam6;

        [ProtoMember(6, IsRequired = false, Name = @"nParam6", DataFormat = DataFormat.TwosComplement)]
        public int nParam6
        {
            get { return _nParam6 ?? default(int); }
            set { _nParam6 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nParam6Specified
        {
            get { return _nParam6 != null; }
            set { if (value == (_nParam6 == null)) _nParam6 = value ? this.nParam6 : (int?)null; }
        }

        private bool ShouldSerializenParam6()
        { return nParam6Specified; }
        private void ResetnParam6()
        { nParam6Specified = false; }

        private int? _nParam7;

        [ProtoMember(7, IsRequired = false, Name = @"nParam7", DataFormat = DataFormat.TwosComplement)]
        public int nParam7
        {
            get { return _nParam7 ?? default(int); }
            set { _nParam7 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nParam7Specified
        {
            get { return _nParam7 != null; }
            set { if (value == (_nParam7 == null)) _nParam7 = value ? this.nParam7 : (int?)null; }
        }

        private bool ShouldSerializenParam7()
        { return nParam7Specified; }
        private void ResetnParam7()
        { nParam7Specified = false; }

        private int? _nParam8;

        [ProtoMember(8, IsRequired = false, Name = @"nParam8", DataFormat = DataFormat.TwosComplement)]
        public int nParam8
        {
            get { return _nParam8 ?? default(int); }
            set { _nParam8 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nParam8Specified
        {
            get { return _nParam8 != null; }
            set { if (value == (_nParam8 == null)) _nParam8 = value ? this.nParam8 : (int?)null; }
        }

        private bool ShouldSerializenParam8()
        { return nParam8Specified; }
        private void ResetnParam8()
        { nParam8Specified = false; }

        private int? _nParam9;

        [ProtoMember(9, IsRequired = false, Name = @"nParam9", DataFormat = DataFormat.TwosComplement)]
        public int nParam9
        {
            get { return _nParam9 ?? default(int); }
            set { _nParam9 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nParam9Specified
        {
            get { return _nParam9 != null; }
            set { if (value == (_nParam9 == null)) _nParam9 = value ? this.nParam9 : (int?)null; }
        }

        private bool ShouldSerializenParam9()
        { return nParam9Specified; }
        private void ResetnParam9()
        { nParam9Specified = false; }

        private int? _nParam10;

        [ProtoMember(10, IsRequired = false, Name = @"nParam10", DataFormat = DataFormat.TwosComplement)]
        public int nParam10
        {
            get { return _nParam10 ?? default(int); }
            set { _nParam10 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nParam10Specified
        {
            get { return _nParam10 != null; }
            set { if (value == (_nParam10 == null)) _nParam10 = value ? this.nParam10 : (int?)null; }
        }

        private bool ShouldSerializenParam10()
        { return nParam10Specified; }
        private void ResetnParam10()
        { nParam10Specified = false; }

        /// <summary>
        /// Despite the str prefix, this and the next two members are int? backings. They are
        /// encoded as varints on tags 11 to 13, with the same optional pattern as the nParam
        /// fields.
        /// </summary>
        private int? _strParam1;

        [ProtoMember(11, IsRequired = false, Name = @"strParam1", DataFormat = DataFormat.TwosComplement)]
        public int strParam1
        {
            get { return _strParam1 ?? default(int); }
            set { _strParam1 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool strParam1Specified
        {
            get { return _strParam1 != null; }
            set { if (value == (_strParam1 == null)) _strParam1 = value ? this.strParam1 : (int?)null; }
        }

        private bool ShouldSerializestrParam1()
        { return strParam1Specified; }
        private void ResetstrParam1()
        { strParam1Specified = false; }

        private int? _strParam2;

        [ProtoMember(12, IsRequired = false, Name = @"strParam2", DataFormat = DataFormat.TwosComplement)]
        public int strParam2
        {
            get { return _strParam2 ?? default(int); }
            set { _strParam2 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool strParam2Specified
        {
            get { return _strParam2 != null; }
            set { if (value == (_strParam2 == null)) _strParam2 = value ? this.strParam2 : (int?)null; }
        }

        private bool ShouldSerializestrParam2()
        { return strParam2Specified; }
        private void ResetstrParam2()
        { strParam2Specified = false; }

        private int? _strParam3;

        [ProtoMember(13, IsRequired = false, Name = @"strParam3", DataFormat = DataFormat.TwosComplement)]
        public int strParam3
        {
            get { return _strParam3 ?? default(int); }
            set { _strParam3 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool strParam3Specified
        {
            get { return _strParam3 != null; }
            set { if (value == (_strParam3 == null)) _strParam3 = value ? this.strParam3 : (int?)null; }
        }

        private bool ShouldSerializestrParam3()
        { return strParam3Specified; }
        private void ResetstrParam3()
        { strParam3Specified = false; }

        /// <summary>
        /// Holds fields read with tags this contract does not declare, so they are written back out
        /// when the message is serialized again.
        /// </summary>
        private IExtension extensionObject;
        /// <summary>
        /// Explicit interface implementation. Extensible.GetExtensionObject creates the backing
        /// extension on demand when createIfMissing is true; otherwise it may return null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// A single required int. IsRequired = true means the value is always written, even when it is
    /// 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CG_CheckActivityNum")]
    public class CG_CheckActivityNum : IExtensible
    {
        /// <summary>
        /// Plain int backing with no unset state, so it starts at 0 until assigned.
        /// </summary>
        private int _Type;

        [ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }    
    }

    /// <summary>
    /// Same single required int shape as the previous message, on tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CG_GuideCompleted")]
    public class CG_GuideCompleted : IExtensible
    {
        private int _nGuideId;

        [ProtoMember(1, IsRequired = true, Name = @"nGuideId", DataFormat = DataFormat.TwosComplement)]
        public int nGuideId
        {
            get { return _nGuideId; }
            set { _nGuideId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Its only field is optional, so an unassigned Type produces an empty message that a reader
    /// sees as Type 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GC_ResetCamera")]
    public class GC_ResetCamera : IExtensible
    {
        /// <summary>
        /// Named values for Type. The property itself is an int, so comparing needs a cast, and
        /// values other than 0 and 1 pass through unchecked.
        /// </summary>
        public enum EGType
        {
            Normal = 0,
            Force = 1,
        }

        private int? _Type;

        [ProtoMember(1, IsRequired = false, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            // Returns 0, the Normal value, when unset.
            get { return _Type ?? default(int); }
            set { _Type = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool TypeSpecified
        {
            get { return _Type != null; }
            // Same change-only rule as the other Specified setters. Turning it on with no prior
            // value yields Type 0, which matches Normal.
            set { if (value == (_Type == null)) _Type = value ? this.Type : (int?)null; }
        }

        private bool ShouldSerializeType()
        { return TypeSpecified; }
        private void ResetType()
        { TypeSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Sends one team id as a required varint on tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CG_ZhuQueTeamInfo")]
    public class CG_ZhuQueTeamInfo : IExtensible
    {
        private int _TeamId;

        [ProtoMember(1, IsRequired = true, Name = @"TeamId", DataFormat = DataFormat.TwosComplement)]
        public int TeamId
        {
            get { return _TeamId; }
            set { _TeamId = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Pairs a required 64-bit leader id with a repeated list of member records.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GC_ZhuQueTeamInfo")]
    public class GC_ZhuQueTeamInfo : IExtensible
    {
        /// <summary>
        /// A long with TwosComplement also uses a plain varint, taking up to ten bytes.
        /// </summary>
        private long _LeaderGuid;

        [ProtoMember(1, IsRequired = true, Name = @"LeaderGuid", DataFormat = DataFormat.TwosComplement)]
        public long LeaderGuid
        {
            get { return _LeaderGuid; }
            set { _LeaderGuid = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }

        /// <summary>
        /// Created once and never replaced, so the list is never null. protobuf-net adds decoded
        /// items to this instance and writes each element as its own tag 2 entry; an empty list
        /// writes nothing.
        /// </summary>
        private readonly List<TeamMemberInfo> _TeamMemDataList = new List<TeamMemberInfo>();

        /// <summary>
        /// Declared after the extension plumbing, but protobuf-net orders fields on the wire by tag
        /// number, not by source order. Repeated members have no presence flag.
        /// </summary>
        [ProtoMember(2, Name = @"TeamMemDataList", DataFormat = DataFormat.Default)]
        public List<TeamMemberInfo> TeamMemDataList
        {
            // Get-only: callers change the list with Add or Clear rather than assigning a new one.
            get { return _TeamMemDataList; }
        }
    }

    /// <summary>
    /// Two required ints followed by one optional one. A reader always gets Type and nParam1 but
    /// must check nParam2Specified before trusting nParam2.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GC_ActiveRewardJudge")]
    public class GC_ActiveRewardJudge : IExtensible
    {
        private int _Type;
        private int _nParam1;
        /// <summary>
        /// Only this backing is nullable, matching IsRequired = false on tag 3.
        /// </summary>
        private int? _nParam2;
        
        [ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        [ProtoMember(2, IsRequired = true, Name =@"nParam1", DataFormat = DataFormat.TwosComplement)]
        public int nParam1
        {
            get { return _nParam1; }
            set { _nParam1 = value; }
        }

        [ProtoMember(3, IsRequired = false, Name =@"nParam2", DataFormat = DataFormat.TwosComplement)]
        public int nParam2
        {
            get { return _nParam2 ?? default(int); }
            set { _nParam2 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nParam2Specified
        {
            get { return _nParam2 != null; }
            set { if (value == (_nParam2 == null)) _nParam2 = value ? this.nParam2 : (int?)null; }
        }

        /// <summary>
        /// Lets protobuf-net skip tag 3 entirely when nParam2 was never assigned.
        /// </summary>
        private bool ShouldSerializenParam2()
        { return nParam2Specified; }
        private void ResetnParam2()
        { nParam2Specified = false; }
        
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Like the judge message but with a second optional int on tag 4. The two optional fields are
    /// independent, so either, both or neither may be present.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CG_RewardType")]
    public class CG_RewardType : IExtensible
    {
        private int _Type;
        private int _nParam1;
        private int? _nParam2;
        /// <summary>
        /// The two nullable backings track presence separately for tags 3 and 4.
        /// </summary>
        private int? _nParam3;

        [ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = DataFormat.TwosComplement)]
        public int Type
        {
            get { return _Type; }
            set { _Type = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"nParam1", DataFormat = DataFormat.TwosComplement)]
        public int nParam1
        {
            get { return _nParam1; }
            set { _nParam1 = value; }
        }

        [ProtoMember(3, IsRequired = false, Name = @"nParam2", DataFormat = DataFormat.TwosComplement)]
        public int nParam2
        {
            get { return _nParam2 ?? default(int); }
            set { _nParam2 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nParam2Specified
        {
            get { return _nParam2 != null; }
            set { if (value == (_nParam2 == null)) _nParam2 = value ? this.nParam2 : (int?)null; }
        }

        private bool ShouldSerializenParam2()
        { return nParam2Specified; }
        private void ResetnParam2()
        { nParam2Specified = false; }

        [ProtoMember(4, IsRequired = false, Name = @"nParam3", DataFormat = DataFormat.TwosComplement)]
        public int nParam3
        {
            get { return _nParam3 ?? default(int); }
            set { _nParam3 = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool nParam3Specified
        {
            get { return _nParam3 != null; }
            // Turning this on when unset stores 0, the current getter value; turning it off
            // discards whatever was held.
            set { if (value == (_nParam3 == null)) _nParam3 = value ? this.nParam3 : (int?)null; }
        }

        private bool ShouldSerializenParam3()
        { return nParam3Specified; }
        private void ResetnParam3()
        { nParam3Specified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// No fields: the request is identified by its type alone and serializes to an empty payload,
    /// apart from any carried extension data.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CG_BloodDecompose_Ask")] //血脉分解 请求
    public class CG_BloodDecompose_Ask : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Both fields are required, so Level and Exp are always written even when 0.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GC_BloodDecompose_Ret")]//血脉分解 反馈
    public class GC_BloodDecompose_Ret : IExtensible
    {
        private int _Level;
        private int _Exp;
        [ProtoMember(1, IsRequired = true, Name = @"Level", DataFormat = DataFormat.TwosComplement)]
        public int Level
        {
            get { return _Level; }
            set { _Level = value; }
        }

        [ProtoMember(2, IsRequired = true, Name = @"Exp", DataFormat = DataFormat.TwosComplement)]
        public int Exp
        {
            get { return _Exp; }
            set { _Exp = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Carries one required Id on tag 1.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CG_BloodMis_Ask")]
    public class CG_BloodMis_Ask : IExtensible
    {
        private int _Id;

        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Same single required Id shape as the ask message. The two are separate types even though
    /// their wire layout is identical.
    /// </summary>
    [Serializable, ProtoContract(Name = @"GC_BloodMis_Ret")]
    public class GC_BloodMis_Ret : IExtensible
    {
        private int _Id;
        [ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = DataFormat.TwosComplement)]
        public int Id
        {
            get { return _Id; }
            set { _Id = value; }
        }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Has no fields, like the other empty ask messages; its meaning comes only from which contract
    /// is sent.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CG_ActiveBloodAwaken_Ask")]
    public class CG_ActiveBloodAwaken_Ask : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name = @"CG_EndBloodAwaken_Ask")]
    public class CG_EndBloodAwaken_Ask : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    /// <summary>
    /// Mixes a required int with an optional bool, so a reader can tell whether the sender chose a
    /// value for IsNoTips.
    /// </summary>
    [Serializable, ProtoContract(Name = @"CG_ChangePkModel")]
    public class CG_ChangePkModel : IExtensible
    {
        private int _PkModelId;
        [ProtoMember(1, IsRequired = true, Name = @"PkModelId", DataFormat = DataFormat.TwosComplement)]
        public int PkModelId
        {
            get { return _PkModelId; }
            set { _PkModelId = value; }
        }

        private bool? _IsNoTips;
        /// <summary>
        /// DataFormat.Default for bool writes a one-byte varint, 0 or 1, on tag 2.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name =@"IsNoTips", DataFormat = DataFormat.Default)]
        public bool IsNoTips
        {
            // Unset reads as false, the same as an explicit false unless IsNoTipsSpecified is
            // checked.
            get { return _IsNoTips ?? default(bool); }
            set { _IsNoTips = value; }
        }

        [XmlIgnore]
        [Browsable(false)]
        public bool IsNoTipsSpecified
        {
            get { return _IsNoTips != null; }
            // Setting this to true when unset stores false as an explicit value. To send true,
            // assign IsNoTips directly.
            set { if (value == (_IsNoTips == null)) _IsNoTips = value ? this.IsNoTips : (bool?)null; }
        }

        /// <summary>
        /// Leaves tag 2 out when IsNoTips was never assigned.
        /// </summary>
        private bool ShouldSerializeIsNoTips()
        { return IsNoTipsSpecified; }
        private void ResetIsNoTips()
        { IsNoTipsSpecified = false; }

        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

#endregion
}
