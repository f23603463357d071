/*
 * Singleton idle state, the one every AI_Character starts in. Each tick it forwards through
 * AIState.AI_Logic_Idle to the character's AI_Logic_Idle.
 */
using UnityEngine;

namespace Shark
{
    class AIStateIdle : AIState
    {
        public static readonly AIStateIdle m_Instance = new AIStateIdle();

        public static AIStateIdle Instance { get { return m_Instance; } }
          
        public override AIStateType GetAIStateType()
        {
            return AIStateType.AIState_Idle;
        }

        public override void StateLogic(AI_Character vAICharacter, long nTime)
        {
            AI_Logic_Idle(vAICharacter, nTime);
        }
    }
}
