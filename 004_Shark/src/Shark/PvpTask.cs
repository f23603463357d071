/*
 * Message objects for PvP enrollment, matching, rewards, rank recording, team transfer, punishment
 * records and copy-scene creation, plus one carrying a mail list for a user-data refresh. Each
 * class is a BaseTask with public data fields and a ReflectHandle override that passes itself to
 * the service's HandleTask. Inside each override, this has the concrete class type, so the
 * compiler picks the HandleTask overload for that class. A service that receives any BaseTask
 * therefore reaches the matching handler without type checks. The classes hold no logic and do not
 * validate their fields.
 */
using System;
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    public class RefreshAllUserDataTask : BaseTask
    {
        /// <summary>
        /// The virtual call selects this class, and the static type of this selects the HandleTask
        /// overload, so every subclass keeps its own copy of this one-line override.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        /// <summary>
        /// Starts as an empty list rather than null, so handlers can add to it or iterate it
        /// without a null check.
        /// </summary>
        public List<SMDMailData> MailList = new List<SMDMailData>();
    }

    public class PvpEnrollTask : BaseTask
    {
        public long PlayerId;
        public int ModelId;
        public string PlayerName;
        public int PvpType;
        public int Result;
        public int VipLevel;
        public int RealmLevel;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetPvpRewardTask : BaseTask
    {
        public long PlayerId;
        public int ClickRewardType;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetPvpRankDataTask : BaseTask
    {
        public long PlayerId;
        public string PlayerName;
        public int RealmLevel;
        public int VipLevel;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ApplyPvpMatchTask : BaseTask
    {
        public SMDPvpMatchData MatchData;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ApplyPvpMatchRetTask : BaseTask
    {
        public long PlayerId;
        public EPvpMatchResultType Type;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ApplyPvpMatchCancelTask : BaseTask
    {
        public SMDPvpMatchData MatchData;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RecordPvpRankDataTask : BaseTask
    {
        /// <summary>
        /// Both match records are created up front, so a sender can fill their fields directly
        /// without allocating them.
        /// </summary>
        public SMDPvpMatchData MatchDataOne = new SMDPvpMatchData();
        public SMDPvpMatchData MatchDataTwo = new SMDPvpMatchData();
        public long PlayerIdOne;
        public long PlayerIdTwo;
        public int PvpType;
        /// <summary>
        /// Defaults to 1 unless the sender sets it, while the other numeric fields default to 0 and
        /// the flags to false.
        /// </summary>
        public int GetReward = 1;
        public bool Win;
        public bool Robot;
        public string RobotName;
        public string Name;
        public int Level;
        public int VipLevel;
        public int RealmLevel;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class SendTeamInfoToPvpTask : BaseTask
    {
        public int TeamId;
        public Team TeamInfo;
        public int PvpType;
        public int selfId;
        public int targetId;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RecordRobotRoleBaseIdTask : BaseTask
    {
        public int RobotRoleBaseId;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// Carries no data: the task type alone tells the handling service what to do.
    /// </summary>
    public class SendPvpRankGiftTask : BaseTask
    {

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class CreatePvpCopySceneTask : BaseTask
    {
        public SMDPvpMatchData MatchDataOne = new SMDPvpMatchData();
        public SMDPvpMatchData MatchDataTwo = new SMDPvpMatchData();
        public bool Robot;
        public int Index;
        /// <summary>
        /// Unlike the two match records, these lists start as null and must be assigned by the
        /// sender before a handler reads them.
        /// </summary>
        public List<int> RobotRoleBaseId;
        public List<long> Blue;
        public List<long> Red;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RecordPunishmentTask : BaseTask
    {
        public long PlayerId;
        public bool Punish;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
