/*
 * Declares protobuf-net message contracts. Each is a plain data class whose ProtoMember tags map
 * its properties to protobuf field numbers, so the library can encode and decode it; the classes
 * hold no logic of their own. Fields without presence tracking are plain properties that read zero
 * or null when absent. Optional scalars sit in nullable backing fields, and for each one a
 * Specified property, a ShouldSerialize method and a Reset method let callers and the serializer
 * tell an unset field from one set to its default. Repeated fields are lists, some get-only and
 * some settable. Every class keeps an extension store so that fields with tags it does not declare
 * survive a decode and re-encode.
 */
using System;
using System.Collections.Generic;
namespace Shark
{
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SearchFriend_Ret")]
    public partial class GC_SearchFriend_Ret : global::ProtoBuf.IExtensible
    {

        /// <summary>
        /// Get-only backing list, so callers fill it with Add rather than replacing it; a message
        /// built for sending must have its units added to this existing instance. An empty list
        /// writes no field 1 entries at all.
        /// </summary>
        private readonly List<SearchUnit> _SearchUnits = new List<SearchUnit>();
        [global::ProtoBuf.ProtoMember(1, Name = @"SearchUnits", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SearchUnit> SearchUnits
        {
            get
            {
                return _SearchUnits;
            }
        }

        
        /// <summary>
        /// TwosComplement encodes the int as a plain signed varint, so a negative SearchType costs
        /// ten bytes on the wire, whereas zigzag encoding would keep it short. The property has no
        /// presence flag, so zero and absent read the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"SearchType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int SearchType { get; set; }

        /// <summary>
        /// Holder for fields whose tags this class does not declare. It stays null until the
        /// library asks for it with createIfMissing true.
        /// </summary>
        private global::ProtoBuf.IExtension __pbn__extensionData;
        /// <summary>
        /// Explicit IExtensible implementation that passes the field by reference, so the library
        /// helper can create the holder and store it on first need. With createIfMissing false it
        /// can return the still-null holder.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SearchGuild_Ret")]
    public partial class GC_SearchGuild_Ret : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Plain int with no presence flag, so a zero Result cannot be told apart from a missing
        /// field 1.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result { get; set; }

        
        /// <summary>
        /// Unlike SearchUnits, this list has a public setter, so a caller can swap in a different
        /// list. The initializer gives each new instance an empty list to add to.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, Name = @"GuildId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public List<long> GuildId { get; set; } = new List<long>();


        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SelectArtifact_Ret")]
    public partial class GC_SelectArtifact_Ret : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Marked optional but backed by a plain int, so it has no Specified companion. After a
        /// decode where field 1 was absent, Id reads zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id { get; set; }
        
    /// <summary>
    /// The getter returns false both when field 2 arrived as false and when it never arrived;
    /// IsSelectSpecified tells those cases apart. Assigning any value, false included, marks the
    /// field as present.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"IsSelect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsSelect
        {
            get
            {
                return __pbn__IsSelect.GetValueOrDefault();
            }
            set
            {
                __pbn__IsSelect = value;
            }
        }
        public bool IsSelectSpecified
        {
            get
            {
                return __pbn__IsSelect != null;
            }
            set
            {
                // Acts only when the requested flag differs from the current presence. With the
                // field unset, setting true stores the getter's current value, false, so the field
                // becomes present as false. With the field set, setting false clears it to null.
                // Setting true on a field that is already present keeps its value.
                if (value == (__pbn__IsSelect == null)) __pbn__IsSelect = value ? IsSelect : (bool?)null;
            }
        }
        /// <summary>
        /// protobuf-net looks for a method named ShouldSerialize plus the member name and writes
        /// field 2 only when it returns true, so an unset IsSelect is left out of the encoded
        /// bytes.
        /// </summary>
        public bool ShouldSerializeIsSelect()
        {
            return __pbn__IsSelect != null;
        }
        /// <summary>
        /// Returns the field to the unset state. The getter then reads false and IsSelectSpecified
        /// reads false.
        /// </summary>
        public void ResetIsSelect()
        {
            __pbn__IsSelect = null;
        }
        /// <summary>
        /// Null means field 2 is absent; any non-null value, false included, counts as present.
        /// </summary>
        private bool? __pbn__IsSelect;
          private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SelectAvatar")]
    public partial class GC_SelectAvatar : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Same shape as the Id in GC_SelectArtifact_Ret: a plain int with no presence flag,
        /// reading zero when absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id { get; set; }
        
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SelectOldGod_Ret")]
    public partial class GC_SelectOldGod_Ret : global::ProtoBuf.IExtensible
    {

        
        /// <summary>
        /// Declared as field 2, with no property for field 1. An incoming field 1 therefore lands
        /// in the extension store rather than on a property.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"GodId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId { get; set; }

        
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SelectShenShou_Ret")]
    public partial class GC_SelectShenShou_Ret : global::ProtoBuf.IExtensible
    {

        
        /// <summary>
        /// Plain int with no presence flag. IsUnSelect below is the only field here whose absence
        /// can be detected.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id { get; set; }

        
    /// <summary>
    /// Mirrors IsSelect in GC_SelectArtifact_Ret: a nullable backing field whose getter falls back
    /// to false.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"IsUnSelect", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsUnSelect
        {
            get
            {
                return __pbn__IsUnSelect.GetValueOrDefault();
            }
            set
            {
                __pbn__IsUnSelect = value;
            }
        }
        public bool IsUnSelectSpecified
        {
            get
            {
                return __pbn__IsUnSelect != null;
            }
            set
            {
                // Example: with the field unset, assigning IsUnSelectSpecified = true stores false
                // and makes it present. Assigning IsUnSelectSpecified = false afterwards sets it
                // back to null.
                if (value == (__pbn__IsUnSelect == null)) __pbn__IsUnSelect = value ? IsUnSelect : (bool?)null;
            }
        }
        public bool ShouldSerializeIsUnSelect()
        {
            return __pbn__IsUnSelect != null;
        }
        public void ResetIsUnSelect()
        {
            __pbn__IsUnSelect = null;
        }
        private bool? __pbn__IsUnSelect;
          private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SelectStarSkyIndex_Ret")]
    public partial class GC_SelectStarSkyIndex_Ret : global::ProtoBuf.IExtensible
    {

        
        /// <summary>
        /// Plain int, so a missing field 1 and an explicit zero index decode to the same value.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index { get; set; }

        
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SelectTarget_Ret")]
    public partial class GC_SelectTarget_Ret : global::ProtoBuf.IExtensible
    {

        
        /// <summary>
        /// ObjId and HpPercent are plain ints with no presence tracking; each reads zero when its
        /// field is missing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int ObjId { get; set; }

        
        [global::ProtoBuf.ProtoMember(2, Name = @"HpPercent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HpPercent { get; set; }

        /// <summary>
        /// Get-only like SearchUnits, so impact entries are added to this instance in place rather
        /// than assigned as a new list.
        /// </summary>
        private readonly List<SMDImpactData> _ImpactInfo = new List<SMDImpactData>();
        [global::ProtoBuf.ProtoMember(3, Name = @"ImpactInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public List<SMDImpactData> ImpactInfo
        {
            get
            {
                return _ImpactInfo;
            }
        }

        
    /// <summary>
    /// Fields 4 to 6 and 8 to 11 all use the nullable pattern with Specified, ShouldSerialize and
    /// Reset members; field 7 is the exception.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"AwardState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int AwardState
        {
            get
            {
                return __pbn__AwardState.GetValueOrDefault();
            }
            set
            {
                __pbn__AwardState = value;
            }
        }
        public bool AwardStateSpecified
        {
            get
            {
                return __pbn__AwardState != null;
            }
            set
            {
                // Same toggle rule as the other Specified setters: turning it on while unset
                // stores zero, and turning it off clears the field.
                if (value == (__pbn__AwardState == null)) __pbn__AwardState = value ? AwardState : (int?)null;
            }
        }
        public bool ShouldSerializeAwardState()
        {
            return __pbn__AwardState != null;
        }
        public void ResetAwardState()
        {
            __pbn__AwardState = null;
        }
        private int? __pbn__AwardState;
          
    /// <summary>
    /// This Guid is a 64-bit integer field, not System.Guid. GuidSpecified distinguishes an absent
    /// id from a zero one.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"Guid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get
            {
                return __pbn__Guid.GetValueOrDefault();
            }
            set
            {
                __pbn__Guid = value;
            }
        }
        public bool GuidSpecified
        {
            get
            {
                return __pbn__Guid != null;
            }
            set
            {
                if (value == (__pbn__Guid == null)) __pbn__Guid = value ? Guid : (long?)null;
            }
        }
        public bool ShouldSerializeGuid()
        {
            return __pbn__Guid != null;
        }
        public void ResetGuid()
        {
            __pbn__Guid = null;
        }
        private long? __pbn__Guid;
          
    /// <summary>
    /// Getter reads false when field 6 is absent; IsEnemyUserSpecified shows whether the value was
    /// actually sent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"IsEnemyUser", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public bool IsEnemyUser
        {
            get
            {
                return __pbn__IsEnemyUser.GetValueOrDefault();
            }
            set
            {
                __pbn__IsEnemyUser = value;
            }
        }
        public bool IsEnemyUserSpecified
        {
            get
            {
                return __pbn__IsEnemyUser != null;
            }
            set
            {
                if (value == (__pbn__IsEnemyUser == null)) __pbn__IsEnemyUser = value ? IsEnemyUser : (bool?)null;
            }
        }
        public bool ShouldSerializeIsEnemyUser()
        {
            return __pbn__IsEnemyUser != null;
        }
        public void ResetIsEnemyUser()
        {
            __pbn__IsEnemyUser = null;
        }
        private bool? __pbn__IsEnemyUser;
          
    /// <summary>
    /// A plain long despite IsRequired false, so a current HP of zero and a missing field 7 read
    /// the same. By contrast, HpMax below can be checked with HpMaxSpecified.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"CurHp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long CurHp { get; set; }
        
    /// <summary>
    /// 64-bit value held in a nullable long; ResetHpMax drops it so it is not written.
    /// </summary>
    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"HpMax", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long HpMax
        {
            get
            {
                return __pbn__HpMax.GetValueOrDefault();
            }
            set
            {
                __pbn__HpMax = value;
            }
        }
        public bool HpMaxSpecified
        {
            get
            {
                return __pbn__HpMax != null;
            }
            set
            {
                if (value == (__pbn__HpMax == null)) __pbn__HpMax = value ? HpMax : (long?)null;
            }
        }
        public bool ShouldSerializeHpMax()
        {
            return __pbn__HpMax != null;
        }
        public void ResetHpMax()
        {
            __pbn__HpMax = null;
        }
        private long? __pbn__HpMax;
          
    /// <summary>
    /// Nullable int backing, with HeadPeiShiIdSpecified reporting whether field 9 was set.
    /// </summary>
    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"HeadPeiShiId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int HeadPeiShiId
        {
            get
            {
                return __pbn__HeadPeiShiId.GetValueOrDefault();
            }
            set
            {
                __pbn__HeadPeiShiId = value;
            }
        }
        public bool HeadPeiShiIdSpecified
        {
            get
            {
                return __pbn__HeadPeiShiId != null;
            }
            set
            {
                if (value == (__pbn__HeadPeiShiId == null)) __pbn__HeadPeiShiId = value ? HeadPeiShiId : (int?)null;
            }
        }
        public bool ShouldSerializeHeadPeiShiId()
        {
            return __pbn__HeadPeiShiId != null;
        }
        public void ResetHeadPeiShiId()
        {
            __pbn__HeadPeiShiId = null;
        }
        private int? __pbn__HeadPeiShiId;
          
    /// <summary>
    /// Follows the same optional pattern. An unset Sex reads zero, so use SexSpecified before
    /// treating zero as a real value.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Sex
        {
            get
            {
                return __pbn__Sex.GetValueOrDefault();
            }
            set
            {
                __pbn__Sex = value;
            }
        }
        public bool SexSpecified
        {
            get
            {
                return __pbn__Sex != null;
            }
            set
            {
                if (value == (__pbn__Sex == null)) __pbn__Sex = value ? Sex : (int?)null;
            }
        }
        public bool ShouldSerializeSex()
        {
            return __pbn__Sex != null;
        }
        public void ResetSex()
        {
            __pbn__Sex = null;
        }
        private int? __pbn__Sex;
          
    /// <summary>
    /// Last optional field in this class. The getter falls back to zero when field 11 is absent.
    /// </summary>
    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"MenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int MenPai
        {
            get
            {
                return __pbn__MenPai.GetValueOrDefault();
            }
            set
            {
                __pbn__MenPai = value;
            }
        }
        public bool MenPaiSpecified
        {
            get
            {
                return __pbn__MenPai != null;
            }
            set
            {
                if (value == (__pbn__MenPai == null)) __pbn__MenPai = value ? MenPai : (int?)null;
            }
        }
        public bool ShouldSerializeMenPai()
        {
            return __pbn__MenPai != null;
        }
        public void ResetMenPai()
        {
            __pbn__MenPai = null;
        }
        private int? __pbn__MenPai;
          private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SelectTeamShip_Ret")]
    public partial class GC_SelectTeamShip_Ret : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// Plain int with no presence flag, reading zero when field 1 is absent.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"TeamShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int TeamShipId { get; set; }
        
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SendFlower_Ret")]
    public partial class GC_SendFlower_Ret : global::ProtoBuf.IExtensible
    {

        
        /// <summary>
        /// Result, FlowerCount, FlowerId and OtherId are plain values with no presence tracking;
        /// each reads zero when its field is missing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, Name = @"Result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result { get; set; }

        
        [global::ProtoBuf.ProtoMember(2, Name = @"FlowerCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FlowerCount { get; set; }

        
        [global::ProtoBuf.ProtoMember(3, Name = @"FlowerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int FlowerId { get; set; }

        
    /// <summary>
    /// A reference type without a Specified flag or ShouldSerialize method, so absence shows up
    /// only as a null OtherName after decode.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"OtherName", DataFormat = global::ProtoBuf.DataFormat.Default)]
        public string OtherName { get; set; }

        
        [global::ProtoBuf.ProtoMember(5, Name = @"OtherId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public long OtherId { get; set; }

    
        private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
    
    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GC_SendGreetingCard")]
    public partial class GC_SendGreetingCard : global::ProtoBuf.IExtensible
    {
    
        /// <summary>
        /// The only field in this class and it uses the nullable pattern, so a message decoded with
        /// no fields has RetTypeSpecified false and RetType zero.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"RetType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public int RetType
        {
            get
            {
                return __pbn__RetType.GetValueOrDefault();
            }
            set
            {
                __pbn__RetType = value;
            }
        }
        /// <summary>
        /// Reports whether field 1 was set. Its setter follows the same toggle rule as the other
        /// Specified properties.
        /// </summary>
        public bool RetTypeSpecified
        {
            get
            {
                return __pbn__RetType != null;
            }
            set
            {
                if (value == (__pbn__RetType == null)) __pbn__RetType = value ? RetType : (int?)null;
            }
        }
        public bool ShouldSerializeRetType()
        {
            return __pbn__RetType != null;
        }
        public void ResetRetType()
        {
            __pbn__RetType = null;
        }
        private int? __pbn__RetType;
          /// <summary>
          /// Extension store shared by no other member; it is reached only through the explicit
          /// GetExtensionObject below.
          /// </summary>
          private global::ProtoBuf.IExtension __pbn__extensionData;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref __pbn__extensionData, createIfMissing);
    }
}
