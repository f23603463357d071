/*
 * Singleton follow state that forwards each tick to the character's AI_Logic_TeamFollow and also
 * limits what the character may do. When the controlled object is a user, moving, skills and
 * abilities answer OR_Busy, so AIState.Move and UseSkill stop before acting. For other objects
 * they answer OR_OK. Items are never allowed here, and being hit by a skill drops the character
 * back to Idle.
 */
using UnityEngine;

namespace Shark
{
    class AIStateFollow : AIState
    {
        public static readonly AIStateFollow m_Instance = new AIStateFollow();
            
        public static AIStateFollow Instance { get { return m_Instance; } }

        public override AIStateType GetAIStateType()
        {
            return AIStateType.AIState_Follow;
        }

        public override void StateLogic(AI_Character vAICharacter, long nTime)
        {
            AI_Logic_TeamFollow(vAICharacter, nTime);
        }

        /// <summary>
        /// Replaces the base handler, so Event_OnBeSkill is not raised in this state and the state
        /// change is the only reaction.
        /// </summary>
        public override void OnBeSkill(AI_Character vAICharacter, Obj_Character vCharacter, EBehaviorType eBahaviorType)
        {
            vAICharacter.ChangeState(AIStateType.AIState_Idle);
        }

        public override OperateResult CanMove(AI_Character vAICharacter)
        {
            if (null == vAICharacter || null == vAICharacter.Me)
                return OperateResult.OR_OK;

            if (vAICharacter.Me.GetObjType() == ObjType.Type_User)
                return OperateResult.OR_Busy;

            return OperateResult.OR_OK;
        }

        public override OperateResult CanUseSkill(AI_Character vAICharacter)
        {
            if (null == vAICharacter || null == vAICharacter.Me)
                return OperateResult.OR_OK;

            if (vAICharacter.Me.GetObjType() == ObjType.Type_User)
                return OperateResult.OR_Busy;

            return OperateResult.OR_OK;
        }

        public override OperateResult CanUseAbility(AI_Character vAICharacter)
        {
            if (null == vAICharacter || null == vAICharacter.Me)
                return OperateResult.OR_OK;

            if (vAICharacter.Me.GetObjType() == ObjType.Type_User)
                return OperateResult.OR_Busy;

            return OperateResult.OR_OK;
        }

        /// <summary>
        /// Every path returns a non-OK code, so AI_Character.CanUseItem is false in this state for
        /// any character.
        /// </summary>
        public override OperateResult CanUseItem(AI_Character vAICharacter)
        {
            if (null == vAICharacter || null == vAICharacter.Me)
                return OperateResult.OR_NoPermitt;

            if (vAICharacter.Me.GetObjType() == ObjType.Type_User)
                return OperateResult.OR_Busy;

            return OperateResult.OR_NoPermitt;
        }
    }
}
