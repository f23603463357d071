/*
 * Defines protobuf-net message contracts, each a plain data holder that the serializer reads and
 * writes through its attributed properties; none of the types calls another, and only
 * GC_UpdateWingUnit nests a further message, an SMDWingUnit. Every member is identified on the
 * wire by its ProtoMember number, so renumbering or reusing a number breaks agreement with any
 * peer that decodes the same messages. Required members are plain fields that are always written.
 * Optional members sit in nullable fields, with a Specified flag that decides whether they are
 * written. Repeated members are read-only lists that the serializer fills in place. Each type also
 * keeps an extension object where protobuf-net can hold fields it does not recognize.
 */
namespace Shark
{
	/// <summary>
	/// 切场景后选择原地复活
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ReLiveByChangeScene")]
	public class GC_ReLiveByChangeScene : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Null means the field was never set or was reset; the getter below maps that to false, so
		/// IsReLive alone cannot tell a sent false from a field that was not sent.
		/// </summary>
		private bool? _IsReLive;
		/// <summary>
		/// IsRequired = false lets a message be valid without this field; ShouldSerializeIsReLive,
		/// not the value itself, decides whether it is written.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"IsReLive", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsReLive
		{
			get { return _IsReLive ?? default(bool); }
			set { _IsReLive = value; }
		}
		/// <summary>
		/// Browsable(false) hides this presence flag from property grids, and XmlIgnore keeps it
		/// from being written as an XML element of its own.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool IsReLiveSpecified
		{
            get { return _IsReLive != null; }
			// The state changes only when the requested flag differs from the current one. Setting
			// true on a null field stores the getter's current value, false here, so IsReLive is
			// then written as false. Setting false on a set field clears it to null. Setting true
			// when already set, or false when already null, does nothing and keeps the stored
			// value.
			set { if (value == (_IsReLive == null)) _IsReLive = value ? IsReLive : (bool?)null; }
		}
		/// <summary>
		/// protobuf-net looks up ShouldSerialize plus the member name and calls it before writing,
		/// so the field goes on the wire only while the nullable holds a value; assigning IsReLive,
		/// even to false, turns that on.
		/// </summary>
		private bool ShouldSerializeIsReLive() { return IsReLiveSpecified; }
		/// <summary>
		/// Follows the System.ComponentModel Reset naming convention and clears the field through
		/// the Specified setter, which sets the nullable back to null.
		/// </summary>
		private void ResetIsReLive() { IsReLiveSpecified = false; }



		/// <summary>
		/// Starts null; protobuf-net fills it through GetExtensionObject when decoding meets field
		/// numbers this contract does not declare, so that data stays attached to the instance.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// An explicit interface implementation, so it is reachable only through an IExtensible
		/// reference; with createIfMissing false it can return null when no extension data exists.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 攻城战结束
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_GuildDefenceBattleEnd")]
	public class GC_GuildDefenceBattleEnd : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Required members like this one are plain value fields: they start at 0 and are always
		/// written, zero included, because no ShouldSerialize method filters them.
		/// </summary>
		private int _Point;
		/// <summary>
		/// TwosComplement is ordinary varint encoding: small non-negative values take one byte,
		/// while a negative int is sign-extended and takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Point
		{
			get { return _Point; }
			set { _Point = value; }
		}
		/// <summary>
		/// AddExp and RewardExp are 64-bit, so values beyond int range keep their full width
		/// through the same varint encoding.
		/// </summary>
		private long _AddExp;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AddExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long AddExp
		{
			get { return _AddExp; }
			set { _AddExp = value; }
		}
		private long _RewardExp;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"RewardExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long RewardExp
		{
			get { return _RewardExp; }
			set { _RewardExp = value; }
		}
		private int _KillCount;
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name=@"KillCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int KillCount
		{
			get { return _KillCount; }
			set { _KillCount = value; }
		}
		/// <summary>
		/// Readonly and getter-only, so callers add to this list rather than replace it.
		/// protobuf-net appends decoded elements to the existing instance, so merging a second
		/// message into the same object accumulates items from both.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _ItemId = new global::System.Collections.Generic.List<int>();
		/// <summary>
		/// No IsPacked setting, so each element is written as its own tagged field 5; an empty list
		/// writes nothing and decodes back as an empty list, not null.
		/// </summary>
		[global::ProtoBuf.ProtoMember(5, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> ItemId
		{
			get { return _ItemId; }
		}
  
		/// <summary>
		/// Nothing in this class makes this list and ItemId the same length, so code that pairs
		/// them by index must check both counts.
		/// </summary>
		private readonly global::System.Collections.Generic.List<int> _ItemCount = new global::System.Collections.Generic.List<int>();
		[global::ProtoBuf.ProtoMember(6, Name=@"ItemCount", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public global::System.Collections.Generic.List<int> ItemCount
		{
			get { return _ItemCount; }
		}
  
		/// <summary>
		/// Optional 64-bit value that uses the same null-means-absent scheme as the other nullable
		/// fields; reading it while absent yields 0.
		/// </summary>
		private long? _AddYuanShenExp;
		[global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"AddYuanShenExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long AddYuanShenExp
		{
			get { return _AddYuanShenExp ?? default(long); }
			set { _AddYuanShenExp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool AddYuanShenExpSpecified
		{
            get { return _AddYuanShenExp != null; }
			// Example: on a fresh instance, setting this to true stores 0L, and field 7 is then
			// serialized as 0; setting it back to false drops the field again.
			set { if (value == (_AddYuanShenExp == null)) _AddYuanShenExp = value ? AddYuanShenExp : (long?)null; }
		}
		private bool ShouldSerializeAddYuanShenExp() { return AddYuanShenExpSpecified; }
		private void ResetAddYuanShenExp() { AddYuanShenExpSpecified = false; }

		/// <summary>
		/// Independent of AddYuanShenExp: either optional field may be present without the other.
		/// </summary>
		private long? _RewardYuanShenExp;
		[global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"RewardYuanShenExp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long RewardYuanShenExp
		{
			get { return _RewardYuanShenExp ?? default(long); }
			set { _RewardYuanShenExp = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool RewardYuanShenExpSpecified
		{
            get { return _RewardYuanShenExp != null; }
			set { if (value == (_RewardYuanShenExp == null)) _RewardYuanShenExp = value ? RewardYuanShenExp : (long?)null; }
		}
		private bool ShouldSerializeRewardYuanShenExp() { return RewardYuanShenExpSpecified; }
		private void ResetRewardYuanShenExp() { RewardYuanShenExpSpecified = false; }



		/// <summary>
		/// Each class, and each instance, has its own extension slot; unknown data decoded into one
		/// object is not shared with any other.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	
	/// <summary>
	/// 跳过引导任务
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_MissionSkip")]
	public class CG_MissionSkip : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Both members are required, so a default-constructed instance still serializes MissionId
		/// 0 and Index 0 rather than leaving them out.
		/// </summary>
		private int _MissionId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"MissionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MissionId
		{
			get { return _MissionId; }
			set { _MissionId = value; }
		}
		private int _Index;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"Index", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Index
		{
			get { return _Index; }
			set { _Index = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	
	/// <summary>
	///装备分解
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_EquipDecompose_Ask")]
	public class CG_EquipDecompose_Ask : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A long, so identifiers above int range keep their full value through the varint
		/// encoding.
		/// </summary>
		private long _EquipGuid;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"EquipGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long EquipGuid
		{
			get { return _EquipGuid; }
			set { _EquipGuid = value; }
		}
		/// <summary>
		/// A bool with DataFormat.Default is written as a varint 0 or 1; because the member is
		/// required, false is still sent.
		/// </summary>
		private bool _IsHight;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsHight", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsHight
		{
			get { return _IsHight; }
			set { _IsHight = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// 飞行模式检测
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_FlyCollision_Ask")]
	public class CG_FlyCollision_Ask : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// FixedSize writes each coordinate as a 4-byte IEEE float, so precision is whatever a
		/// float holds, and encoding adds no further rounding.
		/// </summary>
		private float _posX;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"posX", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float posX
		{
			get { return _posX; }
			set { _posX = value; }
		}
		/// <summary>
		/// Field numbers run X=1, Z=2, Y=3, not in axis order; peers match by number, so swapping
		/// them would exchange the Y and Z values.
		/// </summary>
		private float _posZ;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"posZ", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float posZ
		{
			get { return _posZ; }
			set { _posZ = value; }
		}
		private float _posY;
		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"posY", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float posY
		{
			get { return _posY; }
			set { _posY = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// 活力兑换
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_VitalityExchange")]
	public class CG_VitalityExchange : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Type is required; the two members below are optional, and each can be sent or left out
		/// on its own.
		/// </summary>
		private int _Type;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}
		/// <summary>
		/// When absent the getter returns 0, so a receiver that must tell a consumed value of zero
		/// from a missing value has to check VitalityConsumedSpecified.
		/// </summary>
		private int? _VitalityConsumed;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"VitalityConsumed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int VitalityConsumed
		{
			get { return _VitalityConsumed ?? default(int); }
			set { _VitalityConsumed = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool VitalityConsumedSpecified
		{
            get { return _VitalityConsumed != null; }
			set { if (value == (_VitalityConsumed == null)) _VitalityConsumed = value ? VitalityConsumed : (int?)null; }
		}
		private bool ShouldSerializeVitalityConsumed() { return VitalityConsumedSpecified; }
		private void ResetVitalityConsumed() { VitalityConsumedSpecified = false; }

		private int? _Param;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Param", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Param
		{
			get { return _Param ?? default(int); }
			set { _Param = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool ParamSpecified
		{
            get { return _Param != null; }
			// Turning this flag on for an unset Param stores 0 and sends it; turning it off
			// discards whatever value was held.
			set { if (value == (_Param == null)) _Param = value ? Param : (int?)null; }
		}
		private bool ShouldSerializeParam() { return ParamSpecified; }
		private void ResetParam() { ParamSpecified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// G->C 推送魂印单位可见信息
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_UpdateWingUnit")]
	public class GC_UpdateWingUnit : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// A nested message held by reference and encoded as a length-delimited submessage under
		/// field 1; it starts null, and nothing in this class creates one.
		/// </summary>
		private SMDWingUnit _WingUnit;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"WingUnit", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public SMDWingUnit WingUnit
		{
			get { return _WingUnit; }
			set { _WingUnit = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// G->C 推送删除魂印单位可见信息
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_DelWingUnit")]
	public class GC_DelWingUnit : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The whole message is one required varint field.
		/// </summary>
		private int _WingId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"WingId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int WingId
		{
			get { return _WingId; }
			set { _WingId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// G->C 推送飞行模式检测结果
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_FlyStateResult")]
	public class GC_FlyStateResult : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Two independent required flags, so any of the four combinations of Result and IsFlying
		/// can appear on the wire.
		/// </summary>
		private bool _Result;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool Result
		{
			get { return _Result; }
			set { _Result = value; }
		}
		private bool _IsFlying;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"IsFlying", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsFlying
		{
			get { return _IsFlying; }
			set { _IsFlying = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_SelectAvatar")]
	public class GC_SelectAvatar : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// The only member, and a required one, so an instance always encodes Id, even when it is
		/// 0.
		/// </summary>
		private int _Id;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// 让怪物播放动画
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_MonsterPlayAnima")]
	public class GC_MonsterPlayAnima : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// ObjId and AnimaId are independent required ints; nothing here checks what either value
		/// refers to.
		/// </summary>
		private int _ObjId;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ObjId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ObjId
		{
			get { return _ObjId; }
			set { _ObjId = value; }
		}
		private int _AnimaId;
		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"AnimaId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AnimaId
		{
			get { return _AnimaId; }
			set { _AnimaId = value; }
		}
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// 显示确认UI
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ShowConfirmUI")]
	public class GC_ShowConfirmUI : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// ConfirmType is the one required member; Param1 to Param3 are optional, each with its own
		/// presence flag, so any subset of them can be sent.
		/// </summary>
		private int _ConfirmType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ConfirmType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ConfirmType
		{
			get { return _ConfirmType; }
			set { _ConfirmType = value; }
		}
		private int? _Param1;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Param1
		{
			get { return _Param1 ?? default(int); }
			set { _Param1 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool Param1Specified
		{
            get { return _Param1 != null; }
			// As with the other optional fields, setting this flag to true when it is already true
			// keeps the stored value; only a change of state assigns.
			set { if (value == (_Param1 == null)) _Param1 = value ? Param1 : (int?)null; }
		}
		private bool ShouldSerializeParam1() { return Param1Specified; }
		private void ResetParam1() { Param1Specified = false; }

		private int? _Param2;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Param2
		{
			get { return _Param2 ?? default(int); }
			set { _Param2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool Param2Specified
		{
            get { return _Param2 != null; }
			set { if (value == (_Param2 == null)) _Param2 = value ? Param2 : (int?)null; }
		}
		private bool ShouldSerializeParam2() { return Param2Specified; }
		private void ResetParam2() { Param2Specified = false; }

		private int? _Param3;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Param3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Param3
		{
			get { return _Param3 ?? default(int); }
			set { _Param3 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool Param3Specified
		{
            get { return _Param3 != null; }
			set { if (value == (_Param3 == null)) _Param3 = value ? Param3 : (int?)null; }
		}
		private bool ShouldSerializeParam3() { return Param3Specified; }
		private void ResetParam3() { Param3Specified = false; }

		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// 确认操作
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ComfirmOperation")]
	public class CG_ComfirmOperation : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same member layout and field numbers as GC_ShowConfirmUI: ConfirmType at 1 and Param1 to
		/// Param3 at 2 to 4, so copying member by member between the two keeps each value at the
		/// same number.
		/// </summary>
		private int _ConfirmType;
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"ConfirmType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ConfirmType
		{
			get { return _ConfirmType; }
			set { _ConfirmType = value; }
		}
		private int? _Param1;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"Param1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Param1
		{
			get { return _Param1 ?? default(int); }
			set { _Param1 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool Param1Specified
		{
            get { return _Param1 != null; }
			set { if (value == (_Param1 == null)) _Param1 = value ? Param1 : (int?)null; }
		}
		private bool ShouldSerializeParam1() { return Param1Specified; }
		private void ResetParam1() { Param1Specified = false; }

		private int? _Param2;
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"Param2", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Param2
		{
			get { return _Param2 ?? default(int); }
			set { _Param2 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool Param2Specified
		{
            get { return _Param2 != null; }
			set { if (value == (_Param2 == null)) _Param2 = value ? Param2 : (int?)null; }
		}
		private bool ShouldSerializeParam2() { return Param2Specified; }
		private void ResetParam2() { Param2Specified = false; }

		/// <summary>
		/// Param3 stays absent until it is assigned or flagged; a reader that skips Param3Specified
		/// sees 0 both for an absent field and for a field that was sent as 0.
		/// </summary>
		private int? _Param3;
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"Param3", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Param3
		{
			get { return _Param3 ?? default(int); }
			set { _Param3 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
        [global::System.ComponentModel.Browsable(false)]
		public bool Param3Specified
		{
            get { return _Param3 != null; }
			set { if (value == (_Param3 == null)) _Param3 = value ? Param3 : (int?)null; }
		}
		private bool ShouldSerializeParam3() { return Param3Specified; }
		private void ResetParam3() { Param3Specified = false; }

		/// <summary>
		/// As in every type here, this slot is lazily created by the shared Extensible helper and
		/// exists only to hold undeclared fields of this message.
		/// </summary>
		private global::ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
