/*
 * Runs guild work as queued tasks and routes each result back to whoever asked for it. A caller
 * sets the reply target and callback through one of the Commit overloads, which wraps the task in
 * a GuildOperationReq and queues it on the guild service. When the task is dequeued, Execute runs
 * the subclass's ExecuteTask and then sends the same task object back, so the receiver reads
 * Result from it. Replies go to the user service for a character guid and to a stored service
 * otherwise.
 */
using System;
using ProtoBuf;
using CoreLib;
using LitJson;
using NLog;

namespace Shark
{
    public abstract class GuildBaseTask
    {
        /// <summary>
        /// 执行Task
        /// 根据OperateResult判断是否执行成功
        /// </summary>
        /// <param name="gm"></param>
        public abstract void ExecuteTask(GuildManager gm);

        /// <summary>
        /// 有些在游戏主服务中发起的Task需要在完成后执行的回调函数
        /// </summary>
        public Action ExeCallBack { get; set; }
        /// <summary>
        /// The task object itself travels inside the reply, so whatever ExecuteTask stores here is
        /// what the receiver sees.
        /// </summary>
        public OperateResult Result { get; set; }

        /// <summary>
        /// 从请求队列中取出Task执行
        /// </summary>
        /// <param name="gm"></param>
        public void Execute(GuildManager gm)
        {
            this.ExecuteTask(gm);
            // Must follow ExecuteTask so that the reply carries the finished Result.
            this.SendResultToService();
        }

        /// <summary>
        /// Task提交之前设置一些参数
        /// </summary>
        public void Commit(long charguid = 0, Action cb = null)
        {
            // A charguid of 0, the default, means no reply is sent to the user service.
            _charguid = charguid;
            this.ExeCallBack = cb;
            GuildOperationReq req = new GuildOperationReq();
            req.GuildTask = this;
            ServiceManager.Instance.ReceiveTask(ServiceType.GuildService, req);
        }
        public void Commit(AbstractService RetService, Action cb)
        {
            // This overload leaves _charguid as it was, so a task committed earlier with a guid
            // would reply to both targets.
            m_RetService = RetService;
            this.ExeCallBack = cb;
            GuildOperationReq req = new GuildOperationReq();
            req.GuildTask = this;
            ServiceManager.Instance.ReceiveTask(ServiceType.GuildService, req);
        }

        /// <summary>
        /// Task执行完之后把结果发回给用户请求服务或者其他请求服务
        /// </summary>
        private void SendResultToService()
        {
            // The two checks are independent, so a task with both a guid and a return service gets
            // two replies.
            if (_charguid != 0)//消息来自于主服务器
            {
                GuildOperationRet ret = new GuildOperationRet();
                ret.GuildTask = this;
                TransportToUserTask task = new TransportToUserTask();
                task.m_Task = ret;
                task.m_Guid = new Guid64 { m_lGuid = _charguid };
                ServiceManager.Instance.ReceiveTask(ServiceType.UserService, task);
            }

            if (m_RetService != null)//消息来自于其他服务器
            {
                GuildOperationRet ret = new GuildOperationRet();
                ret.GuildTask = this;
                // The reply goes straight to the stored service instance rather than to a service
                // type.
                ServiceManager.Instance.ReceiveTask(m_RetService, ret);
            }
        }
        private AbstractService m_RetService = null;
        private long _charguid;
    }
}
