/*
 * Defines guild request objects. Each class derives from GuildBaseTask, carries its inputs in
 * public fields, and in ExecuteTask passes them to one GuildManager method. A caller sets the
 * fields, runs ExecuteTask with a GuildManager, then reads the results back: fields passed with
 * ref hold whatever the GuildManager method left in them, and tasks that assign Result keep the
 * method's return value there. Tasks that don't assign Result leave it as it was. Message and list
 * fields created with new give the manager a non-null object from the start.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
	/// <summary>
	/// Adds GuildFormationExp to the guild formation for PlayerId in GuildId; all three fields are
	/// inputs, and the manager's return value becomes Result.
	/// </summary>
	public class AddGuildFormationExpTask : GuildBaseTask
	{
		public long GuildId;
		public long PlayerId;
		public int GuildFormationExp;

		public override void ExecuteTask(GuildManager gm)
		{
			Result = gm.AddGuildFormationExp(GuildId, PlayerId, GuildFormationExp);
		}
	}

	/// <summary>
	/// Level, exp, research time and GuildCapital are passed by ref, so each is both an input and,
	/// after ExecuteTask, the value the upgrade left behind.
	/// </summary>
	public class UpgradeGuildFormationTask : GuildBaseTask
	{
		public long GuildId;
		public long PlayerId;
		public int GuildFormationLevel;
		public int GuildFormationExp;
		public long GuildFormationResearchTime;
		public int GuildCapital; //建设度

		public override void ExecuteTask(GuildManager gm)
		{
			Result = gm.UpgradeGuildFormation(GuildId, PlayerId, ref GuildFormationLevel,
				ref GuildFormationExp, ref GuildFormationResearchTime,ref GuildCapital);
		}
	}

	/// <summary>
	/// All fields are inputs and level goes by value, so Result is the task's only outcome.
	/// </summary>
	public class UpgradePlayerFormationTask : GuildBaseTask
	{
		public long GuildId;
		public long PlayerId;
		public int level;

		public override void ExecuteTask(GuildManager gm)
		{
			Result = gm.UpgradePlayerFormation(GuildId, PlayerId,level);
		}
	}


	/// <summary>
	/// FormationLevel is an output written through ref, while Result holds the call's return value.
	/// </summary>
	public class GetGuildFormationLevelTask : GuildBaseTask
	{

		public long GuildId;
		public long PlayerId;
		public int FormationLevel;

		public override void ExecuteTask(GuildManager gm)
		{
			Result = gm.GetGuildFormationLevel(this.GuildId, this.PlayerId, ref this.FormationLevel);
		}

	}

	/// <summary>
	/// Dividend is filled through ref for the given guild and player; Result keeps the return
	/// value.
	/// </summary>
	public class GetDividendTask : GuildBaseTask
	{

		public long GuildId;
		public long PlayerId;
		public int Dividend;

		public override void ExecuteTask(GuildManager gm)
		{
			Result = gm.GetDividend(this.GuildId, this.PlayerId, ref this.Dividend);
		}

	}

	/// <summary>
	/// InheritorName is null unless the caller sets it, and it is written back through ref.
	/// </summary>
	public class GetGetGuildInheritorTask : GuildBaseTask
	{

		public long GuildId;
		public long PlayerId;
		public string InheritorName;

		public override void ExecuteTask(GuildManager gm)
		{
			Result = gm.GetGuildInheritor(GuildId, PlayerId, ref InheritorName);
		}
	}

	/// <summary>
	/// Result is not assigned. nState is the only field returned by ref, and vMsg is passed as it
	/// stands, null unless the caller sets it.
	/// </summary>
	public class TemporaryIncantationListTask : GuildBaseTask
	{
		public long lGuildId;
		public GC_OpenTemporaryIncantationUI_Ret vMsg;
		public string sPlayerName;
		public long m_lGuid;//玩家guid
		public int nState;
		public override void ExecuteTask(GuildManager gm)
		{
			gm.RequestTemporaryIncantation(lGuildId, vMsg, sPlayerName,m_lGuid,ref nState);
		}
	}

	/// <summary>
	/// TemporaryIncantationList goes by ref, so the list read after execution may be a different
	/// instance from the one supplied; Result is not assigned.
	/// </summary>
	public class AddTemporartIncantaitonListTask : GuildBaseTask
	{
		public long lGuildId;
		public int ItemType;
		public string sAcceptPlayerName;
		public string sSenderPlayerName;
		public List<SMDOpenTemporaryIncantationUI> TemporaryIncantationList;

		public override void ExecuteTask(GuildManager gm)
		{
			gm.AddTemporaryUI(sAcceptPlayerName, sSenderPlayerName, ItemType, lGuildId,ref TemporaryIncantationList);
		}
	}

	/// <summary>
	/// Passes ten inputs by value and three by ref (result, TemporaryIncantationList and nItemId),
	/// which are read back as outputs. The inherited Result is not assigned; the outcome sits in
	/// the lowercase result field.
	/// </summary>
	public class DonationTemporaryIncantationTask : GuildBaseTask
	{
		public long lPlayerId;
		public int nDonateType;
		public int nItemId;
		public int result;
		public long lGuildId;
		public string requestName;
		public int nMenpai;
		public int nRealmLvl;
		public int Vitality;
		public long m_lGuid;
		public bool bIsItemOk;
		public string sSendName;
		public List<SMDOpenTemporaryIncantationUI> TemporaryIncantationList;
		public override void ExecuteTask(GuildManager gm)
		{
			gm.DonationTemporaryIncantation(lPlayerId, nDonateType, lGuildId, requestName, nMenpai, nRealmLvl, Vitality, m_lGuid, bIsItemOk, sSendName,ref result,ref TemporaryIncantationList,ref nItemId);
		}
	}

	public class AddOffLineTemporaryIncantationTask : GuildBaseTask
	{
		public long lPlayerId;
		public int nItemId;
		public override void ExecuteTask(GuildManager gm)
		{
			// Forwards the player and item ids to AddOffLineTemItem; there are no outputs.
			gm.AddOffLineTemItem(lPlayerId,nItemId);
		}
	}

	public class DeleteOffLineTemporaryIncantationTask : GuildBaseTask
	{
		public long lPlayerId;
		public int nItemId;
		public override void ExecuteTask(GuildManager gm)
		{
			// Uses the same field pair as AddOffLineTemporaryIncantationTask, forwarded to
			// DeleteOffLineTemItem.
			gm.DeleteOffLineTemItem(lPlayerId, nItemId);
		}
	}

	public class UserLoginAddOffLineTemItemTask : GuildBaseTask
	{
		public long lPlayerId;
		public override void ExecuteTask(GuildManager gm)
		{
			// Passes only the player id, to UserLoginAddTemItem; there are no outputs.
			gm.UserLoginAddTemItem(lPlayerId);
		}
	}

	public class TemporaryIncantationAskTask : GuildBaseTask
	{
		public long lPlayId; //玩家ID
		public long GuildId;
		public List<int> Item_Type;
		public int nPlayerIsRequest; //玩家是否是请求者
		public GC_TemporaryIncantation_Ret vMsg;
		public int nTimes ;
		public int nTemporaryState;
		public string PlayerName;
		public int nTemporaryStateNext;
		public override void ExecuteTask(GuildManager gm)
		{
			// vMsg is passed by ref and is the only output. In the argument order, PlayerName
			// follows vMsg and nTemporaryStateNext comes last.
			gm.TemporaryIncantationAsk(lPlayId, GuildId, Item_Type,nPlayerIsRequest,nTimes, nTemporaryState,ref vMsg, PlayerName,nTemporaryStateNext);
		}
	}

	public class TemporaryIncantationRecord : GuildBaseTask
	{
		public long lGuildId;
		public GC_OpenTemporaryIncantationrecord_Ret vMsg;
		public override void ExecuteTask(GuildManager gm)
		{
			// vMsg is passed by ref, so the caller reads it from this field after the call.
			gm.TemporaryIncantationrecord(lGuildId,ref vMsg);
		}
	}

	/// <summary>
	/// 真元劫战斗结果
	/// </summary>
	public class GuildRobberResultsTask: GuildBaseTask
	{
		public long GuildId;
		public bool isSuccess;//战斗是否成功

		public override void ExecuteTask(GuildManager gm)
		{
			// Forwards the guild id and the outcome flag; neither Result nor any field is written.
			gm.GuildRobberResults(this.GuildId, this.isSuccess);
		}
	}

	/// <summary>
	/// 真元劫开始前提示
	/// </summary>
	public class GuildRobberStartTipsTask : GuildBaseTask
	{
		public long GuildId;
		public int StringId;
		public override void ExecuteTask(GuildManager gm)
		{
			// StringId is passed unchanged to GuildRobberTips, together with the guild id.
			gm.GuildRobberTips(this.GuildId,this.StringId);
		}
	}
	/// <summary>
	/// 申请进入工会战
	/// </summary>
	public class RequestEnterToGuildBattle : GuildBaseTask
	{
		/// <summary>
		/// The fields default to -1, so any left unset reach RequestEnterToGuildBattleScene as -1.
		/// </summary>
		public long lUserGuid = -1;
		public long lGuildGuid = -1;
		public int nLastEnterTime = -1;

		public override void ExecuteTask(GuildManager gm)
		{
			gm.RequestEnterToGuildBattleScene(lUserGuid, lGuildGuid,nLastEnterTime);
		}
	};

	/// <summary>
	/// 宗门战结束
	/// </summary>
	public class GuildBattleEndTask : GuildBaseTask
	{
		public long WinGuid = -1;
		public long LoseGuid = -1;

		public override void ExecuteTask(GuildManager gm)
		{
			// Both guids default to -1 and are passed to OnGuildBattleRoundEnd with the winner
			// first.
			gm.OnGuildBattleRoundEnd(WinGuid,LoseGuid);
		}
	};

	/// <summary>
	/// 玩家奖励邮件
	/// </summary>
	public class SendMainToGuildTask : GuildBaseTask
	{
		public SMDMailData MainData;
		public long GuildGuid;
		public override void ExecuteTask(GuildManager gm)
		{
			// MainData is passed before GuildGuid to OnRewardRankBonus; there are no outputs.
			gm.OnRewardRankBonus(this.MainData, this.GuildGuid);
		}
	};
	/// <summary>
	/// 请求宗门战信息
	/// </summary>
	public class RequestGuildBattleInfoTask : GuildBaseTask
	{
		/// <summary>
		/// Created with the task, so the manager receives a non-null message; the caller can read
		/// this same field after execution.
		/// </summary>
		public GC_GuildBattleInfo vMsg = new GC_GuildBattleInfo();
		public override void ExecuteTask(GuildManager gm)
		{
			gm.RequestGuildBattleInfo(this.vMsg);
		}
	};
	/// <summary>
	/// 领取冠军奖励
	/// </summary>
	public class RequestChampionRewardTask : GuildBaseTask
	{
		/// <summary>
		/// vMsg is non-null from construction and is passed along with GuildGuid.
		/// </summary>
		public GC_RequestChampionReward vMsg = new GC_RequestChampionReward();
		public long GuildGuid;
		public override void ExecuteTask(GuildManager gm)
		{
			gm.RequestChampionReward(this.vMsg, this.GuildGuid);
		}
	};
	/// <summary>
	/// GM直接开启宗门战
	/// </summary>
	public class GMRequestBeginGuildBattle : GuildBaseTask
	{
		public override void ExecuteTask(GuildManager gm)
		{
			// Takes no inputs and calls GMBeginGuildBattle directly.
			gm.GMBeginGuildBattle();
		}
	};
	public class RequestGuildBlessInfoTask : GuildBaseTask
	{
		public GC_RequestGuildBlessInfo vMsg = new GC_RequestGuildBlessInfo();
		public override void ExecuteTask(GuildManager gm)
		{
			// A fresh avatar object is passed by ref with true before the bless info is requested.
			// It is a local, so whatever the first call writes into it is dropped when this method
			// returns, and only vMsg carries data out.
			SMDKingAvatarData vData = new SMDKingAvatarData();
			gm.GetGuildBattleShowAvatar(ref vData, true);
			gm.RequestGuildBlessInfo(vMsg);
		}
	};
	public class GetGuildBattleShowAvatarData : GuildBaseTask
	{
		public SMDKingAvatarData AvatarData = new SMDKingAvatarData();
		public long GuildId;
		public override void ExecuteTask(GuildManager gm)
		{
			// AvatarData starts non-null and is passed by ref with false, so the caller reads the
			// avatar from this field after execution.
			gm.GetGuildBattleShowAvatar(ref AvatarData, false);
		}
	};

	/// <summary>
	/// 宗门战分配奖励
	/// </summary>
	public class AssignGuildBattleRewardTask : GuildBaseTask 
	{
		public long GuildId;
		public int ItemId;
		public long CharGuid;
		public string Name;
		public override void ExecuteTask(GuildManager gm)
		{
			// Name is passed by ref after the ids, so AssignGuildBattleReward may change it.
			gm.AssignGuildBattleReward(GuildId,ItemId,CharGuid,ref Name);
		}
	};

	/// <summary>
	/// 使用宗门战称号
	/// </summary>
	public class UseGuildBattleTitleTask : GuildBaseTask
	{
		public long GuildId;
		public long UserGuid;
		public int TitleId;
		public override void ExecuteTask(GuildManager gm)
		{
			// Forwards the guild, user and title ids; there are no outputs.
			gm.UseGuildBattleTitle(GuildId, UserGuid,TitleId);
		}
	}

	/// <summary>
	/// GM直接领取宗门战结束奖励
	/// </summary>
	public class GMSendGuildBattleRewardTask : GuildBaseTask
	{
		public override void ExecuteTask(GuildManager gm)
		{
			// Takes no inputs and calls GMSendGuildBattleReward.
			gm.GMSendGuildBattleReward();
		}
	}


	/// <summary>
	/// 增加宗门战声明次数任务
	/// </summary>
	class AddGuildBattleWSTask : GuildBaseTask
	{
		/// <summary>
		/// 宗门ID
		/// </summary>
		public long GuildId;
		/// <summary>
		/// 宣战次数
		/// </summary>
		public int WSCount;

		public override void ExecuteTask(GuildManager gm)
		{
			// Result holds the return of AddGuildBattleWS for the given guild and count.
			Result = gm.AddGuildBattleWS(this.GuildId, this.WSCount);
		}
	}


	/// <summary>
	/// 增加宗门建设度
	/// </summary>
	class AddGuildCapitalTask : GuildBaseTask
	{
		/// <summary>
		/// 宗门ID
		/// </summary>
		public long GuildId;
		/// <summary>
		/// 建设度
		/// </summary>
		public int GuildCapital;
		/// <summary>
		/// 更改类型 1：获得, 2：消耗
		/// </summary>
		public int Type;

		public override void ExecuteTask(GuildManager gm)
		{
			// GuildCapital and Type are forwarded unchanged, and Result receives the return value.
			Result = gm.AddGuildCapital(GuildId,GuildCapital,Type);
		}
	}
	/// <summary>
	/// 增加宗门红利
	/// </summary>
	class AddGuildDividendTask : GuildBaseTask
	{
		/// <summary>
		/// 宗门ID
		/// </summary>
		public long GuildId;
		/// <summary>
		/// 宗门红利
		/// </summary>
		public int GuildDividend;

		public override void ExecuteTask(GuildManager gm)
		{
			// Result receives the return value of AddGuildDividend.
			Result = gm.AddGuildDividend(GuildId, GuildDividend);
		}
	}

	/// <summary>
	/// 增加宗门成员贡献度
	/// </summary>
	class AddGuildContributionTask : GuildBaseTask
	{
		/// <summary>
		/// 宗门ID
		/// </summary>
		public long GuildId;
		/// <summary>
		/// 玩家ID
		/// </summary>
		public long PlayerId;
		/// <summary>
		/// 贡献度
		/// </summary>
		public int GuildContribution;

		public override void ExecuteTask(GuildManager gm)
		{
			// Forwards three inputs; Result is set from AddGuildContribution.
			Result = gm.AddGuildContribution(GuildId, PlayerId, GuildContribution);
		}
	}
	/// <summary>
	/// 发送消息到宗门会话
	/// </summary>
	class SendMsgToAllGuildsTask : GuildBaseTask
	{
		/// <summary>
		/// 消息内容
		/// </summary>
		public string msg;

		public override void ExecuteTask(GuildManager gm)
		{
			// Passes only the message text; Result comes from SendMsgToAllGuilds.
			Result = gm.SendMsgToAllGuilds(this.msg);
		}
	}
	/// <summary>
	/// 开启宗门仓库
	/// </summary>
	class OpenGuildWarehouseTask : GuildBaseTask
	{
		public long GuildId;
		public long PlayerId;
		/// <summary>
		/// This non-null reply object is passed without ref, and the caller reads this same field
		/// after execution.
		/// </summary>
		public GC_OpenGuildWarehouse_Ret vMsg = new GC_OpenGuildWarehouse_Ret();

		public override void ExecuteTask(GuildManager gm)
		{
			gm.OpenGuildWarehouse(GuildId, PlayerId, vMsg);
		}
	}
	/// <summary>
	/// 登入游戏的时候开启宗门仓库
	/// </summary>
	class OnLoginGuildWarehouseTask : GuildBaseTask
	{
		public long GuildId;
		public long PlayerId;
		public GC_GuildWarehouseOnLogin vMsg = new GC_GuildWarehouseOnLogin();

		public override void ExecuteTask(GuildManager gm)
		{
			// Same pattern as the warehouse open task: the login reply object starts non-null and
			// is passed without ref.
			gm.OnLoginGuildWarehouse(GuildId, PlayerId, vMsg);
		}
	}
	/// <summary>
	/// 捐赠装备到宗门仓库
	/// </summary>
	class DonationItemToGuildWarehouseTask : GuildBaseTask
	{
		public long GuildId;
		public long PlayerId;
		
		/// <summary>
		/// Null unless the caller sets it; it is passed by value.
		/// </summary>
		public SMDEquipItem vEquip;
		public string PlayerName;

		public int nResult;

		public SMDGuildWarehouse vGuildWarehouse = new SMDGuildWarehouse();
		public long lDonationIntegral;
		public override void ExecuteTask(GuildManager gm)
		{
			// nResult, vGuildWarehouse and lDonationIntegral are written back through ref;
			// vGuildWarehouse starts as a new instance.
			gm.DonationItemToGuildWarehouse(GuildId, PlayerId, vEquip, PlayerName, ref this.nResult, ref this.vGuildWarehouse,
				ref lDonationIntegral);
		}
	}
	/// <summary>
	/// 清理宗门仓库
	/// </summary>
	class CleanUpGuildWarehouseTask : GuildBaseTask
	{
		public long GuildId;
		public long PlayerId;
		/// <summary>
		/// Starts empty, so a caller that adds no ids passes an empty list.
		/// </summary>
		public List<long> EquipIdList = new List<long>();
		public string PlayerName; 
		public int nResult;
		public SMDGuildWarehouse vGuildWarehouse = new SMDGuildWarehouse();
		public bool isAutoDelete;
		public override void ExecuteTask(GuildManager gm)
		{
			// isAutoDelete is passed last, by value, after the two ref outputs.
			gm.CleanUpGuildWarehouse(GuildId, PlayerId, EquipIdList, PlayerName, ref this.nResult,
				ref vGuildWarehouse, this.isAutoDelete);
		}
	}
	/// <summary>
	/// 设置宗门仓库是否开启自动清理
	/// </summary>
	class SetGuildWarehouseAutoDeleteTask : GuildBaseTask
	{
		public long GuildId;
		public long PlayerId;
		public int nResult;
		public bool isAutoDelete;
		public SMDGuildWarehouse vGuildWarehouse = new SMDGuildWarehouse();
		public override void ExecuteTask(GuildManager gm)
		{
			// Returns the same outputs as the clean-up task, nResult and vGuildWarehouse, by ref.
			gm.SetGuildWarehouseAutoDelete(GuildId, PlayerId, ref this.nResult,
				ref vGuildWarehouse, this.isAutoDelete);
		}
	}
	/// <summary>
	/// 从宗门仓库兑换装备和元宝
	/// </summary>
	class ExchangeItemFromGuildWarehouseTask : GuildBaseTask
	{
		public long GuildId;
		public long PlayerId;
		public long EquipId;
		public string PlayerName;
		public int nResult;
		public int nItemNum = 0;
		public SMDEquipItem vEquipItem;
		/// <summary>
		/// Unlike the other warehouse tasks, this field starts null; it is passed by ref, so it
		/// holds a value only if the manager assigns one.
		/// </summary>
		public SMDGuildWarehouse vGuildWarehouse;
		public long lDonationIntegral;
		public int ExChangeType;
		public override void ExecuteTask(GuildManager gm)
		{
			// ExChangeType is passed first and nItemNum, default 0, goes by value. nResult,
			// vEquipItem, vGuildWarehouse and lDonationIntegral are ref outputs.
			gm.ExchangeItemFromGuildWarehouse(this.ExChangeType, GuildId, PlayerId, EquipId,PlayerName, nItemNum,
				ref nResult,ref vEquipItem,ref vGuildWarehouse, ref lDonationIntegral);
		}
	}
	/// <summary>
	/// 获得宗门红包列表
	/// </summary>
	class GetGuildLuckyPacketTask : GuildBaseTask
	{
		public long GuildId;
		public List<SMDGuildLuckyPacket> LuckyPacketList = new List<SMDGuildLuckyPacket>();

		public override void ExecuteTask(GuildManager gm)
		{
			// LuckyPacketList starts empty and is passed by ref, so it may be replaced; Result
			// holds the return value.
			Result = gm.GetGuildLuckyPacket(GuildId,ref LuckyPacketList);
		}
	}

	class CreateGuildLuckyPacketTask : GuildBaseTask
	{
		public long GuildId;
		public SMDGuildLuckyPacket LuckyPacket;
		public List<SMDGuildLuckyPacket> LuckyPacketList = new List<SMDGuildLuckyPacket>();
		public override void ExecuteTask(GuildManager gm)
		{
			// LuckyPacket is an input, and LuckyPacketList is returned by ref.
			Result = gm.CreateGuildLuckyPacket(GuildId, LuckyPacket, ref LuckyPacketList);
		}
	}

	class OpGuildLuckyPacketTask : GuildBaseTask
	{
		public long GuildId;
		public long Guid;
		public int Op;
		public long CharGuid;
		public string CharName;
		public int CharMenPai;
		public int CharSex;
		public int CopyCount;
		public SMDGuildLuckyPacket LuckyPacket;
		public List<SMDGuildLuckyPacket> LuckyPacketList = new List<SMDGuildLuckyPacket>();

		public override void ExecuteTask(GuildManager gm)
		{
			// The eight value fields go in; LuckyPacket and LuckyPacketList come back by ref,
			// along with Result.
			Result = gm.OpGuildLuckyPacket(GuildId, Guid, Op, CharGuid, CharName,CharMenPai, CharSex,
				CopyCount, ref LuckyPacket, ref LuckyPacketList);
		}
	}

	class ChangeGuildMemberInfoTask : GuildBaseTask
	{
		/// <summary>
		/// Defaults are -1, an empty string and null, and unset fields reach ChangeMemberInfo with
		/// those values unchanged.
		/// </summary>
		public long lGuildGuid = -1;
		public long lUserGuid = -1;

		public string strName = "";

		public int nMenPai = -1;
		public int nVipLevel = -1;
		public int nSex = -1;

		/// <summary>
		/// 捏脸数据
		/// </summary>
		public SMDKneadFaceFinalData vData = null;
		public List<SMDAvatarUnit> vAvatarInfo = null;

		public override void ExecuteTask(GuildManager gm)
		{
			gm.ChangeMemberInfo(lGuildGuid, lUserGuid, strName, nMenPai, nVipLevel, nSex, vData, vAvatarInfo);
		}
	}


	/// <summary>
	/// 修改宗门宣言
	/// </summary>
	class ChangeGuildTipTask : GuildBaseTask
	{
		public long lGuildGuid = -1;
		public long lUserGuid = -1;
		public string message = "";
		public override void ExecuteTask(GuildManager gm)
		{
			// The defaults, -1 and an empty string, are forwarded if the caller leaves the fields
			// unset.
			gm.ChangeGuildTip(lGuildGuid,lUserGuid,message);
		}
	}


	class RefreshOfflineRecordTask : GuildBaseTask
	{
		public long lUserGuid = -1;
		public GuildOfflineRecord record = new GuildOfflineRecord();
		public int type;

		public override void ExecuteTask(GuildManager gm)
		{
			// record starts as a new instance and is passed along with type, by value, to
			// RecordPlayerGuildData.
			gm.RecordPlayerGuildData(lUserGuid, record, this.type);
		}
	}

	class RefreshGuildDataTask : GuildBaseTask
	{
		public long PlayerId;
		public GuildOfflineRecord GuildOfflineRecord = new GuildOfflineRecord();
		public SMDGuildData GuildData = new SMDGuildData();
		public int GuildDinnerQuestionId = 0;
		public string GuildDinnerQuestionPlayerName = null;
		public long GuildDinnerQuestionTime = 0;

		public override void ExecuteTask(GuildManager gm)
		{
			// Five of the six arguments are ref outputs: the offline record, the guild data, and
			// the dinner question id, player name and time, which start as 0, null and 0. Result
			// holds the return value.
			Result = gm.RefreshGuildData(PlayerId, ref this.GuildOfflineRecord, ref this.GuildData,
				ref this.GuildDinnerQuestionId, ref this.GuildDinnerQuestionPlayerName, ref this.GuildDinnerQuestionTime);
		}
	}

	class RefreshGuildCollectDataTask : GuildBaseTask
	{
		public long PlayerId;
	
		public override void ExecuteTask(GuildManager gm)
		{
            // Passes only the player id; there are no outputs.
            gm.RefreshGuildCollectData(PlayerId);
		}
	}


	class RefreshGuildOnlineTask : GuildBaseTask
	{
		public long GuildId;
		public bool IsOnline;
		public long PlayerId;
		public long LogoutTime;
		public long CombatValue;//<<<--如果是上线时，必须设置战斗力，否则可能完全清零
		public int HeadPeiShiId = 0;

		public override void ExecuteTask(GuildManager gm)
		{
			// HeadPeiShiId defaults to 0, which is what gets forwarded if left unset; Result holds
			// the return value.
			Result = gm.RefreshGuildOnline(GuildId, IsOnline, PlayerId, LogoutTime, this.CombatValue, this.HeadPeiShiId);
		}
	}


	class RefreshGuildMemberHeadPeiShiTask : GuildBaseTask
	{
		public long GuildId;
		public long PlayerId;
		public int HeadPeiShiId;

		public override void ExecuteTask(GuildManager gm)
		{
			// Forwards three inputs; Result receives the return value.
			Result = gm.RefreshGuildMemberHeadPeiShi(GuildId, PlayerId, HeadPeiShiId);
		}
	}

	class RefreshPlayerLevelTask : GuildBaseTask
	{
		public long GuildId;
		public int Level;
		public int RealmBigLevel;
		public int RealmSmallLevel;
		public long PlayerId;

		public override void ExecuteTask(GuildManager gm)
		{
			// Level and both realm levels are passed before PlayerId, in that order.
			Result = gm.RefreshPlayerLevel(GuildId, Level,RealmBigLevel,RealmSmallLevel, PlayerId);
		}
	}

	class RefreshPlayerChangeJobLevelTask : GuildBaseTask
	{
		public long GuildId;
		public long PlayerId;
		public int ChangeJobLevel;

		public override void ExecuteTask(GuildManager gm)
		{
			// Result holds the return value of RefreshPlayerChangeJobLevel.
			Result = gm.RefreshPlayerChangeJobLevel(GuildId, PlayerId,ChangeJobLevel);
		}
	}
}
