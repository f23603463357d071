/*
 * Stores a count threshold, a log label and a seconds limit for memory saves. It resets its
 * running counter and last-log timestamp on construction and on CleanUp.
 */
namespace Shark
{
    public class MemSaveMonitor
    {
        private int m_nCurCount = 0;
        private int m_nCountToLog = 0;
        private long m_lTimeLastLog = 0;
        private string m_strContLog = "";
        private float m_fSecLimit = 0;

        public MemSaveMonitor(
           int nCountToLog,
           string strCont,
           float fSecLimit = 1e8f)
        {
            m_nCountToLog = nCountToLog;
            m_strContLog = strCont;
            m_fSecLimit = fSecLimit;
            CleanUp();
        }

        /// <summary>
        /// Zeroes the counter and stamps m_lTimeLastLog with the current server time. The
        /// constructor calls this, so a new monitor starts timing from the moment it is created.
        /// </summary>
        public void CleanUp()
        {
            m_nCurCount = 0;
            m_lTimeLastLog = 0;

            m_lTimeLastLog = ServerHelper.GetServerTime();
        }

        public void OnMemSave()
        {
        }
    }
}
