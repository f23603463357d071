using System;

namespace CoreLib
{
    /// <summary>
    /// The server's clock: milliseconds of the local wall clock since year 1 (DateTime.Ticks /
    /// 10000), so new DateTime(ms * TimeSpan.TicksPerMillisecond) gives the local time back.
    /// </summary>
    public class TimeManager
    {
        private static readonly TimeManager s_Instance = new TimeManager();

        public static TimeManager Instance
        {
            get { return s_Instance; }
        }

        public long GetLocalMilliseconds()
        {
            return DateTime.Now.Ticks / TimeSpan.TicksPerMillisecond;
        }
    }
}
