/*
 * Singleton patrol state. Each tick it passes the time value through AIState.AI_Logic_Patrol to
 * the character's overridable AI_Logic_Patrol.
 */
using UnityEngine;

namespace Shark
{
    class AIStatePatrol : AIState
    {
        public static readonly AIStatePatrol m_Instance = new AIStatePatrol();
            
        public static AIStatePatrol Instance { get { return m_Instance; } }

        public override AIStateType GetAIStateType()
        {
            return AIStateType.AIState_Patrol;
        }

        public override void StateLogic(AI_Character vAICharacter, long nTime)
        {
            AI_Logic_Patrol(vAICharacter, nTime);
        }
    }
}
