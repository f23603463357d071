/*
 * Declares the task objects that services pass to one another. Each class is a plain carrier whose
 * public fields the sender fills before queuing it. Its ReflectHandle hands the object back to the
 * receiving BaseService through HandleTask(this), and because this is passed with its concrete
 * type, the compiler binds that call to the HandleTask overload for that class, so each task
 * reaches its own handler without a type switch. Many tasks wrap the call in Login Debug start and
 * finish lines, while the rest dispatch without logging. SyncPlayerCreateTimeTask is the
 * exception: it implements IAsyncTask and does its own work in Execute, awaiting a remote lookup
 * and then messaging the player.
 */
using System;
using System.Collections.Generic;
using CoreLib;
using Guid = CoreLib.Guid;

namespace Shark
{
    /// <summary>
    /// Carries a player id and an account name to a service. m_nPlayerId starts at 0 and
    /// m_strAccount at null, so a sender that leaves either unset delivers those values to the
    /// handler.
    /// </summary>
    public class CheckAccoutStateTask : BaseTask
    {
        public int m_nPlayerId = 0;
        public string m_strAccount = null;

        /// <summary>
        /// Logs the concrete type before and after dispatch; if the handler throws, the finish line
        /// is not written, so a lone start line in the Login log marks a handler that did not
        /// complete.
        /// </summary>
        public override void ReflectHandle( BaseService vService )
        {
            LogSystem.Login.Debug( "start handle task: {0}", GetType() );
            // Here this has the static type CheckAccoutStateTask, so overload resolution picks the
            // most specific HandleTask the service declares for this class; the same pattern
            // repeats in every task below.
            vService.HandleTask( this );
            LogSystem.Login.Debug( "finish handle task: {0}", GetType() );
        }

    }

    public class KickAccountTask : BaseTask
    {
        public int m_nPlayerId = 0;
        public string m_strAccount = null;
        /// <summary>
        /// Defaults to Del_For_Replaced, so a kick whose sender never sets a reason is handled with
        /// that reason.
        /// </summary>
        public PlayerManager.EReasonForDelPlayer m_ReasonForDelPlayer = PlayerManager.EReasonForDelPlayer.Del_For_Replaced;

        public override void ReflectHandle( BaseService vService )
        {
            LogSystem.Login.Debug( "start handle task: {0}", GetType() );
            vService.HandleTask( this );
            LogSystem.Login.Debug( "finish handle task: {0}", GetType() );
        }

    }

    /// <summary>
    /// Result of a save for the user keyed by m_Guid. If the sender skips m_nResult or
    /// m_bFinalSave, the handler sees 0 and false.
    /// </summary>
    public class DBRetSaveUserTask : BaseTask
    {
        public Guid64 m_Guid;
        public int m_nResult;
        public bool m_bFinalSave;
        public override void ReflectHandle( BaseService vService )
        {
            LogSystem.Login.Debug( "start handle task: {0}", GetType() );
            vService.HandleTask( this );
            LogSystem.Login.Debug( "finish handle task: {0}", GetType() );
        }
    }

    /// <summary>
    /// Carries a full user-data object m_Data for the user keyed by m_Guid, together with the
    /// m_bImmediateSave flag that the handler reads.
    /// </summary>
    public class SaveUserDataTask : BaseTask
    {
        public Guid64 m_Guid;
        public DBFullUserData m_Data;
        public bool m_bImmediateSave;
        public override void ReflectHandle( BaseService vService )
        {
            LogSystem.Login.Debug( "start handle task: {0}", GetType() );
            vService.HandleTask( this );
            LogSystem.Login.Debug( "finish handle task: {0}", GetType() );
        }
    }

    /// <summary>
    /// Request side of a user-data load: m_Guid names the user, and the player id and account
    /// travel with it. DBRetLoadUserDataTask carries the same two fields plus the loaded data.
    /// </summary>
    public class LoadUserDataTask : BaseTask
    {
        public Guid64 m_Guid;
        public int m_nPlayerId;
        public int nResult;
        public string strAccount;
        public override void ReflectHandle( BaseService vService )
        {
            LogSystem.Login.Debug( "start handle task: {0}", GetType() );
            vService.HandleTask( this );
            LogSystem.Login.Debug( "finish handle task: {0}", GetType() );
        }
    }

    public class DBRetLoadUserDataTask : BaseTask
    {
        public int m_nPlayerId;
        public int m_nResult;
        public string strAccount;
        /// <summary>
        /// Stays null unless the sender attaches loaded data, so a handler must check it before
        /// use.
        /// </summary>
        public DBFullUserData m_UserData = null;
        public override void ReflectHandle( BaseService vService )
        {
            LogSystem.Login.Debug( "start handle task: {0}", GetType() );
            vService.HandleTask( this );
            LogSystem.Login.Debug( "finish handle task: {0}", GetType() );
        }
    }

    /// <summary>
    /// Reply for character creation. It carries the base data, charguid, m_nMenpai and charName,
    /// along with the requesting player id and account; m_UserData is null unless set.
    /// </summary>
    public class DBRetCreateCharTask : BaseTask
    {
        public int m_nPlayerId;
        public int m_nResult;
        public string strAccount;
        public SHMUserBaseData m_UserData = null;
        public long charguid;
        public int m_nMenpai;
        public string charName;
        
        public override void ReflectHandle( BaseService vService )
        {
            LogSystem.Login.Debug( "start handle task: {0}", GetType() );
            vService.HandleTask( this );
            LogSystem.Login.Debug( "finish handle task: {0}", GetType() );
        }
    }

    public class DBRetAskCharListTask : BaseTask
    {
        public int m_nPlayerId;
        public int m_nResult;
        /// <summary>
        /// Auto-property with no initializer, so it is null until the sender assigns a list.
        /// </summary>
        public List<CharListUnit> CharListData { get; set; }

        public override void ReflectHandle(BaseService vService)
        {
            LogSystem.Login.Debug("start handle task: {0}", GetType());
            vService.HandleTask(this);
            LogSystem.Login.Debug("finish handle task: {0}", GetType());
        }
    }

    /// <summary>
    /// Hands a Player object and the reason for removing it to a service. m_Player is null by
    /// default, and m_nDelReason takes the enum value 0 if the sender leaves it unset.
    /// </summary>
    public class PlayerLeaveWorldTask : BaseTask
    {
        public Player m_Player = null;
        public PlayerManager.EReasonForDelPlayer m_nDelReason;

        public override void ReflectHandle( BaseService vService )
        {
            LogSystem.Login.Debug( "start handle task: {0}", GetType() );
            vService.HandleTask( this );
            LogSystem.Login.Debug( "finish handle task: {0}", GetType() );
        }
    }

    public class AcceptNewPlayer : BaseTask
    {
        /// <summary>
        /// Two connection fields, one Lidgren NetConnection and one DotNetty IChannel, sit beside
        /// the login message; all three are null until the sender sets them.
        /// </summary>
        public global::Lidgren.Network.NetConnection m_Connection = null;
        public Msg_CS_Ask_Login m_Msg = null;
        public DotNetty.Transport.Channels.IChannel m_NettyConnection = null;
        public override void ReflectHandle( BaseService vService )
        {
            LogSystem.Login.Debug( "start handle task: {0}", GetType() );
            vService.HandleTask( this );
            LogSystem.Login.Debug( "finish handle task: {0}", GetType() );
        }
    }

    /// <summary>
    /// Carries the outcome of an account check back, together with the original login message, the
    /// player id and SdkUserId.
    /// </summary>
    public class RetVerifyAccountTsk : BaseTask
    {
        public int IdPlayer;

        public Msg_CS_Ask_Login MsgLogin;
        public EVerifyResult Result;
        public string SdkUserId;
        public override void ReflectHandle( BaseService vService )
        {
            LogSystem.Login.Debug( "start handle task: {0}", GetType() );
            vService.HandleTask( this );
            LogSystem.Login.Debug( "finish handle task: {0}", GetType() );
        }
    }

    /// <summary>
    /// Identifies the target only by a plain long Guid property, not a Guid64 as the database tasks
    /// above use.
    /// </summary>
    public class KickPlayerInScene : BaseTask
    {
        public long Guid { get; set; }

        public override void ReflectHandle( BaseService vService )
        {
            LogSystem.Login.Debug( "start handle task: {0}", GetType() );
            vService.HandleTask( this );
            LogSystem.Login.Debug( "finish handle task: {0}", GetType() );
        }
    }

    /// <summary>
    /// Dispatches straight to HandleTask without the Debug start and finish lines that the earlier
    /// tasks write; the same holds for every later task except BanCharInScene.
    /// </summary>
    public class SendYingYongBaoGift : BaseTask
    {
        public long Guid { get; set; }
        public int GiftId { get; set; }

        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }

    public class BanCharInScene : BaseTask
    {
        /// <summary>
        /// Auto-property with no initializer, so BanInfo is null unless the sender assigns it.
        /// </summary>
        public BanInfo BanInfo { get; set; }

        public override void ReflectHandle( BaseService vService )
        {
            LogSystem.Login.Debug( "start handle task: {0}", GetType() );
            vService.HandleTask( this );
            LogSystem.Login.Debug( "finish handle task: {0}", GetType() );
        }
    }

    /// <summary>
    /// Pairs a character guid with an SMDVIPInfo object for the service overload that handles this
    /// class.
    /// </summary>
    public class SetPlayerVIPInfoTask : BaseTask
    {
        public long Guid { get; set; }
        public SMDVIPInfo VipInfo { get; set; }

        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }

    /// <summary>
    /// Carries a guid, FuncId and value; the class has the same fields as
    /// SetFuncForbNoUseSceneTask, so only the HandleTask overload chosen for each class tells them
    /// apart.
    /// </summary>
    public class SetFuncForbInSceneTask : BaseTask
    {
        public long Guid { get; set; }
        public int FuncId { get; set; }
        public int value { get; set; }

        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }


    public class SetFuncForbNoUseSceneTask : BaseTask
    {
        public long Guid { get; set; }
        public int FuncId { get; set; }
        public int value { get; set; }

        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }


    /// <summary>
    /// Record of a submitted suggestion. Every identity, platform, channel and device field is a
    /// string passed through as set, and suggestTime is DateTime.MinValue if left unset.
    /// </summary>
    public class CharSuggestTask : BaseTask
    {
        public string charId;
        public int charLevel;
        public int charMenpai;
        public int charTransfer;
        public string charName;
        public string account;
        public DateTime suggestTime;
        public string game;
        public string world;
        public string platformId;
        public string platformName;
        public string channelId;
        public string channelName;
        public string deviceId;
        public string deviceName;
        public string suggestion;
        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }

    /// <summary>
    /// loginTime and logoutTime both start at DateTime.MinValue, so a record sent before the sender
    /// fills logoutTime carries that value.
    /// </summary>
    public class CharLoginRecordTask : BaseTask
    {
        public string charId;
        public string account;
        public DateTime loginTime;
        public DateTime logoutTime;
        public string game;
        public string world;
        public string platformId;
        public string platformName;
        public string channelId;
        public string channelName;
        public string deviceId;
        public string deviceName;
        public string provinceId;
        public string provinceName;
        public string cityId;
        public string cityName;
        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }

    /// <summary>
    /// Implements IAsyncTask rather than BaseTask, so it runs through Execute instead of
    /// ReflectHandle.
    /// </summary>
    public class SyncPlayerCreateTimeTask : IAsyncTask
    {
        public string charId;
        public Player player;

        /// <summary>
        /// Both charId and player must be set before Execute runs. The lookup is awaited, so the
        /// message is built and sent on the continuation after the remote reply, with the returned
        /// string copied into PlayerCreateTime unchanged.
        /// </summary>
        public async System.Threading.Tasks.Task Execute()
        {
            string time = await Service.HqClient.GetPlayerCreateTime(charId);
            GC_SyncPlayerCreateTime syncMsg = new GC_SyncPlayerCreateTime();
            syncMsg.PlayerCreateTime = time;
            syncMsg.PlayerGuid = charId;
            player.SendMessage(syncMsg);
        }
    }

    public class CharCreateRecordTask : BaseTask
    {
        public string charId;
        public string account;
        /// <summary>
        /// Initialized from local DateTime.Now when the task object is constructed, not when it is
        /// handled.
        /// </summary>
        public DateTime createTime = DateTime.Now;
        public string game;
        public string world;
        public string platformId;
        public string platformName;
        public string channelId;
        public string channelName;
        public string deviceId;
        public string deviceName;
        public string lastIP;
        public string charname;
        public string charmenpai;
        public string charsex;
        public string charlevel;
        public string JuHeSdkUserId;
        /// <summary>
        /// Starts as the string "1" unless the sender overwrites it.
        /// </summary>
        public string ArmType = "1";

        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }

    /// <summary>
    /// charloginTime has no initializer, so it is DateTime.MinValue unless the sender sets it;
    /// IsBanned is passed as a string.
    /// </summary>
    public class CharModifyRecordLoginTask : BaseTask
    {
        public string charId;
        public string charLastIP;
        public DateTime charloginTime;
        public string IsBanned;
        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }

    /// <summary>
    /// Mixes numeric and string fields: charyuanbao, chartotalrecharge and bannedStage are strings,
    /// so the sender formats those values before queuing.
    /// </summary>
    public class CharModifyRecordTask : BaseTask
    {
        public string charId;
        public string charName;
        public int charMenpai;
        public int charSex;
        public int charTransfer;
        public int charLevel;
        public int charVipLvl;
        public string charyuanbao;
        public long totalonlinetime;
        public string bannedStage;
        public bool isonline;
        public int yuanshenLevel;
        public string chartotalrecharge;
        public long combatpower;
        public int worldId;

        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }

    public class TestPlayerInfoTask : BaseTask
    {
        public string charId;
        public string platformId;
        public string serverId;
        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }

    public class CharCreateKeepTask : BaseTask
    {
        public string charId;
        public string day;
        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }


    /// <summary>
    /// Carries only the player id to the HandleTask overload for this class.
    /// </summary>
    public class ReconnectOnQueueing : BaseTask
    {
        public int PlayerId;
        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }

    public class LoginRewardSurveyTask : BaseTask
    {
        public string Account;
        public int ActCycle;
        public int StartTabId;
        public long LGuid;
        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }

    /// <summary>
    /// The three list fields have no initializer and stay null unless the sender assigns them.
    /// </summary>
    public class UpdateRewardSurveyTask : BaseTask
    {
        public string Account;
        public List<string> TablIdList;
        public int Num;
        public List<int> AnswerList;
        public List<string> InputList;
        public int NextId;
        public long LGuid;
        public int Level;
        public string CreateTime;
        public int TotalRechargeMoney;
        public string Ip;
        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }

    /// <summary>
    /// Carries the same account, guid, level, create-time, recharge and Ip fields as
    /// UpdateRewardSurveyTask, plus MaxNum, but no list fields.
    /// </summary>
    public class GetRewardSurveyTask : BaseTask
    {
        public string Account;
        public int MaxNum;
        public long LGuid;
        public int Level;
        public string CreateTime;
        public int TotalRechargeMoney;
        public string Ip;
        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }

    /// <summary>
    /// Returns Ret together with the original CG_CreateChar message and the player id, so the
    /// handler has the creation request at hand when it reads the result.
    /// </summary>
    public class YiDunCreateRoleRetTask : BaseTask
    {
        public int Ret;
        public int IdPlayer;
        public CG_CreateChar vMsg;
        public override void ReflectHandle( BaseService vService )
        {
            vService.HandleTask( this );
        }
    }
}
