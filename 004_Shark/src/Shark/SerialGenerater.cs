using System.Threading;

namespace Shark
{
    /// <summary>
    /// Hands out increasing serials, starting after the value saved last time (InitWithValue).
    /// </summary>
    public class SerialGenerater
    {
        private readonly bool m_bThreadSafe;
        private long m_lSerial = 0;

        public SerialGenerater(bool bThreadSafe)
        {
            m_bThreadSafe = bThreadSafe;
        }

        public void InitWithValue(long nValue)
        {
            Interlocked.Exchange(ref m_lSerial, nValue);
        }

        public long GenSerial()
        {
            if (m_bThreadSafe)
                return Interlocked.Increment(ref m_lSerial);
            return ++m_lSerial;
        }
    }
}
