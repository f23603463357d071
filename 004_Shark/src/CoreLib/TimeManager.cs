using System;

namespace CoreLib
{
    /// <summary>
    /// The server's clock: milliseconds of the local wall clock since 1970-01-01.
    /// </summary>
    public class TimeManager
    {
        private static readonly TimeManager s_Instance = new TimeManager();
        private static readonly DateTime s_Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Unspecified);

        public static TimeManager Instance
        {
            get { return s_Instance; }
        }

        public long GetLocalMilliseconds()
        {
            return (long)(DateTime.Now - s_Epoch).TotalMilliseconds;
        }
    }
}
