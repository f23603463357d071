/*
 * Singleton go-home state. Each tick it forwards through AIState.AI_Logic_Gohome to the
 * character's overridable AI_Logic_Gohome, and the call is skipped when the character is null.
 */
using UnityEngine;

namespace Shark
{
    class AIStateGoHome : AIState
    {
        public static readonly AIStateGoHome m_Instance = new AIStateGoHome();

        public static AIStateGoHome Instance { get { return m_Instance; } }
        
        public override AIStateType GetAIStateType()
        {
            return AIStateType.AIState_GoHome;
        }

        public override void StateLogic(AI_Character vAICharacter, long nTime)
        {
            AI_Logic_Gohome(vAICharacter, nTime);
        }
    }
}
