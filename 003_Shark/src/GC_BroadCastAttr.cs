/*
 * Defines a protobuf-net message with a required object id under tag 1. It also carries optional
 * scalars, id lists, a list of nested messages and one nested message, under tags up to 64. Each
 * optional scalar sits in a nullable backing field, so "never set" and "set to zero or false" stay
 * distinct. Its property reads the value or a default, its Specified flag reports and toggles
 * presence, and its private ShouldSerialize and Reset methods let protobuf-net write only present
 * fields. Lists are read-only and filled in place, and undeclared tags are kept in an extension
 * object so they survive being read and written again.
 */
namespace Shark
{
	using ProtoBuf;
	using System;
	using System.Collections.Generic;
	
	/// <summary>
	/// ProtoContract makes protobuf-net map members by their ProtoMember tag numbers rather than by
	/// name, so renaming a property is harmless but changing or reusing a tag breaks data written
	/// with the old numbering. Serializable additionally marks the type for the runtime's own
	/// serialization.
	/// </summary>
	[global::System.Serializable, ProtoContract(Name=@"GC_BroadCastAttr")]
	public class GC_BroadCastAttr : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A fresh instance has ObjId at 0, no optional field present and every list empty, so
		/// serializing it straight away emits only tag 1 with the value 0.
		/// </summary>
		public GC_BroadCastAttr() {}
		
		/// <summary>
		/// A plain int, not a nullable one: ObjId has no unset state, so 0 cannot be told apart
		/// from never assigned.
		/// </summary>
		private int _ObjId;
		/// <summary>
		/// IsRequired, together with the missing ShouldSerialize gate, makes tag 1 go out on every
		/// write, even when ObjId is 0; its key byte is (1 &lt;&lt; 3) | 0 = 8.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ObjId
		{
			get { return _ObjId; }
			// No validation: any int, negative ones included, is stored and later written.
			set { _ObjId = value; }
		}
		/// <summary>
		/// Null means KillerObjId was never set or was cleared; any assignment through the
		/// property, including 0, makes it present.
		/// </summary>
		private int? _KillerObjId;
		/// <summary>
		/// TwosComplement writes the int as a plain varint: 5 takes one byte and 300 takes two, but
		/// a negative value such as -1 is sign-extended to 64 bits and takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"KillerObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int KillerObjId
		{
			// An absent value reads as 0, so only KillerObjIdSpecified tells "not sent" apart from
			// an explicit 0.
			get { return _KillerObjId ?? default(int); }
			set { _KillerObjId = value; }
		}
		/// <summary>
		/// XmlIgnore keeps the presence flag from becoming its own XML element, and
		/// Browsable(false) hides it from property grids; it mirrors the backing field and holds no
		/// state of its own.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool KillerObjIdSpecified
		{
			// Presence is exactly whether the backing field is non-null.
			get { return _KillerObjId != null; }
			// The test value == (_KillerObjId == null) is true only when the request changes the
			// state. Unset and set to true: the field takes this.KillerObjId, which reads 0, so it
			// becomes present with 0. Holding 7 and set to true: nothing changes and 7 stays. Set
			// to false: it becomes null and the value is lost.
			set { if (value == (_KillerObjId == null)) _KillerObjId = value ? this.KillerObjId : (int?)null; }
		}
		/// <summary>
		/// protobuf-net finds this private method by its ShouldSerialize-plus-member-name pattern
		/// and writes tag 2 only when it returns true, so an unset KillerObjId costs no bytes.
		/// </summary>
		private bool ShouldSerializeKillerObjId() { return KillerObjIdSpecified; }
		/// <summary>
		/// Reset clears presence through the Specified setter, dropping any stored value; the
		/// Reset-plus-member-name pattern is the one the component model and protobuf-net look for.
		/// </summary>
		private void ResetKillerObjId() { KillerObjIdSpecified = false; }
		
		/// <summary>
		/// A nullable bool lets an explicit false be sent and kept apart from "not sent".
		/// </summary>
		private bool? _IsDie;
		/// <summary>
		/// A bool with DataFormat.Default goes out as a one-byte varint of 0 or 1 after its key of
		/// (3 &lt;&lt; 3) | 0 = 24, so IsDie = true costs two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"IsDie", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsDie
		{
			// Absent reads as false, the same as an explicit false; IsDieSpecified is the only way
			// to tell them apart.
			get { return _IsDie ?? default(bool); }
			set { _IsDie = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IsDieSpecified
		{
			get { return _IsDie != null; }
			// Setting IsDieSpecified to true on an unset field stores false, because the getter
			// used on the right-hand side falls back to default(bool).
			set { if (value == (_IsDie == null)) _IsDie = value ? this.IsDie : (bool?)null; }
		}
		private bool ShouldSerializeIsDie() { return IsDieSpecified; }
		private void ResetIsDie() { IsDieSpecified = false; }
		
		private int? _ModleId;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"ModleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ModleId
		{
			// Assigning any int, 0 included, marks ModleId present; only ModleIdSpecified = false
			// or ResetModleId makes it absent again.
			get { return _ModleId ?? default(int); }
			set { _ModleId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ModleIdSpecified
		{
			get { return _ModleId != null; }
			// Toggling presence off and back on does not restore an earlier value: a stored 12
			// becomes null, then 0.
			set { if (value == (_ModleId == null)) _ModleId = value ? this.ModleId : (int?)null; }
		}
		private bool ShouldSerializeModleId() { return ModleIdSpecified; }
		private void ResetModleId() { ModleIdSpecified = false; }
		
		private int? _WeaponId;
		/// <summary>
		/// Tag 5 fits a one-byte key: (5 &lt;&lt; 3) | 0 = 40.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"WeaponId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WeaponId
		{
			get { return _WeaponId ?? default(int); }
			set { _WeaponId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool WeaponIdSpecified
		{
			get { return _WeaponId != null; }
			set { if (value == (_WeaponId == null)) _WeaponId = value ? this.WeaponId : (int?)null; }
		}
		private bool ShouldSerializeWeaponId() { return WeaponIdSpecified; }
		private void ResetWeaponId() { WeaponIdSpecified = false; }
		
		private int? _CampId;
		/// <summary>
		/// CampId is a field of its own, separate from PvpCamp (tag 32) and GroupPointCamp (tag
		/// 60); setting one leaves the others' presence untouched.
		/// </summary>
		[global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"CampId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CampId
		{
			get { return _CampId ?? default(int); }
			set { _CampId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CampIdSpecified
		{
			get { return _CampId != null; }
			set { if (value == (_CampId == null)) _CampId = value ? this.CampId : (int?)null; }
		}
		private bool ShouldSerializeCampId() { return CampIdSpecified; }
		private void ResetCampId() { CampIdSpecified = false; }
		
		private int? _MoveSpeed;
		/// <summary>
		/// No range check is made: any int is stored and written, and under TwosComplement a
		/// negative MoveSpeed costs ten bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"MoveSpeed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MoveSpeed
		{
			get { return _MoveSpeed ?? default(int); }
			set { _MoveSpeed = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MoveSpeedSpecified
		{
			get { return _MoveSpeed != null; }
			set { if (value == (_MoveSpeed == null)) _MoveSpeed = value ? this.MoveSpeed : (int?)null; }
		}
		private bool ShouldSerializeMoveSpeed() { return MoveSpeedSpecified; }
		private void ResetMoveSpeed() { MoveSpeedSpecified = false; }
		
		private int? _CombatState;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"CombatState", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CombatState
		{
			// Reads 0 when unset, so this getter alone cannot tell an absent CombatState from an
			// explicit 0.
			get { return _CombatState ?? default(int); }
			set { _CombatState = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool CombatStateSpecified
		{
			get { return _CombatState != null; }
			set { if (value == (_CombatState == null)) _CombatState = value ? this.CombatState : (int?)null; }
		}
		private bool ShouldSerializeCombatState() { return CombatStateSpecified; }
		private void ResetCombatState() { CombatStateSpecified = false; }
		
		private bool? _IsReLive;
		[global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"IsReLive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsReLive
		{
			// Reads false when absent; assigning false still marks the field present, so it is
			// written as a 0 byte.
			get { return _IsReLive ?? default(bool); }
			set { _IsReLive = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IsReLiveSpecified
		{
			get { return _IsReLive != null; }
			// Setting IsReLiveSpecified to false clears a stored true or false alike; the next
			// read returns false either way.
			set { if (value == (_IsReLive == null)) _IsReLive = value ? this.IsReLive : (bool?)null; }
		}
		private bool ShouldSerializeIsReLive() { return IsReLiveSpecified; }
		private void ResetIsReLive() { IsReLiveSpecified = false; }
		
		private int? _RealmBigLevel;
		/// <summary>
		/// RealmBigLevel and RealmSmallLevel (tag 11) have separate presence flags, so either may
		/// be sent without the other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"RealmBigLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RealmBigLevel
		{
			get { return _RealmBigLevel ?? default(int); }
			set { _RealmBigLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RealmBigLevelSpecified
		{
			get { return _RealmBigLevel != null; }
			set { if (value == (_RealmBigLevel == null)) _RealmBigLevel = value ? this.RealmBigLevel : (int?)null; }
		}
		private bool ShouldSerializeRealmBigLevel() { return RealmBigLevelSpecified; }
		private void ResetRealmBigLevel() { RealmBigLevelSpecified = false; }
		
		private int? _RealmSmallLevel;
		[global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"RealmSmallLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RealmSmallLevel
		{
			// An unset RealmSmallLevel reads 0 even when RealmBigLevel is present; nothing here
			// links the two.
			get { return _RealmSmallLevel ?? default(int); }
			set { _RealmSmallLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RealmSmallLevelSpecified
		{
			get { return _RealmSmallLevel != null; }
			set { if (value == (_RealmSmallLevel == null)) _RealmSmallLevel = value ? this.RealmSmallLevel : (int?)null; }
		}
		private bool ShouldSerializeRealmSmallLevel() { return RealmSmallLevelSpecified; }
		private void ResetRealmSmallLevel() { RealmSmallLevelSpecified = false; }
		
		private int? _WingId;
		[global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"WingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WingId
		{
			// Returns the stored id or 0; nothing in the class checks it against any table.
			get { return _WingId ?? default(int); }
			set { _WingId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool WingIdSpecified
		{
			get { return _WingId != null; }
			set { if (value == (_WingId == null)) _WingId = value ? this.WingId : (int?)null; }
		}
		private bool ShouldSerializeWingId() { return WingIdSpecified; }
		private void ResetWingId() { WingIdSpecified = false; }
		
		private int? _TitleId;
		[global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"TitleId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TitleId
		{
			// Like the other optional ints, assigning the current value again still marks the
			// field present, even when that value is 0.
			get { return _TitleId ?? default(int); }
			set { _TitleId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TitleIdSpecified
		{
			get { return _TitleId != null; }
			set { if (value == (_TitleId == null)) _TitleId = value ? this.TitleId : (int?)null; }
		}
		private bool ShouldSerializeTitleId() { return TitleIdSpecified; }
		private void ResetTitleId() { TitleIdSpecified = false; }
		
		private int? _PoseId;
		[global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"PoseId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PoseId
		{
			// Reads 0 when unset; PoseIdSpecified separates "not sent" from an explicit 0.
			get { return _PoseId ?? default(int); }
			set { _PoseId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PoseIdSpecified
		{
			get { return _PoseId != null; }
			set { if (value == (_PoseId == null)) _PoseId = value ? this.PoseId : (int?)null; }
		}
		private bool ShouldSerializePoseId() { return PoseIdSpecified; }
		private void ResetPoseId() { PoseIdSpecified = false; }
		
		private int? _BindParent;
		/// <summary>
		/// Tag 15 is the last whose key fits one byte: (15 &lt;&lt; 3) | 0 = 120, below 128.
		/// </summary>
		[global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"BindParent", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BindParent
		{
			get { return _BindParent ?? default(int); }
			// Any int is accepted; nothing here checks that BindParent differs from ObjId.
			set { _BindParent = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool BindParentSpecified
		{
			get { return _BindParent != null; }
			set { if (value == (_BindParent == null)) _BindParent = value ? this.BindParent : (int?)null; }
		}
		private bool ShouldSerializeBindParent() { return BindParentSpecified; }
		private void ResetBindParent() { BindParentSpecified = false; }
		
		/// <summary>
		/// A read-only list owned by the instance: callers add or clear items rather than replace
		/// it, and deserializing into an existing instance appends to whatever is already there. An
		/// empty list writes nothing.
		/// </summary>
		private readonly List<int> _AddBindChildren = new List<int>();
		/// <summary>
		/// Tag 16 is the first to need a two-byte key, since (16 &lt;&lt; 3) | 0 = 128 exceeds
		/// seven bits. Without IsPacked, each element is written with its own key, so three ids
		/// cost three keys plus three varints.
		/// </summary>
		[global::ProtoBuf.ProtoMember(16, Name=@"AddBindChildren", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> AddBindChildren
		{
			// The getter always hands back the same list, so any code holding the reference sees
			// every later change.
			get { return _AddBindChildren; }
		}

		/// <summary>
		/// A list separate from AddBindChildren; duplicates are kept as given, and the same id may
		/// appear in both lists, since the class does not reconcile them.
		/// </summary>
		private readonly List<int> _DeleteBindChildrean = new List<int>();
		[global::ProtoBuf.ProtoMember(17, Name=@"DeleteBindChildrean", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> DeleteBindChildrean
		{
			// No setter exists, so clearing goes through Clear on the returned list.
			get { return _DeleteBindChildrean; }
		}
	
		private int? _BindType;
		/// <summary>
		/// BindType is independent of BindParent and both lists; each has its own presence.
		/// </summary>
		[global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"BindType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BindType
		{
			get { return _BindType ?? default(int); }
			set { _BindType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool BindTypeSpecified
		{
			get { return _BindType != null; }
			set { if (value == (_BindType == null)) _BindType = value ? this.BindType : (int?)null; }
		}
		private bool ShouldSerializeBindType() { return BindTypeSpecified; }
		private void ResetBindType() { BindTypeSpecified = false; }
		
		private int? _BianShenId;
		[global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"BianShenId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BianShenId
		{
			// Reads 0 when absent; an explicit 0 is only visible through BianShenIdSpecified.
			get { return _BianShenId ?? default(int); }
			set { _BianShenId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool BianShenIdSpecified
		{
			get { return _BianShenId != null; }
			set { if (value == (_BianShenId == null)) _BianShenId = value ? this.BianShenId : (int?)null; }
		}
		private bool ShouldSerializeBianShenId() { return BianShenIdSpecified; }
		private void ResetBianShenId() { BianShenIdSpecified = false; }
		
		private int? _TeamId;
		[global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"TeamId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TeamId
		{
			// Reads 0 when unset; TeamIdSpecified tells an explicit 0 apart from no value.
			get { return _TeamId ?? default(int); }
			set { _TeamId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TeamIdSpecified
		{
			get { return _TeamId != null; }
			set { if (value == (_TeamId == null)) _TeamId = value ? this.TeamId : (int?)null; }
		}
		private bool ShouldSerializeTeamId() { return TeamIdSpecified; }
		private void ResetTeamId() { TeamIdSpecified = false; }
		
		private int? _SkillExId;
		[global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"SkillExId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SkillExId
		{
			// Assigning through the property always marks SkillExId present; only the Specified
			// setter or ResetSkillExId clears it.
			get { return _SkillExId ?? default(int); }
			set { _SkillExId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SkillExIdSpecified
		{
			get { return _SkillExId != null; }
			set { if (value == (_SkillExId == null)) _SkillExId = value ? this.SkillExId : (int?)null; }
		}
		private bool ShouldSerializeSkillExId() { return SkillExIdSpecified; }
		private void ResetSkillExId() { SkillExIdSpecified = false; }
		
		private int? _SkillTargetId;
		[global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"SkillTargetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SkillTargetId
		{
			// SkillTargetId is unrelated in code to SkillExId: either may be present alone.
			get { return _SkillTargetId ?? default(int); }
			set { _SkillTargetId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SkillTargetIdSpecified
		{
			get { return _SkillTargetId != null; }
			set { if (value == (_SkillTargetId == null)) _SkillTargetId = value ? this.SkillTargetId : (int?)null; }
		}
		private bool ShouldSerializeSkillTargetId() { return SkillTargetIdSpecified; }
		private void ResetSkillTargetId() { SkillTargetIdSpecified = false; }
		
		private bool? _AvatarColorChange;
		/// <summary>
		/// Encoded like the other bools: a key of (23 &lt;&lt; 3) | 0 = 184 takes two bytes, then
		/// one value byte.
		/// </summary>
		[global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"AvatarColorChange", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool AvatarColorChange
		{
			get { return _AvatarColorChange ?? default(bool); }
			set { _AvatarColorChange = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool AvatarColorChangeSpecified
		{
			get { return _AvatarColorChange != null; }
			set { if (value == (_AvatarColorChange == null)) _AvatarColorChange = value ? this.AvatarColorChange : (bool?)null; }
		}
		private bool ShouldSerializeAvatarColorChange() { return AvatarColorChangeSpecified; }
		private void ResetAvatarColorChange() { AvatarColorChangeSpecified = false; }
		
		/// <summary>
		/// Elements are AvatarColorInfo objects written by that type's own contract, each as a
		/// length-prefixed sub-message under its own tag-24 key. The list is read-only, and reading
		/// into an existing instance appends.
		/// </summary>
		private readonly List<AvatarColorInfo> _AvatarColorInfo = new List<AvatarColorInfo>();
		[global::ProtoBuf.ProtoMember(24, Name=@"AvatarColorInfo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public List<AvatarColorInfo> AvatarColorInfo
		{
			// Mutating an element obtained here changes what this message will serialize, since
			// the list holds the objects themselves.
			get { return _AvatarColorInfo; }
		}
	
		private int? _BoardTeamShipId;
		/// <summary>
		/// A present value of 0 still goes out as two bytes: a one-byte key of (25 &lt;&lt; 3) | 0
		/// = 200 needs two bytes, plus a zero byte, so three in all.
		/// </summary>
		[global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"BoardTeamShipId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BoardTeamShipId
		{
			get { return _BoardTeamShipId ?? default(int); }
			set { _BoardTeamShipId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool BoardTeamShipIdSpecified
		{
			get { return _BoardTeamShipId != null; }
			set { if (value == (_BoardTeamShipId == null)) _BoardTeamShipId = value ? this.BoardTeamShipId : (int?)null; }
		}
		private bool ShouldSerializeBoardTeamShipId() { return BoardTeamShipIdSpecified; }
		private void ResetBoardTeamShipId() { BoardTeamShipIdSpecified = false; }

		private int? _PkValue;
		/// <summary>
		/// A signed field with no range check; under TwosComplement, negative values cost ten bytes
		/// and small positive ones one.
		/// </summary>
		[global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"PkValue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PkValue
		{
			get { return _PkValue ?? default(int); }
			set { _PkValue = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PkValueSpecified
		{
			get { return _PkValue != null; }
			set { if (value == (_PkValue == null)) _PkValue = value ? this.PkValue : (int?)null; }
		}
		private bool ShouldSerializePkValue() { return PkValueSpecified; }
		private void ResetPkValue() { PkValueSpecified = false; }
		
		private int? _GroupPointModelId;
		[global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"GroupPointModelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GroupPointModelId
		{
			// Reads 0 when unset; GroupPointModelIdSpecified tells the cases apart.
			get { return _GroupPointModelId ?? default(int); }
			set { _GroupPointModelId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GroupPointModelIdSpecified
		{
			get { return _GroupPointModelId != null; }
			set { if (value == (_GroupPointModelId == null)) _GroupPointModelId = value ? this.GroupPointModelId : (int?)null; }
		}
		private bool ShouldSerializeGroupPointModelId() { return GroupPointModelIdSpecified; }
		private void ResetGroupPointModelId() { GroupPointModelIdSpecified = false; }
		
		private int? _ActiveBloodAwakenId;
		[global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"ActiveBloodAwakenId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ActiveBloodAwakenId
		{
			// Reads 0 when unset; the setter stores any int and marks it present.
			get { return _ActiveBloodAwakenId ?? default(int); }
			set { _ActiveBloodAwakenId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ActiveBloodAwakenIdSpecified
		{
			get { return _ActiveBloodAwakenId != null; }
			set { if (value == (_ActiveBloodAwakenId == null)) _ActiveBloodAwakenId = value ? this.ActiveBloodAwakenId : (int?)null; }
		}
		private bool ShouldSerializeActiveBloodAwakenId() { return ActiveBloodAwakenIdSpecified; }
		private void ResetActiveBloodAwakenId() { ActiveBloodAwakenIdSpecified = false; }
		
		/// <summary>
		/// A nullable long with the same presence rules as the int fields.
		/// </summary>
		private long? _GuildGuid;
		/// <summary>
		/// Encoded as a 64-bit varint: 2^40 needs 41 bits and so takes six bytes, while a negative
		/// value takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"GuildGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long GuildGuid
		{
			get { return _GuildGuid ?? default(long); }
			set { _GuildGuid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GuildGuidSpecified
		{
			get { return _GuildGuid != null; }
			set { if (value == (_GuildGuid == null)) _GuildGuid = value ? this.GuildGuid : (long?)null; }
		}
		private bool ShouldSerializeGuildGuid() { return GuildGuidSpecified; }
		private void ResetGuildGuid() { GuildGuidSpecified = false; }
		
		/// <summary>
		/// A string is already nullable, so null alone marks GuildName absent and no wrapper type
		/// is needed.
		/// </summary>
		private string _GuildName;
		[global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GuildName
		{
			// Returns an empty string instead of null when absent, so callers never receive null
			// from this getter.
			get { return _GuildName ?? ""; }
			// Assigning null clears presence. Assigning any other string, even an empty one, keeps
			// it present: a five-byte UTF-8 name costs a two-byte key ((30 << 3) | 2 = 242), one
			// length byte and five data bytes.
			set { _GuildName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GuildNameSpecified
		{
			get { return _GuildName != null; }
			// Setting the flag to true while null stores the getter's fallback, so GuildName
			// becomes present but empty; setting it to false drops the name.
			set { if (value == (_GuildName == null)) _GuildName = value ? this.GuildName : (string)null; }
		}
		private bool ShouldSerializeGuildName() { return GuildNameSpecified; }
		private void ResetGuildName() { GuildNameSpecified = false; }
		
		private int? _GuildPosition;
		[global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"GuildPosition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GuildPosition
		{
			// Reads 0 when unset; any assignment marks it present.
			get { return _GuildPosition ?? default(int); }
			set { _GuildPosition = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GuildPositionSpecified
		{
			get { return _GuildPosition != null; }
			set { if (value == (_GuildPosition == null)) _GuildPosition = value ? this.GuildPosition : (int?)null; }
		}
		private bool ShouldSerializeGuildPosition() { return GuildPositionSpecified; }
		private void ResetGuildPosition() { GuildPositionSpecified = false; }
		
		private int? _PvpCamp;
		/// <summary>
		/// The key for tag 32 is (32 &lt;&lt; 3) | 0 = 256, two bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"PvpCamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PvpCamp
		{
			get { return _PvpCamp ?? default(int); }
			set { _PvpCamp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PvpCampSpecified
		{
			get { return _PvpCamp != null; }
			set { if (value == (_PvpCamp == null)) _PvpCamp = value ? this.PvpCamp : (int?)null; }
		}
		private bool ShouldSerializePvpCamp() { return PvpCampSpecified; }
		private void ResetPvpCamp() { PvpCampSpecified = false; }
		
		private int? _WorldBossAwardObjId;
		[global::ProtoBuf.ProtoMember(33, IsRequired = false, Name=@"WorldBossAwardObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WorldBossAwardObjId
		{
			// Reads 0 when unset; WorldBossAwardObjIdSpecified separates that from an explicit 0.
			get { return _WorldBossAwardObjId ?? default(int); }
			set { _WorldBossAwardObjId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool WorldBossAwardObjIdSpecified
		{
			get { return _WorldBossAwardObjId != null; }
			set { if (value == (_WorldBossAwardObjId == null)) _WorldBossAwardObjId = value ? this.WorldBossAwardObjId : (int?)null; }
		}
		private bool ShouldSerializeWorldBossAwardObjId() { return WorldBossAwardObjIdSpecified; }
		private void ResetWorldBossAwardObjId() { WorldBossAwardObjIdSpecified = false; }
		
		private int? _ChangeJobLevel;
		[global::ProtoBuf.ProtoMember(34, IsRequired = false, Name=@"ChangeJobLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChangeJobLevel
		{
			// Any int is stored as given; absent reads as 0.
			get { return _ChangeJobLevel ?? default(int); }
			set { _ChangeJobLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ChangeJobLevelSpecified
		{
			get { return _ChangeJobLevel != null; }
			set { if (value == (_ChangeJobLevel == null)) _ChangeJobLevel = value ? this.ChangeJobLevel : (int?)null; }
		}
		private bool ShouldSerializeChangeJobLevel() { return ChangeJobLevelSpecified; }
		private void ResetChangeJobLevel() { ChangeJobLevelSpecified = false; }
		
		private int? _ShowStarSoulId;
		[global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"ShowStarSoulId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ShowStarSoulId
		{
			// Reads 0 when absent; presence is tracked by ShowStarSoulIdSpecified.
			get { return _ShowStarSoulId ?? default(int); }
			set { _ShowStarSoulId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShowStarSoulIdSpecified
		{
			get { return _ShowStarSoulId != null; }
			set { if (value == (_ShowStarSoulId == null)) _ShowStarSoulId = value ? this.ShowStarSoulId : (int?)null; }
		}
		private bool ShouldSerializeShowStarSoulId() { return ShowStarSoulIdSpecified; }
		private void ResetShowStarSoulId() { ShowStarSoulIdSpecified = false; }
		
		private int? _StarCount;
		[global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"StarCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int StarCount
		{
			// No lower bound: a negative StarCount is stored and written like any other value.
			get { return _StarCount ?? default(int); }
			set { _StarCount = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool StarCountSpecified
		{
			get { return _StarCount != null; }
			set { if (value == (_StarCount == null)) _StarCount = value ? this.StarCount : (int?)null; }
		}
		private bool ShouldSerializeStarCount() { return StarCountSpecified; }
		private void ResetStarCount() { StarCountSpecified = false; }
		
		private bool? _IsStun;
		/// <summary>
		/// IsStun, IsJump and IsFrozen are separate bools with their own presence; setting one
		/// changes no other.
		/// </summary>
		[global::ProtoBuf.ProtoMember(37, IsRequired = false, Name=@"IsStun", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsStun
		{
			get { return _IsStun ?? default(bool); }
			set { _IsStun = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IsStunSpecified
		{
			get { return _IsStun != null; }
			set { if (value == (_IsStun == null)) _IsStun = value ? this.IsStun : (bool?)null; }
		}
		private bool ShouldSerializeIsStun() { return IsStunSpecified; }
		private void ResetIsStun() { IsStunSpecified = false; }
		
		private bool? _IsJump;
		[global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"IsJump", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsJump
		{
			// Reads false when absent, the same as an explicit false.
			get { return _IsJump ?? default(bool); }
			set { _IsJump = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IsJumpSpecified
		{
			get { return _IsJump != null; }
			set { if (value == (_IsJump == null)) _IsJump = value ? this.IsJump : (bool?)null; }
		}
		private bool ShouldSerializeIsJump() { return IsJumpSpecified; }
		private void ResetIsJump() { IsJumpSpecified = false; }
		
		private int? _HeadWear;
		[global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"HeadWear", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HeadWear
		{
			// Reads 0 when unset; only HeadWearSpecified shows whether a 0 was sent.
			get { return _HeadWear ?? default(int); }
			set { _HeadWear = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HeadWearSpecified
		{
			get { return _HeadWear != null; }
			set { if (value == (_HeadWear == null)) _HeadWear = value ? this.HeadWear : (int?)null; }
		}
		private bool ShouldSerializeHeadWear() { return HeadWearSpecified; }
		private void ResetHeadWear() { HeadWearSpecified = false; }
		
		private int? _TalkBubbleID;
		[global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"TalkBubbleID", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TalkBubbleID
		{
			// Reads 0 when unset; any assignment marks it present.
			get { return _TalkBubbleID ?? default(int); }
			set { _TalkBubbleID = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TalkBubbleIDSpecified
		{
			get { return _TalkBubbleID != null; }
			set { if (value == (_TalkBubbleID == null)) _TalkBubbleID = value ? this.TalkBubbleID : (int?)null; }
		}
		private bool ShouldSerializeTalkBubbleID() { return TalkBubbleIDSpecified; }
		private void ResetTalkBubbleID() { TalkBubbleIDSpecified = false; }
		
		private int? _XingHunSelectId;
		[global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"XingHunSelectId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int XingHunSelectId
		{
			// Reads 0 when absent; XingHunSelectIdSpecified tells the cases apart.
			get { return _XingHunSelectId ?? default(int); }
			set { _XingHunSelectId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool XingHunSelectIdSpecified
		{
			get { return _XingHunSelectId != null; }
			set { if (value == (_XingHunSelectId == null)) _XingHunSelectId = value ? this.XingHunSelectId : (int?)null; }
		}
		private bool ShouldSerializeXingHunSelectId() { return XingHunSelectIdSpecified; }
		private void ResetXingHunSelectId() { XingHunSelectIdSpecified = false; }
		
		private int? _ChiJiRankId;
		[global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"ChiJiRankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChiJiRankId
		{
			// Reads 0 when unset; the setter accepts any int.
			get { return _ChiJiRankId ?? default(int); }
			set { _ChiJiRankId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ChiJiRankIdSpecified
		{
			get { return _ChiJiRankId != null; }
			set { if (value == (_ChiJiRankId == null)) _ChiJiRankId = value ? this.ChiJiRankId : (int?)null; }
		}
		private bool ShouldSerializeChiJiRankId() { return ChiJiRankIdSpecified; }
		private void ResetChiJiRankId() { ChiJiRankIdSpecified = false; }
		
		private bool? _IsChiJiRuMo;
		[global::ProtoBuf.ProtoMember(43, IsRequired = false, Name=@"IsChiJiRuMo", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsChiJiRuMo
		{
			// Reads false when absent; assigning false still makes the field present and written.
			get { return _IsChiJiRuMo ?? default(bool); }
			set { _IsChiJiRuMo = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IsChiJiRuMoSpecified
		{
			get { return _IsChiJiRuMo != null; }
			set { if (value == (_IsChiJiRuMo == null)) _IsChiJiRuMo = value ? this.IsChiJiRuMo : (bool?)null; }
		}
		private bool ShouldSerializeIsChiJiRuMo() { return IsChiJiRuMoSpecified; }
		private void ResetIsChiJiRuMo() { IsChiJiRuMoSpecified = false; }
		
		private int? _PassiveSkill;
		[global::ProtoBuf.ProtoMember(44, IsRequired = false, Name=@"PassiveSkill", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PassiveSkill
		{
			// A single int field, unlike the repeated lists, so only one value is held at a time.
			get { return _PassiveSkill ?? default(int); }
			set { _PassiveSkill = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool PassiveSkillSpecified
		{
			get { return _PassiveSkill != null; }
			set { if (value == (_PassiveSkill == null)) _PassiveSkill = value ? this.PassiveSkill : (int?)null; }
		}
		private bool ShouldSerializePassiveSkill() { return PassiveSkillSpecified; }
		private void ResetPassiveSkill() { PassiveSkillSpecified = false; }
		
		private int? _ShowCharSouId;
		[global::ProtoBuf.ProtoMember(45, IsRequired = false, Name=@"ShowCharSouId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ShowCharSouId
		{
			// Reads 0 when unset; any assignment marks it present.
			get { return _ShowCharSouId ?? default(int); }
			set { _ShowCharSouId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShowCharSouIdSpecified
		{
			get { return _ShowCharSouId != null; }
			set { if (value == (_ShowCharSouId == null)) _ShowCharSouId = value ? this.ShowCharSouId : (int?)null; }
		}
		private bool ShouldSerializeShowCharSouId() { return ShowCharSouIdSpecified; }
		private void ResetShowCharSouId() { ShowCharSouIdSpecified = false; }
		
		private int? _HairId;
		[global::ProtoBuf.ProtoMember(46, IsRequired = false, Name=@"HairId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int HairId
		{
			// Reads 0 when absent; HairIdSpecified shows whether it was sent.
			get { return _HairId ?? default(int); }
			set { _HairId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool HairIdSpecified
		{
			get { return _HairId != null; }
			set { if (value == (_HairId == null)) _HairId = value ? this.HairId : (int?)null; }
		}
		private bool ShouldSerializeHairId() { return HairIdSpecified; }
		private void ResetHairId() { HairIdSpecified = false; }
		
		private int? _FreeVipLevel;
		[global::ProtoBuf.ProtoMember(47, IsRequired = false, Name=@"FreeVipLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int FreeVipLevel
		{
			// Stored as given, with no range check; absent reads as 0.
			get { return _FreeVipLevel ?? default(int); }
			set { _FreeVipLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool FreeVipLevelSpecified
		{
			get { return _FreeVipLevel != null; }
			set { if (value == (_FreeVipLevel == null)) _FreeVipLevel = value ? this.FreeVipLevel : (int?)null; }
		}
		private bool ShouldSerializeFreeVipLevel() { return FreeVipLevelSpecified; }
		private void ResetFreeVipLevel() { FreeVipLevelSpecified = false; }
		
		private bool? _IsDieAndBlood;
		/// <summary>
		/// The key for tag 48 is (48 &lt;&lt; 3) | 0 = 384, two bytes, then one byte for the bool.
		/// </summary>
		[global::ProtoBuf.ProtoMember(48, IsRequired = false, Name=@"IsDieAndBlood", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsDieAndBlood
		{
			get { return _IsDieAndBlood ?? default(bool); }
			set { _IsDieAndBlood = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IsDieAndBloodSpecified
		{
			get { return _IsDieAndBlood != null; }
			set { if (value == (_IsDieAndBlood == null)) _IsDieAndBlood = value ? this.IsDieAndBlood : (bool?)null; }
		}
		private bool ShouldSerializeIsDieAndBlood() { return IsDieAndBloodSpecified; }
		private void ResetIsDieAndBlood() { IsDieAndBloodSpecified = false; }
		
		private bool? _IsLingGangCD;
		[global::ProtoBuf.ProtoMember(49, IsRequired = false, Name=@"IsLingGangCD", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsLingGangCD
		{
			// Reads false when absent; IsLingGangCDSpecified tells that from an explicit false.
			get { return _IsLingGangCD ?? default(bool); }
			set { _IsLingGangCD = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IsLingGangCDSpecified
		{
			get { return _IsLingGangCD != null; }
			set { if (value == (_IsLingGangCD == null)) _IsLingGangCD = value ? this.IsLingGangCD : (bool?)null; }
		}
		private bool ShouldSerializeIsLingGangCD() { return IsLingGangCDSpecified; }
		private void ResetIsLingGangCD() { IsLingGangCDSpecified = false; }
		
		private int? _LingGangStepLevel;
		[global::ProtoBuf.ProtoMember(50, IsRequired = false, Name=@"LingGangStepLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int LingGangStepLevel
		{
			// Reads 0 when unset; the setter stores any int.
			get { return _LingGangStepLevel ?? default(int); }
			set { _LingGangStepLevel = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool LingGangStepLevelSpecified
		{
			get { return _LingGangStepLevel != null; }
			set { if (value == (_LingGangStepLevel == null)) _LingGangStepLevel = value ? this.LingGangStepLevel : (int?)null; }
		}
		private bool ShouldSerializeLingGangStepLevel() { return LingGangStepLevelSpecified; }
		private void ResetLingGangStepLevel() { LingGangStepLevelSpecified = false; }
		
		/// <summary>
		/// The helper names append the member name exactly as it stands, giving
		/// ShouldSerializebAction and ResetbAction, because the pattern match is on the literal
		/// member name.
		/// </summary>
		private bool? _bAction;
		[global::ProtoBuf.ProtoMember(51, IsRequired = false, Name=@"bAction", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool bAction
		{
			get { return _bAction ?? default(bool); }
			set { _bAction = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool bActionSpecified
		{
			get { return _bAction != null; }
			set { if (value == (_bAction == null)) _bAction = value ? this.bAction : (bool?)null; }
		}
		private bool ShouldSerializebAction() { return bActionSpecified; }
		private void ResetbAction() { bActionSpecified = false; }
		
		private bool? _IsFrozen;
		[global::ProtoBuf.ProtoMember(52, IsRequired = false, Name=@"IsFrozen", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsFrozen
		{
			// Reads false when absent; assigning false marks it present.
			get { return _IsFrozen ?? default(bool); }
			set { _IsFrozen = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IsFrozenSpecified
		{
			get { return _IsFrozen != null; }
			set { if (value == (_IsFrozen == null)) _IsFrozen = value ? this.IsFrozen : (bool?)null; }
		}
		private bool ShouldSerializeIsFrozen() { return IsFrozenSpecified; }
		private void ResetIsFrozen() { IsFrozenSpecified = false; }
		
		private int? _Menpai;
		[global::ProtoBuf.ProtoMember(53, IsRequired = false, Name=@"Menpai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Menpai
		{
			// Reads 0 when unset; MenpaiSpecified separates that from an explicit 0.
			get { return _Menpai ?? default(int); }
			set { _Menpai = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MenpaiSpecified
		{
			get { return _Menpai != null; }
			set { if (value == (_Menpai == null)) _Menpai = value ? this.Menpai : (int?)null; }
		}
		private bool ShouldSerializeMenpai() { return MenpaiSpecified; }
		private void ResetMenpai() { MenpaiSpecified = false; }
		
		private int? _Sex;
		[global::ProtoBuf.ProtoMember(54, IsRequired = false, Name=@"Sex", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Sex
		{
			// Stored as any int, with no check against a fixed set of values; absent reads as 0.
			get { return _Sex ?? default(int); }
			set { _Sex = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SexSpecified
		{
			get { return _Sex != null; }
			set { if (value == (_Sex == null)) _Sex = value ? this.Sex : (int?)null; }
		}
		private bool ShouldSerializeSex() { return SexSpecified; }
		private void ResetSex() { SexSpecified = false; }
		
		/// <summary>
		/// A nested message held by reference with no Specified flag: null means absent, and
		/// nothing is written for tag 55.
		/// </summary>
		private SMDKneadFaceFinalData _KneadFaceFinalData = null;
		/// <summary>
		/// DefaultValue(default(SMDKneadFaceFinalData)) is null, matching the field initializer, so
		/// only a non-null instance is written, as a length-prefixed sub-message after a two-byte
		/// key ((55 &lt;&lt; 3) | 2 = 442).
		/// </summary>
		[global::ProtoBuf.ProtoMember(55, IsRequired = false, Name=@"KneadFaceFinalData", DataFormat = global::ProtoBuf.DataFormat.Default), global::System.ComponentModel.DefaultValue(default(SMDKneadFaceFinalData))]
		public SMDKneadFaceFinalData KneadFaceFinalData
		{
			// Returns the stored object itself, so edits made through it change what this message
			// serializes.
			get { return _KneadFaceFinalData; }
			set { _KneadFaceFinalData = value; }
		}
		
		private bool? _Confinement;
		[global::ProtoBuf.ProtoMember(56, IsRequired = false, Name=@"Confinement", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool Confinement
		{
			// Reads false when absent; ConfinementSpecified tells that from an explicit false.
			get { return _Confinement ?? default(bool); }
			set { _Confinement = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ConfinementSpecified
		{
			get { return _Confinement != null; }
			set { if (value == (_Confinement == null)) _Confinement = value ? this.Confinement : (bool?)null; }
		}
		private bool ShouldSerializeConfinement() { return ConfinementSpecified; }
		private void ResetConfinement() { ConfinementSpecified = false; }
		
		private int? _ShowWarPetId;
		/// <summary>
		/// ShowWarPetId and ShowWarPetGuid (tag 58) have separate presence flags, so either may be
		/// sent alone.
		/// </summary>
		[global::ProtoBuf.ProtoMember(57, IsRequired = false, Name=@"ShowWarPetId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ShowWarPetId
		{
			get { return _ShowWarPetId ?? default(int); }
			set { _ShowWarPetId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShowWarPetIdSpecified
		{
			get { return _ShowWarPetId != null; }
			set { if (value == (_ShowWarPetId == null)) _ShowWarPetId = value ? this.ShowWarPetId : (int?)null; }
		}
		private bool ShouldSerializeShowWarPetId() { return ShowWarPetIdSpecified; }
		private void ResetShowWarPetId() { ShowWarPetIdSpecified = false; }
		
		private long? _ShowWarPetGuid;
		[global::ProtoBuf.ProtoMember(58, IsRequired = false, Name=@"ShowWarPetGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long ShowWarPetGuid
		{
			// Reads 0 when unset; as a 64-bit varint, large or negative values take up to ten
			// bytes.
			get { return _ShowWarPetGuid ?? default(long); }
			set { _ShowWarPetGuid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShowWarPetGuidSpecified
		{
			get { return _ShowWarPetGuid != null; }
			set { if (value == (_ShowWarPetGuid == null)) _ShowWarPetGuid = value ? this.ShowWarPetGuid : (long?)null; }
		}
		private bool ShouldSerializeShowWarPetGuid() { return ShowWarPetGuidSpecified; }
		private void ResetShowWarPetGuid() { ShowWarPetGuidSpecified = false; }
		
		private int? _SubmitType;
		[global::ProtoBuf.ProtoMember(59, IsRequired = false, Name=@"SubmitType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SubmitType
		{
			// Reads 0 when unset; any assignment marks it present.
			get { return _SubmitType ?? default(int); }
			set { _SubmitType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool SubmitTypeSpecified
		{
			get { return _SubmitType != null; }
			set { if (value == (_SubmitType == null)) _SubmitType = value ? this.SubmitType : (int?)null; }
		}
		private bool ShouldSerializeSubmitType() { return SubmitTypeSpecified; }
		private void ResetSubmitType() { SubmitTypeSpecified = false; }
		
		private int? _GroupPointCamp;
		/// <summary>
		/// A camp value distinct from CampId and PvpCamp; each keeps its own presence.
		/// </summary>
		[global::ProtoBuf.ProtoMember(60, IsRequired = false, Name=@"GroupPointCamp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int GroupPointCamp
		{
			get { return _GroupPointCamp ?? default(int); }
			set { _GroupPointCamp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GroupPointCampSpecified
		{
			get { return _GroupPointCamp != null; }
			set { if (value == (_GroupPointCamp == null)) _GroupPointCamp = value ? this.GroupPointCamp : (int?)null; }
		}
		private bool ShouldSerializeGroupPointCamp() { return GroupPointCampSpecified; }
		private void ResetGroupPointCamp() { GroupPointCampSpecified = false; }
		
		private int? _ShenYuFengHaoId;
		[global::ProtoBuf.ProtoMember(61, IsRequired = false, Name=@"ShenYuFengHaoId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ShenYuFengHaoId
		{
			// Reads 0 when absent; ShenYuFengHaoIdSpecified shows whether it was sent.
			get { return _ShenYuFengHaoId ?? default(int); }
			set { _ShenYuFengHaoId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ShenYuFengHaoIdSpecified
		{
			get { return _ShenYuFengHaoId != null; }
			set { if (value == (_ShenYuFengHaoId == null)) _ShenYuFengHaoId = value ? this.ShenYuFengHaoId : (int?)null; }
		}
		private bool ShouldSerializeShenYuFengHaoId() { return ShenYuFengHaoIdSpecified; }
		private void ResetShenYuFengHaoId() { ShenYuFengHaoIdSpecified = false; }
		
		private int? _BloodLongHunId;
		[global::ProtoBuf.ProtoMember(62, IsRequired = false, Name=@"BloodLongHunId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int BloodLongHunId
		{
			// Reads 0 when unset; the setter accepts any int.
			get { return _BloodLongHunId ?? default(int); }
			set { _BloodLongHunId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool BloodLongHunIdSpecified
		{
			get { return _BloodLongHunId != null; }
			set { if (value == (_BloodLongHunId == null)) _BloodLongHunId = value ? this.BloodLongHunId : (int?)null; }
		}
		private bool ShouldSerializeBloodLongHunId() { return BloodLongHunIdSpecified; }
		private void ResetBloodLongHunId() { BloodLongHunIdSpecified = false; }
		
		private int? _RuleAura;
		[global::ProtoBuf.ProtoMember(63, IsRequired = false, Name=@"RuleAura", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int RuleAura
		{
			// Reads 0 when absent; RuleAuraSpecified tells that from an explicit 0.
			get { return _RuleAura ?? default(int); }
			set { _RuleAura = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool RuleAuraSpecified
		{
			get { return _RuleAura != null; }
			set { if (value == (_RuleAura == null)) _RuleAura = value ? this.RuleAura : (int?)null; }
		}
		private bool ShouldSerializeRuleAura() { return RuleAuraSpecified; }
		private void ResetRuleAura() { RuleAuraSpecified = false; }
		
		/// <summary>
		/// A read-only, unpacked list like the others: an empty list writes nothing, and each
		/// element adds its own key.
		/// </summary>
		private readonly List<int> _LingJiang = new List<int>();
		/// <summary>
		/// Tag 64 gives a key of (64 &lt;&lt; 3) | 0 = 512, still two bytes; keys stay at two bytes
		/// up to tag 2047.
		/// </summary>
		[global::ProtoBuf.ProtoMember(64, Name=@"LingJiang", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public List<int> LingJiang
		{
			get { return _LingJiang; }
		}
	
		/// <summary>
		/// Stays null until an undeclared tag is met or extension data is requested with creation
		/// allowed; it holds those fields so they can be written back out.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so it is reached only through IExtensible. protobuf-net calls it
		/// with createIfMissing true to stash unknown fields while reading, and with false while
		/// writing to replay them; Extensible.GetExtensionObject creates the store on demand
		/// through the ref parameter.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
}
