namespace Shark
{

    public enum AIStateType
    {
        /// <summary>
        /// Idle is 0; Count is how many real states there are and must stay last.
        /// </summary>
        AIState_Invalid = -1,
        AIState_Idle,//切换后的第一个状态
        AIState_Dead,//死亡
        AIState_Born,//出生
        AIState_Terror,//恐惧
        AIState_Puersue,//追踪
        AIState_Attack,//攻击
        AIState_GoHome,//回出生点
        AIState_Patrol,//巡逻
        AIState_Follow,//跟随
        AIState_Running,//逃跑
        AIState_Gathering,//采集
        AIState_Count
    }
}
