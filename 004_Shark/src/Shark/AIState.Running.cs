/*
 * Singleton running state. It calls the character's AI_Logic_Running itself, because AIState has
 * no forwarding helper for running.
 */
using UnityEngine;

namespace Shark
{
    class AIStateRunning : AIState
    {
        public static readonly AIStateRunning m_Instance = new AIStateRunning();
            
        public static AIStateRunning Instance { get { return m_Instance; } }

        public override AIStateType GetAIStateType()
        {
            return AIStateType.AIState_Running;
        }

        public override void StateLogic(AI_Character vAICharacter, long nTime)
        {
            if(null != vAICharacter)
            {
                vAICharacter.AI_Logic_Running(nTime);
            }
        }
    }
}
