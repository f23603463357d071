namespace Shark
{
    /// <summary>
    /// An interval timer on the times its owner passes in (usually the Tick time, in ms).
    /// BeginTimer sets it; CountingTimer is true once an interval has passed since the last time it
    /// fired, and starts the next interval from then.
    /// </summary>
    public class MyTimer
    {
        private long m_lInterval;
        private long m_lLastTime;
        private long m_lLastInterval;
        private bool m_bSet;

        public void BeginTimer(long lInterval, long lNowTime)
        {
            m_lInterval = lInterval;
            m_lLastTime = lNowTime;
            m_lLastInterval = 0;
            m_bSet = true;
        }

        public void BeginTimer(long lInterval)
        {
            BeginTimer(lInterval, ServerHelper.GetServerTime());
        }

        public bool CountingTimer(long lNowTime)
        {
            if (!m_bSet || lNowTime - m_lLastTime < m_lInterval)
            {
                return false;
            }
            m_lLastInterval = lNowTime - m_lLastTime;
            m_lLastTime = lNowTime;
            return true;
        }

        public bool IsSetTimer()
        {
            return m_bSet;
        }

        public void CleanUp()
        {
            m_bSet = false;
            m_lInterval = 0;
            m_lLastTime = 0;
            m_lLastInterval = 0;
        }

        /// <summary>
        /// The time between the last two firings.
        /// </summary>
        public long GetLastInterval()
        {
            return m_lLastInterval;
        }
    }
}
