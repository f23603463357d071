/*
 * Defines the task messages that services exchange about guilds. Classes deriving from BaseTask
 * override ReflectHandle to call vService.HandleTask(this), so the compile-time type of this picks
 * the matching HandleTask overload on the receiving service. Classes deriving from GuildBaseTask
 * instead implement ExecuteTask, which calls one GuildManager method and, where that method
 * returns a value, stores it in Result. These reach the manager wrapped in a GuildOperationReq,
 * whose GuildService handler passes the manager to the wrapped task. Fields passed by ref let the
 * manager read the sender's value and write its answer back onto the task object.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace Shark
{
	public class GuildOperationReq : BaseTask
	{
		/// <summary>
		/// The overload chosen here is the one for GuildOperationReq, which GuildService uses to
		/// run the wrapped GuildTask against its manager.
		/// </summary>
		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}

		/// <summary>
		/// The guild operation to run; GuildService drops a request whose GuildTask is null.
		/// </summary>
		public GuildBaseTask GuildTask
		{ get; set; }
	}	

	/// <summary>
	/// Same shape as GuildOperationReq, carrying a GuildBaseTask, but it reaches the HandleTask
	/// overload for GuildOperationRet on whichever service receives it.
	/// </summary>
	public class GuildOperationRet : BaseTask
	{
		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}

		public GuildBaseTask GuildTask
		{ get; set; }
	}

	public class LoadGuildTask : BaseTask
	{		
		/// <summary>
		/// Guild data that GuildService hands to GuildManager.LoadGuilds. When this is null, the
		/// service neither loads nor calls OpenUpOK.
		/// </summary>
		public SMDGuilds m_Data;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}
      
	/// <summary>
	/// 慎用命令
	/// </summary>
	public class UpdateTemporaryIncantaion : BaseTask
	{
		/// <summary>
		/// 结果
		/// </summary>
		public int Result;
		/// <summary>
		/// 获得的经验
		/// </summary>
		public int GetExpNum;
		/// <summary>
		/// 获得的活跃度
		/// </summary>
		public int GetVitalityNum;
		/// <summary>
		/// 玩家名字
		/// </summary>
		public string lAccepterName;
		/// <summary>
		/// 玩家ID
		/// </summary>
		public Int64 lSenderID;
		/// <summary>
		/// 试用命令
		/// </summary>
		public int TemporaryIncantation;

		public int ItemID;

		public Int64 lGuildId;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	/// <summary>
	///  发送试用命令
	/// </summary>
	public class SendTemporaryIncantaion : BaseTask
	{
		/// <summary>
		/// 玩家ID
		/// </summary>
		public Int64 lAccepterID;
		public int ItemID;
		public Int64 lGuildId;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	/// <summary>
	/// Like SendTemporaryIncantaion, but it carries a list of item ids for one receiver instead of
	/// a single item id and a guild id.
	/// </summary>
	public class SendOffLineTemporaryIncantaion : BaseTask
	{
		/// <summary>
		/// 玩家ID
		/// </summary>
		public Int64 lAccepterID;
		public System.Collections.Generic.List<int> ItemID;
		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	public class RequestPlayerEnterToGuildBattleScene: BaseTask
	{
		/// <summary>
		/// The -1 and SceneID(-1,-1) defaults stay in place if the sender does not set these
		/// fields.
		/// </summary>
		public Int64 lUserGuid = -1;
		public SceneID sceneId = new SceneID(-1,-1);

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}

	}

	/// <summary>
	/// 发送公会战内特殊提示
	/// </summary>
	public class SendGuildBattleTips :BaseTask
	{
		/// <summary>
		/// 玩家ID
		/// </summary>
		public Int64 lUserGuid = -1;
		/// <summary>
		/// 发送到界面上的内容
		/// </summary>
		public String Tips = null;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	/// <summary>
	/// 要求公会战场景，按照指定的单位生成宝箱
	/// </summary>
	public class RequestSceneCreateTreasureBox : BaseTask
	{
		/// <summary>
		/// 要生成的 宝箱ID
		/// </summary>
		public int TreasureBoxId = -1;
		/// <summary>
		/// 少生成个
		/// </summary>
		public int Count = -1;
		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	/// <summary>
	/// 发送公会邀请聊天信息任务
	/// </summary>
	//公会信件邀请
	public class SendGuildInviteMsgTask : BaseTask
	{
		/// <summary>
		/// 玩家ID
		/// </summary>
		public Int64 PlayerId;
		/// <summary>
		/// 公会名称
		/// </summary>
		public String GuildName;
		/// <summary>
		/// 公会等级
		/// </summary>
		public int GuildLevel;
		/// <summary>
		/// 公会id
		/// </summary>
		public Int64 GuildId;
		/// <summary>
		/// 邀请人ID
		/// </summary>
		public Int64 InvitePlayerId;
		/// <summary>
		/// 邀请人姓名
		/// </summary>
		public String Name;
		/// <summary>
		/// 门派
		/// </summary>
		public int MemPai;
		/// <summary>
		/// 等级
		/// </summary>
		public int Level;
		/// <summary>
		/// 性别
		/// </summary>
		public int Sex;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

    /// <summary>
    /// 发送公会组队邀请聊天信息任务
    /// </summary>
    //公会组队邀请
    public class SendGuildGroupInviteMsgTask : BaseTask
    {
        /// <summary>
        /// 玩家ID
        /// </summary>
        public Int64 PlayerId;
        /// <summary>
        /// 公会名称
        /// </summary>
        public String GuildName;
        /// <summary>
        /// 公会等级
        /// </summary>
        public int GuildLevel;
        /// <summary>
        /// 公会id
        /// </summary>
        public Int64 GuildId;
        /// <summary>
        /// 邀请人ID
        /// </summary>
        public Int64 InvitePlayerId;
        /// <summary>
        /// 邀请人姓名
        /// </summary>
        public String Name;
        /// <summary>
        /// 门派
        /// </summary>
        public int MemPai;
        /// <summary>
        /// 等级
        /// </summary>
        public int Level;
        /// <summary>
        /// GroupId is the only field this invite adds over SendGuildInviteMsgTask, and it has no
        /// Sex field.
        /// </summary>
        public int GroupId;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

	//公会召集(2步)
	public class GuildZhaoJiAskTask : BaseTask
	{
		/// <summary>
		/// Describes the summoner and the gathering position. GuildService passes the whole task to
		/// GuildManager.GuildZhaoJiToGuildMem.
		/// </summary>
		public Int64 GuildId;
		public int GuildPosition;
		public Int64 TargetGuid;
		public int TargetMenPai;
		public int TargetLvl;
		public int TargetVipLvl;
		public string TargetName;
		public int SceneId;
		public int SceneInstId;
		public float PosX;
		public float PosZ;
		public int Sex;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	public class GuildZhaoJiRetTask : BaseTask
	{
		/// <summary>
		/// Adds UserGuid in front of the same field set as GuildZhaoJiAskTask.
		/// </summary>
		public Int64 UserGuid;

		public Int64 GuildId;
		public int GuildPosition;
		public Int64 TargetGuid;
		public int TargetMenPai;
		public int TargetLvl;
		public int TargetVipLvl;
		public string TargetName;
		public int SceneId;
		public int SceneInstId;
		public float PosX;
		public float PosZ;
		public int Sex;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	public class GuildNoticeReplace : BaseTask
	{
		/// <summary>
		/// GuildService applies content to this GuildId through GuildManager.GMSetGuildMessage.
		/// </summary>
		public Int64 GuildId;
		public string content;

		public override void ReflectHandle(BaseService vService)
		{
			vService.HandleTask(this);
		}
	}

	public class NoticeUpdateGuildNameTask : BaseTask
	{
		public Int64 GuildId;
		public string Name;	

		  public override void ReflectHandle(BaseService vService)
		  {
			  vService.HandleTask(this);
		  }
	}

    public class ChangeZongZhuTask : BaseTask
    {
        /// <summary>
        /// Only this id is carried; GuildService passes it straight to GuildManager.ChangeZongZhu.
        /// </summary>
        public long CharGuildId;

        public override void ReflectHandle(BaseService vService)
        {
			vService.HandleTask(this);
        }
    }

    public class SendAddPlayerGuildTask : BaseTask
    {
        public long CharGuildId;
        public string GuildName;

        public override void ReflectHandle(BaseService vService)
        {
			vService.HandleTask(this);
        }
    }

	/// <summary>
	/// The avatar, guild and member objects start as fresh instances, so a sender that sets only
	/// some of them still passes non-null objects to CreateGuild. GuildData goes by ref, so the
	/// manager's changes land on this field.
	/// </summary>
	public class CreateGuildTask : GuildBaseTask
	{
		public string GuildName;
		public string GuildDesc;
		public SMDKingAvatarData KingAvatarData=new SMDKingAvatarData();
		public SMDGuildData GuildData=new SMDGuildData();
		public SMDGuildMember MemberData=new SMDGuildMember();

		public Int64 CombatPower;                    

		public override void ExecuteTask(GuildManager gm)
		{
			this.Result = gm.CreateGuild(GuildName, GuildDesc, MemberData, KingAvatarData, ref GuildData);
		}
	}

	public class DisbandGuildTask : GuildBaseTask
	{
		public Int64 GuildId;
		public Int64 PlayerId;

		public override void ExecuteTask(GuildManager gm)
		{
			this.Result = gm.DisbandGuild(GuildId, PlayerId);			
		}
	}

	public class GetGuildInheritorTask : GuildBaseTask
	{
		public Int64 GuildId;
		public Int64 PlayerId;
		public String InheritorName;

		public override void ExecuteTask(GuildManager gm)
		{
            // InheritorName is passed by ref, so the manager writes the name straight into this
            // field.
            this.Result = gm.GetGuildInheritor(GuildId, PlayerId, ref InheritorName);			
		}
	}

	public class BroadcastDinnerQuestionTask : GuildBaseTask
	{
		/// <summary>
		/// 公会ID
		/// </summary>
		public Int64 GuildId;
		/// <summary>
		/// 问题ID
		/// </summary>
		public int QuestionId;
		/// <summary>
		/// 问题发起者名称
		/// </summary>
		public string QuestionPlayerName;
		/// <summary>
		/// 问题发起者数量
		/// </summary>
		public int QuestionPlayerNum;
		/// <summary>
		/// 是否是第一个问题
		/// </summary>
		public bool IsFirstQuestion;

		public override void ExecuteTask(GuildManager gm)
		{
			// Only QuestionPlayerNum is passed by ref, so it is the one field here the manager can
			// update; the other fields are inputs.
			this.Result = gm.BroadcastDinnerQuestion(GuildId, QuestionId, QuestionPlayerName, ref QuestionPlayerNum, IsFirstQuestion);	
		}
	}

	public class BroadcastDuoMaoMaoTask : GuildBaseTask
	{
		public Int64 GuildId;
		public override void ExecuteTask(GuildManager gm)
		{
			// This task and the other DuoMaoMao and gas-refining tasks that call void-style
			// manager methods leave Result untouched.
			gm.StartGuildDuoMaoMao(GuildId);
		}
	}

	public class UpdateDuoMaoMaoInfoToPlayerTask : GuildBaseTask
	{
		public Int64 GuildId;
		public Int64 PlayerId;
		public override void ExecuteTask(GuildManager gm)
		{
			gm.UpdateDuoMaoMaoInfoToPlayer(GuildId,PlayerId);
		}
	}

	/// <summary>
	/// 开始公会采集
	/// </summary>
	public class BroadcasGasRefiningTask : GuildBaseTask
	{
		public Int64 GuildId;
		public override void ExecuteTask(GuildManager gm)
		{
			gm.StartGuildGasRefining(GuildId);
		}
	}
	/// <summary>
	///  物件刷新消失
	/// </summary>
	public class RemoveGuildGasRefiningTask : GuildBaseTask
	{
		/// <summary>
		/// Calls the same GuildManager.RemoveGuildDuoMaoMao as RemoveGuildDuoMaoMaoTask, with the
		/// same GuildId and ObjId arguments.
		/// </summary>
		public int ObjId;
		public Int64 GuildId;
		public override void ExecuteTask(GuildManager gm)
		{
			gm.RemoveGuildDuoMaoMao(GuildId, ObjId);
		}
	}
	/// <summary>
	/// 开始公会采集速度加
	/// </summary>
	public class BroadcasGasRefiningCollectionTask : GuildBaseTask
	{
		/// <summary>
		/// 采集类型
		/// </summary>
		public int CollectType;
		/// <summary>
		/// 物件ID
		/// </summary>
		public Int64 ObjId;
		public Int64 GuildId;
		/// <summary>
		/// VIP加的时间
		/// </summary>
		public int VIPBaseAddTime;
		public override void ExecuteTask(GuildManager gm)
		{
			// Result holds the return of AddCollectPoint, which is how the sender learns the
			// outcome of this collection step.
			Result = gm.AddCollectPoint(GuildId, ObjId, CollectType, VIPBaseAddTime);
		}
	}
	/// <summary>
	/// 采集统计
	/// </summary>
	public class BroadcasGasRefiningCollectRankList:GuildBaseTask
	{
		public Int64 ObjId;
		public Int64 GuildId;
		public override void ExecuteTask(GuildManager gm)
		{
			gm.CollectRankList(GuildId, ObjId);
		}
	}
	/// <summary>
	///  捐献物品
	/// </summary>
	public class DonateGuildBossItemTask : GuildBaseTask
	{
		/// <summary>
		/// 公会公会ID
		/// </summary>
		public Int64 GuildId;
		/// <summary>
		/// 捐献数量
		/// </summary>
		public int ItemCount;
		/// <summary>
		/// 公会BOSS物品数量
		/// </summary>
		public int GuildBossItemCount;

		public override void ExecuteTask(GuildManager gm)
		{
			// GuildBossItemCount is passed by ref, so the manager can read the sender's value and
			// write the updated count back.
			this.Result = gm.DonateGuildBossItem(GuildId, ItemCount, ref GuildBossItemCount);
		}
	}

	/// <summary>
	/// 开始公会BOSS
	/// </summary>
	public class StartGuildBossTask : GuildBaseTask
	{
		/// <summary>
		/// 公会ID
		/// </summary>
		public Int64 GuildId;
		/// <summary>
		/// BOSSID
		/// </summary>
		public int GuildBossId;		

		public override void ExecuteTask(GuildManager gm)
		{
			// GuildBossId is passed by ref, which lets the manager write a boss id back into the
			// task.
			this.Result = gm.StartGuildBoss(GuildId, ref GuildBossId);
		}
	}
	/// <summary>
	/// 请求公会BOSS数据
	/// </summary>
	public class GetGuildBossDataTask : GuildBaseTask
	{
		/// <summary>
		/// 公会ID
		/// </summary>
		public Int64 GuildId;
		/// <summary>
		/// 公会BOSS数量
		/// </summary>
		public int GuildBossCount;		
		/// <summary>
		/// 公会BOSSID
		/// </summary>
		public int GuildBossId;
		/// <summary>
		///公会物品
		/// </summary>
		public int GuildBossItem;
		/// <summary>
		/// BOSS状态
		/// </summary>
		public int GuildBossState;
		public int GuildBossLevel;
		public override void ExecuteTask(GuildManager gm)
		{
			// Every field except GuildId is passed by ref and is filled from this single
			// GetGuildBossData call.
			this.Result = gm.GetGuildBossData(GuildId, ref GuildBossCount, ref GuildBossId, ref GuildBossItem, ref GuildBossState, ref GuildBossLevel);
		}
	}

	/// <summary>
	/// 修改公会BOSS状态
	/// </summary>
	public class ModifyGuildBossStateTask : GuildBaseTask
	{
		/// <summary>
		/// 公会ID
		/// </summary>
		public Int64 GuildId;
		/// <summary>
		/// 状态
		/// </summary>
		public int State;


		public override void ExecuteTask(GuildManager gm)
		{
			this.Result = gm.ModifyGuildBossState(GuildId, State);
		}
	}

	public class AddGuildDuoMaoMaoGroupPoint : GuildBaseTask
	{
		public List<int> ObjId;
		public List<int> GroupPointId;
		public List<int> IndexId;
		public Int64 GuildId;
		public override void ExecuteTask(GuildManager gm)
		{
			// The three lists go to the manager as they are, together with GuildId; any pairing
			// between their entries is decided inside AddGuildDuoMaoMaoGroupPoint.
			gm.AddGuildDuoMaoMaoGroupPoint(GuildId, ObjId,GroupPointId,IndexId);
		}
	}

	public class GuildDuoMaoMaoEndTask : GuildBaseTask
	{
		public override void ExecuteTask(GuildManager gm)
		{
			// GuildDuoMaoMaoEnd takes no arguments, so this task carries no data.
			gm.GuildDuoMaoMaoEnd();
		}
	}


	public class RemoveGuildDuoMaoMaoTask : GuildBaseTask
	{
		public int ObjId;
		public Int64 GuildId;
		public override void ExecuteTask(GuildManager gm)
		{
			gm.RemoveGuildDuoMaoMao(GuildId, ObjId);
		}
	}




  
	/// <summary>
	/// Declared without an access modifier, so this task and the other unmarked tasks below are
	/// internal to the assembly. GuildId starts as an empty list and is passed by ref to receive
	/// the search results.
	/// </summary>
	class SearchGuildTask : GuildBaseTask
	{
		public String SearchString;
		public int SearchType;
		public List<Int64> GuildId = new List<Int64>();

		public override void ExecuteTask(GuildManager gm)
		{
			this.Result = gm.SearchGuild(SearchString, SearchType, ref GuildId);			
		}
	}
   

	class GetAllGuildDataTask :GuildBaseTask
	{
		public List<SMDGuildData> GuildData = new List<SMDGuildData>();
		
		public override void ExecuteTask(GuildManager gm)
		{
			// The list starts empty and goes to GetAllGuildData by ref, so it can be filled or
			// replaced.
			this.Result = gm.GetAllGuildData(ref GuildData);			
		}	
	}

	public class UpgradeGuildTask : GuildBaseTask
	{
		public Int64 GuildId;
		public Int64 PlayerId;
		public int GuildLevel;
		public int GuildCapital;

		public override void ExecuteTask(GuildManager gm)
		{
			// GuildLevel and GuildCapital are both ref parameters that carry the guild's values
			// back from UpgradeGuild.
			this.Result = gm.UpgradeGuild(GuildId, PlayerId, ref GuildLevel, ref GuildCapital);			
		}
	}

	class QuickApplyGuildTask : GuildBaseTask
	{
		public SMDGuildMember MemberData=new SMDGuildMember();
		public SMDGuildProposer ProposerData=new SMDGuildProposer();
		public SMDGuildData GuildData=new SMDGuildData();
		public List<Int64> GuildId = new List<Int64>();

		public override void ExecuteTask(GuildManager gm)
		{
			// MemberData and ProposerData are inputs; the GuildId list and GuildData are ref
			// parameters the quick apply can fill.
			this.Result = gm.QuickApplyGuild(MemberData, ProposerData, ref GuildId, ref GuildData);
		}
	}

	class ApplyPlayerGuildTask : GuildBaseTask
	{
		public Obj_User vUser;
		public Int64 GuildId;
		public SMDGuildMember MemberData=new SMDGuildMember();
		public SMDGuildProposer ProposerData=new SMDGuildProposer();
		public SMDGuildData GuildData=new SMDGuildData();

		public override void ExecuteTask(GuildManager gm)
		{
			// Only GuildData goes by ref here; GuildId, MemberData and ProposerData are inputs.
			this.Result = gm.ApplyPlayerGuild(GuildId, MemberData, ProposerData, ref GuildData);			
		}
	}

	class RefusePlayerGuildTask : GuildBaseTask
	{
		public Int64 GuildId;
		public Int64 PlayerId;
		public Int64 RefusedPlayerId;
		public List<SMDGuildProposer> Proposers = new List<SMDGuildProposer>();

		public override void ExecuteTask(GuildManager gm)
		{
			// Proposers is a ref parameter, so the refusal can hand back a proposer list on the
			// task.
			this.Result = gm.RefusePlayerGuild(GuildId, PlayerId, RefusedPlayerId, ref Proposers);			
		}
	}

	class InvitePlayerGuildTask : GuildBaseTask
	{
		public Int64 GuildId;
		public string GuildName;
		public int GuildLevel;
		public Int64 PlayerId;
		public Int64 InvitedPlayerId;

		public override void ExecuteTask(GuildManager gm)
		{
			// GuildName and GuildLevel are ref parameters that the manager can fill from its own
			// guild record.
			this.Result = gm.InvitePlayerGuild(GuildId, PlayerId, InvitedPlayerId, ref GuildName, ref GuildLevel);			
		}
	}

	class AgreeInviteGuildTask : GuildBaseTask
	{
		public Int64 GuildId;
		public int GuildSceneInstId;
		public string GuildName;
		public string GuildDesc;
		public SMDGuildMember MemberData=new SMDGuildMember();

		public override void ExecuteTask(GuildManager gm)
		{
			// GuildName, GuildSceneInstId and GuildDesc are ref parameters describing the guild
			// after AgreeInviteGuild runs.
			this.Result = gm.AgreeInviteGuild(GuildId, MemberData, ref GuildName, ref GuildSceneInstId, ref GuildDesc);			
		}
	}

	class AddPlayerGuildTask : GuildBaseTask
	{
		public Int64 GuildId;
		public Int64 PlayerId;
		public string PlayerName;
		public Int64 AddedPlayerId;
		public SMDGuildData GuildData=new SMDGuildData();

		public override void ExecuteTask(GuildManager gm)
		{
			this.Result = gm.AddPlayerGuild(GuildId, PlayerId, PlayerName, AddedPlayerId, ref GuildData);			
		}
	}

	class DeletePlayerGuildTask : GuildBaseTask
	{
		public Int64 GuildId;
		public Int64 PlayerId;
		public Int64 DeletedPlayerId;
		public SMDGuildData GuildData=new SMDGuildData();

		public override void ExecuteTask(GuildManager gm)
		{
			// The acting PlayerId and the target DeletedPlayerId are passed separately, and
			// GuildData comes back by ref.
			this.Result = gm.DeletePlayerGuild(GuildId, PlayerId, DeletedPlayerId, ref GuildData);			
		}
	}

	class QuitGuildTask : GuildBaseTask
	{
		public Int64 GuildId;
		public Int64 PlayerId;
		public String InheritorName;

		public override void ExecuteTask(GuildManager gm)
		{
            // Same by-ref InheritorName pattern as GetGuildInheritorTask.
            this.Result = gm.QuitGuild(GuildId, PlayerId, ref InheritorName);			
		}
	}

	class ChangePositionGuildTask : GuildBaseTask
	{
		public Int64 GuildId;
		public int GuildPosition;
		public Int64 PlayerId;
		public Int64 UpPlayerId;
		public Int64 DownPlayerId;

		public override void ExecuteTask(GuildManager gm)
		{
			// GuildPosition and UpPlayerId are inputs; DownPlayerId is a ref parameter the manager
			// can write a player id into.
			this.Result = gm.ChangePositionGuild(GuildId, GuildPosition, PlayerId, UpPlayerId, ref DownPlayerId);			
		}
	}

	class SetGuildAutoAcceptTask : GuildBaseTask
	{
		public Int64 GuildId;
		public Int64 PlayerId;
		public bool IsAutoAccept;

		public override void ExecuteTask(GuildManager gm)
		{
			// IsAutoAccept goes in by ref, so after execution it holds whatever the manager left,
			// which may differ from the requested value.
			this.Result = gm.SetGuildAutoAccept(GuildId, PlayerId, ref IsAutoAccept);		
		}
	}

	class SetGuildDescTask : GuildBaseTask
	{
		public Int64 GuildId;
		public Int64 PlayerId;
		public string Desc;

		public override void ExecuteTask(GuildManager gm)
		{
			// The last argument picks which guild text SetGuildMessage changes: 1 here, 2 in
			// SetGuildWxTask and 3 in SetGuildName. Those three tasks differ only in this number
			// and their field name.
			this.Result = gm.SetGuildMessage(GuildId, PlayerId, Desc, 1);
		}
	}

	class SetGuildWxTask : GuildBaseTask
	{
		public Int64 GuildId;
		public Int64 PlayerId;
		public string Wx;

		public override void ExecuteTask(GuildManager gm)
		{
			this.Result = gm.SetGuildMessage(GuildId, PlayerId, Wx, 2);
		}
	}
	class SetGuildName : GuildBaseTask
	{
		public Int64 GuildId;
		public Int64 PlayerId;
		public string Name;

		public override void ExecuteTask(GuildManager gm)
		{
			this.Result = gm.SetGuildMessage(GuildId, PlayerId, Name, 3);
		}
	}

	class GetAllGuildMembersDataTask : GuildBaseTask
	{
		public Int64 GuildId;
		public SMDGuildData GuildData=new SMDGuildData();

		public override void ExecuteTask(GuildManager gm)
		{
			this.Result = gm.GetAllGuildMembersData(GuildId, ref GuildData);			
		}
	}

	class GetGuildGroupsTask : GuildBaseTask
	{
		public Int64 GuildId;
		public List<SMDGuildGroup> GuildGroups = new List<SMDGuildGroup>();

		public override void ExecuteTask(GuildManager gm)
		{
			this.Result = gm.GetGuildGroups(GuildId, ref GuildGroups);			
		}
	}

	class GetGuildProposersTask : GuildBaseTask
	{
		public Int64 GuildId;
		public List<SMDGuildProposer> Proposers = new List<SMDGuildProposer>();

		public override void ExecuteTask(GuildManager gm)
		{
			this.Result = gm.GetGuildProposers(GuildId, ref Proposers);			
		}
	}

	class ClearGuildProposersTask : GuildBaseTask
	{
		public Int64 GuildId;
		public Int64 PlayerId;

		public override void ExecuteTask(GuildManager gm)
		{
			this.Result = gm.ClearGuildProposers(GuildId, PlayerId);
		}
	}

	class GetGuildAnnouncementTask : GuildBaseTask
	{
		public Int64 GuildId;
		public List<SMDGuildAnnouncement> Announcement = new List<SMDGuildAnnouncement>();

		public override void ExecuteTask(GuildManager gm)
		{
			this.Result = gm.GetGuildAnnouncement(GuildId, ref Announcement);			
		}
	}

	class UpdateGuildSceneTask : GuildBaseTask
	{
		public Int64 GuildId;
		public int GuildSceneInstId;

		public override void ExecuteTask(GuildManager gm)
		{
			this.Result = gm.UpdateGuildScene(GuildId, GuildSceneInstId);			
		}
	}
	
}
