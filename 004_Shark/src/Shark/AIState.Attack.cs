/*
 * Singleton attack state. Each tick it forwards through AIState.AI_Logic_Attack, which
 * null-checks, to the character's overridable AI_Logic_Attack.
 */
using UnityEngine;

namespace Shark
{
    class AIStateAttack : AIState
    {
        public static readonly AIStateAttack m_Instance = new AIStateAttack();

        public static AIStateAttack Instance { get { return m_Instance; } }

        public override AIStateType GetAIStateType()
        {
            return AIStateType.AIState_Attack;
        }

        public override void StateLogic(AI_Character vAICharacter, long nTime)
        {
            AI_Logic_Attack(vAICharacter, nTime);
        }
    }
}
