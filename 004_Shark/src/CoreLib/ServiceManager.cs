using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Reflection;
using System.Threading;
using Shark;

namespace CoreLib
{
    /// <summary>
    /// Holds the services and runs them. Start initialises and opens every registered service (a
    /// service that loads its data is open once it calls OpenUpOK) and starts every invoker (one
    /// thread each, see Invoker); Shutdown shuts the services down, lets
    /// them save, then stops the invokers.
    /// A task sent with ReceiveTask(ServiceType, task) goes to the registered service that
    /// overrides HandleTask for the task's type; when several do, or none does, to the service the
    /// ServiceType names.
    /// </summary>
    public class ServiceManager
    {
        private static readonly ServiceManager s_Instance = new ServiceManager();

        public static ServiceManager Instance
        {
            get { return s_Instance; }
        }

        private volatile ServiceManagerStatus m_eStatus = ServiceManagerStatus.E_INVALID;
        private readonly List<AbstractService> m_lstService = new List<AbstractService>();
        private readonly Dictionary<ServiceType, AbstractService> m_dicService = new Dictionary<ServiceType, AbstractService>();
        private readonly List<Invoker> m_lstInvoker = new List<Invoker>();
        private readonly ConcurrentDictionary<Type, AbstractService[]> m_dicHandler = new ConcurrentDictionary<Type, AbstractService[]>();

        public ServiceManagerStatus GetStatus()
        {
            return m_eStatus;
        }

        public void RegistService(AbstractService vService)
        {
            lock (m_lstService)
            {
                m_lstService.Add(vService);
                m_dicService[vService.GetServiceId()] = vService;
            }
            m_dicHandler.Clear();
        }

        public AbstractService GetService(ServiceType eType)
        {
            AbstractService vService;
            lock (m_lstService)
            {
                m_dicService.TryGetValue(eType, out vService);
            }
            return vService;
        }

        public void ReceiveTask(ServiceType eType, object vTask)
        {
            if (vTask == null)
            {
                return;
            }
            AbstractService vTarget = GetService(eType);
            AbstractService[] handlers = m_dicHandler.GetOrAdd(vTask.GetType(), FindHandlers);
            if (handlers.Length > 0 && Array.IndexOf(handlers, vTarget) < 0)
            {
                vTarget = handlers[0];
            }
            if (vTarget == null)
            {
                LogSystem.Default.Warn("no service {0} for task {1}", eType, vTask.GetType());
                return;
            }
            vTarget.ReceiveTask(vTask);
        }

        public void ReceiveTask(AbstractService vService, object vTask)
        {
            if (vService != null && vTask != null)
            {
                vService.ReceiveTask(vTask);
            }
        }

        /// <summary>
        /// The registered services whose class overrides HandleTask for this task type.
        /// </summary>
        private AbstractService[] FindHandlers(Type tTask)
        {
            List<AbstractService> lst = new List<AbstractService>();
            lock (m_lstService)
            {
                foreach (AbstractService vService in m_lstService)
                {
                    MethodInfo m = vService.GetType().GetMethod("HandleTask", BindingFlags.Public | BindingFlags.Instance, null, new Type[] { tTask }, null);
                    if (m != null && m.GetParameters()[0].ParameterType == tTask && m.DeclaringType != typeof(BaseService))
                    {
                        lst.Add(vService);
                    }
                }
            }
            return lst.ToArray();
        }

        /// <summary>
        /// An invoker added before Start runs from Start on; one added later runs at once.
        /// </summary>
        public void AddInvoker(Invoker vInvoker)
        {
            if (vInvoker == null)
            {
                return;
            }
            lock (m_lstInvoker)
            {
                m_lstInvoker.Add(vInvoker);
                if (m_eStatus >= ServiceManagerStatus.E_RUNNING && m_eStatus < ServiceManagerStatus.E_STOP)
                {
                    vInvoker.Start();
                }
            }
        }

        public void Start()
        {
            m_eStatus = ServiceManagerStatus.E_START;
            AbstractService[] services = GetServices();
            foreach (AbstractService vService in services)
            {
                vService.Init();
            }
            foreach (AbstractService vService in services)
            {
                vService.OpenUp();
            }
            m_eStatus = ServiceManagerStatus.E_RUNNING;
            foreach (AbstractService vService in services)
            {
                vService.OnStartRunning();
            }
            lock (m_lstInvoker)
            {
                foreach (Invoker vInvoker in m_lstInvoker)
                {
                    vInvoker.Start();
                }
            }
        }

        /// <summary>
        /// Shuts every service down and waits for each ShutdownOK, then asks every service for its
        /// final save and waits for each FinalSaveOK; a step that takes longer than nTimeoutMs is
        /// cut short (E_FORCE_STOP). Stops the invokers at the end.
        /// </summary>
        public void Shutdown(int nTimeoutMs = 60000)
        {
            if (m_eStatus != ServiceManagerStatus.E_RUNNING)
            {
                return;
            }
            m_eStatus = ServiceManagerStatus.E_READY_EXIT;
            AbstractService[] services = GetServices();
            foreach (AbstractService vService in services)
            {
                vService.SetServiceStatus(ServiceStatus.Stopping);
                vService.Shutdown();
            }
            bool bDone = WaitAll(services, nTimeoutMs);
            if (bDone)
            {
                foreach (AbstractService vService in services)
                {
                    vService.SetServiceStatus(ServiceStatus.SHUTDOWN);
                    vService.FinalSave();
                }
                bDone = WaitAll(services, nTimeoutMs);
            }
            m_eStatus = bDone ? ServiceManagerStatus.E_STOP : ServiceManagerStatus.E_FORCE_STOP;
            Invoker[] invokers;
            lock (m_lstInvoker)
            {
                invokers = m_lstInvoker.ToArray();
            }
            foreach (Invoker vInvoker in invokers)
            {
                vInvoker.Stop();
            }
            foreach (Invoker vInvoker in invokers)
            {
                vInvoker.Join(1000);
            }
            foreach (AbstractService vService in services)
            {
                LogSystem.Default.Info("service {0} down{1}", vService.GetType().Name, vService.GetServiceStatus() == ServiceStatus.ShutdownComplete ? "" : " (forced)");
            }
            m_eStatus = ServiceManagerStatus.E_STOP;
        }

        private bool WaitAll(AbstractService[] services, int nTimeoutMs)
        {
            long lEnd = TimeManager.Instance.GetLocalMilliseconds() + nTimeoutMs;
            while (Array.Exists(services, s => s.GetServiceStatus() != ServiceStatus.ShutdownComplete))
            {
                if (TimeManager.Instance.GetLocalMilliseconds() > lEnd)
                {
                    return false;
                }
                Thread.Sleep(10);
            }
            return true;
        }

        private AbstractService[] GetServices()
        {
            lock (m_lstService)
            {
                return m_lstService.ToArray();
            }
        }
    }
}
