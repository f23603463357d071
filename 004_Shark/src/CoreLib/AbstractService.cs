using System.Collections.Generic;
using Shark;

namespace CoreLib
{
    /// <summary>
    /// What ServiceManager runs. A service registers under GetServiceId; Init hands the manager its
    /// invokers (AddInvoker), each of which ticks a service on its own thread while GetRunStatus
    /// asks for it. Shutdown ends with ShutdownOK, the final save with FinalSaveOK.
    /// </summary>
    public abstract class AbstractService
    {
        protected ServiceStatus m_eStatus = ServiceStatus.Created;

        public virtual ServiceType GetServiceId()
        {
            return ServiceType.SERVICE_INVALID;
        }

        public virtual void Init()
        {
        }

        /// <summary>
        /// A service that loads its data first overrides this and calls OpenUpOK once loaded.
        /// </summary>
        public virtual void OpenUp()
        {
            OpenUpOK();
        }

        public void OpenUpOK()
        {
            m_eStatus = ServiceStatus.OPEN;
            LogSystem.Default.Info("service {0} up", GetType().Name);
        }

        public virtual void OnStartRunning()
        {
        }

        /// <summary>
        /// The default has nothing to wait for.
        /// </summary>
        public virtual void Shutdown()
        {
            ShutdownOK();
        }

        /// <summary>
        /// Runs after every service has shut down; the default has nothing to save.
        /// </summary>
        public virtual void FinalSave()
        {
            FinalSaveOK();
        }

        public abstract void Tick(long nTime);

        public abstract void ReceiveTask(object vTask);

        /// <summary>
        /// The invoker that ticks this object alone.
        /// </summary>
        public virtual Invoker InitMyself()
        {
            return new Invoker(this);
        }

        public virtual ServiceRunStatus GetRunStatus()
        {
            return GetRunStatus_Base();
        }

        /// <summary>
        /// Ticked at the run interval from the start until the manager stops.
        /// </summary>
        public ServiceRunStatus GetRunStatus_Base()
        {
            ServiceManagerStatus eStatus = ServiceManager.Instance.GetStatus();
            if (eStatus >= ServiceManagerStatus.E_START && eStatus < ServiceManagerStatus.E_STOP)
            {
                return ServiceRunStatus.E_RUNNING;
            }
            return ServiceRunStatus.E_WAIT;
        }

        public void AddInvoker(Invoker vInvoker)
        {
            ServiceManager.Instance.AddInvoker(vInvoker);
        }

        /// <summary>
        /// The server time now (ms).
        /// </summary>
        public long CurTime
        {
            get { return ServerHelper.GetServerTime(); }
        }

        private ServiceStatus m_eLastStatus = ServiceStatus.Created;

        /// <summary>
        /// Logs each change of the service's status.
        /// </summary>
        protected void Tick_Status()
        {
            if (m_eStatus != m_eLastStatus)
            {
                LogSystem.Default.Debug("service {0}: {1} -> {2}", GetType().Name, m_eLastStatus, m_eStatus);
                m_eLastStatus = m_eStatus;
            }
        }

        public ServiceStatus GetServiceStatus()
        {
            return m_eStatus;
        }

        internal void SetServiceStatus(ServiceStatus eStatus)
        {
            m_eStatus = eStatus;
        }

        public void ShutdownOK()
        {
            if (m_eStatus == ServiceStatus.Stopping)
            {
                m_eStatus = ServiceStatus.ShutdownComplete;
            }
        }

        public void FinalSaveOK()
        {
            if (m_eStatus == ServiceStatus.SHUTDOWN)
            {
                m_eStatus = ServiceStatus.ShutdownComplete;
            }
        }
    }
}
