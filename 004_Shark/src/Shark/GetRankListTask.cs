/*
 * Declares the message objects that ranking work is passed around in, each handed to a BaseService
 * for handling. Every class only holds public fields, filled in by whoever creates the task, plus
 * one ReflectHandle override that calls vService.HandleTask(this). Inside each override `this` has
 * the derived class as its static type, so overload resolution binds the call to the HandleTask
 * overload for that class or the nearest applicable one. That lets code holding a plain BaseTask
 * reach the specific handler without a type switch. None of the tasks validates its fields or
 * holds logic of its own.
 */
using System.Collections.Generic;

namespace Shark
{
    public class GetRankListTask : BaseTask
    {
        public long m_lGuid;
        public int m_nType;

        /// <summary>
        /// Every ReflectHandle override below repeats this one-line body, and it has to stay in
        /// each subclass: moved into BaseTask, `this` would have the base static type and would no
        /// longer select the per-class HandleTask overload.
        /// </summary>
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    public class AddRankTask : BaseTask
    {
        public ERankId m_eRankId;
        /// <summary>
        /// AddRankTask and RemoveRankTask carry the same pair of fields, a rank id and one
        /// SMDRankUnit, so only the class type decides which HandleTask overload the service runs.
        /// </summary>
        public SMDRankUnit m_RankTask;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RemoveRankTask : BaseTask
    {
        public ERankId m_eRankId;
        public SMDRankUnit m_RankTask;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class LoadRankTask : BaseTask
    {
        /// <summary>
        /// Carries a whole SMDRank in one field rather than a single unit.
        /// </summary>
        public SMDRank m_Data;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }


    public class ClearRankTask : BaseTask
    {
        /// <summary>
        /// The rank id here is a plain int, while AddRankTask and RemoveRankTask use ERankId.
        /// </summary>
        public int nRankId;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }


    /// <summary>
    /// Has no fields, so its class alone selects the handler.
    /// </summary>
    public class KaiFuPaiHangLogTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }


    public class ReceiveRewardRankTask : BaseTask
    {
        public  ERankId RankId;
        public long UserGuid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RequestSevenDaysRankInfoTask : BaseTask
    {
        public ERankId RankId;

        public long UserGuid;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RequestKaiFuRankInfoTask : BaseTask
    {
        public long UserGuid;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class RetSevenDaysRankInfoTask : BaseTask
    {
        /// <summary>
        /// Both lists start empty, so a handler can add to them without a null check.
        /// </summary>
        public List<SMDRankUnit> list = new List<SMDRankUnit>();

        public long UserGuid;

        /// <summary>
        /// RankId and Group default to -1, so a task sent without setting them carries -1 rather
        /// than 0.
        /// </summary>
        public int RankId = -1;

        public int Group = -1;

        public List<SMDRankUnit> OldList = new List<SMDRankUnit>();

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class SendAllSevenDayRankTask : BaseTask
    {
        public long UserGuid;
        /// <summary>
        /// RankList starts empty, whereas GetCardRankDataRetTask below holds a single
        /// SMDKaiFuPaiHangRankData instead of a list.
        /// </summary>
        public List<SMDKaiFuPaiHangRankData> RankList = new List<SMDKaiFuPaiHangRankData>();

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class ReceiveRewardRetTask : BaseTask
    {
        /// <summary>
        /// nIndex defaults to -1, so an index that is never assigned cannot be mistaken for index
        /// 0.
        /// </summary>
        public int nIndex = -1;
        public SMDRankUnit vUnit;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class UpdateMyRankDataTask : BaseTask
    {
        public long UserGuid;
        public int RealmLvl;
        public int ChangeJob;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetCardRankDataTask : BaseTask
    {
        public long UserGuid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetCardRankDataRetTask : BaseTask
    {
        public long UserGuid;
        public SMDKaiFuPaiHangRankData RankData;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetRewardCardRankTask : BaseTask
    {
        public long UserGuid;
        /// <summary>
        /// IsSendMail starts false, so the creator must set it explicitly for it to be true.
        /// </summary>
        public bool IsSendMail = false;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetRewardCardRetRankTask : BaseTask
    {
        public int nIndex = -1;
        public bool IsSendMail = false;
        public SMDRankUnit vUnit;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetRewardMarryRankRankTask : BaseTask
    {
        public long UserGuid;
        public bool IsSendMail = false;
        /// <summary>
        /// Sex defaults to -1 and ActivityType to 0 when the creator leaves them unset.
        /// </summary>
        public int Sex = -1;
        public int ActivityType = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetRewardMarryRetRankTask : BaseTask
    {
        public int nIndex = -1;
        public long UserGuid;
        public bool IsSendMail = false;
        public bool IsRankMail = false;
        public SMDRankUnit vUnit;
        /// <summary>
        /// Starts empty. Besides this list, the class has the IsSendMail and ActivityType fields of
        /// GetRewardMarryRankRankTask, plus IsRankMail, nIndex and a unit.
        /// </summary>
        public List<string> nUserNameList = new List<string>();

        public int ActivityType = 0;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class InitMergeRankTask : BaseTask
    {
        public int RankKind;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetMergeRankTask : BaseTask
    {
        /// <summary>
        /// GetMergeRankTask and FindMergeRankTask share ActivityId, RankKind and UserGuid, and
        /// FindMergeRankTask adds RewardId.
        /// </summary>
        public int ActivityId;
        public int RankKind;
        public long UserGuid;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class FindMergeRankTask : BaseTask
    {
        public long UserGuid;
        public int ActivityId;
        public int RankKind;
        public int RewardId;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class UpdateMergeRankTask : BaseTask
    {
        public long UserGuid;
        public int RankKind;
        /// <summary>
        /// Pairs a RankKind with a RewardState for one user.
        /// </summary>
        public int RewardState;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class CloseMergeRankTask : BaseTask
    {
        /// <summary>
        /// Carries an SMDActivityTrigger rather than a numeric id.
        /// </summary>
        public SMDActivityTrigger Trigger;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GMClearRankTask : BaseTask
    {
        public int RankId;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class UpdateCurPlayerNumTask : BaseTask
    {
        /// <summary>
        /// Defaults to 0 if the creator does not set it.
        /// </summary>
        public int CurPlayerNum = 0;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
