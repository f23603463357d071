using System;
using System.Collections.Generic;
using CoreLib;

namespace Shark
{
    /// <summary>
    /// 答题活动, run by ActivityService. It opens at the OpenTimeList times (HHmm) of its
    /// Tab_ActivityBase row and asks Rounds questions drawn from Tab_WitCompete, one every
    /// c_nQuestionTime ms. A right answer scores the question's Coefficient and Money; the first
    /// right answer of a question is shown to everyone. After the last question the players are
    /// ranked by score, told their result and rewarded in their scenes.
    /// </summary>
    public class QuestionActivity
    {
        /// <summary>
        /// 20 000 ms per question; it is added to GetServerTime(), so both are in ms.
        /// </summary>
        private const int c_nQuestionTime = 20 * 1000;
        /// <summary>
        /// Used when the table row is missing or its Rounds is not positive.
        /// </summary>
        private const int c_nDefaultQuestionCount = 10;

        private bool m_bOpen = false;
        /// <summary>
        /// HHmm of the last start, so a listed minute opens the activity only once.
        /// </summary>
        private int m_nLastOpenTime = -1;
        private int m_nNowStage = 0;
        private int m_nQuestionNum = 0;
        private int m_nQuestionId = -1;
        private long m_lNextTick = 0;
        private long m_lNextBackWord = 0;
        private bool m_bAnswered = false;
        /// <summary>
        /// Indexed by answer id; each entry counts the answers given for the current question.
        /// </summary>
        private readonly List<int> m_AnswerNum = new List<int>();
        private readonly Dictionary<long, ActivityData> m_ActivityData = new Dictionary<long, ActivityData>();
        /// <summary>
        /// Player guid to the number of the last question they answered.
        /// </summary>
        private readonly Dictionary<long, int> m_AnsweredQuestion = new Dictionary<long, int>();
        private readonly Random m_Random = new Random();

        private static Tab_ActivityBase GetActivityTab()
        {
            return DataInstance<Tab_ActivityBase>.Instance.GetDataById((int)EActivityType.ET_ANSWER);
        }

        /// <summary>
        /// Opens the activity once at each configured start time (HHmm) of the day.
        /// </summary>
        public void CheckActivityQuestion()
        {
            Tab_ActivityBase tab = GetActivityTab();
            if (m_bOpen || tab == null || tab.OpenTimeList == null)
                return;
            // For example, 14:05 gives 1405, the same form as OpenTimeList.
            int nNow = DateTime.Now.Hour * 100 + DateTime.Now.Minute;
            // Without the last-time check, an activity that ended within its start minute would
            // open again.
            if (nNow == m_nLastOpenTime || !tab.OpenTimeList.Contains(nNow))
                return;
            m_nLastOpenTime = nNow;
            StartQuestionStage();
        }

        /// <summary>
        /// Moves to the next question when the current one's time is up, and ends after the last.
        /// </summary>
        public void CheckActivityQuestionStage()
        {
            if (!m_bOpen || ServerHelper.GetServerTime() < m_lNextTick)
                return;
            Tab_ActivityBase tab = GetActivityTab();
            // Example: Rounds 0 gives 10 questions, about 200 s in all.
            int nCount = tab != null && tab.Rounds > 0 ? tab.Rounds : c_nDefaultQuestionCount;
            // m_nQuestionNum counts questions already shown, so the end comes one question time
            // after the last one.
            if (m_nQuestionNum >= nCount)
            {
                EndActivity();
                return;
            }
            NextQuestion();
        }

        public void StartQuestionStage()
        {
            m_bOpen = true;
            // Each run gets a new stage number, which is sent to clients with every update.
            m_nNowStage++;
            m_nQuestionNum = 0;
            // Scores and answer marks of the previous run are dropped.
            m_ActivityData.Clear();
            m_AnsweredQuestion.Clear();
            NextQuestion();
        }

        private void NextQuestion()
        {
            List<Tab_WitCompete> questions = DataInstance<Tab_WitCompete>.Instance.ListData;
            // Drawn with replacement, so a question can repeat in one run; the id is -1 when the
            // table is empty.
            m_nQuestionId = questions.Count > 0 ? questions[m_Random.Next(questions.Count)].GetId() : -1;
            m_nQuestionNum++;
            m_bAnswered = false;
            m_AnswerNum.Clear();
            m_lNextBackWord = ServerHelper.GetServerTime();
            m_lNextTick = m_lNextBackWord + c_nQuestionTime;
            ServiceManager.Instance.ReceiveTask(ServiceType.Scene, MakeUpdateTask(true));
        }

        private UpdateQuestionDataTask MakeUpdateTask(bool bSynAll)
        {
            UpdateQuestionDataTask task = new UpdateQuestionDataTask();
            task.IsSynAll = bSynAll;
            task.NextBackWord = m_lNextBackWord;
            task.QuestionNum = m_nQuestionNum;
            task.QuestionId = m_nQuestionId;
            task.NextTick = m_lNextTick;
            task.NowStage = m_nNowStage;
            // Copied so later changes here do not alter what the scene service reads.
            task.m_AnswerNum = new List<int>(m_AnswerNum);
            task.nActivityData = new Dictionary<long, ActivityData>(m_ActivityData);
            return task;
        }

        private ActivityData GetData(long lGuid, int nLevel)
        {
            ActivityData data;
            if (!m_ActivityData.TryGetValue(lGuid, out data))
            {
                data = new ActivityData();
                m_ActivityData.Add(lGuid, data);
            }
            // Overwritten on every call, so it holds the last level reported.
            data.Level = nLevel;
            return data;
        }

        private static void SendToUser(long lGuid, BaseTask vTask)
        {
            TransportToUserTask task = new TransportToUserTask();
            task.m_Guid.m_lGuid = lGuid;
            task.m_Task = vTask;
            ServiceManager.Instance.ReceiveTask(ServiceType.PLAYER, task);
        }

        /// <summary>
        /// One answer per player and question; answers outside the activity are refused.
        /// </summary>
        public void AnswerQuestion(int AnswerId, string AnswerUserName, Guid64 PlayerId, int nLevel)
        {
            long lGuid = PlayerId.m_lGuid;
            int nAnswered;
            bool bSuc = false;
            // Negative ids are refused; comparing with the question number blocks a second answer
            // without clearing the map between questions.
            if (m_bOpen && AnswerId >= 0
                && !(m_AnsweredQuestion.TryGetValue(lGuid, out nAnswered) && nAnswered == m_nQuestionNum))
            {
                m_AnsweredQuestion[lGuid] = m_nQuestionNum;
                // Pads with zeros, e.g. id 3 on an empty list gives [0,0,0,1] after the increment.
                while (m_AnswerNum.Count <= AnswerId)
                {
                    m_AnswerNum.Add(0);
                }
                m_AnswerNum[AnswerId]++;
                ActivityData data = GetData(lGuid, nLevel);
                data.AnswerNum.Add(AnswerId);
                Tab_WitCompete tab = DataInstance<Tab_WitCompete>.Instance.GetDataById(m_nQuestionId);
                bSuc = tab != null && tab.CorrectANswer == AnswerId;
                if (bSuc)
                {
                    data.CorrectAnswerNum++;
                    // A right answer scores at least 1: Coefficient 0 adds 1, Coefficient 5 adds
                    // 5.
                    data.ActivityScore += (int)Math.Max(1L, tab.Coefficient);
                    data.GainMoney += tab.Money;
                    // Only the first right answer of each question is broadcast.
                    if (!m_bAnswered)
                    {
                        m_bAnswered = true;
                        AnswerInfoToAllUserTask info = new AnswerInfoToAllUserTask();
                        info.AnswerId = AnswerId;
                        info.AnswerUser = AnswerUserName;
                        info.nActivityData = new Dictionary<long, ActivityData>(m_ActivityData);
                        ServiceManager.Instance.ReceiveTask(ServiceType.Scene, info);
                    }
                }
            }
            // The reply is sent even for a refused answer, with isSuc false.
            AnswerQuestionRetTask ret = new AnswerQuestionRetTask();
            ret.isSuc = bSuc;
            ret.AnswerId = AnswerId;
            ret.PlayerId = PlayerId;
            SendToUser(lGuid, ret);
            if (m_bOpen)
            {
                SynQuestionData(PlayerId, nLevel);
            }
        }

        public void SynQuestionData(Guid64 PlayerId, int nLevel)
        {
            if (!m_bOpen)
                return;
            RetUpdateQuestionDataTask task = new RetUpdateQuestionDataTask();
            task.PlayerId = PlayerId;
            task.QuestionNum = m_nQuestionNum;
            task.QuestionId = m_nQuestionId;
            task.NextTick = m_lNextTick;
            task.NowStage = m_nNowStage;
            task.NextBackWard = m_lNextBackWord;
            task.m_AnswerNum = new List<int>(m_AnswerNum);
            // This creates an entry for a player who has only asked, so they are ranked with score
            // 0.
            task.nActivityData = GetData(PlayerId.m_lGuid, nLevel);
            task.CorrectAnswerNum = task.nActivityData.CorrectAnswerNum;
            SendToUser(PlayerId.m_lGuid, task);
        }

        public void RetJugleCanOpen(Guid64 PlayerId)
        {
            RetQuestionOpen task = new RetQuestionOpen();
            task.CanOpen = m_bOpen;
            task.UserGuid = PlayerId;
            SendToUser(PlayerId.m_lGuid, task);
        }

        /// <summary>
        /// Ranks by score (1 is best), then tells every player their result and rewards them.
        /// </summary>
        private void EndActivity()
        {
            // Closed first, so stage checks stop and later answers are refused.
            m_bOpen = false;
            List<KeyValuePair<long, ActivityData>> ranks = new List<KeyValuePair<long, ActivityData>>(m_ActivityData);
            // Highest score first; List.Sort is unstable, so players with equal scores get ranks
            // in no fixed order.
            ranks.Sort((a, b) => b.Value.ActivityScore.CompareTo(a.Value.ActivityScore));
            Dictionary<long, bool> canAward = new Dictionary<long, bool>();
            Dictionary<int, int> answerRank = new Dictionary<int, int>();
            for (int i = 0; i < ranks.Count; i++)
            {
                ranks[i].Value.Rank = i + 1;
                // Every ranked player is marked as able to receive a reward.
                canAward[ranks[i].Key] = true;
                // Maps rank to score, e.g. scores 7 and 5 give {1: 7, 2: 5}.
                answerRank[i + 1] = ranks[i].Value.ActivityScore;
            }
            EndActivityTask end = new EndActivityTask();
            end.nActivityData = new Dictionary<long, ActivityData>(m_ActivityData);
            ServiceManager.Instance.ReceiveTask(ServiceType.Scene, end);
            AwardForActivityTask award = new AwardForActivityTask();
            award.CanAward = canAward;
            award.AnswerRank = answerRank;
            award.nActivityData = new Dictionary<long, ActivityData>(m_ActivityData);
            ServiceManager.Instance.ReceiveTask(ServiceType.Scene, award);
        }
    }
}
