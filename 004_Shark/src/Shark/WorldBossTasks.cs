/*
 * Defines the message objects for world boss events: boss death, refresh, data edits, attention,
 * data requests and first-kill clearing, plus the task that loads global data. Each class only
 * carries public fields; its ReflectHandle calls vService.HandleTask(this), so the overload for
 * its own concrete type is chosen at compile time and the service never needs a type switch. The
 * first region groups tasks sent toward the service side and the second those meant for users.
 */
using Lidgren.Network;
using LitJson;
using System;
using System.Collections.Generic;

namespace Shark
{
    #region 世界boss供应端任务
    public class WorldBossDieTask : BaseTask
    {
        public int Id = -1;
        public long RespawnTime = -1;
        public string KillName = "";
        public int KillTime = -1;
        public long FirstKillTime = -1;
        public int Data = 0;
        public List<string> FirstKillNameList = new List<string>();
        public List<long> FirstKillGuidList = new List<long>();
        public string KillWorld = null;
        public int Camp = -1;
        public int WorldServerType = -1;
        /// <summary>
        /// Double dispatch: the static type of this selects the matching HandleTask overload on
        /// BaseService, so each new task class needs its own overload there.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    public class WorldBossRefreshTask : BaseTask
    {
        public int SceneId = -1;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class WorldBossRefreshOneBossTask : BaseTask
    {
        public int SceneId = -1;
        public int BossId = -1;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ModifyWorldBossRefreshTask : BaseTask
    {
        /// <summary>
        /// Unlike the list fields in most tasks here, these lists start null, so a handler must
        /// check them before use.
        /// </summary>
        public List<SMDBossData> BossDataList;
        public long RefreshTime = -1;
        public long LifeTime = -1;
        public List<long> ShenShiTuTengTime;
        /// <summary>
        /// This field holds long values, while RequestWorldBossDataTask carries boss times as ints,
        /// so copying between the two needs a conversion.
        /// </summary>
        public List<long> ShenShiBossTime;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class WorldBossDataDelTask : BaseTask
    {
        public int Id = -1;
        public string KillName = null;
        public int KillTime = -1;
        public int WorldBossType;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    public class WanMoMiJingBossRefreshTask : BaseTask
    {
        public int SceneId = -1;

        public List<int> WorldBossIdList = new List<int>();

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    #endregion

    #region 世界boss消费端任务
    public class WorldBossDieToAllUserTask : BaseTask
    {
        public int BossId = -1;
        public long RespawnTime = -1;
        public long KillTime = -1;
        public int Data = 0;
        /// <summary>
        /// Set when the kill is a first kill, alongside the kill details in List and KillList.
        /// </summary>
        public bool isFirstKill = false;
        public List<SMDBossKillInfo> List = new List<SMDBossKillInfo>();
        public List<SMDBossKillUser> KillList = new List<SMDBossKillUser>();
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class SceneBossDieToAllUserTask : BaseTask
    {
        public List<SMDSceneBossInfo> List = new List<SMDSceneBossInfo>();
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class PickCrystalToAllUserTask : BaseTask
    {
        public int BossId = -1;//野外boss的id
        public int Data = 0;//reward id

        /// <summary>
        /// Holds the kill info for this crystal pick and starts null until the sender fills it in.
        /// </summary>
        public SMDBossKillInfo vInfo = null;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class UserAttentionWorldBossTask : BaseTask
    {
        public int BossId = -1;
        public long UserGuid = -1;
        public string UserName = "";
        public bool Add = true;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RequestWorldBossDataTask : BaseTask
    {
        /// <summary>
        /// Filled with boss data and sent back to the user whose guid is in lUesrGuid.
        /// </summary>
        public List<SMDBossData> List = new List<SMDBossData>();//提供向角色返回boss信息

        public long lUesrGuid = -1;
        public long RefreshTime = -1;
        public long LifeTime = -1;
        public List<long> ShenShiTuTengTime = new List<long>();
        /// <summary>
        /// Holds int values, matching the int list the global data service keeps for these boss
        /// times.
        /// </summary>
        public List<int> ShenShiBossTime = new List<int>();
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ClearWorldBossFirstKillDataTask : BaseTask
    {
        public List<SMDBossData> List = new List<SMDBossData>();//提供向角色返回boss信息

        public long lUesrGuid = -1;
        public long RefreshTime = -1;
        public long LifeTime = -1;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class WorldBossRefreshCountTask : BaseTask
    {
        public int nId = -1;
        public int nCount = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RefreshTuTengTimeTask : BaseTask
    {
        public long lRefreshTime = -1;
        public long lLifeTime = -1;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RefreshShenShiBossTimeTask : BaseTask
    {
        public int RoleBaseId = -1;
        public int Type = -1;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RefreshShenShiTuTengTimeTask : BaseTask
    {
        /// <summary>
        /// Slot index into a fixed-size array of time values.
        /// </summary>
        public int nIndex = -1;
        public long Time = -1;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class LoadGlobalDataTask : BaseTask
    {
        /// <summary>
        /// The two payloads are read from the same task, so a load brings the general global data
        /// and the arena user data together.
        /// </summary>
        public SMDGlobalData Data { set; get; }
        public SMDArenaFullUserData ArenaData { set; get; }

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    #endregion

}
