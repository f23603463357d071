/*
 * Drives a single payment order through its stages and reports each outcome back to the billing
 * service. The stages are channel callback, verification, optional compensation and product
 * delivery. Each stage asks the order's BillingChannel for a result, then commits a database task
 * whose LoadCallback is a method of this class, so the next stage starts only when the save
 * completes. The chain of saves runs Callback, then Verify, then SendProduct, which loads the
 * order and marks it used. Failure branches end in UnLockOrderId, which queues an UnLockOrderTask
 * so the billing service can release the order and dispatch cached ones.
 */
using CoreLib;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

namespace Shark
{
    class BillingExecutor : ServiceCeil
    {
        /// <summary>
        /// Index given by the owning service at construction; BillingService passes 0 to 19.
        /// </summary>
        private int m_nIdx = -1;

        public BillingExecutor(int nIdx)
        {
            m_nIdx = nIdx;
        }

        public override Invoker InitMyself()
        {
            return new Invoker(this, 500, 10000);
        }

        /// <summary>
        /// IDLE when the manager is invalid, paused, uninitialised or in an unlisted state. For
        /// started, starting, stopping or stopped it is BUSY while unhandled tasks remain and RUN
        /// otherwise.
        /// </summary>
        public override ServiceRunStatus GetRunStatus()
        {
            ServiceRunStatus eServiceRunStatus = ServiceRunStatus.EN_RUN_STATUS_IDLE;
            switch (ServiceManager.Instance.GetStatus())
            {
                case ServiceManagerStatus.E_INVALID:
                    {
                        eServiceRunStatus = ServiceRunStatus.EN_RUN_STATUS_IDLE;
                        break;
                    }
                case ServiceManagerStatus.E_STARTED:
                case ServiceManagerStatus.E_STARTING:
                case ServiceManagerStatus.E_STOPPED:
                case ServiceManagerStatus.E_STOPPING:
                    {
                        eServiceRunStatus = IsHaveUnHandleTask() ? ServiceRunStatus.EN_RUN_STATUS_BUSY : ServiceRunStatus.EN_RUN_STATUS_RUN;
                        break;
                    }
                case ServiceManagerStatus.E_ONPAUSE:
                case ServiceManagerStatus.E_UNINITED:
                default:
                    {
                        eServiceRunStatus = ServiceRunStatus.EN_RUN_STATUS_IDLE;
                        break;
                    }
            }
            return eServiceRunStatus;
        }

        /// <summary>
        /// Builds a signature by joining the JSON object's entries as key=value with '&amp;' in
        /// sorted key order, appending gameKey, and hashing with HttpWebUtility.Md5. For example,
        /// {b:2, a:1} with gameKey k hashes "a=1&amp;b=2&amp;gameKey=k". A null object returns an
        /// empty string without hashing.
        /// </summary>
        private string GetSign(LitJson.JsonData jd, string gameKey)
        {
            if (jd == null) return string.Empty;
            System.Collections.IDictionary idic = (System.Collections.IDictionary)jd;
            string[] keys = new string[idic.Count];
            idic.Keys.CopyTo(keys, 0);
            // Sorting makes the result independent of insertion order. Array.Sort on strings uses
            // the default culture-aware comparer.
            Array.Sort(keys);
            string verifyStr = string.Empty;
            StringBuilder signStr = new StringBuilder();
            int index = 0;
            foreach (string key in keys)
            {
                if (index > 0)
                {
                    signStr.AppendFormat("&{0}={1}", key, idic[key]);
                }
                else
                {
                    signStr.AppendFormat("{0}={1}", key, idic[key]);
                }
                index++;
            }
            string toMd5 = signStr.ToString() + "&gameKey=" + gameKey;
            LogSystem.Login.Debug("signStr={0}", signStr.ToString());
            string sign = HttpWebUtility.Md5(toMd5);
            LogSystem.Login.Debug("sign={0}", sign);
            return sign;
        }

        /// <summary>
        /// Routes an executor task by operation type; any type not listed, such as Invalid, is
        /// dropped without unlocking the order.
        /// </summary>
        public override void HandleTask(BillingExecTask vBillingExecTask)
        {
            switch (vBillingExecTask.m_eOptType)
            {
                case EBllingOptType.Callback:
                    {
                        BillingCallback(vBillingExecTask.m_lOrderId, vBillingExecTask.m_nChannelType, vBillingExecTask.m_ChannelParams);
                    }
                    break;
                case EBllingOptType.Verify:
                    {
                        BillingVerify(vBillingExecTask.m_lOrderId, vBillingExecTask.m_nChannelType, vBillingExecTask.m_ChannelParams);
                    }
                    break;
                case EBllingOptType.Compensate:
                    {
                        BillingCompensate(vBillingExecTask.m_lOrderId, vBillingExecTask.m_nChannelType);
                    }
                    break;
                case EBllingOptType.SendProduct:
                    {
                        BillingSendProduct(vBillingExecTask.m_lOrderId);
                    }
                    break;
            }
        }



        /// <summary>
        /// Lets the channel judge the raw callback parameters and saves the resulting status
        /// together with those parameters. An unknown channel type does nothing and queues no
        /// unlock.
        /// </summary>
        public void BillingCallback(long lOrderId, int nChannelType, string channelParams)
        {
            BillingChannel bc = BillingChannelManager.Instance.TryGetLogic(nChannelType);
            if (bc != null)
            {
                EOrderStatus eOrderStatus = bc.ExecBillingCallback(channelParams);
                DBUpdateOrderTask task = new DBUpdateOrderTask();
                task.ChannelType = nChannelType;
                task.OrderId = lOrderId;
                task.OptType = DBUpdateOrderTask.UpdateOrderType.Set_Callback_Status;
                task.Status = eOrderStatus;
                task.CCResult = channelParams;
                // The callback chosen here decides the continuation: a successful callback goes on
                // to verification once saved, any other status unlocks the order as BillingFailed.
                if (eOrderStatus == EOrderStatus.CallbackSuccessed)
                {
                    task.LoadCallback = OnCallbackSuccessedSave;
                }
                else
                {
                    task.LoadCallback = OnCallbackFailedSave;
                }
                task.CommitForLoad(lOrderId.GetHashCode(), this);
            }
        }

        /// <summary>
        /// Reuses the CCResult just saved as input to verification, continuing on this executor
        /// without returning to the service. A failed save unlocks with BillingSaveFailed.
        /// </summary>
        private void OnCallbackSuccessedSave(DBBaseTask vTask)
        {
            DBUpdateOrderTask task = vTask as DBUpdateOrderTask;
            if (task.Result == DBUpdateOrderTask.UpdateOrderResult.SUCCESSED)
            {
                BillingVerify(task.OrderId, task.ChannelType, task.CCResult);
            }
            else
            {
                UnLockOrderId(task.OrderId, EUnlockReason.BillingSaveFailed);
            }
        }

        private void OnCallbackFailedSave(DBBaseTask vTask)
        {
            DBUpdateOrderTask task = vTask as DBUpdateOrderTask;
            UnLockOrderId(task.OrderId, EUnlockReason.BillingFailed);
        }

        /// <summary>
        /// Asks the channel to verify the order by id, for orders that have no callback parameters.
        /// On success it saves VerifySuccessed and continues to delivery exactly as BillingVerify
        /// does. Otherwise it records the compensate attempt and unlocks with VerifyTimeOut.
        /// </summary>
        public void BillingCompensate(long lOrderId, int nChannelType)
        {
            BillingChannel bc = BillingChannelManager.Instance.TryGetLogic(nChannelType);
            if (bc != null)
            {
                string verifyResult = string.Empty;
                var eVerifyResult = bc.VerifyOrderOnCompensate(lOrderId, out verifyResult);
                DBUpdateOrderTask task = new DBUpdateOrderTask();
                task.OrderId = lOrderId;
                task.CVResult = verifyResult;
                if (eVerifyResult != EOrderVerifyResult.Successed)
                {
                    task.OptType = DBUpdateOrderTask.UpdateOrderType.Set_Compensate_Status;
                    task.LoadCallback = OnCompensateFailed;
                }
                else
                {
                    task.OptType = DBUpdateOrderTask.UpdateOrderType.Set_Verify_Status;
                    task.Status = EOrderStatus.VerifySuccessed;
                    task.LoadCallback = OnVerifySuccessedSave;
                }
                task.CommitForLoad(lOrderId.GetHashCode(), this);
            }
        }

        private void OnCompensateFailed(DBBaseTask vTask)
        {
            DBUpdateOrderTask task = vTask as DBUpdateOrderTask;
            UnLockOrderId(task.OrderId, EUnlockReason.VerifyTimeOut);
        }

        /// <summary>
        /// Verifies callback parameters with the channel. Retry writes nothing and unlocks with
        /// VerifyTimeOut, leaving the stored status unchanged. Success or failure is saved along
        /// with both the verify result and the callback parameters.
        /// </summary>
        public void BillingVerify(long lOrderId, int nChannelType, string channelParams)
        {
            BillingChannel bc = BillingChannelManager.Instance.TryGetLogic(nChannelType);
            if (bc != null)
            {
                string verifyResult = string.Empty;
                var eVerifyResult = bc.VerifyOrderOnBillingCallback(channelParams, out verifyResult);
                if (eVerifyResult == EOrderVerifyResult.Retry)
                {
                    UnLockOrderId(lOrderId, EUnlockReason.VerifyTimeOut);
                }
                else
                {
                    DBUpdateOrderTask task = new DBUpdateOrderTask();
                    task.OrderId = lOrderId;
                    task.OptType = DBUpdateOrderTask.UpdateOrderType.Set_Verify_Status;
                    task.CVResult = verifyResult;
                    task.CCResult = channelParams;
                    if (eVerifyResult == EOrderVerifyResult.Successed)
                    {
                        task.Status = EOrderStatus.VerifySuccessed;
                        task.LoadCallback = OnVerifySuccessedSave;
                    }
                    else
                    {
                        task.Status = EOrderStatus.VerifyFailed;
                        task.LoadCallback = OnVerifyFailedSave;
                    }
                    task.CommitForLoad(lOrderId.GetHashCode(), this);
                }
            }
        }

        /// <summary>
        /// Only a confirmed VerifySuccessed save leads to delivery, so a product is never sent for
        /// a status that failed to persist.
        /// </summary>
        public void OnVerifySuccessedSave(DBBaseTask vTask)
        {
            DBUpdateOrderTask task = vTask as DBUpdateOrderTask;
            if (task.Result == DBUpdateOrderTask.UpdateOrderResult.SUCCESSED)
            {
                BillingSendProduct(task.OrderId);
            }
            else
            {
                UnLockOrderId(task.OrderId, EUnlockReason.VerifySaveFailed);
            }
        }

        /// <summary>
        /// The VerifyFailed status has already been saved by this point; the order is unlocked with
        /// VerifyFailed.
        /// </summary>
        public void OnVerifyFailedSave(DBBaseTask vTask)
        {
            DBUpdateOrderTask task = vTask as DBUpdateOrderTask;
            UnLockOrderId(task.OrderId, EUnlockReason.VerifyFailed);
        }

        /// <summary>
        /// Reloads the order from the database so that CharGuid and ProductId come from the stored
        /// record rather than from the executor task.
        /// </summary>
        public void BillingSendProduct(long lOrderId)
        {
            DBLoadOrderByIdTask task = new DBLoadOrderByIdTask();
            task.OrderId = lOrderId;
            task.LoadCallback = OnLoadOrderById;
            task.CommitForLoad(lOrderId, this);
        }

        private void OnLoadOrderById(DBBaseTask vTask)
        {
            DBLoadOrderByIdTask task = vTask as DBLoadOrderByIdTask;

            BillingUnit dbOrderInfo = task.BillingUnit;
            if (dbOrderInfo != null)
            {
                // Delivery needs the player online. Otherwise the order is unlocked with
                // UserNotOnline and its status stays VerifySuccessed.
                if (FriendService.Instance.IsUserOnline(dbOrderInfo.CharGuid))
                {
                    DBUpdateOrderTask nTask = new DBUpdateOrderTask();
                    nTask.OrderId = dbOrderInfo.OrderId;
                    nTask.ProductId = dbOrderInfo.ProductId;
                    nTask.CharGuid = dbOrderInfo.CharGuid;
                    nTask.OptType = DBUpdateOrderTask.UpdateOrderType.Set_Order_Use;
                    nTask.LoadCallback = OnSendProductSave;
                    nTask.CommitForLoad(dbOrderInfo.OrderId, this);
                }
                else
                {
                    UnLockOrderId(dbOrderInfo.OrderId, EUnlockReason.UserNotOnline);
                }
            }
            else
            {
                UnLockOrderId(task.OrderId, EUnlockReason.OrderNotFind);
            }
        }

        /// <summary>
        /// The friend message is posted only after the Set_Order_Use save succeeds, and only this
        /// path unlocks with Finished, which is the one reason that makes the service drop its
        /// cached copy.
        /// </summary>
        private void OnSendProductSave(DBBaseTask vTask)
        {
            DBUpdateOrderTask task = vTask as DBUpdateOrderTask;
            if (task.Result == DBUpdateOrderTask.UpdateOrderResult.SUCCESSED)
            {
                //给在线玩家发送充值成功消息
                SendFriendMsgTask sendTask = new SendFriendMsgTask();
                sendTask.m_Msg = new FriendMsgBilling(task.CharGuid, task.CharGuid, ServerHelper.GetServerTime(), "Billing", true, task.ChannelType, task.ProductId);
                ServiceManager.Instance.ReceiveTask(ServiceType.EN_FRIEND_SERVICE, sendTask);

                //在BillingService中UnLock
                UnLockOrderId(task.OrderId, EUnlockReason.Finished);
            }
            else
            {
                UnLockOrderId(task.OrderId, EUnlockReason.OrderUseSaveFailed);
            }
        }

        /// <summary>
        /// Queues the unlock to the billing service rather than calling it directly. That service's
        /// HandleTask removes the order from its in-flight set and dispatches any cached orders
        /// that can now run.
        /// </summary>
        public void UnLockOrderId(long lOrderId, EUnlockReason eUnlockReason)
        {
            UnLockOrderTask unLockTask = new UnLockOrderTask();
            unLockTask.m_lOrderId = lOrderId;
            unLockTask.m_eUnLockReason = eUnlockReason;
            ServiceManager.Instance.ReceiveTask(ServiceType.EN_Billing_SERVICE, unLockTask);
        }
    }
}
