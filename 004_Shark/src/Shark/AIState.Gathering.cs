/*
 * Singleton gathering state. Each tick it calls AIState.AI_Logic_Gathering, which null-checks and
 * runs the character's AI_Logic_Gathering.
 */
using UnityEngine;

namespace Shark
{
    class AIStateGathering : AIState
    {
        public static readonly AIStateGathering m_Instance = new AIStateGathering();

        public static AIStateGathering Instance { get { return m_Instance; } }

        public override AIStateType GetAIStateType()
        {
            return AIStateType.AIState_Gathering;
        }

        public override void StateLogic(AI_Character vAICharacter, long nTime)
        {
            AI_Logic_Gathering(vAICharacter, nTime);
        }
    }
}
