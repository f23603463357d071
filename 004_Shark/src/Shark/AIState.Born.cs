/*
 * Singleton birth state, the only state AI_Character.ChangeState accepts out of Dead. Each tick it
 * forwards to the character's AI_Logic_Born.
 */
using UnityEngine;

namespace Shark
{
    class AIStateBorn : AIState
    {
        public static readonly AIStateBorn m_Instance = new AIStateBorn();
        
        public static AIStateBorn Instance { get { return m_Instance; } }

        public override AIStateType GetAIStateType()
        {
            return AIStateType.AIState_Born;
        }

        public override void StateLogic(AI_Character vAICharacter, long nTime)
        {
            AI_Logic_Born(vAICharacter, nTime);
        }
    }
}
