/*
 * Groups the task types of the question answering activity, and each one dispatches itself to the
 * service's HandleTask overload for its own class. Several carry a Dictionary of ActivityData
 * keyed by Int64 that defaults to null. The others name one player with a Guid64 and hold at most
 * one ActivityData.
 */
using Shark;
using System;
using System.Collections.Generic;

namespace Shark
{
    #region 答题返回任务
    /// <summary>
    /// Carries only a Guid64 to its HandleTask overload.
    /// </summary>
    public class RetChangeScene : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Guid64 UserGuid;
    }
    #endregion

    #region 返回答题是否可以开始
    public class RetQuestionOpen : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
        public bool CanOpen;
        public Guid64 UserGuid;
    }
    #endregion

    #region 每个玩家的发送题目
    public class UpdateQuestionDataTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        
        /// <summary>
        /// IsSynAll and NextBackWord are the only fields in this class with explicit initializers,
        /// false and 0.
        /// </summary>
        public bool IsSynAll = false;
        public long NextBackWord = 0;
        public int QuestionNum;
        public int QuestionId;
        public long NextTick;
        public int NowStage;
        public int CorrectAnswerNum;

        /// <summary>
        /// m_AnswerNum has no initializer, so it is null unless a sender assigns a list.
        /// </summary>
        public List<int> m_AnswerNum;
        

        /// <summary>
        /// Stays null unless assigned, so handlers reading it must check for null first.
        /// </summary>
        public Dictionary<Int64, ActivityData> nActivityData = null;
    }
    #endregion

    #region 同步每个玩家的题目数据
    /// <summary>
    /// Holds the same question fields as UpdateQuestionDataTask for one Guid64 PlayerId. It has a
    /// single ActivityData in place of the map and no IsSynAll flag.
    /// </summary>
    public class RetUpdateQuestionDataTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
        public Guid64 PlayerId;
        public int QuestionNum;
        public int QuestionId;
        public long NextTick;
        public int NowStage;
        /// <summary>
        /// Spelled NextBackWard here but NextBackWord in UpdateQuestionDataTask, so code copying
        /// between the two classes must map the names by hand.
        /// </summary>
        public long NextBackWard;
        public int CorrectAnswerNum;

        public List<int> m_AnswerNum;


        public ActivityData nActivityData = null;
    }
    #endregion

    #region 答题结束,发送请求给客户端领奖
    public class EndActivityTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        public Dictionary<Int64, ActivityData> nActivityData = null;
    }
    #endregion

    #region 领取答题奖励
    public class AwardForActivityTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }

        /// <summary>
        /// CanAward maps Int64 keys to Boolean values and AnswerRank maps Int32 to Int32; neither
        /// is initialized, so both are null until set.
        /// </summary>
        public Dictionary<Int64, Boolean> CanAward;
        public Dictionary<Int32, Int32> AnswerRank;


        public Dictionary<Int64, ActivityData> nActivityData = null;
    }
    #endregion

    #region 回答题目玩家返回
    public class AnswerQuestionRetTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
        public Boolean isSuc;
        public int AnswerId;
        public Guid64 PlayerId;
    }
    #endregion

    #region 玩家抢答
    public class AnswerInfoToAllUserTask : BaseTask
    {
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
        /// <summary>
        /// AnswerUser is a string, not a GUID, and it travels with the same Int64-keyed
        /// ActivityData map as the update, end and award tasks.
        /// </summary>
        public int AnswerId;
        public string AnswerUser;  

        public Dictionary<Int64, ActivityData> nActivityData = null;
    }
    #endregion
}
