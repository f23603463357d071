/*
 * Defines protobuf-net message contracts, each a plain data holder whose properties map to
 * numbered wire fields that the serializer finds through the ProtoMember attributes. Scalar fields
 * marked IsRequired are always written, even at zero or false. Optional scalars sit in nullable
 * backing fields and are written only when set, which their Specified property and ShouldSerialize
 * method report to the serializer. Repeated fields are get-only lists created with the object,
 * which the serializer fills in place when reading. Each class also keeps an extension object that
 * stores wire fields its contract does not declare, so they survive a read followed by a write.
 */
namespace Shark
{
    using System;
    using System.ComponentModel;
    using System.Collections.Generic;
    using System.Xml.Serialization;
    using ProtoBuf;
    
    
    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="GC_SolreLiaBaoGe_Ret")]
    public partial class GC_SolreLiaBaoGe_Ret : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Wire tags follow declaration order, 1 through 5, and only tag 5 is optional, so a
        /// serialized instance always carries tags 1 to 4 even when the ints are zero.
        /// </summary>
        private int _Type;
        
        private int _Param;
        
        private int _Result;
        
        /// <summary>
        /// Starts null and nothing in this class creates an instance, so it stays null until a
        /// caller assigns one or a read fills it from tag 4.
        /// </summary>
        private SMDSolreLiaBaoGeData _SolreLiaBaoGeData;
        
        /// <summary>
        /// Null means unset, which is distinct from false: only a non-null value is written under
        /// tag 5.
        /// </summary>
        private bool? _WinPrize;
        
        /// <summary>
        /// Filled lazily through GetExtensionObject; holds any fields read from the wire whose tags
        /// this contract does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        
        public GC_SolreLiaBaoGe_Ret()
        {
        }
        
        /// <summary>
        /// TwosComplement writes the int as a plain varint, so small non-negative values take one
        /// byte and any negative value takes ten.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired=true, Name="Type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this._Type = value;
            }
        }
        
        [global::ProtoBuf.ProtoMember(2, IsRequired=true, Name="Param", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Param
        {
            get
            {
                return this._Param;
            }
            set
            {
                this._Param = value;
            }
        }
        
        [global::ProtoBuf.ProtoMember(3, IsRequired=true, Name="Result", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Result
        {
            get
            {
                return this._Result;
            }
            set
            {
                this._Result = value;
            }
        }
        
        /// <summary>
        /// DataFormat.Default writes the nested message as a length-delimited entry under tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, IsRequired=true, Name="SolreLiaBaoGeData", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public SMDSolreLiaBaoGeData SolreLiaBaoGeData
        {
            get
            {
                return this._SolreLiaBaoGeData;
            }
            set
            {
                this._SolreLiaBaoGeData = value;
            }
        }
        
        /// <summary>
        /// The public type is bool rather than bool?, so reading an unset field yields false; use
        /// WinPrizeSpecified to tell unset from an explicit false.
        /// </summary>
        [global::ProtoBuf.ProtoMember(5, IsRequired=false, Name="WinPrize", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool WinPrize
        {
            get
            {
                return (this._WinPrize ?? default(bool));
            }
            set
            {
                this._WinPrize = value;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this helper out of XML output and Browsable(false) hides it from
        /// property grids; it only exposes and toggles whether tag 5 is present.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public bool WinPrizeSpecified
        {
            get
            {
                return this._WinPrize != null;
            }
            set
            {
                // Acts only when the request changes presence. Example: with _WinPrize null,
                // setting true stores WinPrize, which is then the default false, so the field
                // becomes present holding false. Setting false on a field holding true clears it
                // to null. Setting true on a field already holding true does nothing and keeps
                // true.
                if ((value == (this._WinPrize == null)))
                {
                    this._WinPrize = (value ? this.WinPrize : ((bool?)(null)));
                }
            }
        }
        
        /// <summary>
        /// protobuf-net finds this method by name and calls it before writing, so tag 5 is skipped
        /// whenever the backing field is null.
        /// </summary>
        private bool ShouldSerializeWinPrize()
        {
            return this.WinPrizeSpecified;
        }
        
        /// <summary>
        /// Found by the same naming convention; it clears presence by setting the backing field to
        /// null, not by storing false.
        /// </summary>
        private void ResetWinPrize()
        {
            this.WinPrizeSpecified = false;
        }
        
        /// <summary>
        /// Explicit interface implementation, so the member stays off the class's public surface.
        /// With createIfMissing false it returns null when no extension object exists yet; with
        /// true it creates one and stores it in the field passed by ref.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="CG_ChangeJob8ComprehendUp_Ask")]
    public partial class CG_ChangeJob8ComprehendUp_Ask : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Pairs a required Type under tag 1 with an optional Id under tag 2, whose absence is
        /// tracked apart from the value zero.
        /// </summary>
        private int _Type;
        
        /// <summary>
        /// Null until assigned; a null value keeps tag 2 out of the serialized message.
        /// </summary>
        private int? _Id;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public CG_ChangeJob8ComprehendUp_Ask()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="Type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this._Type = value;
            }
        }
        
        /// <summary>
        /// Falls back to 0 when unset, so a 0 read from here can mean either an explicit 0 or no
        /// tag 2 at all; check IdSpecified to tell them apart.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=false, Name="Id", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Id
        {
            get
            {
                return (this._Id ?? default(int));
            }
            set
            {
                this._Id = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public bool IdSpecified
        {
            get
            {
                return this._Id != null;
            }
            set
            {
                // Same presence toggle as WinPrizeSpecified: enabling on a null field stores 0,
                // disabling on a set field clears it, and other combinations leave the value
                // alone.
                if ((value == (this._Id == null)))
                {
                    this._Id = (value ? this.Id : ((int?)(null)));
                }
            }
        }
        
        /// <summary>
        /// Consulted by the serializer, so tag 2 is left out while _Id is null.
        /// </summary>
        private bool ShouldSerializeId()
        {
            return this.IdSpecified;
        }
        
        /// <summary>
        /// Resetting clears presence only; a later read of Id still returns 0 through the getter
        /// fallback.
        /// </summary>
        private void ResetId()
        {
            this.IdSpecified = false;
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="GC_ChangeJob8ComprehendUp_Ret")]
    public partial class GC_ChangeJob8ComprehendUp_Ret : global::ProtoBuf.IExtensible
    {
        
        private int _Type;
        
        /// <summary>
        /// Readonly and created with the object, so ComprehendList never returns null. The
        /// serializer appends decoded elements to this same list, so reading into an instance that
        /// already holds items adds to them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _ComprehendList = new global::System.Collections.Generic.List<int>();
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public GC_ChangeJob8ComprehendUp_Ret()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="Type", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Type
        {
            get
            {
                return this._Type;
            }
            set
            {
                this._Type = value;
            }
        }
        
        /// <summary>
        /// No IsPacked is set, so each element goes out as its own tag 2 entry. An empty list
        /// writes nothing, and a reader cannot tell empty from absent.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name="ComprehendList", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> ComprehendList
        {
            // Get-only: callers change the contents through methods such as Add or Clear on the
            // returned list, since there is no setter to swap it.
            get
            {
                return this._ComprehendList;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="CG_GetChangeJob8MissionRewared_Ask")]
    public partial class CG_GetChangeJob8MissionRewared_Ask : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Sole field, under required tag 1, so it is written even when zero.
        /// </summary>
        private int _MissionId;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public CG_GetChangeJob8MissionRewared_Ask()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="MissionId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int MissionId
        {
            get
            {
                return this._MissionId;
            }
            set
            {
                this._MissionId = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="GC_ChangeJob8MissionList_Ret")]
    public partial class GC_ChangeJob8MissionList_Ret : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Each element is written as its own length-delimited tag 1 entry; elements are created by
        /// the serializer while reading, and the list itself is never replaced.
        /// </summary>
        private readonly global::System.Collections.Generic.List<SMDChangeJobEightMissionData> _ChangeJobMissionList = new global::System.Collections.Generic.List<SMDChangeJobEightMissionData>();
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public GC_ChangeJob8MissionList_Ret()
        {
        }
        
        /// <summary>
        /// Being the only field, an instance with an empty list serializes to no bytes apart from
        /// any stored extension fields.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="ChangeJobMissionList", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public global::System.Collections.Generic.List<SMDChangeJobEightMissionData> ChangeJobMissionList
        {
            get
            {
                return this._ChangeJobMissionList;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="GC_SyncChangeJob8Data_Ret")]
    public partial class GC_SyncChangeJob8Data_Ret : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Two independent repeated int fields under tags 1 and 2. Nothing here keeps their lengths
        /// equal, so code that pairs entries by index must check both counts.
        /// </summary>
        private readonly global::System.Collections.Generic.List<int> _BossIdList = new global::System.Collections.Generic.List<int>();
        
        private readonly global::System.Collections.Generic.List<int> _BossStateList = new global::System.Collections.Generic.List<int>();
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public GC_SyncChangeJob8Data_Ret()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, Name="BossIdList", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> BossIdList
        {
            get
            {
                return this._BossIdList;
            }
        }
        
        /// <summary>
        /// Like BossIdList, this list only grows on read; clearing it before reusing an instance
        /// avoids mixing old and new entries.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, Name="BossStateList", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<int> BossStateList
        {
            get
            {
                return this._BossStateList;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="GC_BossAutoPatrol_Ret")]
    public partial class GC_BossAutoPatrol_Ret : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Single required int under tag 1; a default instance still writes BossId as 0.
        /// </summary>
        private int _BossId;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public GC_BossAutoPatrol_Ret()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="BossId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int BossId
        {
            get
            {
                return this._BossId;
            }
            set
            {
                this._BossId = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="GC_SyncOldGodData")]
    public partial class GC_SyncOldGodData : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Nested message under required tag 1; it stays null until assigned or read, because this
        /// class never creates one.
        /// </summary>
        private SMDOldGodData _OldGodData;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public GC_SyncOldGodData()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="OldGodData", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public SMDOldGodData OldGodData
        {
            get
            {
                return this._OldGodData;
            }
            set
            {
                this._OldGodData = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="CG_UnlockOldGod_Ask")]
    public partial class CG_UnlockOldGod_Ask : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Single required int under tag 1.
        /// </summary>
        private int _GodId;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public CG_UnlockOldGod_Ask()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="GodId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId
        {
            get
            {
                return this._GodId;
            }
            set
            {
                this._GodId = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="GC_UnlockOldGod_Ret")]
    public partial class GC_UnlockOldGod_Ret : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Nested message under required tag 1, null until assigned or filled by a read.
        /// </summary>
        private SMDOldGodUnit _GodUnit;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public GC_UnlockOldGod_Ret()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="GodUnit", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public SMDOldGodUnit GodUnit
        {
            get
            {
                return this._GodUnit;
            }
            set
            {
                this._GodUnit = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="CG_SelectOldGod_Ask")]
    public partial class CG_SelectOldGod_Ask : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Carried under tag 1 here, while GC_SelectOldGod_Ret carries its GodId under tag 2.
        /// </summary>
        private int _GodId;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public CG_SelectOldGod_Ask()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="GodId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId
        {
            get
            {
                return this._GodId;
            }
            set
            {
                this._GodId = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="GC_SelectOldGod_Ret")]
    public partial class GC_SelectOldGod_Ret : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Holds the value written under tag 2 below; tag 1 is not declared in this contract.
        /// </summary>
        private int _GodId;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public GC_SelectOldGod_Ret()
        {
        }
        
        /// <summary>
        /// The tag, not the field's position, identifies it on the wire, so a reader of this
        /// message must look for tag 2. A tag 1 entry arriving here is not declared and would go to
        /// the extension object instead.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="GodId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId
        {
            get
            {
                return this._GodId;
            }
            set
            {
                this._GodId = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="CG_EquipOldGod_Ask")]
    public partial class CG_EquipOldGod_Ask : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Required int under tag 1 paired with a required 64-bit Guid under tag 2; both are
        /// written even at zero.
        /// </summary>
        private int _GodId;
        
        private long _Guid;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public CG_EquipOldGod_Ask()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="GodId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId
        {
            get
            {
                return this._GodId;
            }
            set
            {
                this._GodId = value;
            }
        }
        
        /// <summary>
        /// For a long, TwosComplement writes a 64-bit varint, so negative values take ten bytes and
        /// small positive ones take few.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="Guid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get
            {
                return this._Guid;
            }
            set
            {
                this._Guid = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="GC_EquipOldGod_Ret")]
    public partial class GC_EquipOldGod_Ret : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Same field names, types and tags as CG_EquipOldGod_Ask, so bytes written from one can be
        /// read as the other.
        /// </summary>
        private int _GodId;
        
        private long _Guid;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public GC_EquipOldGod_Ret()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="GodId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId
        {
            get
            {
                return this._GodId;
            }
            set
            {
                this._GodId = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="Guid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get
            {
                return this._Guid;
            }
            set
            {
                this._Guid = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="CG_UnEquipOldGod_Ask")]
    public partial class CG_UnEquipOldGod_Ask : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Same layout as the equip messages: int GodId under tag 1 and long Guid under tag 2, both
        /// required.
        /// </summary>
        private int _GodId;
        
        private long _Guid;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public CG_UnEquipOldGod_Ask()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="GodId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId
        {
            get
            {
                return this._GodId;
            }
            set
            {
                this._GodId = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="Guid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get
            {
                return this._Guid;
            }
            set
            {
                this._Guid = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="GC_UnEquipOldGod_Ret")]
    public partial class GC_UnEquipOldGod_Ret : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Mirrors CG_UnEquipOldGod_Ask field for field, tags included.
        /// </summary>
        private int _GodId;
        
        private long _Guid;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public GC_UnEquipOldGod_Ret()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="GodId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId
        {
            get
            {
                return this._GodId;
            }
            set
            {
                this._GodId = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="Guid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get
            {
                return this._Guid;
            }
            set
            {
                this._Guid = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="CG_InlayOldGod_Ask")]
    public partial class CG_InlayOldGod_Ask : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Three required ints under tags 1 to 3, followed by two optional fields, ItemId under tag
        /// 4 and IsBind under tag 5, each with its own presence tracking.
        /// </summary>
        private int _GodId;
        
        private int _Component;
        
        private int _Index;
        
        /// <summary>
        /// Null until assigned, which keeps tag 4 off the wire.
        /// </summary>
        private int? _ItemId;
        
        /// <summary>
        /// Null until assigned, which keeps tag 5 off the wire; false and unset are different
        /// states here.
        /// </summary>
        private bool? _IsBind;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public CG_InlayOldGod_Ask()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="GodId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId
        {
            get
            {
                return this._GodId;
            }
            set
            {
                this._GodId = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="Component", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get
            {
                return this._Component;
            }
            set
            {
                this._Component = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="Index", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get
            {
                return this._Index;
            }
            set
            {
                this._Index = value;
            }
        }
        
        /// <summary>
        /// Returns 0 when unset; ItemIdSpecified tells an explicit 0 from a missing tag 4.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=false, Name="ItemId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int ItemId
        {
            get
            {
                return (this._ItemId ?? default(int));
            }
            set
            {
                this._ItemId = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public bool ItemIdSpecified
        {
            get
            {
                return this._ItemId != null;
            }
            set
            {
                // Enabling presence on a null field stores 0; disabling it on a set field clears
                // it to null; any other combination is a no-op.
                if ((value == (this._ItemId == null)))
                {
                    this._ItemId = (value ? this.ItemId : ((int?)(null)));
                }
            }
        }
        
        /// <summary>
        /// Lets the serializer skip tag 4 while _ItemId is null.
        /// </summary>
        private bool ShouldSerializeItemId()
        {
            return this.ItemIdSpecified;
        }
        
        private void ResetItemId()
        {
            this.ItemIdSpecified = false;
        }
        
        /// <summary>
        /// Returns false when unset; IsBindSpecified tells an explicit false from a missing tag 5.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(5, IsRequired=false, Name="IsBind", DataFormat=global::ProtoBuf.DataFormat.Default)]
        public bool IsBind
        {
            get
            {
                return (this._IsBind ?? default(bool));
            }
            set
            {
                this._IsBind = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.Browsable(false)]
        public bool IsBindSpecified
        {
            get
            {
                return this._IsBind != null;
            }
            set
            {
                // Enabling presence on a null field stores false, since the getter supplies the
                // default; disabling on a set field clears it to null.
                if ((value == (this._IsBind == null)))
                {
                    this._IsBind = (value ? this.IsBind : ((bool?)(null)));
                }
            }
        }
        
        /// <summary>
        /// Lets the serializer skip tag 5 while _IsBind is null.
        /// </summary>
        private bool ShouldSerializeIsBind()
        {
            return this.IsBindSpecified;
        }
        
        /// <summary>
        /// Clears presence by nulling _IsBind; the IsBind getter then returns false again.
        /// </summary>
        private void ResetIsBind()
        {
            this.IsBindSpecified = false;
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="GC_InlayOldGod_Ret")]
    public partial class GC_InlayOldGod_Ret : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Tags 1 to 3 match CG_InlayOldGod_Ask, but tag 4 here is a required long Guid rather than
        /// the request's optional int ItemId, and there is no tag 5.
        /// </summary>
        private int _GodId;
        
        private int _Component;
        
        private int _Index;
        
        private long _Guid;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public GC_InlayOldGod_Ret()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="GodId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId
        {
            get
            {
                return this._GodId;
            }
            set
            {
                this._GodId = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="Component", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get
            {
                return this._Component;
            }
            set
            {
                this._Component = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="Index", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get
            {
                return this._Index;
            }
            set
            {
                this._Index = value;
            }
        }
        
        /// <summary>
        /// As a required field it is written even at 0, so a reader always finds tag 4 in a message
        /// written from this class.
        /// </summary>
        [global::ProtoBuf.ProtoMemberAttribute(4, IsRequired=true, Name="Guid", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public long Guid
        {
            get
            {
                return this._Guid;
            }
            set
            {
                this._Guid = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="CG_UnInlayOldGod_Ask")]
    public partial class CG_UnInlayOldGod_Ask : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Same required tags 1 to 3 as the inlay request, without its optional ItemId and IsBind.
        /// </summary>
        private int _GodId;
        
        private int _Component;
        
        private int _Index;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public CG_UnInlayOldGod_Ask()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="GodId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId
        {
            get
            {
                return this._GodId;
            }
            set
            {
                this._GodId = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="Component", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get
            {
                return this._Component;
            }
            set
            {
                this._Component = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="Index", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get
            {
                return this._Index;
            }
            set
            {
                this._Index = value;
            }
        }
        
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    [global::System.Serializable()]
    [global::ProtoBuf.ProtoContractAttribute(Name="GC_UnInlayOldGod_Ret")]
    public partial class GC_UnInlayOldGod_Ret : global::ProtoBuf.IExtensible
    {
        
        /// <summary>
        /// Same fields and tags as CG_UnInlayOldGod_Ask, so bytes written from one can be read as
        /// the other.
        /// </summary>
        private int _GodId;
        
        private int _Component;
        
        private int _Index;
        
        private global::ProtoBuf.IExtension extensionObject;
        
        public GC_UnInlayOldGod_Ret()
        {
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(1, IsRequired=true, Name="GodId", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int GodId
        {
            get
            {
                return this._GodId;
            }
            set
            {
                this._GodId = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(2, IsRequired=true, Name="Component", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Component
        {
            get
            {
                return this._Component;
            }
            set
            {
                this._Component = value;
            }
        }
        
        [global::ProtoBuf.ProtoMemberAttribute(3, IsRequired=true, Name="Index", DataFormat=global::ProtoBuf.DataFormat.TwosComplement)]
        public int Index
        {
            get
            {
                return this._Index;
            }
            set
            {
                this._Index = value;
            }
        }
        
        /// <summary>
        /// Like every other implementation here, this delegates to protobuf-net's helper, which
        /// works on this instance's own extensionObject field.
        /// </summary>
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return global::ProtoBuf.Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
