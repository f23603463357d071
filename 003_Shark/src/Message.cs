using System;
using System.Collections.Generic;
using ProtoBuf;
namespace Shark
{
	/// <summary>
	/// Every field here is required, so all five are written even when they hold 0 or false. The
	/// peer matches fields by the numbers 1 to 5, so changing a number breaks decoding on the other
	/// side, while renaming a C# property does not.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TeamerPosits")]
	public class TeamerPosits : global::ProtoBuf.IExtensible
	{
		private long _UserGuid;
		private bool _IsLeader;
		private int _SceneId;
		private float _X;
		private float _Z;
		private global::ProtoBuf.IExtension extensionObject;

		public TeamerPosits() {}

		/// <summary>
		/// Written as a varint. A negative value always takes 10 bytes on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"UserGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long UserGuid
		{
			get { return _UserGuid; }
			set { _UserGuid = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"IsLeader", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsLeader
		{
			get { return _IsLeader; }
			set { _IsLeader = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"SceneId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SceneId
		{
			get { return _SceneId; }
			set { _SceneId = value; }
		}

		/// <summary>
		/// X and Z are always written as 4 bytes each, whatever their magnitude.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = true, Name = @"X", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float X
		{
			get { return _X; }
			set { _X = value; }
		}

		[global::ProtoBuf.ProtoMember(5, IsRequired = true, Name = @"Z", DataFormat = global::ProtoBuf.DataFormat.FixedSize)]
		public float Z
		{
			get { return _Z; }
			set { _Z = value; }
		}
		/// <summary>
		/// protobuf-net keeps fields this class does not declare in extensionObject and writes them
		/// back on serialize. A message from a peer that knows more fields therefore passes through
		/// here without losing them.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RetTeamerPosits")]
	public class GC_RetTeamerPosits : global::ProtoBuf.IExtensible
	{
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// The list is readonly and has only a getter, so protobuf-net appends into this instance
		/// when reading. Callers add entries rather than assign a new list. An empty list writes
		/// nothing, and the receiver then sees an empty list, never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::Shark.TeamerPosits> _Data = new global::System.Collections.Generic.List<global::Shark.TeamerPosits>();

		public GC_RetTeamerPosits() {}

		[global::ProtoBuf.ProtoMember(1, Name=@"Data", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Shark.TeamerPosits> Data
		{
			get { return _Data; }
		}

		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Only StrContent is required. The three ints are optional and backed by nullable fields, so
	/// an absent value stays distinct from a value of 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_Tips")]
	public class GC_Tips : global::ProtoBuf.IExtensible
	{
		private string _StrContent;
		private int? _ChannelId;
		private int? _TipsType;
		private int? _IntParam1;
		private global::ProtoBuf.IExtension extensionObject;

		public GC_Tips() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"StrContent", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string StrContent
		{
			get { return _StrContent; }
			set { _StrContent = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ChannelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChannelId
		{
			// The getter returns 0 when the field was not received. Check ChannelIdSpecified to
			// tell "absent" from a real 0.
			get { return _ChannelId.GetValueOrDefault(); }
			set { _ChannelId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ChannelIdSpecified
		{
			get { return _ChannelId != null; }
			// The setter acts only when the state changes. Setting true on an absent field stores
			// the getter's default of 0, so 0 is then sent. Setting false clears the field to
			// null. Setting true on a field that is already set keeps its value.
			set { if (value == (_ChannelId == null)) _ChannelId = value ? this.ChannelId : (int?)null; }
		}
		/// <summary>
		/// protobuf-net finds ShouldSerializeX and ResetX by name through reflection, so they may
		/// stay private. Renaming a property means renaming these two methods with it, or the field
		/// is always written.
		/// </summary>
		private bool ShouldSerializeChannelId() { return ChannelIdSpecified; }
		private void ResetChannelId() { ChannelIdSpecified = false; }

		/// <summary>
		/// Same optional pattern as ChannelId: 0 when absent, and presence is tracked by
		/// TipsTypeSpecified.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"TipsType", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TipsType
		{
			get { return _TipsType.GetValueOrDefault(); }
			set { _TipsType = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TipsTypeSpecified
		{
			get { return _TipsType != null; }
			set { if (value == (_TipsType == null)) _TipsType = value ? this.TipsType : (int?)null; }
		}
		private bool ShouldSerializeTipsType() { return TipsTypeSpecified; }
		private void ResetTipsType() { TipsTypeSpecified = false; }

		/// <summary>
		/// Same optional pattern: IntParam1 reads 0 when absent, and IntParam1Specified gives
		/// presence.
		/// </summary>
		[global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"IntParam1", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int IntParam1
		{
			get { return _IntParam1.GetValueOrDefault(); }
			set { _IntParam1 = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool IntParam1Specified
		{
			get { return _IntParam1 != null; }
			set { if (value == (_IntParam1 == null)) _IntParam1 = value ? this.IntParam1 : (int?)null; }
		}
		private bool ShouldSerializeIntParam1() { return IntParam1Specified; }
		private void ResetIntParam1() { IntParam1Specified = false; }
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_MissionTimeOutCheck")]
	public class CG_MissionTimeOutCheck : global::ProtoBuf.IExtensible
	{
		private int _MissionId;
		private global::ProtoBuf.IExtension extensionObject;

		public CG_MissionTimeOutCheck() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MissionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MissionId
		{
			get { return _MissionId; }
			set { _MissionId = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Type is always sent. ItemId and BindMoney are optional and may each be absent, so read their
	/// Specified flags before trusting a 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_TreasureMapRet")]
	public class GC_TreasureMapRet : global::ProtoBuf.IExtensible
	{
		private int _Type;
		private int? _ItemId;
		private long? _BindMoney;
		private global::ProtoBuf.IExtension extensionObject;

		public GC_TreasureMapRet() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Type
		{
			get { return _Type; }
			set { _Type = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemId
		{
			get { return _ItemId.GetValueOrDefault(); }
			set { _ItemId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ItemIdSpecified
		{
			get { return _ItemId != null; }
			set { if (value == (_ItemId == null)) _ItemId = value ? this.ItemId : (int?)null; }
		}
		private bool ShouldSerializeItemId() { return ItemIdSpecified; }
		private void ResetItemId() { ItemIdSpecified = false; }

		/// <summary>
		/// BindMoney is a 64-bit varint. Like the ints, a negative value costs 10 bytes on the
		/// wire.
		/// </summary>
		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"BindMoney", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long BindMoney
		{
			get { return _BindMoney.GetValueOrDefault(); }
			set { _BindMoney = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool BindMoneySpecified
		{
			get { return _BindMoney != null; }
			// Setting true on an absent BindMoney stores 0L and causes it to be sent.
			set { if (value == (_BindMoney == null)) _BindMoney = value ? this.BindMoney : (long?)null; }
		}
		private bool ShouldSerializeBindMoney() { return BindMoneySpecified; }
		private void ResetBindMoney() { BindMoneySpecified = false; }
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_AbandonMission")]
	public class GC_AbandonMission : global::ProtoBuf.IExtensible
	{
		private int _MissionId;
		private global::ProtoBuf.IExtension extensionObject;

		public GC_AbandonMission() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MissionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MissionId
		{
			get { return _MissionId; }
			set { _MissionId = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Id and Group are both required, so a request for Id 0 or Group 0 is still written
	/// explicitly.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_RankListAsk")]
	public class CG_RankListAsk : global::ProtoBuf.IExtensible
	{
		private int _Id;
		private int _Group;
		private global::ProtoBuf.IExtension extensionObject;

		public CG_RankListAsk() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Group
		{
			get { return _Group; }
			set { _Group = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Carries the same Id and Group fields, under the same numbers, as CG_RankListAsk, with the
	/// list added as field 3.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_RankListRet")]
	public class GC_RankListRet : global::ProtoBuf.IExtensible
	{
		private int _Id;
		private int _Group;
		private global::ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Same readonly-list rule as GC_RetTeamerPosits.Data. Fill it with Add, and expect an
		/// empty list rather than null when no entries arrive.
		/// </summary>
		private readonly global::System.Collections.Generic.List<global::Shark.SMDRankUnit> _RankList = new global::System.Collections.Generic.List<global::Shark.SMDRankUnit>();

		public GC_RankListRet() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"Group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Group
		{
			get { return _Group; }
			set { _Group = value; }
		}

		[global::ProtoBuf.ProtoMember(3, Name=@"RankList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<global::Shark.SMDRankUnit> RankList
		{
			get { return _RankList; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_ActiveSceneBuff")]
	public class CG_ActiveSceneBuff : global::ProtoBuf.IExtensible
	{
		private int _SceneBuffId;
		private global::ProtoBuf.IExtension extensionObject;

		public CG_ActiveSceneBuff() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"SceneBuffId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SceneBuffId
		{
			get { return _SceneBuffId; }
			set { _SceneBuffId = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// All three counts are required and are sent even when zero.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_CSprocess")]
	public class GC_CSprocess : global::ProtoBuf.IExtensible
	{
		private int _ProcessId;
		private int _TotalNum;
		private int _CurNum;
		private global::ProtoBuf.IExtension extensionObject;

		public GC_CSprocess() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"ProcessId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ProcessId
		{
			get { return _ProcessId; }
			set { _ProcessId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"TotalNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TotalNum
		{
			get { return _TotalNum; }
			set { _TotalNum = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = true, Name = @"CurNum", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int CurNum
		{
			get { return _CurNum; }
			set { _CurNum = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_CloseCSprocess")]
	public class GC_CloseCSprocess : global::ProtoBuf.IExtensible
	{
		private int _Id;
		private global::ProtoBuf.IExtension extensionObject;

		public GC_CloseCSprocess() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"Id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Id
		{
			get { return _Id; }
			set { _Id = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"CG_MissionAnswerPuzzle")]
	public class CG_MissionAnswerPuzzle : global::ProtoBuf.IExtensible
	{
		private int _MissionId;
		private int _AnswerId;
		private global::ProtoBuf.IExtension extensionObject;

		public CG_MissionAnswerPuzzle() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MissionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MissionId
		{
			get { return _MissionId; }
			set { _MissionId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"AnswerId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int AnswerId
		{
			get { return _AnswerId; }
			set { _AnswerId = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// Field 1 is MissionRoundConfigId and field 2 is MissionId, the reverse of the order in
	/// CG_MissionAnswerPuzzle. Keep the numbers as they are when editing.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ShowPuzzleNext")]
	public class GC_ShowPuzzleNext : global::ProtoBuf.IExtensible
	{
		private int _MissionRoundConfigId;
		private int _MissionId;
		private global::ProtoBuf.IExtension extensionObject;

		public GC_ShowPuzzleNext() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MissionRoundConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MissionRoundConfigId
		{
			get { return _MissionRoundConfigId; }
			set { _MissionRoundConfigId = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"MissionId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MissionId
		{
			get { return _MissionId; }
			set { _MissionId = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ShowPuzzleEnd")]
	public class GC_ShowPuzzleEnd : global::ProtoBuf.IExtensible
	{
		private int _MissionRoundConfigId;
		private global::ProtoBuf.IExtension extensionObject;

		public GC_ShowPuzzleEnd() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"MissionRoundConfigId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MissionRoundConfigId
		{
			get { return _MissionRoundConfigId; }
			set { _MissionRoundConfigId = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	/// <summary>
	/// ChannelId is required here, unlike the optional ChannelId in GC_Tips, so it is always sent,
	/// even as 0.
	/// </summary>
	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_BossCallTheRoll")]
	public class GC_BossCallTheRoll : global::ProtoBuf.IExtensible
	{
		private int _nIdString;
		private int _ChannelId;
		private string _UserName;
		private global::ProtoBuf.IExtension extensionObject;

		public GC_BossCallTheRoll() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"nIdString", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int nIdString
		{
			get { return _nIdString; }
			set { _nIdString = value; }
		}

		[global::ProtoBuf.ProtoMember(2, IsRequired = true, Name = @"ChannelId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChannelId
		{
			get { return _ChannelId; }
			set { _ChannelId = value; }
		}

		[global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"UserName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string UserName
		{
			// Readers never get null. An absent name reads as "", and only UserNameSpecified tells
			// it apart from an empty name that was actually sent.
			get { return _UserName ?? ""; }
			set { _UserName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool UserNameSpecified
		{
			get { return _UserName != null; }
			// Setting true on an absent name stores "" and sends an empty string. Setting false
			// drops the field from the message.
			set { if (value == (_UserName == null)) _UserName = value ? this.UserName : (string)null; }
		}
		private bool ShouldSerializeUserName() { return UserNameSpecified; }
		private void ResetUserName() { UserNameSpecified = false; }
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

	[global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GC_ActiveTeleporter")]
	public class GC_ActiveTeleporter : global::ProtoBuf.IExtensible
	{
		private int _SceneTeleporterId;
		private global::ProtoBuf.IExtension extensionObject;

		public GC_ActiveTeleporter() {}

		[global::ProtoBuf.ProtoMember(1, IsRequired = true, Name = @"SceneTeleporterId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int SceneTeleporterId
		{
			get { return _SceneTeleporterId; }
			set { _SceneTeleporterId = value; }
		}
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
		{ return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
