/*
 * Declares the protobuf-net messages for PVP play. They cover enrolling in, matching for and
 * cancelling a match, a match-state push, rank data, battle results, reward claims, an end flag
 * and a chat message. The enroll, match and cancel asks each carry an SMDPvpMatchData object. The
 * match reply returns two of these, one for the player's own side and one for the opponent, each
 * with its own lists of model ids and names. Most replies lead with an int Result. Every class
 * stores each tag in a private field, keeps repeated tags in read-only lists created with the
 * object, and holds an extension object for tags it does not declare.
 */
using System;
using System.Collections.Generic;
using global::ProtoBuf;

namespace Shark
{

[Serializable, ProtoContract(Name=@"GC_PvpEnd")]
public class GC_PvpEnd : IExtensible
{
	private bool _end;
	/// <summary>
	/// A bool with DataFormat.Default is a varint of 0 or 1. Because it is required, end=false is
	/// still written explicitly rather than left out.
	/// </summary>
	[ProtoMember(1, IsRequired = true, Name=@"end", DataFormat = DataFormat.Default)]
	public bool end
	{
		get { return _end; }
		set { _end = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

/// <summary>
/// 锦标赛
/// </summary>
[Serializable, ProtoContract(Name=@"CG_PvpEnroll")]
public class CG_PvpEnroll : IExtensible
{
	/// <summary>
	/// DataFormat.Default on a class-typed member writes it as an embedded, length-delimited
	/// message. The field starts null until assigned or decoded.
	/// </summary>
	private SMDPvpMatchData _PvpMatchData;
	[ProtoMember(1, IsRequired = true, Name=@"PvpMatchData", DataFormat = DataFormat.Default)]
	public SMDPvpMatchData PvpMatchData
	{
		get { return _PvpMatchData; }
		set { _PvpMatchData = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"GC_PvpEnroll_Ret")]
public class GC_PvpEnroll_Ret : IExtensible
{
	private int _Result;
	[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
	public int Result
	{
		get { return _Result; }
		set { _Result = value; }
	}
	/// <summary>
	/// Zero or more reasons under tag 2. When none are sent, the list decodes as empty instead of
	/// null, because it exists from construction.
	/// </summary>
	private readonly List<SMDPvpFailureReason> _Reasons = new List<SMDPvpFailureReason>();
	[ProtoMember(2, Name=@"Reasons", DataFormat = DataFormat.Default)]
	public List<SMDPvpFailureReason> Reasons
	{
		get { return _Reasons; }
	}
  
	/// <summary>
	/// PvpType sits at tag 3, after the list, so a decoder reads it by tag, wherever it falls in
	/// the stream.
	/// </summary>
	private int _PvpType;
	[ProtoMember(3, IsRequired = true, Name=@"PvpType", DataFormat = DataFormat.TwosComplement)]
	public int PvpType
	{
		get { return _PvpType; }
		set { _PvpType = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}


/// <summary>
/// 比赛匹配
/// </summary>
[Serializable, ProtoContract(Name=@"CG_PvpMatch")]
public class CG_PvpMatch : IExtensible
{
	private SMDPvpMatchData _PvpMatchData;
	[ProtoMember(1, IsRequired = true, Name=@"PvpMatchData", DataFormat = DataFormat.Default)]
	public SMDPvpMatchData PvpMatchData
	{
		get { return _PvpMatchData; }
		set { _PvpMatchData = value; }
	}
	/// <summary>
	/// Unlike the enroll and cancel asks, the match ask sends the type as a separate required tag
	/// next to the match data.
	/// </summary>
	private int _PvpType;
	[ProtoMember(2, IsRequired = true, Name=@"PvpType", DataFormat = DataFormat.TwosComplement)]
	public int PvpType
	{
		get { return _PvpType; }
		set { _PvpType = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"GC_PvpMatch_Ret")]
public class GC_PvpMatch_Ret : IExtensible
{
	private int _Result;
	[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
	public int Result
	{
		get { return _Result; }
		set { _Result = value; }
	}
	/// <summary>
	/// The reply returns two match-data objects in tags 2 and 5, one for the player's own side and
	/// one for the opponent. Both start null until decoded or assigned.
	/// </summary>
	private SMDPvpMatchData _SelfPvpMatchData;
	[ProtoMember(2, IsRequired = true, Name=@"SelfPvpMatchData", DataFormat = DataFormat.Default)]
	public SMDPvpMatchData SelfPvpMatchData
	{
		get { return _SelfPvpMatchData; }
		set { _SelfPvpMatchData = value; }
	}
	/// <summary>
	/// Not packed, so each model id travels as its own tag-3 entry. The list keeps the order the
	/// entries arrive in.
	/// </summary>
	private readonly List<int> _SelfModelId = new List<int>();
	[ProtoMember(3, Name=@"SelfModelId", DataFormat = DataFormat.TwosComplement)]
	public List<int> SelfModelId
	{
		get { return _SelfModelId; }
	}
  
	/// <summary>
	/// Names are held in a separate list from the model ids. If they are read as pairs by index,
	/// the sender must fill both lists to the same length, because the class does not check this.
	/// </summary>
	private readonly List<string> _SelfName = new List<string>();
	[ProtoMember(4, Name=@"SelfName", DataFormat = DataFormat.Default)]
	public List<string> SelfName
	{
		get { return _SelfName; }
	}
  
	private SMDPvpMatchData _OpponentPvpMatchData;
	[ProtoMember(5, IsRequired = true, Name=@"OpponentPvpMatchData", DataFormat = DataFormat.Default)]
	public SMDPvpMatchData OpponentPvpMatchData
	{
		get { return _OpponentPvpMatchData; }
		set { _OpponentPvpMatchData = value; }
	}
	/// <summary>
	/// Mirrors SelfModelId for the opponent side under tag 6. An empty list writes nothing.
	/// </summary>
	private readonly List<int> _OpponentModelId = new List<int>();
	[ProtoMember(6, Name=@"OpponentModelId", DataFormat = DataFormat.TwosComplement)]
	public List<int> OpponentModelId
	{
		get { return _OpponentModelId; }
	}
  
	private readonly List<string> _OpponentName = new List<string>();
	[ProtoMember(7, Name=@"OpponentName", DataFormat = DataFormat.Default)]
	public List<string> OpponentName
	{
		get { return _OpponentName; }
	}
  
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"CG_PvpMatchCancel")]
public class CG_PvpMatchCancel : IExtensible
{
	/// <summary>
	/// Same single tag and type as CG_PvpEnroll, so a cancel ask and an enroll ask with equal data
	/// encode to identical bytes.
	/// </summary>
	private SMDPvpMatchData _PvpMatchData;
	[ProtoMember(1, IsRequired = true, Name=@"PvpMatchData", DataFormat = DataFormat.Default)]
	public SMDPvpMatchData PvpMatchData
	{
		get { return _PvpMatchData; }
		set { _PvpMatchData = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"GC_PvpMatchCancel_Ret")]
public class GC_PvpMatchCancel_Ret : IExtensible
{
	private int _Result;
	[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
	public int Result
	{
		get { return _Result; }
		set { _Result = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"GC_Sync_PvpMatchState")]
public class GC_Sync_PvpMatchState : IExtensible
{
	/// <summary>
	/// The push carries only a status code. As a required member, 0 is still sent.
	/// </summary>
	private int _Result;
	[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
	public int Result
	{
		get { return _Result; }
		set { _Result = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}



/// <summary>
/// 获取积分排行数据
/// </summary>
[Serializable, ProtoContract(Name=@"CG_GetPvpRankData")]
public class CG_GetPvpRankData : IExtensible
{
	/// <summary>
	/// The player id is a long written as a plain varint, and it is always present because it is
	/// required.
	/// </summary>
	private long _PlayerId;
	[ProtoMember(1, IsRequired = true, Name=@"PlayerId", DataFormat = DataFormat.TwosComplement)]
	public long PlayerId
	{
		get { return _PlayerId; }
		set { _PlayerId = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"GC_GetPvpRankData_Ret")]
public class GC_GetPvpRankData_Ret : IExtensible
{
	private int _Result;
	[ProtoMember(1, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
	public int Result
	{
		get { return _Result; }
		set { _Result = value; }
	}
	/// <summary>
	/// The rank data object arrives as an embedded message under tag 2 and starts null until
	/// decoded.
	/// </summary>
	private SMDPvpRankData _PvpRankData;
	[ProtoMember(2, IsRequired = true, Name=@"PvpRankData", DataFormat = DataFormat.Default)]
	public SMDPvpRankData PvpRankData
	{
		get { return _PvpRankData; }
		set { _PvpRankData = value; }
	}
	/// <summary>
	/// Tags 3 and 4 hold separate lists of top players and winning-streak entries. Each decodes to
	/// an empty list when the tag is absent.
	/// </summary>
	private readonly List<SMDPvpTopPlayer> _PvpTopPlayers = new List<SMDPvpTopPlayer>();
	[ProtoMember(3, Name=@"PvpTopPlayers", DataFormat = DataFormat.Default)]
	public List<SMDPvpTopPlayer> PvpTopPlayers
	{
		get { return _PvpTopPlayers; }
	}
  
	private readonly List<SMDPvpWinningStreak> _PvpWinningStreak = new List<SMDPvpWinningStreak>();
	[ProtoMember(4, Name=@"PvpWinningStreak", DataFormat = DataFormat.Default)]
	public List<SMDPvpWinningStreak> PvpWinningStreak
	{
		get { return _PvpWinningStreak; }
	}
  
	private int _Time;
	[ProtoMember(5, IsRequired = true, Name=@"Time", DataFormat = DataFormat.TwosComplement)]
	public int Time
	{
		get { return _Time; }
		set { _Time = value; }
	}
	private int _PvpType;
	[ProtoMember(6, IsRequired = true, Name=@"PvpType", DataFormat = DataFormat.TwosComplement)]
	public int PvpType
	{
		get { return _PvpType; }
		set { _PvpType = value; }
	}
	/// <summary>
	/// Always written, so false arrives as an explicit 0 byte pair rather than being left out.
	/// </summary>
	private bool _IsPvpMatch;
	[ProtoMember(7, IsRequired = true, Name=@"IsPvpMatch", DataFormat = DataFormat.Default)]
	public bool IsPvpMatch
	{
		get { return _IsPvpMatch; }
		set { _IsPvpMatch = value; }
	}
	/// <summary>
	/// FirstWinGift and FiveBattleGift are plain ints at tags 8 and 9. Like every other scalar
	/// here, they are sent even when 0.
	/// </summary>
	private int _FirstWinGift;
	[ProtoMember(8, IsRequired = true, Name=@"FirstWinGift", DataFormat = DataFormat.TwosComplement)]
	public int FirstWinGift
	{
		get { return _FirstWinGift; }
		set { _FirstWinGift = value; }
	}
	private int _FiveBattleGift;
	[ProtoMember(9, IsRequired = true, Name=@"FiveBattleGift", DataFormat = DataFormat.TwosComplement)]
	public int FiveBattleGift
	{
		get { return _FiveBattleGift; }
		set { _FiveBattleGift = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}



/// <summary>
/// 锦标赛比赛结果
/// </summary>
[Serializable, ProtoContract(Name=@"GC_PvpBattleResult")]
public class GC_PvpBattleResult : IExtensible
{
	private bool _Win;
	[ProtoMember(1, IsRequired = true, Name=@"Win", DataFormat = DataFormat.Default)]
	public bool Win
	{
		get { return _Win; }
		set { _Win = value; }
	}
	/// <summary>
	/// Tag numbers, not declaration order, identify members on the wire. These list tags 7 and 8
	/// sit above tag 2 in the source, and that does not change encoding or decoding.
	/// </summary>
	private readonly List<int> _RewardItemId = new List<int>();
	[ProtoMember(7, Name=@"RewardItemId", DataFormat = DataFormat.TwosComplement)]
	public List<int> RewardItemId
	{
		get { return _RewardItemId; }
	}
  
	/// <summary>
	/// Item ids and counts are two independent lists. For index 0 to stand for one reward, such as
	/// id 1001 with count 3, the sender must keep both lists the same length and order.
	/// </summary>
	private readonly List<int> _RewardItemCount = new List<int>();
	[ProtoMember(8, Name=@"RewardItemCount", DataFormat = DataFormat.TwosComplement)]
	public List<int> RewardItemCount
	{
		get { return _RewardItemCount; }
	}
  
	private int _WinningStreak;
	[ProtoMember(2, IsRequired = true, Name=@"WinningStreak", DataFormat = DataFormat.TwosComplement)]
	public int WinningStreak
	{
		get { return _WinningStreak; }
		set { _WinningStreak = value; }
	}
	/// <summary>
	/// Exp and ExtraExp are longs, while Score and ExtraScore are ints. Values that do not fit in
	/// 32 bits can only go in the Exp tags.
	/// </summary>
	private long _Exp;
	[ProtoMember(3, IsRequired = true, Name=@"Exp", DataFormat = DataFormat.TwosComplement)]
	public long Exp
	{
		get { return _Exp; }
		set { _Exp = value; }
	}
	private long _ExtraExp;
	[ProtoMember(4, IsRequired = true, Name=@"ExtraExp", DataFormat = DataFormat.TwosComplement)]
	public long ExtraExp
	{
		get { return _ExtraExp; }
		set { _ExtraExp = value; }
	}
	private int _Score;
	[ProtoMember(5, IsRequired = true, Name=@"Score", DataFormat = DataFormat.TwosComplement)]
	public int Score
	{
		get { return _Score; }
		set { _Score = value; }
	}
	private int _ExtraScore;
	[ProtoMember(6, IsRequired = true, Name=@"ExtraScore", DataFormat = DataFormat.TwosComplement)]
	public int ExtraScore
	{
		get { return _ExtraScore; }
		set { _ExtraScore = value; }
	}
  
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}



/// <summary>
/// 领取锦标赛奖励
/// </summary>
[Serializable, ProtoContract(Name=@"CG_GetPvpReward")]
public class CG_GetPvpReward : IExtensible
{
	/// <summary>
	/// The only field the reward claim sends. It is required, so a value of 0 is still written.
	/// </summary>
	private int _ClickRewardType;
	[ProtoMember(1, IsRequired = true, Name=@"ClickRewardType", DataFormat = DataFormat.TwosComplement)]
	public int ClickRewardType
	{
		get { return _ClickRewardType; }
		set { _ClickRewardType = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}

[Serializable, ProtoContract(Name=@"GC_GetPvpReward")]
public class GC_GetPvpReward : IExtensible
{
	/// <summary>
	/// The claim reply puts its two reward values at tags 1 and 2 and Result at tag 3, unlike most
	/// replies here, which put Result first.
	/// </summary>
	private int _FirstWinReward;
	[ProtoMember(1, IsRequired = true, Name=@"FirstWinReward", DataFormat = DataFormat.TwosComplement)]
	public int FirstWinReward
	{
		get { return _FirstWinReward; }
		set { _FirstWinReward = value; }
	}
	private int _FiveBattleReward;
	[ProtoMember(2, IsRequired = true, Name=@"FiveBattleReward", DataFormat = DataFormat.TwosComplement)]
	public int FiveBattleReward
	{
		get { return _FiveBattleReward; }
		set { _FiveBattleReward = value; }
	}
	private int _Result;
	[ProtoMember(3, IsRequired = true, Name=@"Result", DataFormat = DataFormat.TwosComplement)]
	public int Result
	{
		get { return _Result; }
		set { _Result = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
[Serializable, ProtoContract(Name=@"GC_PvpChatMessage")]
public class GC_PvpChatMessage : IExtensible
{
	/// <summary>
	/// channelId is a required int varint written even when 0. The message has no Result tag.
	/// </summary>
	private int _channelId;
	[ProtoMember(1, IsRequired = true, Name=@"channelId", DataFormat = DataFormat.TwosComplement)]
	public int channelId
	{
		get { return _channelId; }
		set { _channelId = value; }
	}
	/// <summary>
	/// A string is written as length-delimited UTF-8. The field starts null until assigned or
	/// decoded.
	/// </summary>
	private string _msg;
	[ProtoMember(2, IsRequired = true, Name=@"msg", DataFormat = DataFormat.Default)]
	public string msg
	{
		get { return _msg; }
		set { _msg = value; }
	}
	private IExtension extensionObject;
	IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
}
}
