/*
 * Defines the task classes that carry world-server and cross-server feature requests between
 * callers and a BaseService. Each task's ReflectHandle calls vService.HandleTask(this). Because
 * this has the concrete class as its static type, the compiler picks the HandleTask overload
 * written for that class. Many fields hold request inputs, while others start as empty lists or
 * new objects so a handler can fill in results. Fields defaulting to -1 or null mark values the
 * requester has not set.
 */
using System;
using System.Collections.Generic;
using Shark;
using Lidgren.Network;

namespace Shark
{
    // 请求世界服务器列表
    public class ReqWorldServerListTask : BaseTask
    {
        public long UserGuid;
        public int WorldServerType;

        /// <summary>
        /// Dispatch happens through the overload chosen for ReqWorldServerListTask. A service
        /// without such an overload would bind to a more general one at compile time.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    // 上传消息到所有服务器
    public class UploadMsgToOtherServer : BaseTask
    {
        /// <summary>
        /// Msg is typed as object so any message class can travel in the task.
        /// WorldServerConnectInfo.SendMessage shows how such an object is encoded with
        /// Serialize.Encode when it is sent.
        /// </summary>
        public Object Msg;
        public int WorldServerType;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// 上传消息到指定服务器
    /// </summary>
    public class TransMsgToOtherServer : BaseTask
    {
        public Object Msg;
        /// <summary>
        /// WorldId names the target server. WorldServerConnectInfo.SendMessage(int, object) logs an
        /// error and sends nothing when no registered world has that id.
        /// </summary>
        public int WorldId;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// 传递神域结果到指定的服务器
    /// </summary>
    public class TransMsgToShenYuServer : BaseTask
    {
        public Object Msg;
        /// <summary>
        /// Carries the same two fields as TransMsgToOtherServer. Only the class differs, which
        /// selects a different HandleTask overload.
        /// </summary>
        public int WorldId;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// 神域数据 不支持部分阵营修改
    /// </summary>
    public class TransMsgToShenYuCampTask : BaseTask
    {
        public Object Msg;
        public int WorldId;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// 广播消息到所有的服务器
    /// </summary>
    public class UploadMsgBroadCastServer : BaseTask
    {
        /// <summary>
        /// Has no target field; the class alone marks the message for every server.
        /// </summary>
        public Object Msg;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    // 刷新世界服务器列表
    public class RefreshWorldServerTask : BaseTask
    {
        /// <summary>
        /// A value of -1 means no level was given.
        /// </summary>
        public int ServerLevel = -1;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    // 请求旗帜数据
    public class RequestFlagDataTask : BaseTask
    {
        public int SceneClassId = -1;
        public int SceneInstId = -1;
        /// <summary>
        /// The list starts empty rather than null, so results can be appended without a null check.
        /// </summary>
        public List<SMDShenYuFlagData> list = new List<SMDShenYuFlagData>();
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    // 拉取用户的数据
    public class RequestShenYuRankUserDataTask : BaseTask
    {
        /// <summary>
        /// UserGuid is the requester and TargetGuid is the user whose data is fetched; both default
        /// to -1.
        /// </summary>
        public long UserGuid = -1;
        public long TargetGuid = -1;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// 拉取神域排行榜
    /// </summary>
    public class RequestShenYuRankDataTask : BaseTask
    {
        // 请求者
        public long UserGuid = -1;
        /// <summary>
        /// Camp defaults to ESceneCamp.Good, and RankClass defaults to -1 when unset.
        /// </summary>
        public ESceneCamp Camp = ESceneCamp.Good;
        public int RankClass = -1;
        /// <summary>
        /// The output fields below start as empty lists or null. The two My… entries stay null
        /// unless set.
        /// </summary>
        public string MyServerName = null;

        // 服务器积分榜 排行
        public List<SMDShenYuServerRankUnit> ServerList = new List<SMDShenYuServerRankUnit>();

        // 玩家伤害榜 排行
        public List<SMDShenYuUserRankUnit> RankList = new List<SMDShenYuUserRankUnit>();

        // 玩家个人数据
        public SMDShenYuUserRankUnit MyUserRankData = null;

        // 玩家的服务器数据
        public SMDShenYuServerRankUnit MyServerRankData = null;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// 修改排行榜
    /// </summary>
    public class ChangeShenYuRankTask : BaseTask
    {
        public int WorldId = -1;
        /// <summary>
        /// AddPoint defaults to 0, so an unset value adds nothing. The other numeric fields default
        /// to -1 or 0 when not supplied.
        /// </summary>
        public int AddPoint = 0;
        public int Index = -1;
        public long CaptureTime = 0;
        public long ChangeCampTime = 0;
        public int KillCount = -1;
        public long CombatPower = -1;

        // 用户数据
        public long UserGuid = -1;
        public string UserName = null;
        public string ServerName = null;
        public int MenPai = -1;
        public int VipLevel = -1;
        /// <summary>
        /// FullData stays null unless the caller attaches a complete user record.
        /// </summary>
        public SMDFullUserData FullData = null;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    // 请求出发去神域海岛
    public class ReqGoIslandTask : BaseTask
    {
        // 进入角色的完整数据
        public SMDFullUserData FullUserData;

        //帮派名字，没有帮派时为空
        public string GuildName { get; set; }

        //帮派里的职位
        public int GuildPosition { get; set; }

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// 离开神域，保存
    /// </summary>
    public class SaveToNativeServerTask : BaseTask
    {
        /// <summary>
        /// The values follow C# numbering, so DoNothing is 0, BackToNative is 1 and Logout is 2.
        /// </summary>
        public enum EnumNextStep
        {
            DoNothing,
            BackToNative,
            Logout,
        }

        public SMDFullUserData FullUserData;
        /// <summary>
        /// NextStep is stored as an int, so compare it with a cast. For example, NextStep == 2
        /// corresponds to (int)EnumNextStep.Logout.
        /// </summary>
        public int NextStep;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class BringPlayerBackTask : BaseTask
    {
        /// <summary>
        /// IsSafeGoBack defaults to false; Charguid must be set by the caller.
        /// </summary>
        public bool IsSafeGoBack = false;
        public long Charguid;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    /// <summary>
    /// Has no fields; the task's class alone is the request.
    /// </summary>
    public class UpdateWorldInfoTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    public class WanMoDaoNoOpenTask : BaseTask
    {
        public int WorldServerType = -1;
        public long UserGuid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    public class ReqSyncWorldBossRefreshTask : BaseTask
    {
        public int WorldId;
        public int WorldBossType;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    public class RepSyncWorldBossRefreshTask : BaseTask
    {
        public int WorldServerType = -1;
        public int WorldId;
        /// <summary>
        /// BossDataList is not initialized and is null until assigned. The two time lists below
        /// start as empty lists.
        /// </summary>
        public List<SMDBossData> BossDataList;
        public long RefreshTime;
        public long LifeTime;
        public List<long> ShenShiBossTime = new List<long>();
        public List<long> ShenShiTuTengTime = new List<long>();
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    public class ReqStarCraftDataTask : BaseTask
    {
        public long UserGuid = -1;
        public int WorldServerType = -1;
        public List<SMDStarCraftStarUnit> StarData = new List<SMDStarCraftStarUnit>();
        /// <summary>
        /// The progress string starts empty and the rank and progress numbers start at -1 until
        /// filled.
        /// </summary>
        public string sJingSuProgress = "";
        public int nJingSuRank = -1;
        public int nAllMapProgress = -1;
        public int nAllMapRank = -1;
        /// <summary>
        /// JiJieInfo is allocated up front, so it is never null by default.
        /// </summary>
        public SMDStarCraftJiJieInfo JiJieInfo = new SMDStarCraftJiJieInfo();
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    // 请求星图数据
    public class ReqStarCraftStarUnitTask : BaseTask
    {
        public long UserGuid = -1;
        public int StarID = -1;
        /// <summary>
        /// StarUnit is pre-allocated to receive the requested star's data.
        /// </summary>
        public SMDStarCraftStarUnit StarUnit = new SMDStarCraftStarUnit();
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    // 请求星图排名
    public class ReqStarCraftRankTask : BaseTask
    {
        public long UserGuid = -1;
        public int XingYuRankType = -1;
        /// <summary>
        /// Both rank lists and both My… entries are created up front, so they hold empty objects
        /// rather than null before a handler fills them.
        /// </summary>
        public List<SMDStarCraftServerRankUnit> ServerRankData = new List<SMDStarCraftServerRankUnit>();
        public List<SMDStarCraftUserRankUnit> UserRankData = new List<SMDStarCraftUserRankUnit>();
        public SMDStarCraftServerRankUnit MyServerRankData = new SMDStarCraftServerRankUnit();
        public SMDStarCraftUserRankUnit MyUserRankData = new SMDStarCraftUserRankUnit();
        public int nJingSuRank = -1;
        public int nAllMapProgress = -1;
        public int nAllMapRank = -1;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    // 请求星舰解阶
    public class ReqStarCraftJiJieTask : BaseTask
    {
        public long UserGuid = -1;
        public int StarID = -1;
        /// <summary>
        /// Result defaults to 0.
        /// </summary>
        public int Result = 0;
        public SMDStarCraftJiJieInfo JiJieInfo = new SMDStarCraftJiJieInfo();
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    // 请求提交星舰分数
    public class InsertStarCraftScoreTask : BaseTask
    {
        public long UserGuid = -1;
        public string UserName = "";
        public int UserScore = 0;
        /// <summary>
        /// ShareData is allocated up front. The score fields below all start at 0, with Occupy
        /// false and UserRank -1.
        /// </summary>
        public SMDStarCraftStarShareData ShareData = new SMDStarCraftStarShareData();
        public int StarID = -1;
        public int InsertScore = 0;
        public int CopyAddScore = 0;
        public int RealInsertScore = 0;
        public bool Occupy = false;
        public int UserRank = -1;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    // 请求点亮
    public class LightStarCraftStarTask : BaseTask
    {
        public long UserGuid = -1;
        /// <summary>
        /// Level defaults to 0.
        /// </summary>
        public int Level = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    // 请求得分
    public class ReqStarCraftScoreTask : BaseTask
    {
        public long UserGuid = -1;
        /// <summary>
        /// Carries both an int starID and a string strID; both have defaults (-1 and empty).
        /// </summary>
        public int starID = -1;
        public string strID = "";
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    // 请求占领
    public class ReqStarCraftOccupyTask : BaseTask
    {
        public string roleName = "";
        public string serverName = "";
        public string bossName = "";
        /// <summary>
        /// bClear defaults to false, and the three name strings default to empty.
        /// </summary>
        public bool bClear = false;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    // 通知星舰开始
    public class OpenStarCraftTask : BaseTask
    {
        /// <summary>
        /// startTime defaults to 0 until set.
        /// </summary>
        public long startTime;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
