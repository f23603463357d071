// 玩家追击
using UnityEngine;

namespace Shark 
{
    /// <summary>
    /// AIStateManager registers this singleton under AIState_Puersue, so changing to that type
    /// selects it, and each tick then forwards to the character's AI_Logic_Pursue.
    /// </summary>
    class AIStatePursue : AIState
    {
		public static readonly AIStatePursue m_Instance = new AIStatePursue();
            
		public static AIStatePursue Instance { get { return m_Instance; } }

        public override AIStateType GetAIStateType()
        {
			return AIStateType.AIState_Puersue;
		}

        public override void StateLogic(AI_Character vAICharacter, long nTime)
        {
			AI_Logic_Pursue(vAICharacter, nTime);
        }
    }
}
