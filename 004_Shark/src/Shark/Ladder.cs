/*
 * Holds three async tasks that build a matchmaking request and await LadderNetwork.SendMsg, one
 * task that forwards a ready-made message, and three data-only tasks handed to a BaseService. The
 * three request builders each copy their own fields into a new message, then add this server's
 * identity from ServerConfig and DBConfig. The BaseTask subclasses do no work; ReflectHandle
 * passes them back to the service.
 */
using System;
using System.Collections.Concurrent;
using System.Threading.Tasks;
using DotNetty.Codecs;
using NLog;
using Shark;

namespace Shark
{
    /// <summary>
    /// Solo match request: FullUserData and its basedata must be set before Execute, since CharGuid
    /// is read from them first and a null stops the task before anything is sent.
    /// </summary>
    public class ApplySoloMatchTask : IAsyncTask
    {
        public string Session { get; set; }

        public SMDFullUserData FullUserData;

        public int Score { get; set; }
        public int WS { get; set; }
        public long CombatPower { get; set; }
        public int CombatCount { get; set; }
        public int LoseMatch { get; set; }
        public int WinningStreak { get; set; }
        public int SeasonMatch { get; set; }
        public LadderGuildData GuildData { get; set; }
        public async Task Execute()
        {
            var msg = new GL_ApplySoloMatch();
            msg.Charguid = FullUserData.basedata.CharGuid;
            msg.Score = Score;
            msg.WS = WS;
            msg.Fulldata = FullUserData;
            // The world id goes out as text, so world 12 is sent as "12".
            msg.ServerId = DBConfig.WorldId.ToString();
            msg.ServerIp = ServerConfig.ExternalServerIp;
            msg.InternalServerIp = ServerConfig.InternalServerIp;
            // The port is the literal 9526 in all three request builders, not a value read from
            // ServerConfig.
            msg.port = 9526;
            msg.Session = Session;
            msg.ServerName = ServerConfig.ServerName;
            msg.PlatformName = ServerConfig.PlatformName;
            msg.CombatPower = CombatPower;
            msg.CombatCount = CombatCount;
            msg.LoseMatch = LoseMatch;
            msg.WinningStreak = WinningStreak;
            msg.SeasonMatch = SeasonMatch;
            msg.GuildData = GuildData;
            // Execute finishes only when the send finishes, and an exception from SendMsg reaches
            // whoever awaits Execute.
            await LadderNetwork.SendMsg(msg);
        }
    }

    public class SendLadderMsgTask : IAsyncTask
    {
        /// <summary>
        /// Msg is sent as is, with no null or type check here.
        /// </summary>
        public object Msg;
        public async Task Execute()
        {
            await LadderNetwork.SendMsg(Msg);
        }
    }

    public class SoloMatchEndTask : BaseTask
    {
        /// <summary>
        /// Guid starts at -1 until the creator sets it, while the other fields start at 0.
        /// </summary>
        public long Guid = -1;
        public int Result = 0;
        public int CurSeason = 0;
        public int EndState = 0;
        /// <summary>
        /// Inside the override, this has the static type SoloMatchEndTask, so the call binds to the
        /// most specific HandleTask overload BaseService declares for it.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    public class ReceiveLadderArtifactTask : BaseTask
    {
        // 领取天梯神器
        public long Guid;
        public int ArtifactId;
        public int Level;
        public int Score;
        public int Rank;
        /// <summary>
        /// Same dispatch as SoloMatchEndTask, so the handler is chosen by this task's type.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    // 玩家在跨服战斗中，发起其他跨服战斗，需要跨服主控进行匹配协调
    public class MatchStartOnOtherServerTask : BaseTask
    {
        public long Guid = -1;
        public int HostPort = 0;
        public string HostIp;
        public bool IsLadder = false;
        /// <summary>
        /// Unless the creator sets ServerType, the task reports a normal server.
        /// </summary>
        public EUserServerType ServerType = EUserServerType.eST_NormalServer;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// Multi match sends only identity, session and combat power, with none of the score or streak
    /// fields the solo request carries.
    /// </summary>
    public class ApplyMultiMatchTask : IAsyncTask
    {
        public SMDFullUserData FullUserData;

        public string Session { get; set; }
        public long CombatPower { get; set; }

        public async Task Execute()
        {
            var msg = new GL_ApplyMultiMatch();
            msg.Charguid = FullUserData.basedata.CharGuid;
            msg.Fulldata = FullUserData;
            msg.ServerName = ServerConfig.ServerName;
            msg.ServerId = DBConfig.WorldId.ToString();
            msg.ServerIp = ServerConfig.ExternalServerIp;
            msg.InternalServerIp = ServerConfig.InternalServerIp;
            msg.port = 9526;
            msg.Session = Session;
            msg.CombatPower = CombatPower;

            await LadderNetwork.SendMsg(msg);
        }
    }

    public class RequestKuaFuActivityMatchTask : IAsyncTask
    {
        public SMDFullUserData FullUserData;
        public string Session { get; set; }
        public int KuaFuActivityId = 0;
        public int Level = 0;
        public int LuanDouMatchAddLevel = 0;
        public async Task Execute()
        {
            var msg = new GL_KuaFuActivityMatch();
            // Unlike the other two requests, this message names its player field Guid and its port
            // field Port.
            msg.Guid = FullUserData.basedata.CharGuid;
            msg.FullData = FullUserData;
            msg.ServerName = ServerConfig.ServerName;
            msg.ServerId = DBConfig.WorldId.ToString();
            msg.ServerIp = ServerConfig.ExternalServerIp;
            msg.InternalServerIp = ServerConfig.InternalServerIp;
            msg.Port = 9526;
            msg.Session = Session;
            msg.KuaFuActivityId = KuaFuActivityId;
            msg.Level = Level;
            // Level and LuanDouMatchAddLevel are copied as two separate values, and no sum of them
            // is taken here.
            msg.LuanDouMatchAddLevel = LuanDouMatchAddLevel;
            await LadderNetwork.SendMsg(msg);
        }
    }
}
