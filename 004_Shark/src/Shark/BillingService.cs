/*
 * Schedules payment orders across a fixed pool of 20 BillingExecutor instances and tracks which
 * orders are currently in progress. Each executor gets its own invoker during Init. Work is handed
 * out in rotation through ServiceManager.ReceiveTask. An order id stays in m_CurrentOrderIds from
 * dispatch until its UnLockOrderTask arrives. Each unlock also sweeps m_dictCachedBilling and
 * dispatches any cached order that is not in progress.
 */
using CoreLib;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Shark
{
    class BillingService : Service
    {
        /// <summary>
        /// Filled during Init; AssignTask indexes into it by m_nCurAssignIdx.
        /// </summary>
        private List<BillingExecutor> m_lstBillingExecutor = null;
        private int m_nCurAssignIdx = 0;
        /// <summary>
        /// Orders handed to an executor whose UnLockOrderTask has not yet been handled; HandleTask
        /// skips these ids.
        /// </summary>
        private HashSet<long> m_CurrentOrderIds = new HashSet<long>();
        /// <summary>
        /// Orders waiting for dispatch, keyed by order id; entries are removed when swept in
        /// HandleTask or when an unlock reports Finished.
        /// </summary>
        private Dictionary<long, BillingUnit> m_dictCachedBilling = new Dictionary<long, BillingUnit>();

        private Amib.Threading.SmartThreadPool _smartThreadPool = new Amib.Threading.SmartThreadPool();

        public override ServiceType GetServiceId()
        {
            return ServiceType.EN_Billing_SERVICE;
        }

        /// <summary>
        /// InitService must run first because it creates the list that NewServiceExec fills.
        /// InitServiceExec then reads entries 0 to 19, so both loop counts must stay equal.
        /// </summary>
        public override void Init()
        {
            base.Init();
            InitService();
            NewServiceExec();
            InitServiceExec();
        }

        #region 服务初始化
        private void InitService()
        {
            m_lstBillingExecutor = new List<BillingExecutor>();
            m_nCurAssignIdx = 0;
            Invoker invoker = new Invoker(this, 200, 200);
            AddInvoker(invoker);
        }

        private void NewServiceExec()
        {
            for (int iIdx = 0; iIdx < 20; iIdx++)
            {
                BillingExecutor be = new BillingExecutor(iIdx);
                m_lstBillingExecutor.Add(be);
            }
        }

        private void InitServiceExec()
        {
            for (int iIdx = 0; iIdx < 20; iIdx++)
            {
                Invoker invoker = m_lstBillingExecutor[iIdx].InitMyself();
                AddInvoker(invoker);
            }
        }
        #endregion

        public override ServiceRunStatus GetRunStatus()
        {
            return GetRunStatus_Base();
        }

        public override void Tick(long nTime)
        {
            base.Tick(nTime);
        }

        /// <summary>
        /// Advances the index before using it, so rotation starts at executor 1. With 20 executors
        /// and the index at 19, the next task goes to (19+1)%20 = 0.
        /// </summary>
        private void AssignTask(BaseTask vTask)
        {
            m_nCurAssignIdx = (m_nCurAssignIdx + 1) % m_lstBillingExecutor.Count;
            ServiceManager.Instance.ReceiveTask(m_lstBillingExecutor[m_nCurAssignIdx], vTask);
        }

        /// <summary>
        /// Maps a stored status to the next stage: Create becomes Callback when callback parameters
        /// exist, or Compensate when the channel supports it. CallbackSuccessed becomes Verify, and
        /// VerifySuccessed becomes SendProduct. Other statuses, or Create with neither option,
        /// dispatch nothing and return false.
        /// </summary>
        private bool ExecBillingTask(BillingUnit vBillingUnit)
        {
            EBllingOptType eBllingOptType = EBllingOptType.Invalid;
            switch ((EOrderStatus)vBillingUnit.Status)
            {
                case EOrderStatus.Create:
                    {
                        BillingChannel bc = BillingChannelManager.Instance.TryGetLogic(vBillingUnit.ChannelType);
                        if(vBillingUnit.CCResult != null)
                        {//Callback超时
                            eBllingOptType = EBllingOptType.Callback;
                        }
                        else if (bc != null && bc.IsSupportCompensateVerify())
                        {
                            eBllingOptType = EBllingOptType.Compensate;
                        }
                    }
                    break;
                case EOrderStatus.CallbackSuccessed:
                    {
                        eBllingOptType = EBllingOptType.Verify;
                    }
                    break;
                case EOrderStatus.VerifySuccessed:
                    {
                        eBllingOptType = EBllingOptType.SendProduct;
                    }
                    break;
            }
            if (eBllingOptType != EBllingOptType.Invalid)
            {
                BillingExecTask billingTask = new BillingExecTask();
                billingTask.m_lUserGuid = vBillingUnit.CharGuid;
                billingTask.m_nChannelType = vBillingUnit.ChannelType;
                billingTask.m_lOrderId = vBillingUnit.OrderId;
                billingTask.m_ChannelParams = vBillingUnit.CCResult;
                billingTask.m_nProductId = vBillingUnit.ProductId;
                billingTask.m_eOptType = eBllingOptType;

                AssignTask(billingTask);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Releases the unlocked order, then tries to dispatch every cached order not in progress.
        /// A dispatched order is marked in progress. Every swept entry leaves the cache even when
        /// nothing was dispatched for it, so a Create order with no usable stage is not retried
        /// from the cache.
        /// </summary>
        public override void HandleTask(UnLockOrderTask vTask)
        {
            if (m_CurrentOrderIds.Contains(vTask.m_lOrderId))
            {
                m_CurrentOrderIds.Remove(vTask.m_lOrderId);
            }
            if (vTask.m_eUnLockReason == EUnlockReason.Finished)
            {
                if (m_dictCachedBilling.ContainsKey(vTask.m_lOrderId))
                {
                    m_dictCachedBilling.Remove(vTask.m_lOrderId);
                }
            }
            var itor = m_dictCachedBilling.Values.GetEnumerator();
            List<long> needToRemove = new List<long>();
            while (itor.MoveNext())
            {
                var billingUnit = itor.Current;
                if (!m_CurrentOrderIds.Contains(billingUnit.OrderId))
                {
                    bool bExecBillingTask = ExecBillingTask(itor.Current);
                    if (bExecBillingTask)
                    {
                        m_CurrentOrderIds.Add(billingUnit.OrderId);
                    }
                    needToRemove.Add(billingUnit.OrderId);      //不可以在这里直接m_dictCachedBilling.Remove(lOrderId)，会有问题
                }
            }

            // Removal happens after enumeration, since changing a Dictionary while enumerating its
            // Values makes the next MoveNext throw InvalidOperationException.
            for (int i = 0; i < needToRemove.Count; ++i)
            {
                if (m_dictCachedBilling.ContainsKey(needToRemove[i]))
                {
                    m_dictCachedBilling.Remove(needToRemove[i]);
                }
            }
        }
    }
}
