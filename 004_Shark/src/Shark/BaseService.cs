/*
 * Queues the tasks given to a service and runs them in arrival order on each tick, with one
 * virtual HandleTask overload per task type that derived services can override. ReceiveTask pushes
 * onto a ConcurrentQueue, so other threads can add work at any time. Tick calls HandleAllTask,
 * which drains the queue until it is empty, calls ReflectHandle on each task with the service as
 * argument, and times and counts each task by type. Tick wraps the drain in a catch that logs any
 * exception, and it warns when the whole pass runs long. IsHaveTask and IsHaveUnHandleTask inspect
 * the pending queue without removing anything. Most overloads are empty; four of them invoke a
 * callback carried by the task.
 */
using CoreLib;
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Diagnostics.Contracts;
using System.Linq;

namespace Shark
{
    /// <summary>
    /// Abstract base for task-driven services. It overrides Tick and ReceiveTask from
    /// AbstractService and declares the HandleTask overloads a subclass overrides for the task
    /// types it processes. Any overload a subclass leaves alone keeps its base body, which for most
    /// types is empty.
    /// </summary>
    public abstract class BaseService : AbstractService
    {
        #region...Property...
        /// <summary>
        /// Pending tasks in FIFO order. ConcurrentQueue allows ReceiveTask to enqueue from any
        /// thread while HandleAllTask dequeues. Nothing is removed except by the TryDequeue loop;
        /// IsHaveTask only reads a snapshot.
        /// </summary>
        private ConcurrentQueue<BaseTask> m_tTaskQueue = new ConcurrentQueue<BaseTask>();


        #region statistic
        /// <summary>
        /// Number of tasks dequeued in the current or most recent drain. HandleAllTask resets it to
        /// 0 on entry, and Tick reads it afterwards for its slow-tick warning. The count includes a
        /// task whose handler threw, because it is incremented before the handler runs.
        /// </summary>
        private int nCountTaskHandled = 0;
        /// <summary>
        /// Per-task-type tally for a single drain pass, keyed by the runtime type of each task.
        /// HandleAllTask clears it when the queue empties, so it never holds counts from more than
        /// one completed pass. It is a plain Dictionary, touched only inside the drain loop.
        /// </summary>
        private Dictionary<Type, int> m_dicTaskHandle = new Dictionary<Type, int>();
        #endregion

        #endregion

        #region...Method...

        /// <summary>
        /// Per-tick entry point. It snapshots the queue length, drains everything via
        /// HandleAllTask, and logs a performance warning when the pass took longer than 200 time
        /// units. An exception escaping a handler is logged here instead of propagating out of
        /// Tick.
        /// </summary>
        public override void Tick(long nTime)
        {
            // Start time is taken before the drain, so the measured cost covers every handler run
            // in this tick plus the queue operations.
            var nStartTime = ServerHelper.GetServerTime();
            // Snapshot of the queue length at the moment the tick starts. Tasks enqueued while the
            // drain is running are also handled in this pass, so the real count can exceed this
            // figure. Example: 5 queued at the snapshot and 3 more arriving mid-drain give "should
            // count 5, real count 8".
            var nCount = m_tTaskQueue.Count;
            try
            {
                // If a handler throws, the drain stops at that task. Tasks still in the queue wait
                // for the next Tick, and the per-type tally is not cleared for that pass because
                // the Clear call is skipped.
                HandleAllTask();
            }
            catch (System.Exception ex)
            {
                // Logs the full exception text, stack trace included, via ToString.
                LogSystem.Default.Error("handle task got exception. reason: {0}", ex.ToString());
            }
            // Elapsed time is in the units ServerHelper.GetServerTime returns; the per-task
            // warning in HandleAllTask labels the same difference as ms.
            var nCostTime = ServerHelper.GetServerTime() - nStartTime;
            // Strictly greater than: a pass of exactly 200 is not reported, while 201 is.
            if (nCostTime > 200)
            {
                // Reports the service's runtime type, the elapsed time, the snapshot count and
                // nCountTaskHandled. If the drain threw, the real count includes the task that
                // threw.
                LogSystem.Performance.Warn("HandleAllTask {0} cost {1},should count {2},real count {3}", this.GetType(), nCostTime, nCount, nCountTaskHandled);
            }
        }
        /// <summary>
        /// Entry point for producers. The argument is cast straight to BaseTask, so any other type
        /// throws InvalidCastException here, in the caller's code. A null passes the cast and is
        /// queued; when dequeued, the ReflectHandle call on it throws inside the drain, and Tick
        /// catches that.
        /// </summary>
        public override void ReceiveTask(object vTask)
        {
            // Enqueue never blocks and never rejects, so the queue has no upper bound; it grows
            // until HandleAllTask drains it.
            m_tTaskQueue.Enqueue((BaseTask)vTask);
        }
        /// <summary>
        /// Drains the queue completely, one task at a time, in the order ReceiveTask enqueued them.
        /// Each task is timed on its own and tallied by type. It is public, so it can also be
        /// called outside Tick, but then nothing catches a handler exception and the exception
        /// propagates to that caller.
        /// </summary>
        public void HandleAllTask()
        {
            // Reset per pass so Tick's warning reflects only this drain.
            nCountTaskHandled = 0;

            BaseTask tTask = null;
            // The loop ends only when TryDequeue finds the queue empty. A task enqueued during the
            // drain, including one enqueued by a handler on this same service, is therefore
            // handled in the same pass. If handlers keep enqueueing new work faster than it is
            // consumed, the pass does not end.
            while (m_tTaskQueue.TryDequeue(out tTask))
            {
                // Counted before handling, so a task whose handler throws is still included in
                // nCountTaskHandled.
                nCountTaskHandled++;
                
                // Per-task timing, kept separate from Tick's whole-pass timing.
                var nStartTime = ServerHelper.GetServerTime();
                // handle
                tTask.ReflectHandle(this);
                var nCostTime = ServerHelper.GetServerTime() - nStartTime;
                // Threshold 20 per task, strictly greater than: a task costing exactly 20 is
                // silent, while 21 logs the task type, cost and service type.
                if (nCostTime > 20)
                {
                    LogSystem.Performance.Warn("handle task: {0} cost {1} ms in service：{2}", tTask.GetType().ToString(), nCostTime, this.GetType());
                }

                #region statistic
                // Tally keyed by the runtime type from GetType, not the static BaseTask type.
                // Example: three tasks of one type and one of another in a pass give counts 3 and
                // 1, until Clear runs.
                if (m_dicTaskHandle.ContainsKey(tTask.GetType()))
                {
                    m_dicTaskHandle[tTask.GetType()]++;
                }
                else
                {
                    // First task of a type in this pass starts its count at 1.
                    m_dicTaskHandle.Add(tTask.GetType(), 1);
                }
                #endregion
            }

            // Reached only when the loop finishes normally. After an exception, the tally from the
            // interrupted pass stays and is added to by the next pass.
            m_dicTaskHandle.Clear();
        }

        /// <summary>
        /// 是否存在指定数据库返回任务(DBAssignTask)
        /// </summary>
        /// <param name="vTask"></param>
        /// <returns></returns>
        public bool IsHaveTask(DBBaseTask vTask)
        {
            // Scans a ToList snapshot of the pending queue, so concurrent enqueues cannot disturb
            // the iteration. Tasks already dequeued, including one currently being handled, are
            // not in the snapshot.
            bool bHave = false;
            foreach (var tTask in m_tTaskQueue.ToList())
            {
                // Only DBAssignTask entries can match; every other queued type is skipped.
                if (tTask is DBAssignTask != true) continue;
                var task = tTask as DBAssignTask;
                // Compares the wrapped m_DBBaseTask with vTask using !=. Without an operator
                // overload on the type, this compares references, so an equal but distinct
                // DBBaseTask instance does not match. If vTask is null, a queued DBAssignTask with
                // a null m_DBBaseTask matches.
                if (task.m_DBBaseTask != vTask) continue;
                // Stops at the first match: one queued DBAssignTask wrapping vTask is enough to
                // return true.
                bHave = true; break;
            }
            return bHave;
        }

        /// <summary>
        /// 数据服是否还存在未处理任务
        /// </summary>
        /// <returns></returns>
        public bool IsHaveUnHandleTask()
        {
            // Point-in-time answer, true while anything is still queued. A task that has been
            // dequeued and is still running in its handler no longer counts, so this can return
            // false before that handler finishes.
            return m_tTaskQueue.IsEmpty != true;
        }

        /// <summary>
        /// From here on, each overload is the default handler for one task type. They are public
        /// virtual, so a derived service overrides exactly the types it processes. An overload left
        /// as it is keeps its empty body, and a task of that type that reaches it produces no
        /// effect. HandleAllTask still counts and times that task.
        /// </summary>
        public virtual void HandleTask(DBOptRetTask vTask)
        {
        }
        public virtual void HandleTask(DBOptReqTask vTask)
        {
        }
        public virtual void HandleTask(DBGetAllCharTask vTask)
        {
        }
        /// <summary>
        /// Runs the load callback carried on the task's DataCarrier and passes the carrier itself
        /// as the argument. The callback runs synchronously on the thread draining the queue. If it
        /// throws, the rest of the queue waits for the next Tick. If DataCarrier itself is null,
        /// its property access throws. An override that does not call base skips this callback.
        /// </summary>
        public virtual void HandleTask(DBLoadDataRetTask vTask)
        {
            if (vTask.DataCarrier.LoadCallback != null)
                vTask.DataCarrier.LoadCallback(vTask.DataCarrier);
        }
        /// <summary>
        /// Invokes LoadCallback with the task's data field rather than with the task. As with the
        /// other callback handlers, this happens only when the callback is non-null, on the
        /// draining thread, and only if an override does not replace it without calling base.
        /// </summary>
        public virtual void HandleTask(DBMainThreadCommandRetTask vTask)
        {
            if (vTask.LoadCallback != null)
                vTask.LoadCallback(vTask.data);
        }
        /// <summary>
        /// Empty by default. IsHaveTask looks for queued tasks of this type, and it stops seeing
        /// one as soon as the drain dequeues it, which happens before this overload or an override
        /// runs.
        /// </summary>
        public virtual void HandleTask(DBAssignTask vTask)
        {
        }
        public virtual void HandleTask(ServerAddExpRateChangeTask vTask)
        {
        }
        public virtual void HandleTask(DBCheckConnectTask vTask)
        {
        }
        public virtual void HandleTask(DBRetMoneyCalc vTask)
        {
        }
        public virtual void HandleTask(DBReqLoadSystemMailTask vTask)
        {
        }
        public virtual void HandleTask(DBReqSaveSystemMailTask vTask)
        {
        }
        public virtual void HandleTask(DBSaveUserDataTask vTask)
        {
        }
        public virtual void HandleTask(DBRankPlayerInfoTask vTask)
        {
        }
        public virtual void HandleTask(DBSendMainByChannelTask vTask)
        {
        }

        /// <summary>
        /// Overriding requires the override keyword and the exact parameter type. A subclass method
        /// with the same signature but without override hides this one, and a call made through a
        /// BaseService reference would still reach the empty base body.
        /// </summary>
        public virtual void HandleTask(TransportToUserTask vTask)
        {
        }
        public virtual void HandleTask(FindPlayerInfoTask vTask)
        {
        }
        public virtual void HandleTask(BroadcastMsgToAllUserTsk vTask)
        {
        }
        public virtual void HandleTask(SendGreetubgCardToAllUserTsk vTask)
        {
        }
        public virtual void HandleTask(BroadcastMsgToGuildMember vTask)
        {
        }

        /// <summary>
        /// Handlers run one at a time, in the order tasks were received. An override can therefore
        /// rely on any task enqueued earlier on this service having already been handled in an
        /// earlier pass or earlier in the same pass.
        /// </summary>
        public virtual void HandleTask(PlayerEnterWorld vTask)
        {
        }
        public virtual void HandleTask(PlayerEnterFromOtherWorld vTask)
        {
        }
        public virtual void HandleTask(PlayerLeaveSceneTask vTask)
        {
        }
        public virtual void HandleTask(PlayerChangeSceneTask vTask)
        {
        }
        public virtual void HandleTask(PlayerAcceptChangeSceneTask vTask)
        {
        }
        public virtual void HandleTask(PlayerRequstChangeSceneTask vTask)
        {
        }
        public virtual void HandleTask(SendMsgToOtherPlayerTask vTask)
        {
        }
        public virtual void HandleTask(PlayerEnterScene vTask)
        {
        }
        public virtual void HandleTask(ObjIDChangeTsk vTask)
        {
        }
        public virtual void HandleTask(SendRewardSurveyMsgTask vTask)
        {
        }
        /// <summary>
        /// Empty like the other defaults; no shutdown behavior exists in this class unless a
        /// derived service overrides this overload.
        /// </summary>
        public virtual void HandleTask(ShutdownTask vTask)
        {
        }
        public virtual void HandleTask(SendPlayerCharMsg vTask)
        {
        }
        public virtual void HandleTask(SendPlayerCharMsgForUpdateJuBaoFuDai vTask)
        {
        }
        public virtual void HandleTask(SendPlayerCharMsgForGlobalLuckyPacket vTask)
        {
        }
        public virtual void HandleTask(SendPlayerCharMsgForGreetingCard vTask)
        {
        }
        
        public virtual void HandleTask(AcceptNewPlayer vTask)
        {
        }
        public virtual void HandleTask(CheckAccoutStateTask vTask)
        {
        }
        public virtual void HandleTask(KickAccountTask vTask)
        {
        }
        public virtual void HandleTask(RetVerifyAccountTsk vTask)
        {
        }
        public virtual void HandleTask(KickPlayerInScene vTask)
        {
        }
        public virtual void HandleTask(SendYingYongBaoGift vTask)
        {
        }
        public virtual void HandleTask(BanCharInScene vTask)
        {
        }
        public virtual void HandleTask(SetPlayerVIPInfoTask vTask)
        {
        }
        public virtual void HandleTask(SetFuncForbInSceneTask vTask)
        {
        }
        public virtual void HandleTask(SetFuncForbNoUseSceneTask vTask)
        {
        }
        public virtual void HandleTask(CharSuggestTask vTask)
        {
        }
        public virtual void HandleTask(CharLoginRecordTask vTask)
        {
        }
        public virtual void HandleTask(CharCreateRecordTask vTask)
        {
        }
        public virtual void HandleTask(CharModifyRecordLoginTask vTask)
        {
        }
        public virtual void HandleTask(CharModifyRecordTask vTask)
        {
        }
        public virtual void HandleTask(TestPlayerInfoTask vTask)
        {
        }
        public virtual void HandleTask(CharCreateKeepTask vTask)
        {
        }
        public virtual void HandleTask(LoginRewardSurveyTask vTask)
        {
        }
        public virtual void HandleTask(UpdateRewardSurveyTask vTask)
        {
        }
        public virtual void HandleTask(GetRewardSurveyTask vTask)
        {
        }
        public virtual void HandleTask(DBRetSaveUserTask vTask)
        {
        }
        public virtual void HandleTask(SaveUserDataTask vTask)
        {
        }
        public virtual void HandleTask(LoadUserDataTask vTask)
        {
        }
        public virtual void HandleTask(DBRetLoadUserDataTask vTask)
        {
        }
        public virtual void HandleTask(DBRetCreateCharTask vTask)
        {
        }
        public virtual void HandleTask(DBRetAskCharListTask vTask)
        {
        }
        public virtual void HandleTask(PlayerLeaveWorldTask vTask)
        {
        }
        public virtual void HandleTask(PostFriendMessageToUser vTask)
        {
        }
        
        public virtual void HandleTask(ReconnectOnQueueing vTask)
        {
        }
        /// <summary>
        /// These overloads differ only by parameter type, and C# picks among them from the
        /// compile-time type of the argument. A call whose argument is typed as BaseTask matches
        /// none of them, since no BaseTask overload is declared.
        /// </summary>
        public virtual void HandleTask(TeamOptRslt vTask)
        {
        }
        public virtual void HandleTask(BuildTeamTsk vTask)
        {
        }
        public virtual void HandleTask(RequestJoinTeamTsk vTask)
        {
        }
        public virtual void HandleTask(RequestQuitTeamTsk vTask)
        {
        }
        public virtual void HandleTask(RequestChangeTeamLeaderTsk vTask)
        {
        }
        public virtual void HandleTask(AppointLeaderTask vTask)
        {
        }
        public virtual void HandleTask(TeamApplicantTsk vTask)
        {
        }
        public virtual void HandleTask(ClearTeamApplicantTsk vTask)
        {
        }
        public virtual void HandleTask(AcceptTeamInviteTsk vTask)
        {
        }
        public virtual void HandleTask(RefuseTeamInviteTsk vTask)
        {
        }
        public virtual void HandleTask(InviteJoinTeamTsk vTask)
        {
        }
        public virtual void HandleTask(DisMissTeamTsk vTask)
        {
        }
        public virtual void HandleTask(TeamOptTsk vTask)
        {
        }
        public virtual void HandleTask(SyncTeamApplicantInfoTsk vTask)
        {
        }
        public virtual void HandleTask(LeaveTeamTsk vTask)
        {
        }
        public virtual void HandleTask(LeaderChangeTsk vTask)
        {
        }
        public virtual void HandleTask(RetTeamInfoTsk vTask)
        {
        }
        public virtual void HandleTask(NewTeamMemTsk vTask)
        {
        }
        public virtual void HandleTask(RequestBecomeLeaderTsk vTask)
        {
        }
        public virtual void HandleTask(ReturnBecomeLeaderTsk vTask)
        {
        }
        public virtual void HandleTask(SyncTeamMemInfoTsk vTask)
        {
        }
        public virtual void HandleTask(SyncTeamInfoTask vTask)
        {
        }
        public virtual void HandleTask(ReturnTeamMemOnLoginTsk vTask)
        {
        }

        public virtual void HandleTask(ChangeTeamMemberPosTsk vTask)
        {
        }
        /// <summary>
        /// Because these methods are public, other code can call them directly instead of going
        /// through ReceiveTask. A direct call runs on the caller's thread, skips the queue, and is
        /// neither counted nor timed by HandleAllTask.
        /// </summary>
        public virtual void HandleTask(RequestCopyScene vTask)
        {
        }
        public virtual void HandleTask(RequestKuafuCopyScene vTask)
        {
        }
        public virtual void HandleTask(CreateChijiCopyScene vTask)
        {
        }
        public virtual void HandleTask(JoinChijiCopyScene vTask)
        {
        }
        public virtual void HandleTask(ChangeToChijiScene vTask)
        {
        }

        public virtual void HandleTask(OnChiJiEndUpdateDataTask vTask)
        {
        }
        public virtual void HandleTask(OnChickenFightEndUpdateDataTask vTask)
        {
        }
        
        public virtual void HandleTask(OnChickenFightEndUpdateVistoryTask vTask)
        {
        }
        public virtual void HandleTask(OnChickenFightTimeOutTask vTask)
        {
        }
        public virtual void HandleTask(RetRequestCopyScene vTask)
        {
        }
        public virtual void HandleTask(SendMemToCopyScene vTask)
        {
        }
        public virtual void HandleTask(CheckMemCSCondition vTask)
        {
        }
        public virtual void HandleTask(RetCheckMemCS vTask)
        {
        }
        public virtual void HandleTask(RequestStartGuildBattleScene vTask)
        {
        }
        public virtual void HandleTask(RequestGuildBattleScene vTask)
        {
        }
        public virtual void HandleTask(UseGuildBattleTitleRetTask vTask)
        {
        }
        public virtual void HandleTask(SendTeamDropboxTsk vTask)
        {
        }
        public virtual void HandleTask(SendMailToTeamTask vTask)
        {
        }

        public virtual void HandleTask(LeaderChangeTeamShipIdTask vTask)
        {
        }
        public virtual void HandleTask(AutoRequestJoinTeamTsk vTask)
        {
        }
        public virtual void HandleTask(JoinTeamAutoMatchTsk vTask)
        {
        }
        public virtual void HandleTask(RequestTeamInfoListTsk vTask)
        {
        }
        public virtual void HandleTask(ReturnTeamInfoTsk vTask)
        {
        }
        public virtual void HandleTask(RequestAutoMatchTeamCountTsk vTask)
        {
        }
        public virtual void HandleTask(ReturnAutoMatchTeamCountTsk vTask)
        {
        }
        public virtual void HandleTask(JoinUserAutoMatchTsk vTask)
        {
        }
        public virtual void HandleTask(GatherTeamMemTsk vTask)
        {
        }

        public virtual void HandleTask(GetTeamInfoTask vTask)
        {
        }
        public virtual void HandleTask(AskBoardTeamShipTsk vTask)
        {
        }
        public virtual void HandleTask(RequestBoardTeamShipTsk vTask)
        {
        }
        

        public virtual void HandleTask(RequestGetOffTeamShipTsk vTask)
        {
        }
        public virtual void HandleTask(GetOffTeamShipTsk vTask)
        {
        }
        public virtual void HandleTask(ChangeSceneBoardTeamShipTsk vTask)
        {
        }
        public virtual void HandleTask(GetTeamLeaderInfoTsk vTask)
        {
        }
        public virtual void HandleTask(SendTeamInfoUserTask vTask)
        {
        }
        public virtual void HandleTask(GetTeamInfoForUser vTask)
        {
        }

        /// <summary>
        /// Virtual dispatch chooses the override from the runtime type of the service, while the
        /// overload is chosen at compile time from the argument type. Both must line up for a
        /// derived handler to run.
        /// </summary>
        public virtual void HandleTask(TransportToSceneTask vTask)
        {
        }
        public virtual void HandleTask(TransportToOtherWorldScene vTask)
        {            
        }
        public virtual void HandleTask(SendChatMsgTask vTask)
        {
        }
        public virtual void HandleTask(SendFormTeamShoutTask vTask)
        {
        }
        public virtual void HandleTask(SendShowEquipTask vTask)
        {
        }
        public virtual void HandleTask(RequestSoundDataTask vTask)
        {
        }
        public virtual void HandleTask(TriggerActivity vTask)
        {
        }
        public virtual void HandleTask(SendSystemShoutMsgTask vTask)
        {
        }
        public virtual void HandleTask(SendSystemShoutMsgTaskByString vTask)
        {
        }
        public virtual void HandleTask(SendChatSoundMsgTask vTask)
        {
        }
        public virtual void HandleTask(TransMsgToShenYuCampTask vTask)
        {
        }
        public virtual void HandleTask(ShowEquipTask vTask)
        {
        }

        public virtual void HandleTask(SendSoundDataTask vTask)
        {
        }
        public virtual void HandleTask(SendChatToTeamMemTask vTask)
        {
        }
        public virtual void HandleTask(SendChatToGuildMemTask vTask)
        {
        }
        public virtual void HandleTask(SendToOnLineFriendTask vTask)
        {
        }
        public virtual void HandleTask(LookOtherPlayerInfoTask vTask)
        {
        }
        public virtual void HandleTask(LoadFriendMsgTask vTask)
        {
        }
        public virtual void HandleTask(AddFriendMsgTask vTask)
        {
        }
        public virtual void HandleTask(FindPlayerInfoRetTask vTask)
        {
        }
        public virtual void HandleTask(GuildOperationReq vTask)
        {
        }
        /// <summary>
        /// Runs the guild task's ExeCallBack, a parameterless callback, when it is non-null. A null
        /// GuildTask makes the property access throw, which stops the drain for this tick. An
        /// override that replaces this without calling base drops the callback.
        /// </summary>
        public virtual void HandleTask(GuildOperationRet vTask)
        {
            if (vTask.GuildTask.ExeCallBack != null)
                vTask.GuildTask.ExeCallBack();
        }
        public virtual void HandleTask(LoadGuildTask vTask)
        {
        }
        public virtual void HandleTask(SendGuildMsgToUserTask vTask)
        {
        }
        public virtual void HandleTask(UpgradeGuildFormationRetTask vTask)
        {
        }
        public virtual void HandleTask(SendGuildInviteMsgTask vTask)
        {
        }
        public virtual void HandleTask(SendGuildGroupInviteMsgTask vTask)
        {
        }
        public virtual void HandleTask(SendAgreeGuildInviteMsgTask vTask)
        {
        }
        public virtual void HandleTask(SendAgreeGuildGroupInviteMsgTask vTask)
        {
        }
        public virtual void HandleTask(GuildRobberTipsTask vTask)
        {
        }
        public virtual void HandleTask(SendGuildBossAlertTask vTask)
        {
        }
        public virtual void HandleTask(SendGuildLuckyPacketTask vTask)
        {
        }
        public virtual void HandleTask(SendGuildWarehouseAutoDeleteTask vTask)
        {
        }
        public virtual void HandleTask(SendDinnerQuestionTask vTask)
        {
        }
        public virtual void HandleTask(SendGuildUserCollectTask vTask)
        {
        }
        public virtual void HandleTask(SendGuildCollectRankTask vTask)
        {
        }
        public virtual void HandleTask(SendGuildFubenTask vTask)
        {
        }
        public virtual void HandleTask(UpdateGuildDuoMaoMaoInfo vTask)
        {
        }
        public virtual void HandleTask(CreateDinnerBoxTask vTask)
        {
        }
        public virtual void HandleTask(CreateGuildBossTask vTask)
        {
        }
        public virtual void HandleTask(CheckGuildDuoMaoMaoGroupPointTask vTask)
        {
        }
        public virtual void HandleTask(DonateFoodTask vTask)
        {
        }
        public virtual void HandleTask(RetDonateFoodTask vTask)
        {
        }
        public virtual void HandleTask(GuildDinnerEnrollTask vTask)
        {
        }
        public virtual void HandleTask(LadderEnterSceneTask vTask)
        {
        }
        public virtual void HandleTask(LadderMatchCompleteTask vTask)
        {
        }
        public virtual void HandleTask(ZhongShenDianDataTask vTask)
        {
        }
        public virtual void HandleTask(GetXinRuiRankDataTask vTask)
        {
        }
        public virtual void HandleTask(GuildFormationEnrollTask vTask)
        {
        }
        public virtual void HandleTask(ClickGuildDinnerUrlTask vTask)
        {
        }
        public virtual void HandleTask(CreateGuildDinnerUrlTask vTask)
        {
        }
        public virtual void HandleTask(GuildFormationBossTask vTask)
        {
        }
        public virtual void HandleTask(CreateGuildSceneTask vTask)
        {
        }
        public virtual void HandleTask(RetCreateGuildSceneTask vTask)
        {
        }
        public virtual void HandleTask(ModifyApplyGuildTask vTask)
        {
        }
        public virtual void HandleTask(RetClearGuildFoodTask vTask)
        {
        }
        public virtual void HandleTask(ClearExpireRoundMissionTask vTask)
        {
        }
        public virtual void HandleTask(CreateMonsterTask vTask)
        {
        }
        public virtual void HandleTask(RetChangeScene vTask)
        {
        }
        public virtual void HandleTask(GuildZhaoJiAskTask vTask)
        {
        }
        public virtual void HandleTask(GuildZhaoJiRetTask vTask)
        {
        }
        /// <summary>
        /// Empty default, even though the body spans several lines.
        /// </summary>
        public virtual void HandleTask(GuildNoticeReplace vTask)
        {

        }
        public virtual void HandleTask(NoticeUpdateGuildNameTask vTask)
        {
        }
        public virtual void HandleTask(ChangeZongZhuTask vTask)
        {
        }
        public virtual void HandleTask(SendAddPlayerGuildTask vTask)
        {
        }

        public virtual void HandleTask(MailOperationReq vTask)
        {
        }
        /// <summary>
        /// Same pattern as the guild handler: it runs MailTask.ExeCallBack on the draining thread
        /// if it is set. A subclass override must call base.HandleTask(vTask) to keep that
        /// behavior.
        /// </summary>
        public virtual void HandleTask(MailOperationRet vTask)
        {
            if (vTask.MailTask.ExeCallBack != null)
                vTask.MailTask.ExeCallBack();
        }
        public virtual void HandleTask(LoadMailTask vTask)
        {
        }
        public virtual void HandleTask(KingActivityEndTask vTask)
        {
        }
        public virtual void HandleTask(ChickenFightActivityEndTask vTask)
        {
        }
        public virtual void HandleTask(SendMailToUserTask vTask)
        {
        }
        
        public virtual void HandleTask(SendMailAttachmentToUserTask vTask)
        {
        }
        public virtual void HandleTask(SendMailActivityRankTask vTask)
        {
        }
        public virtual void HandleTask(YunGouNoGetTask vTask)
        {
        }
        public virtual void HandleTask(YunGouFailTask vTask)
        {
        }
        public virtual void HandleTask(YunGouOncePeriodGiftTask vTask)
        {
        }
        public virtual void HandleTask(LevelRewardDataMailTask vTask)
        {
        }
        public virtual void HandleTask(ResetLevelRewardDataTask vTask)
        {
        }

        public virtual void HandleTask(RefreshLevelRewardDataTask vTask)
        {
        }
        public virtual void HandleTask(AnswerMsgOptTask vTask)
        {
        }
        public virtual void HandleTask(RefreshAllUserDataTask vTask)
        {
        }
        public virtual void HandleTask(PvpEnrollTask vTask)
        {
        }

        /// <summary>
        /// A handler that takes longer than 20 units triggers its own per-task warning, and its
        /// time also counts toward Tick's 200-unit pass threshold. A slow override can therefore
        /// produce both warnings in the same tick.
        /// </summary>
        public virtual void HandleTask(GetPvpRankDataTask vTask)
        {
        }
        public virtual void HandleTask(ApplyPvpMatchTask vTask)
        {
        }

        public virtual void HandleTask(ApplyPvpMatchRetTask vTask)
        {
        }

        public virtual void HandleTask(ApplyPvpMatchCancelTask vTask)
        {
        }

        public virtual void HandleTask(RecordPvpRankDataTask vTask)
        {
        }

        public virtual void HandleTask(PvpEnrollRetTask vTask)
        {
        }

        public virtual void HandleTask(SendPvpMatchResultToUserTask vTask)
        {
        }
        public virtual void HandleTask(SendPvpMatchMsgToUserTask vTask)
        {
        }
        public virtual void HandleTask(SendPvpMatchCancelToUserTask vTask)
        {
        }

        public virtual void HandleTask(SendPvpBattleResultToUserTask vTask)
        {
        }
        public virtual void HandleTask(SendPvpRankDataToUserTask vTask)
        {
        }

        public virtual void HandleTask(SendPvpGiftToUserTask vTask)
        {
        }

        public virtual void HandleTask(SendTeamInfoToPvpTask vTask)
        {
        }

        public virtual void HandleTask(RecordRobotRoleBaseIdTask vTask)
        {
        }

        public virtual void HandleTask(SendPvpRankGiftTask vTask)
        {
        }
        public virtual void HandleTask(CreatePvpCopySceneTask vTask)
        {
        }
        public virtual void HandleTask(RecordPunishmentTask vTask)
        {
        }
        
        public virtual void HandleTask(ServerConfigNotifyTask vTask)
        {
        }
        public virtual void HandleTask(SyncPvpMatchStateTask vTask)
        {
        }
        public virtual void HandleTask(ClearPvpEnrollTask vTask)
        {
        }
        public virtual void HandleTask(GetPvpRewardTask vTask)
        {
        }
        public virtual void HandleTask(SendAllMailByChannelTask vTask)
        {
        }

        public virtual void HandleTask(FriendUserLoginTask vTask)
        {
        }

        public virtual void HandleTask(FriendUserLogoutTask vTask)
        {
        }

        public virtual void HandleTask(GetOnlineUserByGuidTask vTask)
        {
        }

        public virtual void HandleTask(UpdateFriendUserTask vTask)
        {
        }
        public virtual void HandleTask(SearchFriendTask vTask)
        {
        }
        public virtual void HandleTask(SearchFriendRetTask vTask)
        {
        }
        public virtual void HandleTask(PostUserDataTask vTask)
        {
        }
        public virtual void HandleTask(SendMsgToAllTask vTask)
        {
        }
        public virtual void HandleTask(LoadFriendOfflineMsg vTask)
        {
        }
        public virtual void HandleTask(SendFriendMsgTask vTask)
        {
        }
        public virtual void HandleTask(FindUserByGuidTask vTask)
        {
        }

        public virtual void HandleTask(FindUserByGuidRetTask vTask)
        {
        }

        public virtual void HandleTask(UpateFriendSearchSexIndexTask vTask)
        {
        }
        public virtual void HandleTask(UpateFriendOnLineByChangeNameTask vTask)
        {
        }

        public virtual void HandleTask(UpdateFriendOnLineByRealmLevelUpTask vTask)
        {
        }

        public virtual void HandleTask(UpateFriendOnLineByChangeWorldStatusTask  vTask)
        {
        }

        /// <summary>
        /// An exception from an override is not caught per task. It ends the whole drain, and the
        /// remaining queued tasks of every type are delayed until the next Tick.
        /// </summary>
        public virtual void HandleTask(AddAuctionItemTask vTask)
        {
        }
        public virtual void HandleTask(AddAuctionItemResultTask vTask)
        {
        }
        public virtual void HandleTask(RemoveAuctionItemTask vTask)
        {
        }
        public virtual void HandleTask(RemoveAuctionItemResultTask vTask)
        {
        }
        public virtual void HandleTask(BuyFromAuctionTask vTask)
        {
        }
        public virtual void HandleTask(BuyAuctionItemResultTask vTask)
        {
        }
        public virtual void HandleTask(SearchAuctionItemByGuidTask vTask)
        {
        }
        public virtual void HandleTask(SearchAuctionItemByGuidResultTask vTask)
        {
        }
        public virtual void HandleTask(SearchAuctionItemByItemIdTask vTask)
        {
        }
        public virtual void HandleTask(SearchAuctionItemByItemIdResultTask vTask)
        {
        }
        public virtual void HandleTask(GetAuctionPriceTask vTask)
        {
        }
        public virtual void HandleTask(GetAuctionPriceResultTask vTask)
        {
        }
        public virtual void HandleTask(IncAuctionCaredCountTask vTask)
        {
        }
        public virtual void HandleTask(DecAuctionCaredCountTask vTask)
        {
        }
        public virtual void HandleTask(GetCaredAuctionItems vTask)
        {
        }
        public virtual void HandleTask(GetCaredAuctionItemsResultTask vTask)
        {
        }
        public virtual void HandleTask(GetUserStallTask vTask)
        {
        }
        public virtual void HandleTask(GetUserStallResultTask vTask)
        {
        }
        public virtual void HandleTask(ReAddAuctionItemTask vTask)
        {
        }
        public virtual void HandleTask(LoadAuctionItemsTask vTask)
        {
        }
        public virtual void HandleTask(GetRankListTask vTask)
        {
        }
        public virtual void HandleTask(GetRankListResultTask vTask)
        {
        }
        public virtual void HandleTask(AddRankTask vTask)
        {
        }

        public virtual void HandleTask(RemoveRankTask vTask)
        {
        }

        public virtual void HandleTask(LoadRankTask vTask)
        {
        }

        public virtual void HandleTask(ClearRankTask vTask)
        {
        }

        public virtual void HandleTask(KaiFuPaiHangLogTask vTask)
        {
        }

        public virtual void HandleTask(ReceiveRewardRankTask vTask)
        {
        }

        public virtual void HandleTask(ReceiveRewardRetTask vTask)
        {
        }


        public virtual void HandleTask(RequestSevenDaysRankInfoTask vTask)
        {
        }
        public virtual void HandleTask(RequestKaiFuRankInfoTask vTask)
        {
        }

        public virtual void HandleTask(RetSevenDaysRankInfoTask vTask)
        {
        }

        public virtual void HandleTask(SendAllSevenDayRankTask vTask)
        {
        }

        public virtual void HandleTask(UpdateMyRankDataTask vTask)
        {
        }

        public virtual void HandleTask(GetCardRankDataTask vTask)
        {
        }

        public virtual void HandleTask(GetCardRankDataRetTask vTask)
        {
        }

        public virtual void HandleTask(GetRewardCardRankTask vTask)
        {
        }

        public virtual void HandleTask(GetRewardCardRetRankTask vTask)
        {
        }

        /// <summary>
        /// Because the empty default silently accepts this task type, a service that receives it
        /// but never overrides this overload loses it without any log line.
        /// </summary>
        public virtual void HandleTask(BillingTask vTask)
        {
        }

        public virtual void HandleTask(UnLockOrderTask vTask)
        {

        }
        public virtual void HandleTask(BillingExecTask vTask)
        {
        }
        public virtual void HandleTask(PushTask vTask)
        {
        }
        public virtual void HandleTask(WorldBossPushTask vTask)
        {
        }
        public virtual void HandleTask(GuaJiStartPushTask vTask)
        {
        }
        public virtual void HandleTask(GuaJiEndPushTask vTask)
        {
        }
        public virtual void HandleTask(SetWorldBossNoPushTask vTask)
        {
        }
        public virtual void HandleTask(SetFriendMsgNoPushTask vTask)
        {
        }
        public virtual void HandleTask(SetNoPushTimeTask vTask)
        {
        }
        public virtual void HandleTask(UpdateJPushIdTask vTask)
        {
        }
        public virtual void HandleTask(LoadJPushTask vTask)
        {
        }
        public virtual void HandleTask(UpdateTemporaryIncantaion vTask)
        {
        }
        public virtual void HandleTask(SendTemporaryIncantaion vTask)
        {
        }
        public virtual void HandleTask(SendOffLineTemporaryIncantaion vTask)
        {
        }
        public virtual void HandleTask(RequestPlayerEnterToGuildBattleScene vTask)
        {
        }
        public virtual void HandleTask(SendGuildBattleTips vTask)
        {
        }

        public virtual void HandleTask(RequestSceneCreateTreasureBox vTask)
        {
        }

        public virtual void HandleTask(RequestMarryToOtherPlayerTask vTask)
        {
        }

        public virtual void HandleTask(RequestChangeMarryOtherPlayerTask vTask)
        {
        }

        public virtual void HandleTask(RequestMarryResultTask vTask)
        {
        }

        public virtual void HandleTask(RequestMarryTwiceTask vTask)
        {
        }

        public virtual void HandleTask(SetUserPartnerTask vTask)
        {
        }
        public virtual void HandleTask(InitiateDivorceTask vTask)
        {
        }
        public virtual void HandleTask(InitiateDivorceToOtherTask vTask)
        {
        }
        public virtual void HandleTask(MoBaiSendGfitTask vTask)
        {
        }
        public virtual void HandleTask(GetMoBaiCountTask vTask)
        {
        }
        public virtual void HandleTask(GetKingsGuidRetTask vTask)
        {
        }
        public virtual void HandleTask(GetMoBaiCountRetTask vTask)
        {
        }
        public virtual void HandleTask(RefreshQuestionDataTask vTask)
        {
        }
        public virtual void HandleTask(JugleQuestionDataTask vTask)
        {
        }
        public virtual void HandleTask(UpdateQuestionDataTask vTask)
        {
        }
        public virtual void HandleTask(RetQuestionOpen vTask)
        {
        }
        public virtual void HandleTask(AnswerQuestionTask vTask)
        {
        }
        public virtual void HandleTask(TestReqStartQuestionActivity vTask)
        {
        }
        public virtual void HandleTask(AnswerQuestionRetTask vTask)
        {
        }
        public virtual void HandleTask(AwardForActivityTask vTask)
        {
        }
        public virtual void HandleTask(RetUpdateQuestionDataTask vTask)
        {
        }
        public virtual void HandleTask(EndActivityTask vTask)
        {
        }
        public virtual void HandleTask(AnswerInfoToAllUserTask vTask)
        {
        }
        public virtual void HandleTask(CheckMemberCSTask vTask)
        {
        }
        public virtual void HandleTask(UrgeTeamLeaderTask vTask)
        {
        }
        public virtual void HandleTask(LeaderRequestGoToCopySceneTask vTask)
        {
        }
        public virtual void HandleTask(ReturnGoToCopySceneTask vTask)
        {
        }
        public virtual void HandleTask(LoadGlobalDataTask vTask)
        {
        }
        public virtual void HandleTask(WorldBossDieTask vTask)
        {
        }
        public virtual void HandleTask(WorldBossRefreshTask vTask)
        {
        }
        public virtual void HandleTask(WorldBossRefreshOneBossTask vTask)
        {
        }
        public virtual void HandleTask(WorldBossDataDelTask vTask)
        {
        }
        public virtual void HandleTask(WorldBossDieToAllUserTask vTask)
        {
        }
        public virtual void HandleTask(PickCrystalToAllUserTask vTask)
        {
        }
        public virtual void HandleTask(UserAttentionWorldBossTask vTask)
        {
        }
        public virtual void HandleTask(RequestWorldBossDataTask vTask)
        {
        }
        public virtual void HandleTask(ClearWorldBossFirstKillDataTask vTask)
        {
        }
        public virtual void HandleTask(WorldBossRefreshCountTask vTask)
        {
        }
        public virtual void HandleTask(RefreshTuTengTimeTask vTask)
        {
        }
        public virtual void HandleTask(RefreshShenShiTuTengTimeTask vTask)
        {
        }
        public virtual void HandleTask(RefreshShenShiBossTimeTask vTask)
        {
        }
        public virtual void HandleTask(ServerLevelGiftsNum vTask)
        {
        }
        public virtual void HandleTask(RefreshActivityRank vTask)
        {
        }
        public virtual void HandleTask(RefreshSceneBossCount vTask)
        {
        }
        public virtual void HandleTask(SceneBossDieToAllUserTask vTask)
        {
        }
        public virtual void HandleTask(DropNoticeTask vTask)
        {
        }
        public virtual void HandleTask(ShowDropNoticeEquipTask vTask)
        {
        }
        public virtual void HandleTask(GetDropNoticeListTask vTask)
        {
        }
        public virtual void HandleTask(GetDropNoticeReslutTask vTask)
        {
        }
        public virtual void HandleTask(ShowNoticeEquipTask vTask)
        {
        }
        public virtual void HandleTask(ModifyWorldBossRefreshTask vTask)
        {
        }
        public virtual void HandleTask(SysActivityCommonDataTask vTask)
        {
        }
        public virtual void HandleTask(SendMainXingZhouRankRewardTask vTask)
        {
        }
        public virtual void HandleTask(AddWorldDropNoticeTask vTask)
        {
        }
        public virtual void HandleTask(ShowWorlNoticeEquipTask vTask)
        {
        }
        /// <summary>
        /// The parameter name here differs from the other overloads. Overriding matches on
        /// parameter type, so an override may use either name.
        /// </summary>
        public virtual void HandleTask(ShowWorldNoticeEquipRetTask vTaks)
        {
        }
        public virtual void HandleTask(GetWorldDropNoticeListTask vTask)
        {
        }
        public virtual void HandleTask(GetWorldDropNoticeRetTask vTask)
        {
        }
        public virtual void HandleTask(GetMondayLuckDrawNoticeListTask vTask)
        {
        }
        public virtual void HandleTask(GetMondayLuckDrawReslutTask vTask)
        {

        }
        public virtual void HandleTask(MondayLuckDrawNoticeTask vTask)
        {
        }
        public virtual void HandleTask(GetStarWishNoticeListTask vTask)
        {
        }
        public virtual void HandleTask(GetStarWishNoticeReslutTask vTask)
        {
        }
        public virtual void HandleTask(StarWishNoticeTask vTask)
        {
        }
        public virtual void HandleTask(AddPushScheduleIdTask vTask)
        {
        }
        public virtual void HandleTask(DelPushScheduleIdTask vTask)
        {
        }
        public virtual void HandleTask(GetKingsGuidTask vTask)
        {
        }
        public virtual void HandleTask(UpdateKingDataTask vTask)
        {
        }
        public virtual void HandleTask(AddKingDataTask vTask)
        {
        }
        public virtual void HandleTask(AddKingMessageTask vTask)
        {

        }
        public virtual void HandleTask(GetAllKingMessageTask vTask)
        {
        }
        public virtual void HandleTask(UpdateKingNpcTask vTask)
        {
        }
        public virtual void HandleTask(GetAllKingMessageRetTask vTask)
        {
        }
        public virtual void HandleTask(AddCharGuidToCopyScene vTask)
        {
        }
        public virtual void HandleTask(GiftCardRetTask vTask)
        {
        }
        public virtual void HandleTask(SendRMBItemTask vTask)
        {
        }
        public virtual void HandleTask(ResetRankActDataTask vTask)
        {
        }
        public virtual void HandleTask(ResetSceneBossTask vTask)
        {
        }
        public virtual void HandleTask(EndRankActTask vTask)
        {
        }
        
        public virtual void HandleTask(ResetYunGouDataTask vTask)
        {
        }
        public virtual void HandleTask(JieSuanYunGouTask vTask)
        {
        }
        public virtual void HandleTask(GetYunGouBaseDataTask vTask)
        {
        }
        public virtual void HandleTask(GetYunGouBaseDataRetTask vTask)
        {
        }
        public virtual void HandleTask(BuyYunGouTask vTask)
        {
        }
        public virtual void HandleTask(BuyYunGouRetTask vTask)
        {
        }
        public virtual void HandleTask(BuySuperTask vTask)
        {
        }
        public virtual void HandleTask(GetLastYunGouGiftDataTask vTask)
        {
        }
        public virtual void HandleTask(GetLastYunGouGfitDataRetTask vTask)
        {
        }
        public virtual void HandleTask(PreBuyYunGouTask vTask)
        {
        }
        public virtual void HandleTask(PreBuyYunGouRetTask vTask)
        {
        }
        public virtual void HandleTask(ResetOncePeriodYunGouDataRetTask vTask)
        {
        }
        public virtual void HandleTask(ClearYunGouDataTask vTask)
        {
        }
        public virtual void HandleTask(ClearYunGouDataRetTask vTask)
        {
        }

        /// <summary>
        /// An override that calls ReceiveTask on this same service feeds the current drain, because
        /// the loop keeps dequeuing until the queue is empty.
        /// </summary>
        public virtual void HandleTask(SetDurationSysTask vTask)
        {
        }
        public virtual void HandleTask(ClearDurationSysTask vTask)
        {
        }
        public virtual void HandleTask(ChangeNameRetTask vTask)
        {
        }
        public virtual void HandleTask(TransportToUserNeedOffLineMsgTask vTask)
        {
        }
        public virtual void HandleTask(TianDaoShengYuanRankAdd vTask)
        {
        }
        public virtual void HandleTask(ClearTianXingBaoGeData vTask)
        {
        }
        public virtual void HandleTask(ClearQiYuanBaoGeData vTask)
        {
        }
        public virtual void HandleTask(ClearNiuDanJiData vTask)
        {
        }
        public virtual void HandleTask(TianXingBaoGeRecordAdd vTask)
        {
        }
        public virtual void HandleTask(QiYuanBaoGeRecordAdd vTask)
        {
        }
        public virtual void HandleTask(NiuDanJiRecordAdd vTask)
        {
        }
        public virtual void HandleTask(PullUncompletedRechargeTask vTask)
        {
        }
        public virtual void HandleTask(PullUncompletedBanAuctionHouseTask vTask)
        {
        }
        public virtual void HandleTask(PushUncompletedRechargeTask vTask)
        {
        }
        public virtual void HandleTask(PushUncompletedBanTask vTask)
        {
        }
        public virtual void HandleTask(ChangeWangZheMoBaiInfoTask vTask)
        {
        }
        public virtual void HandleTask(UpdateLadderScoreTask vTask)
        {
        }
        public virtual void HandleTask(RewardLadderTask vTask)
        {
        }
        public virtual void HandleTask(UpdateChiJiRankTask vTask)
        {
        }
        public virtual void HandleTask(RewardChiJiTask vTask)
        {
        }
        public virtual void HandleTask(BetWorldCupMatchTask vTask)
        {
        }
        public virtual void HandleTask(BetWorldCupRetTask vTask)
        {
        }
        public virtual void HandleTask(WorldCupBetEndTask vTask)
        {
        }
        public virtual void HandleTask(AddWorldCupPointTask vTask)
        {
        }
        public virtual void HandleTask(RewardWorldCupRankBoundsTask vTask)
        {
        }
        public virtual void HandleTask(SendWorldCupPointToUserTask vTask)
        {
        }
        public virtual void HandleTask(RequestWorldCupBetDataTask vTask)
        {
        }
        public virtual void HandleTask(RequestWorldCupRankTask vTask)
        {
        }
        public virtual void HandleTask(RecordLastActivityDataTask vTask)
        {
        }
        public virtual void HandleTask(OrderWedding_AskTask vTask)
        {
        }
        public virtual void HandleTask(OrderWedding_RetTask vTask)
        {
        }
        public virtual void HandleTask(RequestBaiTang_RetTask vTask)
        {
        }
        public virtual void HandleTask(InviteGuest_RetTask vTask)
        {
        }
        public virtual void HandleTask(RequestBaiTang_AskTask vTask)
        {
        }
        public virtual void HandleTask(BinKeGuanLi_AskTask vTask)
        {
        }
        public virtual void HandleTask(InviteGuest_AskTask vTask)
        {
        }
        public virtual void HandleTask(ApplyJoinHunLi_AskTask vTask)
        {
        }
        public virtual void HandleTask(ApplyJoinHunLi_RetTask vTask)
        {
        }
        public virtual void HandleTask(AddWeddingMaxNum_AskTask vTask)
        {
        }
        public virtual void HandleTask(AddWeddingMaxNum_RetTask vTask)
        {
        }
        public virtual void HandleTask(PlayerLoginToMarry_AskTask vTask)
        {
        }
        public virtual void HandleTask(PlayerLoginToMarry_RetTask vTask)
        {
        }
        public virtual void HandleTask(SendMarryTipsTask vTask)
        {
        }
        public virtual void HandleTask(PlayerUpdateYuYueList_AskTask vTask)
        {
        }
        public virtual void HandleTask(PlayerUpdateYuYueList_RetTask vTask)
        {
        }
        public virtual void HandleTask(OpenYaoQingBinKePanel_AskTask vTask)
        {
        }
        public virtual void HandleTask(OpenYaoQIngBinKePanel_RetTask vTask)
        {
        }
        public virtual void HandleTask(LeaveMarryScene_Task vTask)
        {
        }
        public virtual void HandleTask(GoToMarryScene_RetTask vTask)
        {
        }
        public virtual void HandleTask(GoToMarryScene_AskTask vTask)
        {
        }
        public virtual void HandleTask(EnterMarrySceneTask_Ask vTask)
        {
        }
        public virtual void HandleTask(RefreshOtherWorldBossDAUTask vTask)
        {
        }
        public virtual void HandleTask(RefreshGongChengBossLevelTask vTask)
        {
        }

        public virtual void HandleTask(GetAnswerListTask vTask)
        {
        }
        public virtual void HandleTask(AddAnswerRankListTask vTask)
        {
        }
        public virtual void HandleTask(GetAnswerRankListTask vTask)
        {
        }
        public virtual void HandleTask(AnswerRankEndTask vTask)
        {
        }
        public virtual void HandleTask(SoloMatchEndTask vTask)
        {
        }
        public virtual void HandleTask(ReceiveLadderArtifactTask vTask)
        {
        }
        public virtual void HandleTask(MatchStartOnOtherServerTask vTask)
        {
        }
        public virtual void HandleTask(LookLadderPlayerInfoTask vTask)
        {
        }
        /// <summary>
        /// A new task type handled through this class needs its own virtual overload declared here
        /// before any derived service can override a handler for it.
        /// </summary>
        public virtual void HandleTask(ReqWorldServerListTask vTask)
        {
        }
        public virtual void HandleTask(ReqGoIslandTask vTask)
        {
        }
        public virtual void HandleTask(SaveToNativeServerTask vTask)
        {
        }
        public virtual void HandleTask(BringPlayerBackTask vTask)
        {
        }
        public virtual void HandleTask(UploadMsgToOtherServer vTask)
        {
        }
        public virtual void HandleTask(TransMsgToOtherServer vTask)
        {
        }
        public virtual void HandleTask(UpdateWorldInfoTask vTask)
        {
        }
        public virtual void HandleTask(WanMoDaoNoOpenTask vTask)
        {
        }
        public virtual void HandleTask(RepWorldServerListTask vTask)
        {
        }
        public virtual void HandleTask(ReqSyncWorldBossRefreshTask vTask)
        {
        }
        public virtual void HandleTask(RepSyncWorldBossRefreshTask vTask)
        {
        }
        public virtual void HandleTask(AddWanMoDaoBossDataTask vTask)
        {
        }
        public virtual void HandleTask(AddWanMoDaoBossDataRetTask vTask)
        {
        }
        public virtual void HandleTask(TriggerLevelSealTask vTask)
        {
        }
        public virtual void HandleTask(GetLevelSealInfoTask vTask)
        {
        }
        public virtual void HandleTask(TriggerLevelSealBroadCastTask vTask)
        {
        }
        public virtual void HandleTask(SendFlowerTask vTask)
        {
        }
        public virtual void HandleTask(RetFlowerTask vTask)
        {
        }
        public virtual void HandleTask(RetSendFlowerTask vTask)
        {
        }
        public virtual void HandleTask(NoOnlineFlowerTask vTask)
        {
        }
        public virtual void HandleTask(SendKissTask vTask)
        {
        }
        public virtual void HandleTask(RetKissTask vTask)
        {
        }
        public virtual void HandleTask(SendAskMarryGiftTask vTask)
        {
        }
        public virtual void HandleTask(RetAskMarryTask vTask)
        {
        }
        public virtual void HandleTask(FlowerEffectTask vTask)
        {
        }
        public virtual void HandleTask(RetFlowerEffectTask vTask)
        {
        }
        public virtual void HandleTask(RefreshVersionInfoTask vTask)
        {
        }
        public virtual void HandleTask(RankPlayerInfoTask vTask)
        {
        }
        public virtual void HandleTask(SendRankPlayerTask vTask)
        {
        }
        public virtual void HandleTask(CheckOthersTask vTask)
        {
        }
        public virtual void HandleTask(SendServerTipsTask vTask)
        {
        }
        public virtual void HandleTask(SendIxvivexCallBackTask vTask)
        {
        }
        public virtual void HandleTask(Games37SendChatMsgTask vTask)
        {
        }
        public virtual void HandleTask(ClearLuaTask vTask)
        {
        }
        public virtual void HandleTask(SaveChooseQingYuanTask vTask)
        {
        }
        public virtual void HandleTask(SaveChooseQingYuanBackMarrySecneTask vTask)
        {
        }
        public virtual void HandleTask(SynchroGlobalLuckyPacketTask vTask)
        {
        }
        public virtual void HandleTask(CreateGlobalLuckyPacketTask vTask)
        {
        }
        public virtual void HandleTask(OpGlobalLuckyPacketTask vTask)
        {
        }
        public virtual void HandleTask(CheckLuckyPacketTask vTask)
        {
        }
        public virtual void HandleTask(AddHistoryGetNoticeTask vTask)
        {
        }
        public virtual void HandleTask(GetHistoryNoticeTask vTask)
        {
        }
        public virtual void HandleTask(ClearCardRankTask vTask)
        {
        }
        public virtual void HandleTask(ClearStarWishNoticeTask vTask)
        {
        }
        public virtual void HandleTask(ClearLoveCharmManRankTask vTask)
        {
        }
        public virtual void HandleTask(ClearLoveCharmGirlRankTask vTask)
        {
        }
        public virtual void HandleTask(GetRewardMarryRankRankTask vTask)
        {
        }

        public virtual void HandleTask(GetRewardMarryRetRankTask vTask)
        {
        }
        public virtual void HandleTask(RequesteKuaFuActivityCopyScene vTask)
        {
        }
        public virtual void HandleTask(KuaFuActivityJoinTask vTask)
        {
        }
        public virtual void HandleTask(KuaFuActivitySetPointTask vTask)
        {
        }
        public virtual void HandleTask(KuaFuActivityApplyMatchTask vTask)
        {
        }
        public virtual void HandleTask(KuaFuActivityEndTask vTask)
        {
        }
        public virtual void HandleTask(InitMergeRankTask vTask)
        {
        }
        public virtual void HandleTask(GetMergeRankTask vTask)
        {
        }
        public virtual void HandleTask(FindMergeRankTask vTask)
        {
        }
        public virtual void HandleTask(UpdateMergeRankTask vTask)
        {
        }
        public virtual void HandleTask(CloseMergeRankTask vTask)
        {
        }
        public virtual void HandleTask(GMClearRankTask vTask)
        {
        }
        public virtual void HandleTask(GetMergeRankRetTask vTask)
        {
        }
        public virtual void HandleTask(FindMergeRankRetTask vTask)
        {
        }
        public virtual void HandleTask(UpdateCurPlayerNumTask vTask)
        {
        }
        public virtual void HandleTask(SendGreetingCardTask vTask)
        {
        }
        public virtual void HandleTask(SetWelfareRoleTask vTask)
        {
        }
        /// <summary>
        /// Empty defaults never read their argument, so a direct call passing null does nothing
        /// here; only an override that dereferences it would throw.
        /// </summary>
        public virtual void HandleTask(SwitchServerSuccessTask vTask)
        {
        }
        public virtual void HandleTask(UpdateCurrSeasonIdTask vTask)
        {
        }
        public virtual void HandleTask(GMEndLevelSealTask vTask)
        {
        }
        public virtual void HandleTask(BuyQingYuanTimesTask vTask)
        {
        }
        public virtual void HandleTask(SyncBattlefieldPlayerDataTask vTask)
        {
        }
        public virtual void HandleTask(SyncBattlefieldTask vTask)
        {
        }
        public virtual void HandleTask(SetBattlefieldBattleTask vTask)
        {
        }
        public virtual void HandleTask(AddBattlefieldBattleMoneyTask vTask)
        {
        }
        public virtual void HandleTask(AddBuildNumTask vTask)
        {
        }
        public virtual void HandleTask(OnRefreshCampNpcTask vTask)
        {
        }
        public virtual void HandleTask(UpdateSceneCampNpcBuffTask vTask)
        {
        }
        public virtual void HandleTask(GetBattlefieldCampDataTask vTask)
        {
        }
        public virtual void HandleTask(RefreshUserXingYunBlessEventTask vTask)
        {
        }
        public virtual void HandleTask(AddUserXingYunBlessEventTask vTask)
        {
        }
        public virtual void HandleTask(BroadCastClearBattleCampTask vTask)
        {
        }
        public virtual void HandleTask(GetZhuTianBaoLunDataTask vTask)
        {
        }
        public virtual void HandleTask(GetZhuTianBaoLunDataRetTask vTask)
        {
        }
        public virtual void HandleTask(RefreshTianZhuBaoLunNoticeListTask vTask)
        {
        }
        public virtual void HandleTask(GMDelectItemTask vTask)
        {
        }
        public virtual void HandleTask(LoadWorldServerDataTask vTask)
        {
        }
        public virtual void HandleTask(UploadMsgBroadCastServer vTask)
        {
        }
        public virtual void HandleTask(TransMsgToShenYuServer vTask)
        {
        }
        public virtual void HandleTask(RefreshWorldServerTask vTask)
        {
        }
        public virtual void HandleTask(ChangeShenYuRankTask vTask)
        {
        }
        public virtual void HandleTask(RequestFlagDataTask vTask)
        {
        }
        public virtual void HandleTask(RequestShenYuRankUserDataTask vTask)
        {
        }
        public virtual void HandleTask(RequestShenYuRankDataTask vTask)
        {
        }
        public virtual void HandleTask(WanMoMiJingBossRefreshTask vTask)
        {
        }
        public virtual void HandleTask(ReqStarCraftDataTask vTask)
        {
        }
        public virtual void HandleTask(ReqStarCraftStarUnitTask vTask)
        {
        }
        public virtual void HandleTask(ReqStarCraftRankTask vTask)
        {
        }
        public virtual void HandleTask(ReqStarCraftJiJieTask vTask)
        {
        }
        public virtual void HandleTask(InsertStarCraftScoreTask vTask)
        {
        }
        public virtual void HandleTask(LightStarCraftStarTask vTask)
        {
        }
        public virtual void HandleTask(JuBaoPenRecordTask vTask)
        {
        }
        public virtual void HandleTask(OpenActivityPrayTask vTask)
        {
        }
        public virtual void HandleTask(RecordActivityPrayTask vTask)
        {
        }
        public virtual void HandleTask(OpenRebateTask vTask)
        {
        }
        public virtual void HandleTask(BroadcastMergeRechargeCloseTask vTask)
        {
        }
        public virtual void HandleTask(OpenZaDanTask vTask)
        {
        }
        public virtual void HandleTask(RecordZaDanTask vTask)
        {
        }
        public virtual void HandleTask(SyncZaDanRecordTask vTask)
        {
        }
        public virtual void HandleTask(UpdateJuBaoFuDaiTask vTask)
        {
        }
        public virtual void HandleTask(DrawJuBaoFuDaiTask vTask)
        {
        }
        public virtual void HandleTask(RecordJuBaoFuDaiTask vTask)
        {
        }
        public virtual void HandleTask(JuBaoFuDaiRecordTask vTask)
        {
        }
        public virtual void HandleTask(UpdateArenaRankTask vTask)
        {
        }
        public virtual void HandleTask(UpdateArenaUserRankTask vTask)
        {
        }
        public virtual void HandleTask(AddRechargeTask vTask)
        {
        }
        public virtual void HandleTask(GMDeleteRoleItemTask vTask)
        {
        }
        public virtual void HandleTask(SendYiDunTask vTask)
        {
        }
        public virtual void HandleTask(YiDunCreateRoleRetTask vTask)
        {
        }
        public virtual void HandleTask(YiDunRoleOptRetTask vTask)
        {
        }
        public virtual void HandleTask(ReqStarCraftScoreTask vTask)
        {
        }
        public virtual void HandleTask(ReqStarCraftOccupyTask vTask)
        {
        }
        public virtual void HandleTask(GetStarCraftOccupyNoticeTask vTask)
        {
        }
        public virtual void HandleTask(GetStarCraftOccupyNoticeRetTask vTask)
        {
        }
        public virtual void HandleTask(OpenStarCraftTask vTask)
        {
        }
        public virtual void HandleTask(WorldBossRespawnTask vTask)
        {
        }
        /// <summary>
        /// Last default handler; like the rest, it is a no-op until a derived service overrides it.
        /// </summary>
        public virtual void HandleTask(RobotEnterWorld vTask)
        {
        }
        #endregion
    }
}
