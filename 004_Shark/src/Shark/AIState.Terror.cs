/*
 * Singleton fear state. Each tick goes through AIState.AI_Logic_Terror to
 * AI_Character.AI_Logic_Terror, which is declared without virtual, so subclasses cannot override
 * it.
 */
using UnityEngine;

namespace Shark
{
    /// <summary>
    /// 恐惧状态
    /// </summary>
    class AIStateTerror : AIState
    {
        public static readonly AIStateTerror m_Instance = new AIStateTerror();
            
        public static AIStateTerror Instance { get { return m_Instance; } }

        public override AIStateType GetAIStateType()
        {
            return AIStateType.AIState_Terror;
        }

        public override void StateLogic(AI_Character vAICharacter, long nTime)
        {
            AI_Logic_Terror(vAICharacter, nTime);
        }
    }
}
