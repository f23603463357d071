/*
 * Carries a GUID, a title id, a reward state, an answer count and a type code to HandleTask; here
 * the fields are declared before the ReflectHandle override.
 */
using System;

namespace Shark
{
    public class SendRewardSurveyMsgTask : BaseTask
    {
        public Int64 m_lGuid;
        public Int32 m_titleId;
        public Int32 m_rewardState;
        public Int32 m_answerNum;
        // type 0代表通知测试开始；1代表有玩家进入触发测试  2代表通知服务器人数满
        public Int32 m_type;
        
        public override void ReflectHandle(BaseService vService)
        {
            vService.HandleTask(this);
        }
    }
}
