using System;
using System.Threading;
using CoreLib;

namespace Shark
{
    /// <summary>
    /// Kinds of invoker: a TO_PlayerInvoker serves players and ticks at the players' pace (100 ms).
    /// </summary>
    public enum ETaskOpType
    {
        TO_PlayerInvoker,
    }

    /// <summary>
    /// Ticks one service on a thread of its own: every nRunInterval ms while its GetRunStatus says
    /// E_RUNNING, every nSleepInterval ms while it says E_SLEEP, not at all while it says E_WAIT.
    /// Tick gets the server time (ServerHelper.GetServerTime). An exception from Tick is logged and
    /// the next tick goes on.
    /// </summary>
    public class Invoker
    {
        private readonly AbstractService m_Service;
        private readonly int m_nRunInterval;
        private readonly int m_nSleepInterval;
        private Thread m_Thread;
        private volatile bool m_bStop;

        public Invoker(AbstractService vService, int nRunInterval = 100, int nSleepInterval = 1000)
        {
            m_Service = vService;
            m_nRunInterval = nRunInterval;
            m_nSleepInterval = nSleepInterval;
        }

        public Invoker(AbstractService vService, ETaskOpType eType, int nSleepInterval)
            : this(vService, 100, nSleepInterval)
        {
        }

        public AbstractService Service
        {
            get { return m_Service; }
        }

        internal void Start()
        {
            if (m_Thread != null)
            {
                return;
            }
            m_Thread = new Thread(Run);
            m_Thread.IsBackground = true;
            m_Thread.Name = m_Service.GetType().Name;
            m_Thread.Start();
        }

        internal void Stop()
        {
            m_bStop = true;
        }

        internal void Join(int nTimeoutMs)
        {
            if (m_Thread != null)
            {
                m_Thread.Join(nTimeoutMs);
            }
        }

        private void Run()
        {
            long lLastTick = 0;
            while (!m_bStop)
            {
                long lNow = ServerHelper.GetServerTime();
                int nInterval;
                switch (m_Service.GetRunStatus())
                {
                    case ServiceRunStatus.E_RUNNING:
                        nInterval = m_nRunInterval;
                        break;
                    case ServiceRunStatus.E_SLEEP:
                        nInterval = m_nSleepInterval;
                        break;
                    default:
                        nInterval = -1;
                        break;
                }
                if (nInterval >= 0 && lNow - lLastTick >= nInterval)
                {
                    lLastTick = lNow;
                    try
                    {
                        m_Service.Tick(lNow);
                    }
                    catch (Exception ex)
                    {
                        LogSystem.Default.Error("{0} tick got exception: {1}", m_Service.GetType().Name, ex);
                    }
                }
                Thread.Sleep(nInterval > 0 ? Math.Min(nInterval, 10) : 10);
            }
        }
    }
}
