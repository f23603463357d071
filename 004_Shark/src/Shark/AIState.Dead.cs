/*
 * Singleton dead state entered by AIState.OnDie. Each tick it forwards to the character's
 * AI_Logic_Dead, and ChangeState lets it leave only to Born.
 */
using UnityEngine;

namespace Shark
{
    class AIStateDead : AIState
    {
        public static readonly AIStateDead m_Instance = new AIStateDead();
            
        public static AIStateDead Instance { get { return m_Instance; } }

        public override AIStateType GetAIStateType()
        {
            return AIStateType.AIState_Dead;
        }

        public override void StateLogic(AI_Character vAICharacter, long nTime)
        {
            AI_Logic_Dead(vAICharacter, nTime);
        }
    }
}
