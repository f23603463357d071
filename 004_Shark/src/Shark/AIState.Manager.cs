/*
 * Keeps one shared instance of each AI state, keyed by AIStateType, and hands them out to
 * AI_Character. The private constructor fills the table once, when Instance is first initialised,
 * and lookups never add entries afterwards.
 */
using System.Collections.Generic;

namespace Shark
{
    /// <summary>
    /// AI状态管理器
    /// </summary>
    class AIStateManager
    {
        public static readonly AIStateManager Instance = new AIStateManager();

        /// <summary>
        /// 状态缓冲区
        /// </summary>
        private Dictionary<AIStateType, AIState> m_dicState = new Dictionary<AIStateType, AIState>();

        private AIStateManager()
        {
            RegistState();
        }

        /// <summary>
        /// 注册状态
        /// </summary>
        private void RegistState()
        {
            // Dictionary.Add throws on a repeated key, so each state type may be registered only
            // once. A type left out here can never be entered.
            m_dicState.Add(AIStateType.AIState_Idle, AIStateIdle.Instance);
            m_dicState.Add(AIStateType.AIState_Dead, AIStateDead.Instance);
            m_dicState.Add(AIStateType.AIState_Puersue, AIStatePursue.Instance);
            m_dicState.Add(AIStateType.AIState_Attack, AIStateAttack.Instance);
            m_dicState.Add(AIStateType.AIState_GoHome, AIStateGoHome.Instance);
            m_dicState.Add(AIStateType.AIState_Patrol, AIStatePatrol.Instance);
            m_dicState.Add(AIStateType.AIState_Follow, AIStateFollow.Instance);
            m_dicState.Add(AIStateType.AIState_Born, AIStateBorn.Instance);
            m_dicState.Add(AIStateType.AIState_Terror, AIStateTerror.Instance);
			m_dicState.Add(AIStateType.AIState_Running,AIStateRunning.Instance);
			m_dicState.Add(AIStateType.AIState_Gathering,AIStateGathering.Instance);
        }

        /// <summary>
        /// 获取状态实例
        /// </summary>
        public AIState GetAIStateInstance(AIStateType eStateType)
        {
            AIState tAIState = null;
            // TryGetValue leaves tAIState null for an unregistered type such as AIState_Invalid,
            // and ChangeState then keeps the current state.
            m_dicState.TryGetValue(eStateType, out tAIState);
            return tAIState;
        }
    }
}
