/*
 * Declares task objects that carry plain public fields from a producer to a service. Each task
 * routes itself by calling HandleTask on the given service with itself, so the service's overload
 * for that concrete class handles it: a double dispatch with no switch on type.
 */
using System;
using ProtoBuf;

namespace Shark
{
    // 超级合服-充值活动
    public class BroadcastMergeRechargeCloseTask : BaseTask
    {
        public int ActivityId;

        /// <summary>
        /// Inside the derived class, this has the concrete static type, so the compiler binds the
        /// matching HandleTask overload. A new task class that skips this override would not reach
        /// its own overload this way.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class SyncZaDanRecordTask : BaseTask
    {
        public long UserGuid;
        public int ActivityId;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class UpdateArenaUserRankTask : BaseTask
    {
        public long UserGuid;
        public int Rank;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GMDeleteRoleItemTask : BaseTask
    {
        public long UserGuid;
        public long ItemGuid;
        public int BagType;
        public int ItemId;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    // 易盾执行角色操作后返回接口
    public class YiDunRoleOptRetTask : BaseTask
    {
        public int Ret;
        public long UserGuid;
        public int Type;
        public string Message;
        public CG_KingMessage_Ask vKingMessageMsg;
        public CG_CreateGuild vCreateGuildMsg;
        public int cost;
        public MONEYTYPE costType;
        public long GuildId;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    // 通知占领星盘
    public class GetStarCraftOccupyNoticeRetTask : BaseTask
    {
        public long UserGuid = 0;
        /// <summary>
        /// Starts as an empty list rather than null, so a handler can iterate it even when nothing
        /// was added.
        /// </summary>
        public System.Collections.Generic.List<SMDStarCraftOccupy> List = new System.Collections.Generic.List<SMDStarCraftOccupy>();

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RobotEnterWorld : BaseTask
    {
        public long RobotId = 0;
        public int ConfigId = 0;
        public int SuperConfigId = 0;

        public override void ReflectHandle(BaseService vService)
        {
            // Resolves to the HandleTask overload that best fits RobotEnterWorld, the same way as
            // the other tasks.
            vService.HandleTask(this);
        }
    }
}
