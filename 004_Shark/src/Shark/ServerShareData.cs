/*
 * Declares the message objects that services pass to one another, plus a helper for the
 * server-wide level seal. Each task class derives from BaseTask, carries its payload in public
 * fields or properties, and overrides ReflectHandle to call vService.HandleTask(this). Since this
 * has the concrete class as its compile-time type, that call binds to the HandleTask overload for
 * that exact class, giving double dispatch with no casts or type switches. Fields without an
 * initializer reach handlers as 0, false or null when the sender leaves them unset. LevelSealTool
 * reads GlobalDataService state and a config table to answer seal queries, and it queues a
 * TriggerLevelSealTask on the global service.
 */
using System;
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    public class ServerLevelGiftsNum : BaseTask
    {
        public int nIndex;
        /// <summary>
        /// The same one-line body recurs in every task below. It cannot be inherited from BaseTask,
        /// because there this would be typed as BaseTask and the call would no longer resolve to
        /// the overload for ServerLevelGiftsNum.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// Carries one player's guid, name and copy-scene id. PlayerName has no initializer, so it is
    /// null unless the sender fills it in.
    /// </summary>
    public class TianDaoShengYuanRankAdd : BaseTask
    {
        public long PlayerGuid;
        public string PlayerName;
        public int CopySceneId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// ClearTianXingBaoGeData, ClearQiYuanBaoGeData and ClearNiuDanJiData each hold a single
    /// ActivityId. Because they are separate types, each one reaches its own HandleTask overload
    /// even though the payloads match.
    /// </summary>
    public class ClearTianXingBaoGeData : BaseTask
    {
        public int ActivityId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class TianXingBaoGeRecordAdd : BaseTask
    {
        /// <summary>
        /// The record is null unless assigned. Its type differs from the QiYuanBaoGe and NiuDanJi
        /// record tasks below, which both carry SMDRewardDrop.
        /// </summary>
        public SMDTianXingBaoGeRecord vRecord;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ClearQiYuanBaoGeData : BaseTask
    {
        public int ActivityId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class QiYuanBaoGeRecordAdd : BaseTask
    {
        public SMDRewardDrop vRecord;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ClearNiuDanJiData : BaseTask
    {
        public int ActivityId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class NiuDanJiRecordAdd : BaseTask
    {
        public SMDRewardDrop vRecord;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }


    /// <summary>
    /// m_data is created together with the task, so a handler can read or fill it without a null
    /// check. IsSub starts false.
    /// </summary>
    public class RefreshSceneBossCount : BaseTask
    {
        public bool IsSub = false;
        public SMDSceneBossInfo m_data = new SMDSceneBossInfo();
        
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// This class and StarWishNoticeTask below have identical fields and defaults: an empty name
    /// and zero guid, reward type, item id and count. Only the class decides which handler receives
    /// them.
    /// </summary>
    public class MondayLuckDrawNoticeTask : BaseTask
    {
        public string UserName = "";
        public long UserGuid = 0;
        public int RewardType = 0;
        public int ItemId = 0;
        public int ItemCount = 0;
        
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    
    public class StarWishNoticeTask : BaseTask
    {
        public string UserName = "";
        public long UserGuid = 0;
        public int RewardType = 0;
        public int ItemId = 0;
        public int ItemCount = 0;
        
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// SceneId and FindId start at -1 and ItemId starts at 1 rather than 0, so a handler receiving
    /// a task with these left unset sees those values. Equip starts null, so handlers must cope
    /// with a notice that has no equipment attached.
    /// </summary>
    public class DropNoticeTask : BaseTask
    {
        public string UserName = "";
        public long UserGuid = 0;
        public int SceneId = -1;
        public string MonsterName = "";
        public int NoticeType = 0;
        public int ItemCount = 0;
        public long FindId = -1;
        public int ItemId = 1;
        public ChatShowEquip Equip = null;
        public bool IsTop = false;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// Shares DropNoticeTask's fields and defaults, except that it has no FindId and adds
    /// WorldServerType. WorldServerType starts at 0 here but at -1 in GetWorldDropNoticeListTask,
    /// so an unset add and an unset list request carry different values.
    /// </summary>
    public class AddWorldDropNoticeTask : BaseTask
    {
        public string UserName = "";
        public long UserGuid = 0;
        public int SceneId = -1;
        public string MonsterName = "";
        public int NoticeType = 0;
        public int ItemCount = 0;
        public int ItemId = 1;
        public ChatShowEquip Equip = null;
        public bool IsTop = false;
        public int WorldServerType = 0;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// This class and ShowWorlNoticeEquipTask have the same EquipGuid and UserGuid payload. The
    /// class alone routes each one to its handler.
    /// </summary>
    public class ShowDropNoticeEquipTask : BaseTask
    {
        public long EquipGuid = 0;
        public long UserGuid = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ShowWorlNoticeEquipTask : BaseTask
    {
        public long EquipGuid = 0;
        public long UserGuid = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// These list requests carry only the requesting UserGuid (the world list also carries
    /// WorldServerType). A handler sees guid 0 if the sender never set it.
    /// </summary>
    public class GetDropNoticeListTask : BaseTask
    {
        public long UserGuid = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    
    public class GetMondayLuckDrawNoticeListTask : BaseTask
    {
        public long UserGuid = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    
    public class GetStarWishNoticeListTask : BaseTask
    {
        public long UserGuid = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetWorldDropNoticeListTask : BaseTask
    {
        public long UserGuid = 0;
        public int WorldServerType = -1;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetZhuTianBaoLunDataTask : BaseTask
    {
        public long UserGuid = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetZhuTianBaoLunDataRetTask : BaseTask
    {
        public long UserGuid = 0;
        /// <summary>
        /// vList has no initializer. Unlike RankList in RequestWorldCupRankTask, it stays null
        /// until the sender assigns a list.
        /// </summary>
        public List<BaoLunDrawNotice> vList;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RefreshTianZhuBaoLunNoticeListTask : BaseTask
    {
        public long UserGuid = 0;
        /// <summary>
        /// bClear defaults to false. addList is null unless assigned, so a handler that reads it
        /// must allow for null.
        /// </summary>
        public bool bClear = false;
        public List<BaoLunDrawNotice> addList;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class AddPushScheduleIdTask : BaseTask
    {
        public long UserGuid = 0;
        /// <summary>
        /// ScheduleId starts as string.Empty, so it is never null on a freshly built task.
        /// DelPushScheduleIdTask, next, carries only the guid.
        /// </summary>
        public string ScheduleId = string.Empty;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class DelPushScheduleIdTask : BaseTask
    {
        public long UserGuid = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// Carries no data: the class itself is the whole message, and it only selects its HandleTask
    /// overload. The same holds for the later field-less tasks such as ResetLevelRewardDataTask,
    /// EndRankActTask, RewardChiJiTask and DrawJuBaoFuDaiTask.
    /// </summary>
    public class GetKingsGuidTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class UpdateKingDataTask : BaseTask
    {
        /// <summary>
        /// The list is null unless set. AddKingDataTask, next, carries a single SMDKingAvatarData
        /// instead of a list.
        /// </summary>
        public List<SMDKingAvatarData> KingDataList;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class AddKingDataTask : BaseTask
    {
        public SMDKingAvatarData KingAvatarData;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class AddKingMessageTask : BaseTask
    {
        public long KingGuid;
        public int VipLvl;
        public string UserName;
        public string MsgContent;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetAllKingMessageTask : BaseTask
    {
        public long UserGuid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //等级礼包,等级主相关
    public class ResetLevelRewardDataTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RefreshLevelRewardDataTask : BaseTask
    {
        public long UserGuid;
        /// <summary>
        /// bDel has no initializer and starts false.
        /// </summary>
        public bool bDel;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        /// <summary>
        /// This field is declared after ReflectHandle, but it has no initializer, so its position
        /// changes nothing. It starts at 0 and travels with UserGuid and bDel as part of the same
        /// payload.
        /// </summary>
        public int UserLevelGap;
    }

    //云购寻宝

    public class ResetYunGouDataTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// ResetRankActDataTask and ResetSceneBossTask below carry the same ActivityId and WorldLvl
    /// pair. Only their class separates them at dispatch.
    /// </summary>
    public class ResetRankActDataTask : BaseTask
    {
        public int ActivityId;
        public int WorldLvl;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ResetSceneBossTask : BaseTask
    {
        public int ActivityId;
        public int WorldLvl;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class EndRankActTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class JieSuanYunGouTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetYunGouBaseDataTask : BaseTask
    {
        public long UserGuid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class BuyYunGouTask : BaseTask
    {
        public long UserGuid;
        public string UserName;
        public int MenPai;
        public int Sex;

        /// <summary>
        /// IsBuySuper is the only field here with an explicit default. The other ints, including
        /// the lowercase vip and level, start at 0, and UserName starts null.
        /// </summary>
        public bool IsBuySuper = false;

        public int vip;
        public int level;
        
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetLastYunGouGiftDataTask : BaseTask
    {
        public long UserGuid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //云购寻宝 end

    public class PreBuyYunGouTask : BaseTask
    {
        public long UserGuid;
        public bool IsSuper;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ClearYunGouDataTask : BaseTask
    {
        public long UserGuid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }


    public class PullUncompletedRechargeTask : BaseTask
    {
        public long Charguid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// The order strings have no initializer and stay null unless filled in.
    /// </summary>
    public class PushUncompletedRechargeTask : BaseTask
    {
        public long Charguid;
        public int RmbId;
        public int Price;
        public string Account;
        public string ChannelId;
        public string BingoOrderId;
        public string ChannelOrderId;

        /// <summary>
        /// IsYuanBao starts false, and nCoin, nExtraCoin and VouchNum start at 0. A sender that
        /// sets only the order fields therefore produces a task with these zero values.
        /// </summary>
        public bool IsYuanBao = false;
        public int nCoin = 0;
        public int nExtraCoin = 0;

        public int VouchNum = 0;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class PullUncompletedBanAuctionHouseTask : BaseTask
    {
        public long Charguid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class PushUncompletedBanTask : BaseTask
    {
        public long Charguid;
        public int BanType;

        /// <summary>
        /// The two order-id strings are null unless set. BanType starts at 0.
        /// </summary>
        public string BingoOrderId;
        public string ChannelOrderId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ChangeWangZheMoBaiInfoTask : BaseTask
    {
        public SMDKingAvatarData kingAvatarData;
        /// <summary>
        /// lGuildGuid starts at -1 rather than 0. kingAvatarData is null unless assigned.
        /// </summary>
        public long lGuildGuid = -1;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //跨服排行榜开始

    public class UpdateLadderScoreTask : BaseTask
    {
        public long PlayerGuid;
        /// <summary>
        /// An enum field left unset holds the enum's zero value.
        /// </summary>
        public ELadderType LadderType;
        public int nAwardTableId;
        public int nScore;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RewardLadderTask : BaseTask
    {
        public ELadderType LadderType;

        /// <summary>
        /// These are auto-properties rather than fields. None has an initializer, so each list is
        /// null until the sender assigns it, and a handler may receive any mix of them filled.
        /// </summary>
        public List<LadderPlayerUnit> TopPlayers { get; set; }
        public List<ZhongShenDianPlayerData> ZhongShenDianList { get; set; }
        public List<LadderPlayerUnit> XinRuiRankList { get; set; }

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    //跨服排行榜结束

    public class UpdateChiJiRankTask : BaseTask
    {
        public long PlayerGuid;
        public int Rank;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RewardChiJiTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    //东瀛世界杯
    public class BetWorldCupMatchTask : BaseTask
    {
        public long lUserGuid;
        public int nWorldCupPoint;
        /// <summary>
        /// This class and BetWorldCupRetTask carry the same guid, point and bet-type triple. Being
        /// separate types, they are routed to different handlers.
        /// </summary>
        public EWorldCupBetType eType;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class BetWorldCupRetTask : BaseTask
    {
        public long lUserGuid;
        public int nWorldCupPoint;
        public EWorldCupBetType eType;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class WorldCupBetEndTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class AddWorldCupPointTask : BaseTask
    {
        public long lUserGuid;
        public int nPoint;
        public string strName;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RewardWorldCupRankBoundsTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class SendWorldCupPointToUserTask : BaseTask
    {
        public long lUserGuid;
        public int nPoint;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RequestWorldCupBetDataTask : BaseTask
    {
        public long lUserGuid;

        public int nMatchId;
        /// <summary>
        /// The three rates are float, so fractional values such as 1.5 are kept. The match ids and
        /// player counts are int, and all start at 0.
        /// </summary>
        public float fTeam1Rate;
        public float fTeam2Rate;
        public float fDrawRate;
        public int nTeam1WinPlayerCount;
        public int nTeam2WinPlayerCount;
        public int nDrawWinPlayerCount;


        public int nLastMatchId;
        public int nLastWorldCupPoint;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RequestWorldCupRankTask : BaseTask
    {
        public long lUserGuid;

        public int nPoint;
        public int nRank;
        /// <summary>
        /// RankList is created together with the task, so a handler can add entries directly
        /// without a null check. nPoint and nRank start at 0.
        /// </summary>
        public List<SMDWorldCupRankUnit> RankList = new List<SMDWorldCupRankUnit>();
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RecordLastActivityDataTask : BaseTask
    {
        public int ActivityId;
        public int WorldLevel;
        /// <summary>
        /// TimeStamp is a long. An unset task carries 0 here, as it does for ActivityId and
        /// WorldLevel.
        /// </summary>
        public long TimeStamp;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //婚礼相关任务
    public class OrderWedding_AskTask : BaseTask
    {
        public long MyGuid;
        public int nTimeId;
        public string MyName;
        public long OtherGuid;
        public string OtherName;
        public int OtherMenPai;
        public int MyMenPai;

        public int OtherSex;
        /// <summary>
        /// Both parties' guid, name, MenPai and sex travel together in this one task. The name
        /// strings are null unless filled in.
        /// </summary>
        public int Sex;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class BinKeGuanLi_AskTask : BaseTask
    {
        public long MyGuid;
        public long OtherGuid;
        public int Type;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class InviteGuest_AskTask : BaseTask
    {
        public long Myguid;
        public long GuestGuid;
        public string GuestName;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ApplyJoinHunLi_AskTask : BaseTask
    {
        public long Guid;
        public int HunLiId;
        public string Name;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class AddWeddingMaxNum_AskTask : BaseTask
    {
        public long Guid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class PlayerUpdateYuYueList_AskTask : BaseTask
    {
        public long Guid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class OpenYaoQingBinKePanel_AskTask : BaseTask
    {
        public long Guid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class EnterMarrySceneTask_Ask : BaseTask
    {
        public long PlayerGuid;
        public int HunLiId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GoToMarryScene_AskTask : BaseTask
    {
        public long Guid;
        public int HunLiId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class PlayerLoginToMarry_AskTask : BaseTask
    {
        public long Guid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //战场相关
    public class RefreshOtherWorldBossDAUTask : BaseTask
    {
        public int Count;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //魔岛boss相关
    public class AddWanMoDaoBossDataTask : BaseTask
    {
        public long UserGuid = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    //攻城boss相关
    public class RefreshGongChengBossLevelTask : BaseTask
    {
        public int Level = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    
    //每日一题任务
    public class GetAnswerListTask : BaseTask
    {
        public long Guid;
        /// <summary>
        /// The answer array is null unless the sender assigns one.
        /// </summary>
        public int[] AnswerArry;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    //添加积分
    public class AddAnswerRankListTask : BaseTask
    {
        public RankActWitPlayerData RankData;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    //获取排行
    public class GetAnswerRankListTask : BaseTask
    {
        public long UserGuid = 0;
        public int Value = 0;
        /// <summary>
        /// RankDataList is null unless assigned, while UserGuid and Value start at 0.
        /// </summary>
        public List<RankActWitPlayerData> RankDataList;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    //发放奖励
    public class AnswerRankEndTask : BaseTask
    {
        public long UserGuid = 0;
        public int Index = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }  

    //公会福袋
    public class SynchroGlobalLuckyPacketTask:BaseTask
    {
        public long CharGuid;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    //创建福袋数据
    public class CreateGlobalLuckyPacketTask : BaseTask
    {
        public long CharGuid;
        /// <summary>
        /// LuckyPacketList starts as an empty list but LuckyPacket starts null. A handler can
        /// append to the list straight away, but it must check the single packet before use.
        /// </summary>
        public List<SMDGuildLuckyPacket> LuckyPacketList = new List<SMDGuildLuckyPacket>();
        public SMDGuildLuckyPacket LuckyPacket;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    //公会福袋操作
    public class OpGlobalLuckyPacketTask : BaseTask
    {
        public long Guid;
        public int Op;
        public long CharGuid;
        public string CharName;
        public int CharMenPai;
        public int CharSex;
	    public int CopyCount;
        /// <summary>
        /// Result holds the default value of OperateResult until assigned. The list and the single
        /// packet below follow the same pattern as in CreateGlobalLuckyPacketTask.
        /// </summary>
        public OperateResult Result;
        public List<SMDGuildLuckyPacket> LuckyPacketList = new List<SMDGuildLuckyPacket>();
        public SMDGuildLuckyPacket LuckyPacket;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class CheckLuckyPacketTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //添加或获取夺宝相关公告记录
    public class AddHistoryGetNoticeTask : BaseTask
    {
        public long CharGuid;
        public int ItemId;
        public string Name;
        public string ItemName;
        /// <summary>
        /// HistoryMaxNum is an int that starts at 0 unless the sender sets it.
        /// </summary>
        public int HistoryMaxNum;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetHistoryNoticeTask : BaseTask
    {
        public long CharGuid;
        /// <summary>
        /// HistoryList is null unless assigned.
        /// </summary>
        public List<SMDHistoryDuoBaoData> HistoryList;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //王者争霸消费
    public class ClearCardRankTask : BaseTask
    {
        /// <summary>
        /// ClearCardRankTask and the next three clear tasks each carry one activity id under a
        /// different field name. As distinct classes, they dispatch to distinct overloads.
        /// </summary>
        public int CardRankActId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    //星愿祈福
    public class ClearStarWishNoticeTask : BaseTask
    {
        public int StarWishActId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    //魅力美男
    public class ClearLoveCharmManRankTask : BaseTask
    {
        public int LoveCharmManRankActId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    //魅力美女
    public class ClearLoveCharmGirlRankTask : BaseTask
    {
        public int LoveCharmGirlRankActId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //次元风暴活动,记录排名积分
    public class KuaFuActivitySetPointTask:BaseTask
    {
        public long Guid;
        public int KuaFuActivityId;
        /// <summary>
        /// Point, KillCount and DieCount are separate ints recorded for one Guid and
        /// KuaFuActivityId. Each starts at 0.
        /// </summary>
        public int Point;
        public int KillCount;
        public int DieCount;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    // 通知聊天服活动结束，发最后排行
    public class KuaFuActivityEndTask : BaseTask
    {
        public long Guid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    // 父任务所有特殊活动刷新
    public class SysActivityCommonDataTask:BaseTask
    {
        public int ActivityType;
        public int ActivityBaseId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    public class SendMainXingZhouRankRewardTask : BaseTask
    {
        /// <summary>
        /// RankList starts as an empty list, so it is never null on a fresh task.
        /// </summary>
        public List<SMDZhanJiaPlayerData> RankList = new List<SMDZhanJiaPlayerData>();
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    //聚宝箱记录
    public class UpdateJuBaoFuDaiTask : BaseTask
    {
        public long UserGuid;
        public string UserName;
        public int RmbId;
        /// <summary>
        /// YuanBao and BonusYuanBao are separate ints, both starting at 0. UserName is null unless
        /// set.
        /// </summary>
        public int YuanBao;
        public int BonusYuanBao;
        
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class DrawJuBaoFuDaiTask : BaseTask
    {

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RecordJuBaoFuDaiTask : BaseTask
    {
        public long UserGuid;
        public int RmbId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //聚宝箱记录添加
    public class JuBaoFuDaiRecordTask:BaseTask
    {
        public int ActivityId;
        /// <summary>
        /// The record is null unless assigned. ActivityId starts at 0.
        /// </summary>
        public SMDJuBaoFuDaiLotteryRecord Record;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class JuBaoPenRecordTask : BaseTask
    {
        public long UserGuid;
        /// <summary>
        /// The prize record is null unless the sender assigns one.
        /// </summary>
        public SMDJuBaoPenPrizeRecord Record;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //打折祈福
    public class OpenActivityPrayTask : BaseTask
    {
        public int ActivityId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    //添加祈福记录
    public class RecordActivityPrayTask : BaseTask
    {
        public int ActivityId;
        public SMDPrayRecordUnit Record;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //返利活动
    public class OpenRebateTask : BaseTask
    {
        /// <summary>
        /// Data is null unless the sender supplies the activity data.
        /// </summary>
        public SMDRebateActivityData Data;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    //扎蛋大狂欢
    public class OpenZaDanTask : BaseTask
    {
        public int ActivityId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    //添加砸蛋记录
    public class RecordZaDanTask : BaseTask
    {
        public int ActivityId;
        /// <summary>
        /// The record is null unless assigned. This mirrors RecordActivityPrayTask, whose payload
        /// is also an activity id plus one record.
        /// </summary>
        public SMDZaDanRecordUnit Record;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class UpdateArenaRankTask : BaseTask
    {
        /// <summary>
        /// Win defaults to false. Challenger, AvatarColorInfoList and fullData are references left
        /// null unless filled in. ChallengerCombatPower is a long, while the other numbers are int.
        /// </summary>
        public bool Win;
        public long DefenderGuid;
        public long ChallengerCombatPower;
        public int ChallengerGender;
        public int ChallengerManpai;
        public SMDArenaRecordUnit Challenger;
        public int WingId;
        public List<AvatarColorInfo> AvatarColorInfoList;
        public int ClothModelID;
        public int WeaponModelID;
        public int HairModelID;
        public int realmBigLevel;
        public int realmSmallLevel;
        public SMDFullUserData fullData;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    
    public class AddRechargeTask:BaseTask
    {
        public long Guid;
        public int Recharge;
        public int RebatePrice;
        /// <summary>
        /// CountItemMap is null unless the sender supplies a dictionary, so a handler that iterates
        /// it must check for null first.
        /// </summary>
        public Dictionary<int, int> CountItemMap;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetStarCraftOccupyNoticeTask : BaseTask
    {
        public long UserGuid = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }


    public class WorldBossRespawnTask : BaseTask
    {
        /// <summary>
        /// Both ids start at 0 when unset.
        /// </summary>
        public int WorldBossType = 0;
        public int WorldBossId = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class LevelSealTool
    {
        /// <summary>
        /// Returns true in either of two cases: the current time falls in the configured window, or
        /// the level limit is reached while LevelSealState is 2. If the config row is missing, it
        /// returns false at once, which also skips the level test.
        /// </summary>
        public static bool IsLevelSeal(int nLevel)
        {
            //开服双倍时间段
            Tab_LevelSealBase openDoubleTable = DataInstance<Tab_LevelSealBase>.Instance.GetDataById(GlobalDataService.LevelSealId);
            if (openDoubleTable == null)
            {
                return false;
            }
            // The time window is checked only when SeverOpenDay is positive. A zero or negative
            // value skips straight to the level test.
            if (openDoubleTable.SeverOpenDay > 0)
            {
                // Only the year, month and day of ServerOpenTime are used, so the window starts at
                // midnight. For example, an open time of 10:30 on day D with SeverOpenDay 2 gives
                // a start of 00:00 on day D+2.
                DateTime openDoubleStartTime = new DateTime(DBConfig.ServerOpenTime.Year, 
                    DBConfig.ServerOpenTime.Month, DBConfig.ServerOpenTime.Day).AddDays(openDoubleTable.SeverOpenDay);
                // One tick is 100 ns, so 60L*1000*10000 is 600,000,000 ticks per minute and
                // Duration is read as minutes. The 60L makes the product long, which keeps it from
                // overflowing int. For example, Duration 90 gives 54,000,000,000 ticks, an end 1 h
                // 30 min after the start.
                DateTime openDoubleEndTime = new DateTime(openDoubleStartTime.Ticks + openDoubleTable.Duration * 60L * 1000 * 10000);
                // GetServerTime is multiplied by 10000, so it is taken as milliseconds and turned
                // into ticks. Only a moment from the window start up to the end counts as sealed.
                DateTime openDoubleNowTime = new DateTime(ServerHelper.GetServerTime() * 10000);
                if (openDoubleNowTime >= openDoubleStartTime && openDoubleNowTime < openDoubleEndTime)
                {
                    return true;
                }
            }
            // This case needs a positive limit, a level at or above it, and LevelSealState 2. With
            // limit 100 and state 2, level 100 is sealed and level 99 is not; with state 1,
            // neither is.
            if (GlobalDataService.LevelSealLimitLevel > 0 && nLevel >= GlobalDataService.LevelSealLimitLevel && GlobalDataService.LevelSealState == 2)
            {
                return true;
            }


            return false;
        }

        /// <summary>
        /// Acts only while LevelSealState is 1 and the level has reached the limit. It does not
        /// seal anything itself; it hands a TriggerLevelSealTask with the player's guid and name to
        /// GlobalService.
        /// </summary>
        public static void TryTriggerLevelSeal(int nLevel, long lGuid, string strName)
        {
            if (GlobalDataService.LevelSealState != 1)   //只在第一次封印冻结全区
                return;
            // This test excludes only -1, whereas IsLevelSeal requires a positive limit. A limit
            // of 0 here therefore lets any non-negative level through.
            if (GlobalDataService.LevelSealLimitLevel != -1 && nLevel >= GlobalDataService.LevelSealLimitLevel)
            {
                TriggerLevelSealTask task = new TriggerLevelSealTask();
                task.UserGuid = lGuid;
                task.strName = strName;
                // This method never changes LevelSealState, so every qualifying call made while
                // the state is still 1 queues another task.
                ServiceManager.Instance.ReceiveTask(ServiceType.GlobalService, task);
            }
        }

        /// <summary>
        /// Checks only the state and ignores both the level and the open-day window. It can
        /// therefore return false while IsLevelSeal returns true inside that window.
        /// </summary>
        public static bool IsServerLevelSealing()
        {
            return GlobalDataService.LevelSealState == 2;
        }
    }
}
