/*
 * Runs the server's timed activity jobs and the king-worship (MoBai) mini-game, mostly by posting
 * tasks to other services. Tick drives everything. A minute-change check fans out to the
 * per-activity minute handlers, and most of those send a task to the DB or another service when a
 * TimeCheck trigger matches. Two timers drive the question activity only while the service is
 * Running. Incoming tasks reach the HandleTask overloads through each task's ReflectHandle, which
 * calls back with its own static type. KingActivity holds the in-memory kings and per-user gift
 * counts between a round's start query and its end.
 */
using System;
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    class ActivityService : Service
    {
        public override ServiceType GetServiceId()
        {
            return ServiceType.Activity;
        }

        private MyTimer m_QuestionStartTimer = new MyTimer();
        private MyTimer m_QuestionStageTimer = new MyTimer();
        private QuestionActivity m_QuestionActivity = null;
        private const int TIME_QUESTION_START = 1000;
        private const int TIME_QUESTION_STAGE = 1000;

        private KingActivity m_KingActivity = null;
        public override void Init()
        {
            base.Init();
            // The Invoker is built and registered before any activity object exists, so it must
            // not depend on the two activity fields set below.
            Invoker invoker = new Invoker(this, 100, 500);
            AddInvoker(invoker);
            m_QuestionActivity = new QuestionActivity();
            m_KingActivity = new KingActivity();
            // Seeding the last minute and month with the current clock values means the first
            // minute jobs run at the next minute change, and the first monthly ladder refresh
            // waits for the next month change rather than firing at startup.
            m_nLastTickMinute = System.DateTime.Now.Minute;
            m_nLastMonth = System.DateTime.Now.Month;
        }

        public override void Shutdown()
        {
            base.Shutdown();
        }

        public override void OpenUp()
        {
            base.OpenUp();
        }

        public override void Tick(long nTime)
        {
            base.Tick(nTime);
            // 分钟Tick
            TickMinute();

            if (m_eStatus != ServiceStatus.Running)
                return;

            // The first tick only arms the timer. Later ticks ask CountingTimer and run the
            // question check when it reports true.
            if (!m_QuestionStartTimer.IsSetTimer())
            {
                m_QuestionStartTimer.BeginTimer(TIME_QUESTION_START, nTime);
            }
            else
            {
                if (m_QuestionStartTimer.CountingTimer(nTime))
                {
                    m_QuestionActivity.CheckActivityQuestion();
                }
            }

            // The stage timer is separate from the start timer, so the two checks keep their own
            // schedules even though both use the same constant.
            if (!m_QuestionStageTimer.IsSetTimer())
            {
                m_QuestionStageTimer.BeginTimer(TIME_QUESTION_STAGE, nTime);
            }
            else
            {
                if (m_QuestionStageTimer.CountingTimer(nTime))
                {
                    m_QuestionActivity.CheckActivityQuestionStage();
                }
            }
        }

        private int m_nLastTickMinute = -1;
        private int m_nLastMonth = -1;
        /// <summary>
        /// Compares only the minute-of-hour value, so the handlers below run once per change of
        /// DateTime.Now.Minute rather than on every tick.
        /// </summary>
        private void TickMinute()
        {
            if (m_nLastTickMinute == DateTime.Now.Minute) return;

            m_nLastTickMinute = DateTime.Now.Minute;
            TickMinute_KingMoBai();
            TickMinute_YunGou();
            TickMinute_RankActivity();
            // TickMonth sits inside the minute fan-out, so a month change is noticed at most once
            // per minute.
            TickMonth();
            TickWorldCup();
            TickMinute_Answer();
            TickMinute_LevelReward();
            TickMinute_MergeActivity();
            TickMinute_JuBaoFuDai();
        }

        /// <summary>
        /// Fires RewardLadder1v1 once when the calendar month differs from the stored one, then
        /// stores the new month so later minutes in the same month do nothing.
        /// </summary>
        private void TickMonth()
        {
            if (m_nLastMonth == DateTime.Now.Month) return;

            m_nLastMonth = DateTime.Now.Month;
            RewardLadder1v1();
        }

        /// <summary>
        /// The player id, name and level all come from the task and are passed unchanged to the
        /// question activity.
        /// </summary>
        public override void HandleTask(AnswerQuestionTask vTask)
        {
            m_QuestionActivity.AnswerQuestion(vTask.AnswerId, vTask.AnswerUserName, vTask.PlayerId, vTask.m_Level);
        }

        public override void HandleTask(RefreshQuestionDataTask vTask)
        {
            m_QuestionActivity.SynQuestionData(vTask.PlayerId, vTask.level);
        }

        public override void HandleTask(JugleQuestionDataTask vTask)
        {
            m_QuestionActivity.RetJugleCanOpen(vTask.PlayerId);
        }

        public override void HandleTask(TestReqStartQuestionActivity vTask)
        {
            m_QuestionActivity.StartQuestionStage();
        }

        #region MoBai

        private int m_nLastDayByZhanJiaRank = -1;
        /// <summary>
        /// Each of the four start triggers refreshes the king list through the DB. Each of the four
        /// end triggers settles whatever kings are held at that moment.
        /// </summary>
        private void TickMinute_KingMoBai()
        {
            if (TimeCheck.IsTrigger(ETriggerType.OneTime, ServerConfig.Instance.KINGMOBAI_TRIGGER_STRATTIME_0))
            {
                GetKings();
            }

            if (TimeCheck.IsTrigger(ETriggerType.OneTime, ServerConfig.Instance.KINGMOBAI_TRIGGER_STARTTIME_1))
            {
                GetKings();
            }

            if (TimeCheck.IsTrigger(ETriggerType.OneTime, ServerConfig.Instance.KINGMOBAI_TRIGGER_STARTTIME_3))
            {
                GetKings();
            }

            if (TimeCheck.IsTrigger(ETriggerType.OneTime, ServerConfig.Instance.KINGMOBAI_TRIGGER_STARTTIME_4))
            {
                GetKings();
            }

            if (TimeCheck.IsTrigger(ETriggerType.OneTime, ServerConfig.Instance.KINGMOBAI_TRIGGER_TIME_0))
            {
                KingActivityEnd();
            }

            if (TimeCheck.IsTrigger(ETriggerType.OneTime, ServerConfig.Instance.KINGMOBAI_TRIGGER_TIME_1))
            {
                KingActivityEnd();
            }

            if (TimeCheck.IsTrigger(ETriggerType.OneTime, ServerConfig.Instance.KINGMOBAI_TRIGGER_TIME_3))
            {
                KingActivityEnd();
            }

            if (TimeCheck.IsTrigger(ETriggerType.OneTime, ServerConfig.Instance.KINGMOBAI_TRIGGER_TIME_4))
            {
                KingActivityEnd();
            }
        }

        /// <summary>
        /// Only asks for the data. The result comes back later as a GetKingsGuidRetTask, handled
        /// below, which replaces the king dictionary.
        /// </summary>
        private void GetKings()
        {
            GetKingsGuidTask vTask = new GetKingsGuidTask();
            ServiceManager.Instance.ReceiveTask(ServiceType.DB, vTask);
        }

        /// <summary>
        /// Replaces the known kings with the DB result. Per-user gift counts are not reset here.
        /// </summary>
        public override void HandleTask(GetKingsGuidRetTask vTask)
        {
            m_KingActivity.InitKings(vTask.KingDataLsit);
        }

        public override void HandleTask(GetMoBaiCountTask vTask)
        {
            m_KingActivity.GetMoBaiCount(vTask.UserGuid);
        }

        public override void HandleTask(MoBaiSendGfitTask vTask)
        {
            m_KingActivity.MoBaiFunction(vTask.KingGuid, vTask.GiftType, vTask.UserGuid, vTask.KingObjId);
        }

        /// <summary>
        /// Picks the king with the highest GradePoint, announces them, forwards the guids of
        /// players who gave that king flowers, and then clears all kings and all gift counts, so
        /// the flower and bomb limits start over in the next round. When no king is held, nothing
        /// is announced and nothing is cleared.
        /// </summary>
        private void KingActivityEnd()
        {
            SMDKingActivityData kingData = m_KingActivity.GetFirstKing();
            if (kingData != null)
            {
                ChatOperator.SendSystemShoutChat(9214, ESystemMessageType.King, false, false, new string[] { kingData.KingName });
                KingActivityEndTask vTask = new KingActivityEndTask();
                vTask.GuidList = new List<long>();
                // The guids are copied into a new list, so the task does not share the king's own
                // list.
                vTask.GuidList.AddRange(kingData.MoBaiGuidList);
                ServiceManager.Instance.ReceiveTask(ServiceType.AdminOfficer, vTask);
                m_KingActivity.Clear();
            }
        }

        #endregion

        #region 等级排名领奖跨天
        /// <summary>
        /// 定时清除领奖数据
        /// </summary>
        private void TickMinute_LevelReward()
        {
            // The daily reset request is only sent while the level-reward window is open.
            if (!CheckLevelRewardTime())
                return;

            if (TimeCheck.IsTrigger(ETriggerType.EveryDay, 0))
            {
                ResetLevelRewardDataTask vTask = new ResetLevelRewardDataTask();
                ServiceManager.Instance.ReceiveTask(ServiceType.DB, vTask);
            }
        }

        private bool CheckLevelRewardTime()
        {
            // The start is inclusive and the end is extended by one minute, so a trigger in the
            // exact end minute still passes.
            if (DateTime.Now >= ServerConfig.Instance.LevelRewardStartTime
                   && DateTime.Now < ServerConfig.Instance.LevelRewardEndTime.AddMinutes(1))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 云购活动
        private void TickMinute_YunGou()
        {
            // Both the daily reset and the settlement request are skipped outside the YunGou
            // window.
            if (!CheckYunGou())
                return;

            if (TimeCheck.IsTrigger(ETriggerType.EveryDay, 0))
            {
                ResetYunGouDataTask vTask = new ResetYunGouDataTask();
                ServiceManager.Instance.ReceiveTask(ServiceType.DB, vTask);
            }

            if(TimeCheck.IsTrigger(ETriggerType.EveryDay, 2100))
            {
                JieSuanYunGouTask vTask = new JieSuanYunGouTask();
                ServiceManager.Instance.ReceiveTask(ServiceType.DB, vTask);
            }
        }

        private bool CheckYunGou()
        {
            // The end time gets a two-minute grace period, one minute longer than the level-reward
            // window, so triggers shortly after the configured end still run.
            if (DateTime.Now >= ServerConfig.Instance.YunGouStartTime
                   && DateTime.Now < ServerConfig.Instance.YunGouEndTime.AddMinutes(2))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 排位活动
        private void TickMinute_RankActivity()
        {
            if (CheckRankActivity())
            {
                // The rank activity is closed one day before its configured end time, which is why
                // the same day offset appears in CheckRankActivity.
                DateTime dt = ServerConfig.Instance.ActivityRankEndTime.AddDays(-1);
                // Packs the timestamp as digits: year times 10^8, then month, day, hour and minute
                // in two-digit slots. For example, month 3, day 5 at 14:07 adds 3051407 to the
                // year part.
                long lTime = dt.Year * 100000000L + dt.Month * 1000000 + dt.Day * 10000 + dt.Hour * 100 + dt.Minute;
                if (TimeCheck.IsTrigger(ETriggerType.ChooseMonth, lTime))
                {
                    EndRankActTask vTask = new EndRankActTask();
                    ServiceManager.Instance.ReceiveTask(ServiceType.DB, vTask);
                }
            }
        }

        public bool CheckRankActivity()
        {
            // The upper bound is inclusive and lies one minute after the close moment, so the
            // minute that matches the ChooseMonth trigger is still inside the window.
            if (DateTime.Now >= ServerConfig.Instance.ActivityRankStartTime
                 && DateTime.Now <= ServerConfig.Instance.ActivityRankEndTime.AddDays(-1).AddMinutes(1))
            {
                return true;
            }
            return false;
        }
        #endregion

        #region 1v1跨服天梯活动
        /// <summary>
        /// 跨服1v1跨天刷新赛季
        /// </summary>
        private void RewardLadder1v1()
        {
            // A ladder-rank request is sent with fixed values for season, server address and
            // character guid. RunAsync sends it instead of routing it through ServiceManager.
            CGL_RequstLadderRank msg = new CGL_RequstLadderRank();
            msg.SeasonId = 0;
            msg.ServerIp = ServerConfig.InternalServerIp;
            msg.MyCharGuid = -1024;
            SendLadderMsgTask task = new SendLadderMsgTask { Msg = msg };
            task.RunAsync();
        }
        #endregion

        #region 活动_世界杯

        private void TickWorldCup()
        {
            TickWorldCupBetEnd();
            TickWorldCupReward();
        }

        /// <summary>
        /// No time trigger is checked here, so the bet-end task is sent on every minute tick for as
        /// long as the cup is active, a match id is set, the match row exists and it is marked
        /// ended.
        /// </summary>
        private void TickWorldCupBetEnd()
        {
            if (!WorldCupTool.IsWorldCupActive())
                return;

            int matchId = GlobalDataService.WorldCupMatchId;
            // A negative match id means no current match, and the method stops there.
            if (matchId < 0)
                return;

            var tabMatch = DataInstance<Tab_WorldCupMatch>.Instance.GetDataById(matchId);
            if (tabMatch == null)
                return;

            if (tabMatch.IsMatchEnd == false)
                return;

            WorldCupBetEndTask vTask = new WorldCupBetEndTask();
            ServiceManager.Instance.ReceiveTask(ServiceType.DB, vTask);
        }

        /// <summary>
        /// The rank-reward task is sent whenever both WorldCupTool checks pass on a minute tick.
        /// Any once-only limit lies with CheckWorldCupRankReward.
        /// </summary>
        private void TickWorldCupReward()
        {
            if (!WorldCupTool.IsWorldCupActive())
                return;

            if (!WorldCupTool.CheckWorldCupRankReward())
                return;
            RewardWorldCupRankBoundsTask vTask = new RewardWorldCupRankBoundsTask();
            ServiceManager.Instance.ReceiveTask(ServiceType.DB, vTask);
        }

        #endregion

        #region 直播答题

        /// <summary>
        /// Does nothing when the activity row or its end-time list is missing.
        /// </summary>
        private void TickMinute_Answer()
        {
            var tabAnswer = DataInstance<Tab_ActivityBase>.Instance.GetDataById(64);
            if (tabAnswer == null || tabAnswer.EndTimeList == null)
                return;

            bool bGoEnd = false;
            for (int i = 0; i < tabAnswer.EndTimeList.Count; i++)
            {
                // The loop stops at the first matching end time, so at most one rank-end task is
                // sent per minute even when several entries match.
                if (TimeCheck.IsTrigger(ETriggerType.OneTime, tabAnswer.EndTimeList[i] + 5))
                {
                    //发送活动结束激活任务(刷新排行榜前20名称号)
                    bGoEnd = true;
                    break;
                }
            }

            if (bGoEnd)
            {
                var vTask = new AnswerRankEndTask();
                ServiceManager.Instance.ReceiveTask(ServiceType.DB, vTask);
            }
        }
        #endregion

        #region 合服活动

        private void TickMinute_MergeActivity()
        {
            // Each opened merge-rank activity is checked on its own, and every one whose end time
            // matches gets its own close task sent to the DBSave service.
            var openedActivities = ServerConfig.Instance.OpenedMergeRankActivities();
            foreach (var trigger in openedActivities.Values)
            {
                // EndTime is passed to the DateTime constructor that takes a long, so it is read
                // as a tick count before being turned into the packed time value.
                long lTime = TimeCheck.GetTimeLongValue(new DateTime(trigger.EndTime));
                if (TimeCheck.IsTrigger(ETriggerType.ChooseMonth, lTime))
                {
                    //关闭活动
                    var vTask = new CloseMergeRankTask { Trigger = trigger };
                    ServiceManager.Instance.ReceiveTask(ServiceType.DBSave, vTask);
                }
            }

            // The recharge close is broadcast with the configured activity id. When no merge
            // recharge is configured, this step is skipped.
            if (ServerConfig.Instance.MergeRecharge != null)
            {
                long lTime = TimeCheck.GetTimeLongValue(new DateTime(ServerConfig.Instance.MergeRecharge.EndTime));
                if (TimeCheck.IsTrigger(ETriggerType.ChooseMonth, lTime))
                {
                    BroadcastMergeRechargeCloseTask vTask = new BroadcastMergeRechargeCloseTask()
                    {
                        ActivityId = ServerConfig.Instance.MergeRecharge.ActivityId
                    };
                    ServiceManager.Instance.ReceiveTask(ServiceType.Broadcast, vTask);
                }
            }
        }

        #endregion

        #region 聚宝返利活动
        private void TickMinute_JuBaoFuDai()
        {
            // The draw is requested each day when the trigger matches. Unlike most other jobs
            // here, it has no activity-window check.
            if (TimeCheck.IsTrigger(ETriggerType.EveryDay, 2315))
            {
                DrawJuBaoFuDaiTask task = new DrawJuBaoFuDaiTask();
                ServiceManager.Instance.ReceiveTask(ServiceType.DB, task);
            }
        }
        #endregion
    }

    /// <summary>
    /// Each task class below calls HandleTask(this), so overload resolution picks the handler for
    /// its exact type, and the service that receives the task supplies that handler.
    /// </summary>
    public class RefreshQuestionDataTask : BaseTask
    {
        public Guid64 PlayerId;
        public int level;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    public class JugleQuestionDataTask : BaseTask
    {
        public Guid64 PlayerId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
    /// <summary>
    /// Carries no data. Handling it starts a question stage straight away through
    /// StartQuestionStage.
    /// </summary>
    public class TestReqStartQuestionActivity : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class AnswerQuestionTask : BaseTask
    {
        public Guid64 PlayerId;
        public string AnswerUserName;
        public int AnswerId;
        public int m_Level;

        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class MoBaiSendGfitTask : BaseTask
    {
        public long KingGuid;
        public long UserGuid;
        public int GiftType;
        public int KingObjId;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetMoBaiCountTask : BaseTask
    {
        public long UserGuid;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    public class GetKingsGuidRetTask : BaseTask
    {
        /// <summary>
        /// The king data list as returned by the DB. InitKings reads it by index and keys it by
        /// KingGuid.
        /// </summary>
        public List<SMDKingActivityData> KingDataLsit;
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }

    /// <summary>
    /// Keeps one round of king worship in memory. m_KingDict maps a king guid to that king's points
    /// and flower givers. m_MoBaiList holds per-user flower and bomb counts that apply across all
    /// kings. Both are emptied only by Clear, but InitKings also replaces the kings.
    /// </summary>
    public class KingActivity
    {
        Dictionary<long, SMDKingActivityData> m_KingDict = null;
        List<SMDMoBaiData> m_MoBaiList = null;
        
        public KingActivity()
        {
            m_KingDict = new Dictionary<long, SMDKingActivityData>();
            m_MoBaiList = new List<SMDMoBaiData>();
        }

        public void Clear()
        {
            m_KingDict.Clear();
            m_MoBaiList.Clear();
        }

        /// <summary>
        /// The king dictionary is rebuilt from the list. If two entries share a KingGuid, the later
        /// one wins. An empty list leaves no kings.
        /// </summary>
        public void InitKings(List<SMDKingActivityData> vList)
        {
            m_KingDict.Clear();

            for (int i = 0; i < vList.Count; i++)
            {
                SMDKingActivityData vTemp = vList[i];
                if (m_KingDict.ContainsKey(vTemp.KingGuid))
                {
                    m_KingDict[vTemp.KingGuid] = vTemp;
                }
                else
                {
                    m_KingDict.Add(vTemp.KingGuid, vTemp);
                }
            }
        }

        /// <summary>
        /// Returns whether the guid is among the loaded kings. The Count check only skips the
        /// lookup when the dictionary is empty.
        /// </summary>
        public bool CheckKings(long lGuid)
        {
            if (m_KingDict.Count > 0)
            {
                if (m_KingDict.ContainsKey(lGuid))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Both lookups create a missing entry, so vKing and vData are never null afterwards. A
        /// gift to an unknown king guid adds that guid as a new king with zero points. Gift types
        /// other than 0 and 1 fall through the switch and send nothing.
        /// </summary>
        public void MoBaiFunction(long lKingGuid, int nMoBaiType, long lGuid, int nKingObjId)
        {
            SMDKingActivityData vKing = null;
            IsContainsKing(lKingGuid,out vKing);

            SMDMoBaiData vData = null;
            IsContainsMoBai(lGuid,out vData);

            if (vKing != null && vData != null)
            {
                switch (nMoBaiType)
                {
                    case 0:
                        {
                            // The flower limit counts all kings together. After two flowers to any
                            // kings, a third is refused with RESULT_KINDMOBAI_SENDFLOWER and no
                            // points change.
                            if (vData.FlowerCount >= 2)
                            {
                                FindPlayerInfoRetTask sendStateResultMsg = new FindPlayerInfoRetTask();
                                sendStateResultMsg.m_Guid.m_lGuid = vData.UserGuid;
                                sendStateResultMsg.m_Result = OperateResult.RESULT_KINDMOBAI_SENDFLOWER;
                                TransportToUserTask vTransTask = new TransportToUserTask();
                                vTransTask.m_Guid.m_lGuid = vData.UserGuid;
                                vTransTask.m_Task = sendStateResultMsg;
                                ServiceManager.Instance.ReceiveTask(ServiceType.Broadcast, vTransTask);
                            }
                            else
                            {
                                // Points are updated before the reply is built, so the counts sent
                                // back already include this flower. Reply Type 0 marks a flower, 1
                                // a bomb and 2 a plain query.
                                AddKingPoint(vKing, vData);
                                GetMoBaiCountRetTask vTask = new GetMoBaiCountRetTask();
                                vTask.UserGuid = lGuid;
                                vTask.Type = 0;
                                vTask.FlowerCount = vData.FlowerCount;
                                vTask.BombCount = vData.BombCount;
                                vTask.KingObjId = nKingObjId;
                                TransportToUserTask vTransTask = new TransportToUserTask();
                                vTransTask.m_Guid.m_lGuid = vTask.UserGuid;
                                vTransTask.m_Task = vTask;
                                ServiceManager.Instance.ReceiveTask(ServiceType.Broadcast, vTransTask);
                            }
                        }
                        break;
                    case 1:
                        {
                            // Bombs follow the same pattern with a limit of three per user across
                            // all kings. The fourth bomb is refused with
                            // RESULT_KINDMOBAI_SENDBOMB.
                            if (vData.BombCount >= 3)
                            {
                                FindPlayerInfoRetTask sendStateResultMsg = new FindPlayerInfoRetTask();
                                sendStateResultMsg.m_Guid.m_lGuid = vData.UserGuid;
                                sendStateResultMsg.m_Result = OperateResult.RESULT_KINDMOBAI_SENDBOMB;
                                TransportToUserTask vTransTask = new TransportToUserTask();
                                vTransTask.m_Guid.m_lGuid = vData.UserGuid;
                                vTransTask.m_Task = sendStateResultMsg;
                                ServiceManager.Instance.ReceiveTask(ServiceType.Broadcast, vTransTask);
                            }
                            else
                            {
                                DelKingPoint(vKing, vData);
                                GetMoBaiCountRetTask vTask = new GetMoBaiCountRetTask();
                                vTask.UserGuid = lGuid;
                                vTask.Type = 1;
                                vTask.FlowerCount = vData.FlowerCount;
                                vTask.BombCount = vData.BombCount;
                                vTask.KingObjId = nKingObjId;
                                TransportToUserTask vTransTask = new TransportToUserTask();
                                vTransTask.m_Guid.m_lGuid = vTask.UserGuid;
                                vTransTask.m_Task = vTask;
                                ServiceManager.Instance.ReceiveTask(ServiceType.Broadcast, vTransTask);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// The kings are copied into a list and sorted by GradePoint in descending order, and the
        /// first one is returned, or null when there are none. List.Sort is not stable, so among
        /// tied kings the choice is not fixed.
        /// </summary>
        public SMDKingActivityData GetFirstKing()
        {
            KingCompare compare = new KingCompare();
            List<SMDKingActivityData> vData = new List<SMDKingActivityData>();
            var vEnumerator = m_KingDict.GetEnumerator();
            while (vEnumerator.MoveNext())
            {
                vData.Add(vEnumerator.Current.Value);
            }

            vData.Sort(compare);
            if (vData.Count > 0)
            {
                return vData[0];
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// A flower is worth two points. Its giver is recorded once in the king's list however many
        /// flowers they send. For example, two flowers from one user add 4 points and one list
        /// entry.
        /// </summary>
        private void AddKingPoint(SMDKingActivityData vKingData, SMDMoBaiData vMoBaiData)
        {
            vKingData.GradePoint += 2;
            if (vKingData.MoBaiGuidList.Contains(vMoBaiData.UserGuid) == false)
            {
                vKingData.MoBaiGuidList.Add(vMoBaiData.UserGuid);
            }
            vMoBaiData.FlowerCount += 1;
        }

        /// <summary>
        /// A bomb takes off one point and does not touch MoBaiGuidList, so bomb senders are never
        /// forwarded when the round ends. Points can go below zero.
        /// </summary>
        private void DelKingPoint(SMDKingActivityData vKingData, SMDMoBaiData vMoBaiData)
        {
            vKingData.GradePoint -= 1;
            vMoBaiData.BombCount += 1;
        }

        /// <summary>
        /// This is a get-or-create: it always returns an entry and adds one with zero points when
        /// the guid is unknown.
        /// </summary>
        private void IsContainsKing(long lKingGuid, out SMDKingActivityData vKingData)
        {
            if (m_KingDict.ContainsKey(lKingGuid))
            {
                vKingData = m_KingDict[lKingGuid];
            }
            else
            {
                vKingData = new SMDKingActivityData();
                vKingData.KingGuid = lKingGuid;
                vKingData.GradePoint = 0;
                vKingData.MoBaiGuidList.Clear();
                m_KingDict.Add(lKingGuid, vKingData);
            }
        }
        /// <summary>
        /// The list is searched one by one from the start. A first-time user is added with zero
        /// flowers and zero bombs.
        /// </summary>
        private void IsContainsMoBai(long lGuid, out SMDMoBaiData vMoBaiData)
        {
            int nIndex = -1;
            for (int i = 0; i < m_MoBaiList.Count; i++)
            {
                if (m_MoBaiList[i].UserGuid == lGuid)
                {
                    nIndex = i;
                    break;
                }
            }

            if (nIndex == -1)
            {
                vMoBaiData = new SMDMoBaiData();
                vMoBaiData.UserGuid = lGuid;
                vMoBaiData.FlowerCount = 0;
                vMoBaiData.BombCount = 0;
                m_MoBaiList.Add(vMoBaiData);
            }
            else
            {
                vMoBaiData = m_MoBaiList[nIndex];
            }      
        }

        /// <summary>
        /// Unlike MoBaiFunction, this query creates no entry. An unknown user gets zero counts with
        /// reply Type 2.
        /// </summary>
        public void GetMoBaiCount(long lGuid)
        {
            SMDMoBaiData vData = null;
            int nIndex = -1;
            for (int i = 0; i < m_MoBaiList.Count; i++)
            {
                if (m_MoBaiList[i].UserGuid == lGuid)
                {
                    nIndex = i;
                    break;
                }
            }

            GetMoBaiCountRetTask vTask = new GetMoBaiCountRetTask();
            vTask.UserGuid = lGuid;
            vTask.Type = 2;
            if (nIndex != -1)
            {
                vData = m_MoBaiList[nIndex];
                vTask.FlowerCount = vData.FlowerCount;
                vTask.BombCount = vData.BombCount;
            }
            else
            {
                vTask.FlowerCount = 0;
                vTask.BombCount = 0;
            }

            TransportToUserTask vTransTask = new TransportToUserTask();
            vTransTask.m_Guid.m_lGuid = vTask.UserGuid;
            vTransTask.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.Broadcast, vTransTask);
        }

        private class KingCompare : IComparer<SMDKingActivityData>
        {
            public int Compare(SMDKingActivityData x, SMDKingActivityData y)
            {
                // A positive result when y has more points places y before x, which gives the
                // descending order that GetFirstKing relies on.
                return y.GradePoint - x.GradePoint;
            }
        }
    }
}
