/*
 * Declares protobuf-net message contracts in the Shark namespace: plain classes whose properties
 * map to numbered protobuf fields, with no logic beyond get, set and presence tracking. To decode,
 * protobuf-net builds each class through its parameterless constructor, then fills it through
 * property setters or, for lists, through the list getter. Each class keeps the fields it does not
 * know in its own extension store, so they survive a decode followed by a re-encode. Required
 * scalars are written on every encode, even when zero or false. Optional scalars use a nullable
 * backing field and a ...Specified flag, so an absent value and an explicit zero stay distinct.
 */
using ProtoBuf;
using System.Collections.Generic;
using System;

namespace Shark
{
	///<Summary>
	///万古奇宝的任务信息
	///</Summary>
	[global::ProtoBuf.ProtoContract(Name = @"GC_UpdateWanGuData")]
	[global::System.Serializable]
		public class GC_UpdateWanGuData : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// protobuf-net creates the instance through this parameterless constructor before it
		/// applies decoded fields, so a member missing from the payload keeps its initializer
		/// value; here both message members stay null.
		/// </summary>
		public GC_UpdateWanGuData() {}
		
		/// <summary>
		/// Optional, with DefaultValue(null): nothing is written while this is null, and a reader
		/// gets null back when the sender left it out.
		/// </summary>
		private Shark.SMDWanGuQiBaoMissionData _vMissionData = null;
		/// <summary>
		/// Tag 1, not the property name, identifies this member on the wire, so the number must
		/// stay fixed for older and newer peers to agree; the name can change without touching the
		/// encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"vMissionData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Shark.SMDWanGuQiBaoMissionData vMissionData
		{
			get { return _vMissionData; }
			set { _vMissionData = value; }
		}
		/// <summary>
		/// Independent of vMissionData under its own tag 2: either, both or neither may be present,
		/// and null is the only sign of absence.
		/// </summary>
		private Shark.SMDWanGuQiBaoPropData _vPropData = null;
		[global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"vPropData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Shark.SMDWanGuQiBaoPropData vPropData
		{
			get { return _vPropData; }
			set { _vPropData = value; }
		}
		/// <summary>
		/// Starts null and is allocated only when protobuf-net meets unknown tags while reading or
		/// when an extension is requested with createIfMissing true, so a message with no unknown
		/// data carries no store.
		/// </summary>
		private ProtoBuf.IExtension extensionObject;
		/// <summary>
		/// Implemented explicitly, so it is reachable only through IExtensible; passing the field
		/// by ref lets the helper create the store and keep it in this instance. Every class below
		/// repeats this same field-and-method pair unchanged.
		/// </summary>
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///客户端请求战甲挑战
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"CG_RequestZhanJiaChallenge")]
	[global::System.Serializable]
		public class CG_RequestZhanJiaChallenge : global::ProtoBuf.IExtensible
	{
		public CG_RequestZhanJiaChallenge() {}
		
		/// <summary>
		/// Plain bool backing field with no presence tracking: false and "not set" look the same in
		/// memory.
		/// </summary>
		private bool _IsFreeChallenge;
		/// <summary>
		/// IsRequired = true makes protobuf-net write the value even when it is the default, so
		/// false still goes out as a varint 0 under tag 1 instead of being dropped.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"IsFreeChallenge", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool IsFreeChallenge
		{
			get { return _IsFreeChallenge; }
			set { _IsFreeChallenge = value; }
		}
		private int _ChallengeId;
		/// <summary>
		/// TwosComplement writes the int as a plain varint: a ChallengeId of 5 takes one byte after
		/// the tag, while any negative id is sign-extended to 64 bits and takes ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"ChallengeId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChallengeId
		{
			get { return _ChallengeId; }
			set { _ChallengeId = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///客户端购买橙甲物品
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"CG_BuyZhanJiaShop")]
	[global::System.Serializable]
		public class CG_BuyZhanJiaShop : global::ProtoBuf.IExtensible
	{
		public CG_BuyZhanJiaShop() {}
		
		private int _ItemId;
		/// <summary>
		/// Same encoding as ChallengeId above; being required, an ItemId of 0 is still sent.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemId
		{
			get { return _ItemId; }
			set { _ItemId = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///服务端推送战甲商店ID，客户端根据此id刷新商店列表
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"GC_ZhanJiaShopPush")]
	[global::System.Serializable]
		public class GC_ZhanJiaShopPush : global::ProtoBuf.IExtensible
	{
		public GC_ZhanJiaShopPush() {}
		
		private int _ShopId;
		/// <summary>
		/// Required, so a ShopId of 0 is still transmitted; a receiver sees 0 as a real id and
		/// cannot tell it from an unset value.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"ShopId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ShopId
		{
			get { return _ShopId; }
			set { _ShopId = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///客户端请求战甲排名
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"CG_LookZhanJiaRankAsk")]
	[global::System.Serializable]
		public class CG_LookZhanJiaRankAsk : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Has no fields: an encoded instance is an empty body, unless extension data picked up
		/// during a decode is written back out.
		/// </summary>
		public CG_LookZhanJiaRankAsk() {}
		
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///服务器通知GameServer战甲排行
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"LGC_LookZhanJiaRank_Ret")]
	[global::System.Serializable]
		public class LGC_LookZhanJiaRank_Ret : global::ProtoBuf.IExtensible
	{
		public LGC_LookZhanJiaRank_Ret() {}
		
		/// <summary>
		/// Created once with the instance and never replaced: protobuf-net fills a getter-only list
		/// by adding each decoded element to it, in wire order, so the property is never null, and
		/// an empty list writes nothing.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Shark.SMDZhanJiaPlayerData> _PlayerList = new global::System.Collections.Generic.List<Shark.SMDZhanJiaPlayerData>();
		/// <summary>
		/// Repeated field with no IsRequired: each SMDZhanJiaPlayerData goes out as its own tag-1
		/// entry holding a length-prefixed sub-message, one after another, because sub-messages
		/// cannot be packed into a single block.
		/// </summary>
		[global::ProtoBuf.ProtoMember(1, Name=@"PlayerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Shark.SMDZhanJiaPlayerData> PlayerList
		{
			get { return _PlayerList; }
		}
  
		private long _PlayerGuid;
		/// <summary>
		/// 64-bit TwosComplement varint: non-negative values below 128 fit in one byte, larger ones
		/// take more, up to ten bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"PlayerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long PlayerGuid
		{
			get { return _PlayerGuid; }
			set { _PlayerGuid = value; }
		}
		private int _PlayerRankId;
		/// <summary>
		/// Required int under tag 3, written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"PlayerRankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PlayerRankId
		{
			get { return _PlayerRankId; }
			set { _PlayerRankId = value; }
		}
		private string _World;
		/// <summary>
		/// Required string under tag 4, written as a length prefix followed by its UTF-8 bytes.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"World", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string World
		{
			get { return _World; }
			set { _World = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///通知合服中心战甲排行信息
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"GL_UpdateZhanJiaRank")]
	[global::System.Serializable]
		public class GL_UpdateZhanJiaRank : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Every member of this message is required, so each encode writes all tags from 1 to 11
		/// whether or not the caller set them; unset numbers go out as 0.
		/// </summary>
		public GL_UpdateZhanJiaRank() {}
		
		private long _charguid;
		/// <summary>
		/// Tag 1 and the other scalar tags here are fixed on the wire; the lowercase names are used
		/// as they stand and only the numbers matter to the encoding.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"charguid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long charguid
		{
			get { return _charguid; }
			set { _charguid = value; }
		}
		private string _char_name;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"char_name", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string char_name
		{
			get { return _char_name; }
			set { _char_name = value; }
		}
		private int _ChangeJobId;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"ChangeJobId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ChangeJobId
		{
			get { return _ChangeJobId; }
			set { _ChangeJobId = value; }
		}
		private int _MenPai;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"MenPai", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int MenPai
		{
			get { return _MenPai; }
			set { _MenPai = value; }
		}
		private int _VipLvl;
		[global::ProtoBuf.ProtoMemberAttribute(5, IsRequired = true, Name=@"VipLvl", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int VipLvl
		{
			get { return _VipLvl; }
			set { _VipLvl = value; }
		}
		private string _World;
		[global::ProtoBuf.ProtoMemberAttribute(6, IsRequired = true, Name=@"World", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string World
		{
			get { return _World; }
			set { _World = value; }
		}
		private long _PassTime;
		/// <summary>
		/// PassTime and FightPower are longs in TwosComplement, so each costs between one and ten
		/// bytes depending on magnitude; a negative value always takes ten.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(7, IsRequired = true, Name=@"PassTime", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long PassTime
		{
			get { return _PassTime; }
			set { _PassTime = value; }
		}
		private long _FightPower;
		[global::ProtoBuf.ProtoMemberAttribute(8, IsRequired = true, Name=@"FightPower", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long FightPower
		{
			get { return _FightPower; }
			set { _FightPower = value; }
		}
		private int _TowerLevel;
		[global::ProtoBuf.ProtoMemberAttribute(9, IsRequired = true, Name=@"TowerLevel", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int TowerLevel
		{
			get { return _TowerLevel; }
			set { _TowerLevel = value; }
		}
		private Shark.SMDFullUserData _UserData;
		/// <summary>
		/// Tag 10 nests a whole SMDFullUserData as a length-prefixed sub-message, so this message
		/// grows with that object's contents.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(10, IsRequired = true, Name=@"UserData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Shark.SMDFullUserData UserData
		{
			get { return _UserData; }
			set { _UserData = value; }
		}
		private int _Jingjie;
		/// <summary>
		/// Tag 11 follows the nested UserData; tag order, not declaration order, decides how the
		/// fields are keyed on the wire.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(11, IsRequired = true, Name=@"Jingjie", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int Jingjie
		{
			get { return _Jingjie; }
			set { _Jingjie = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///客户端请求战甲排名
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"CGL_LookZhanJiaRank_Ask")]
	[global::System.Serializable]
		public class CGL_LookZhanJiaRank_Ask : global::ProtoBuf.IExtensible
	{
		public CGL_LookZhanJiaRank_Ask() {}
		
		private long _MyPlayerGuid;
		/// <summary>
		/// The caller's own guid, required under tag 1.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"MyPlayerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long MyPlayerGuid
		{
			get { return _MyPlayerGuid; }
			set { _MyPlayerGuid = value; }
		}
		private string _ServerIp;
		/// <summary>
		/// Required string under tag 2, sent as length-prefixed UTF-8 text.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"ServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ServerIp
		{
			get { return _ServerIp; }
			set { _ServerIp = value; }
		}
		/// <summary>
		/// Nullable backing field that records whether TimeTick was set or decoded; null means the
		/// tag was absent.
		/// </summary>
		private long? _TimeTick;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = false, Name=@"TimeTick", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long TimeTick
		{
			// Reads as 0 when absent, so a caller that must tell an absent value from an explicit
			// 0 has to check TimeTickSpecified.
			get { return _TimeTick ?? default(long); }
			set { _TimeTick = value; }
		}
		/// <summary>
		/// Hidden from XmlSerializer output and from property grids; the flag describes TimeTick's
		/// presence and is not a field of its own.
		/// </summary>
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TimeTickSpecified
		{
			get { return _TimeTick != null; }
			// Acts only when the requested state differs from the current one. With _TimeTick
			// null, setting true stores this.TimeTick, which is 0, so a zero is then sent. With
			// _TimeTick at 42, setting false clears it to null and the 42 is lost. Setting true
			// while 42 is held leaves it unchanged.
			set { if (value == (_TimeTick== null)) _TimeTick = value ? this.TimeTick : (long?)null; }
		}
		/// <summary>
		/// protobuf-net finds ShouldSerializeTimeTick and ResetTimeTick by name, so tag 3 is
		/// written only while a value is held; assigning TimeTick, even 0, switches it on.
		/// </summary>
		private bool ShouldSerializeTimeTick() { return TimeTickSpecified; }
		private void ResetTimeTick() { TimeTickSpecified = false; }
		
		private string _World;
		/// <summary>
		/// Required string under tag 4; the optional TimeTick before it does not shift this tag
		/// number.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"World", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string World
		{
			get { return _World; }
			set { _World = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///服务器向客户端反应战甲排行信息
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"GC_LookZhanJiaRank_Ret")]
	[global::System.Serializable]
		public class GC_LookZhanJiaRank_Ret : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Tags 1 to 4 and their types match LGC_LookZhanJiaRank_Ret field for field, so a body
		/// encoded from either class decodes into the other; that holds only while both layouts
		/// change together.
		/// </summary>
		public GC_LookZhanJiaRank_Ret() {}
		
		/// <summary>
		/// Getter-only and pre-created, as in LGC_LookZhanJiaRank_Ret: decoded players are appended
		/// here, and the list is never null.
		/// </summary>
		private readonly global::System.Collections.Generic.List<Shark.SMDZhanJiaPlayerData> _PlayerList = new global::System.Collections.Generic.List<Shark.SMDZhanJiaPlayerData>();
		[global::ProtoBuf.ProtoMember(1, Name=@"PlayerList", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public global::System.Collections.Generic.List<Shark.SMDZhanJiaPlayerData> PlayerList
		{
			get { return _PlayerList; }
		}
  
		private long _PlayerGuid;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"PlayerGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long PlayerGuid
		{
			get { return _PlayerGuid; }
			set { _PlayerGuid = value; }
		}
		private int _PlayerRankId;
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"PlayerRankId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int PlayerRankId
		{
			get { return _PlayerRankId; }
			set { _PlayerRankId = value; }
		}
		private string _World;
		[global::ProtoBuf.ProtoMemberAttribute(4, IsRequired = true, Name=@"World", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string World
		{
			get { return _World; }
			set { _World = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///客户端购买橙甲物品
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"CG_BuyZhanJiaShopSpecial")]
	[global::System.Serializable]
		public class CG_BuyZhanJiaShopSpecial : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// No fields, so the body is empty; only the message itself carries meaning, and extension
		/// data is the only thing it can hold.
		/// </summary>
		public CG_BuyZhanJiaShopSpecial() {}
		
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	/// <summary>
	/// Same layout as GC_BuyZhanJiaJingXiShop: a required bool under tag 1 and a required int under
	/// tag 2, so the bytes of one decode as the other.
	/// </summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"GC_BuyZhanJiaShopSpecial")]
	[global::System.Serializable]
		public class GC_BuyZhanJiaShopSpecial : global::ProtoBuf.IExtensible
	{
		public GC_BuyZhanJiaShopSpecial() {}
		
		private bool _Issuccess;
		/// <summary>
		/// Required, so a failure result (false) is still written alongside ItemId instead of being
		/// omitted.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Issuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool Issuccess
		{
			get { return _Issuccess; }
			set { _Issuccess = value; }
		}
		private int _ItemId;
		/// <summary>
		/// Required int under tag 2, sent whether or not the purchase succeeded.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemId
		{
			get { return _ItemId; }
			set { _ItemId = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///服务器返回玩家购买战甲精细商店，返回是否购买成功
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"GC_BuyZhanJiaJingXiShop")]
	[global::System.Serializable]
		public class GC_BuyZhanJiaJingXiShop : global::ProtoBuf.IExtensible
	{
		public GC_BuyZhanJiaJingXiShop() {}
		
		private bool _Issuccess;
		/// <summary>
		/// Required bool, written as varint 0 or 1 under tag 1 even on failure.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"Issuccess", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public bool Issuccess
		{
			get { return _Issuccess; }
			set { _Issuccess = value; }
		}
		private int _ItemId;
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"ItemId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ItemId
		{
			get { return _ItemId; }
			set { _ItemId = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContractAttribute(Name = @"GC_AddGuild")]
	[global::System.Serializable]
		public class GC_AddGuild : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Carries one optional string and nothing else; an instance with no name set encodes to an
		/// empty body.
		/// </summary>
		public GC_AddGuild() {}
		
		/// <summary>
		/// A null backing field means no name was set or decoded; this is the only state in which
		/// tag 1 is left out.
		/// </summary>
		private string _GuildName;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"GuildName", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string GuildName
		{
			// Never returns null: an absent name reads as an empty string, so test
			// GuildNameSpecified rather than the string to know whether one was sent.
			get { return _GuildName ?? ""; }
			set { _GuildName = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool GuildNameSpecified
		{
			get { return _GuildName != null; }
			// Setting true while null stores this.GuildName, which is the empty string, so an
			// empty name is then written; setting false while a name is held drops it back to
			// null.
			set { if (value == (_GuildName == null)) _GuildName = value ? this.GuildName : null; }
		}
		/// <summary>
		/// Looked up by protobuf-net by name, as for TimeTick: tag 1 is written only while
		/// GuildName holds a non-null string, including an empty one.
		/// </summary>
		private bool ShouldSerializeGuildName() { return GuildNameSpecified; }
		private void ResetGuildName() { GuildNameSpecified = false; }
		
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///客户端关闭战甲精细商店
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"CG_CloseZhanJiaJingXiShop")]
	[global::System.Serializable]
		public class CG_CloseZhanJiaJingXiShop : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Another field-less message whose encoded body is empty.
		/// </summary>
		public CG_CloseZhanJiaJingXiShop() {}
		
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///客户端请求查看天梯信息
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"CG_ZhanJiaLadderData")]
	[global::System.Serializable]
		public class CG_ZhanJiaLadderData : global::ProtoBuf.IExtensible
	{
		public CG_ZhanJiaLadderData() {}
		
		/// <summary>
		/// Optional target guid: null means absent, and the getter then returns 0.
		/// </summary>
		private long? _TargetGuid;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"TargetGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long TargetGuid
		{
			get { return _TargetGuid ?? default(long); }
			set { _TargetGuid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool TargetGuidSpecified
		{
			get { return _TargetGuid != null; }
			// Same transition rule as TimeTickSpecified: turning it on while absent stores 0, and
			// turning it off discards any held guid.
			set { if (value == (_TargetGuid== null)) _TargetGuid = value ? this.TargetGuid : (long?)null; }
		}
		/// <summary>
		/// Keeps tag 1 out of the encoding unless a guid was assigned, so an instance with no guid
		/// set encodes to an empty body.
		/// </summary>
		private bool ShouldSerializeTargetGuid() { return TargetGuidSpecified; }
		private void ResetTargetGuid() { TargetGuidSpecified = false; }
		
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	[global::ProtoBuf.ProtoContractAttribute(Name = @"CGL_RequstZhanJiaCharDetail")]
	[global::System.Serializable]
		public class CGL_RequstZhanJiaCharDetail : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// All three members are required, so every encode carries TargetCharGuid, ServerIp and
		/// MyCharGuid, each under its own tag.
		/// </summary>
		public CGL_RequstZhanJiaCharDetail() {}
		
		private long _TargetCharGuid;
		/// <summary>
		/// Required long under tag 1, written as a TwosComplement varint even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"TargetCharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long TargetCharGuid
		{
			get { return _TargetCharGuid; }
			set { _TargetCharGuid = value; }
		}
		private string _ServerIp;
		/// <summary>
		/// Required string under tag 2, sent as length-prefixed UTF-8 text.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = true, Name=@"ServerIp", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public string ServerIp
		{
			get { return _ServerIp; }
			set { _ServerIp = value; }
		}
		private long _MyCharGuid;
		/// <summary>
		/// Required long under tag 3, written even when 0.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(3, IsRequired = true, Name=@"MyCharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long MyCharGuid
		{
			get { return _MyCharGuid; }
			set { _MyCharGuid = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///服务器返回玩家查看战甲天梯信息
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"LGC_RetZhanJiaCharDetail")]
	[global::System.Serializable]
		public class LGC_RetZhanJiaCharDetail : global::ProtoBuf.IExtensible
	{
		public LGC_RetZhanJiaCharDetail() {}
		
		/// <summary>
		/// Required nested message under tag 1, holding the full SMDFullUserData.
		/// </summary>
		private Shark.SMDFullUserData _CharData;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = true, Name=@"CharData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		public Shark.SMDFullUserData CharData
		{
			get { return _CharData; }
			set { _CharData = value; }
		}
		private long? _MyCharGuid;
		/// <summary>
		/// Optional under tag 2, unlike the required MyCharGuid in CGL_RequstZhanJiaCharDetail;
		/// while absent it reads as 0.
		/// </summary>
		[global::ProtoBuf.ProtoMemberAttribute(2, IsRequired = false, Name=@"MyCharGuid", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public long MyCharGuid
		{
			get { return _MyCharGuid ?? default(long); }
			set { _MyCharGuid = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool MyCharGuidSpecified
		{
			get { return _MyCharGuid != null; }
			// Turning presence on while absent stores 0; turning it off while a guid is held
			// discards the guid.
			set { if (value == (_MyCharGuid== null)) _MyCharGuid = value ? this.MyCharGuid : (long?)null; }
		}
		private bool ShouldSerializeMyCharGuid() { return MyCharGuidSpecified; }
		private void ResetMyCharGuid() { MyCharGuidSpecified = false; }
		
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///显示活动的图片
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"GC_PopUpPrompt")]
	[global::System.Serializable]
		public class GC_PopUpPrompt : global::ProtoBuf.IExtensible
	{
		public GC_PopUpPrompt() {}
		
		/// <summary>
		/// Optional int: null records that no activity id was set or decoded.
		/// </summary>
		private int? _ActivityId;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"ActivityId", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
		public int ActivityId
		{
			// Absent reads as 0, so an explicit ActivityId of 0 differs from a missing one only
			// through ActivityIdSpecified.
			get { return _ActivityId ?? default(int); }
			set { _ActivityId = value; }
		}
		[global::System.Xml.Serialization.XmlIgnore]
		[global::System.ComponentModel.Browsable(false)]
		public bool ActivityIdSpecified
		{
			get { return _ActivityId != null; }
			// Only a change of state has an effect: switching on while absent stores 0, and
			// switching off while a value is held clears it to null.
			set { if (value == (_ActivityId== null)) _ActivityId = value ? this.ActivityId : (int?)null; }
		}
		private bool ShouldSerializeActivityId() { return ActivityIdSpecified; }
		private void ResetActivityId() { ActivityIdSpecified = false; }
		
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///战甲画卷
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"GC_ClearPaintingMiss")]
	[global::System.Serializable]
		public class GC_ClearPaintingMiss : global::ProtoBuf.IExtensible
	{
		public GC_ClearPaintingMiss() {}
		
		/// <summary>
		/// Optional nested message with DefaultValue(null): it is written only when assigned, and
		/// it decodes as null when the sender left it out.
		/// </summary>
		private Shark.SMDZhanJiaPainting _ZhanJiaPaintingData = null;
		[global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"ZhanJiaPaintingData", DataFormat = global::ProtoBuf.DataFormat.Default)]
		[global::System.ComponentModel.DefaultValue(null)]
		public Shark.SMDZhanJiaPainting ZhanJiaPaintingData
		{
			get { return _ZhanJiaPaintingData; }
			set { _ZhanJiaPaintingData = value; }
		}
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///购买某级画卷
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"CG_BuyPaintingLevel")]
	[global::System.Serializable]
		public class CG_BuyPaintingLevel : global::ProtoBuf.IExtensible
	{
		public CG_BuyPaintingLevel() {}
		
		/// <summary>
		/// Optional level: null means absent, and a reader then sees 0 through the getter.
		/// </summary>
		private int? _Level;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			// Enabling presence while absent stores 0, so Level 0 is then sent; disabling it while
			// a level is held clears it to null.
			set { if (value == (_Level== null)) _Level = value ? this.Level : (int?)null; }
		}
		private bool ShouldSerializeLevel() { return LevelSpecified; }
		private void ResetLevel() { LevelSpecified = false; }
		
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
	
	///<Summary>
	///购买某级画卷
	///</Summary>
	[global::ProtoBuf.ProtoContractAttribute(Name = @"GC_BuyPaintingLevel")]
	[global::System.Serializable]
		public class GC_BuyPaintingLevel : global::ProtoBuf.IExtensible
	{
		/// <summary>
		/// Same single optional int under tag 1 as CG_BuyPaintingLevel, so the two classes share
		/// one wire layout.
		/// </summary>
		public GC_BuyPaintingLevel() {}
		
		private int? _Level;
		[global::ProtoBuf.ProtoMemberAttribute(1, IsRequired = false, Name=@"Level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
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
			// Follows the same state-change rule as CG_BuyPaintingLevel's LevelSpecified: it only
			// acts when the requested presence differs from the current one.
			set { if (value == (_Level== null)) _Level = value ? this.Level : (int?)null; }
		}
		private bool ShouldSerializeLevel() { return LevelSpecified; }
		/// <summary>
		/// Clears Level back to absent, after which tag 1 is no longer written.
		/// </summary>
		private void ResetLevel() { LevelSpecified = false; }
		
		private ProtoBuf.IExtension extensionObject;
		global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
			{ return ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}
}
