/*
 * Defines three service tasks: one sets a timed entry with a duration, an interval, text and
 * channel ids; one clears it; and one triggers an activity for a user.
 */
using System.Collections.Generic;

namespace Shark
{
    public class SetDurationSysTask : BaseTask
    {
        public int      DurationMin     = 0;
        public int      IntervalMin     = 0;
        public string   DicInfo         = null;
        /// <summary>
        /// Unlike the list fields on the other tasks, this defaults to null rather than an empty
        /// list.
        /// </summary>
        public List<string> ChannelIdList = null;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// Has no fields; its type alone selects the handler.
    /// </summary>
    public class ClearDurationSysTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class TriggerActivity : BaseTask
    {
        public long UserGuid = -1;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
