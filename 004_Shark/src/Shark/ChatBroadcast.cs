
/*
 * Defines the task objects that carry chat and flower-effect requests to a service. Each task's
 * ReflectHandle calls vService.HandleTask(this), so the compiler picks the HandleTask overload for
 * that exact task type and no switch on task type is needed. Team chat derives from
 * BaseBrdcstTask, while the other three derive from BaseTask.
 */
namespace Shark
{
    public class SendChatToTeamMemTask : BaseBrdcstTask
    {
        /// <summary>
        /// Both ids start at -1 and the message at null, so a task that is dispatched without being
        /// filled in still carries these sentinel values.
        /// </summary>
        public int      TeamId  = -1;
        public GC_ChatGetMsg vMsg = null;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class SendChatToGuildMemTask : BaseTask
    {
        public long     GuildGuid = -1;
        public long     UserGuid        = -1;
        public GC_ChatGetMsg vMsg = null;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// Carries both the sender guid and a single target guid, unlike the team and guild tasks,
    /// which identify a group.
    /// </summary>
    public class SendToOnLineFriendTask : BaseTask
    {
        public long     UserGuid        = -1;
        public long     TargetGuid      = -1;
        public GC_ChatGetMsg vMsg = null;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class FlowerEffectTask : BaseTask
    {
        public int ItemCount;
        public int ItemId;
        public long PlayerId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
