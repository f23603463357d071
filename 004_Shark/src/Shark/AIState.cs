using UnityEngine;

namespace Shark
{
	/// <summary>
	/// 状态基类(以状态机方式来实现生物AI)
    /// 所有状态类必须实现此基类
	/// </summary>
	public abstract class AIState
	{
		/// <summary>
		/// 状态进入事件
		/// </summary>
		/// <param name="vController">AI控制器</param>
		public virtual void OnEnter( AIController vController )
		{
		}
		/// <summary>
		/// 状态退出事件
		/// </summary>
		/// <param name="vController">AI控制器</param>
		public virtual void OnExit(  AIController vController )
		{
		}
		/// <summary>
		/// 状态逻辑更新
		/// </summary>
		/// <param name="vController">AI控制器</param>
		public virtual void Update( AIController vController )
		{
		}
		/// <summary>
		/// 状态事件更新
		/// </summary>
		/// <param name="vController">AI控制器</param>
		/// <param name="vObjCharacter">事件源对象</param>
		/// <returns></returns>
		public virtual bool OnEvent( AIController vController, Obj_Character vObjCharacter )
		{
			// The base state handles no events. Returning false reports the event as not handled.
			return false;
		}


		/// <summary>
		/// 为状态逻辑定制
		/// </summary>
		/// <param name="vAICharacter"></param>
		/// <param name="nTime"></param>
		public abstract void StateLogic(AI_Character vAICharacter, long nTime);

		/// <summary>
		/// 获取状态类型
		/// </summary>
		public virtual AIStateType GetAIStateType()
		{
			// States that do not override this report Invalid. ChangeState compares against this
			// value, so every registered state must override it with its own type.
			return AIStateType.AIState_Invalid;
		}

		/// <summary>
		/// AI处理
		/// </summary>
		/// <param name="vAICharacter">对象AI模块</param>
		/// <param name="nTime"></param>
		public void Logic(AI_Character vAICharacter, long nTime)
		{
			// A null character is ignored, so StateLogic overrides are never called with null from
			// here.
			if ( null == vAICharacter )
			{
				return;
				
			}
			
			StateLogic(vAICharacter, nTime);
		}

		/// <summary>
		/// AI_恐惧逻辑
		/// </summary>
		public void AI_Logic_Terror(AI_Character vAICharacter, long nTime)
		{
			// Each AI_Logic_* helper forwards one tick to the matching hook on the character. A
			// null character is skipped, so subclasses can call these helpers without checking.
			if( null != vAICharacter )
			{
				vAICharacter.AI_Logic_Terror( nTime );
			}
		}


		/// <summary>
		/// AI_休闲逻辑
		/// </summary>
		/// <param name="vAICharacter"></param>
		/// <param name="nTime"></param>
		public void AI_Logic_Idle(AI_Character vAICharacter, long nTime)
		{
			if (null != vAICharacter)
			{
                vAICharacter.AI_Logic_Idle(nTime);
			}
		}


		/// <summary>
		/// AI_死亡逻辑
		/// </summary>
		/// <param name="vAICharacter">对象AI模块</param>
		/// <param name="nTime"></param>
		public void AI_Logic_Dead(AI_Character vAICharacter, long nTime)
		{
			if (null != vAICharacter)
			{
                vAICharacter.AI_Logic_Dead(nTime);
			}
		}


		/// <summary>
		/// AI_诞生逻辑
		/// </summary>
		/// <param name="vAICharacter">对象AI模块</param>
		/// <param name="nTime"></param>
		public void AI_Logic_Born(AI_Character vAICharacter, long nTime)
		{
			if (null != vAICharacter)
			{
                vAICharacter.AI_Logic_Born(nTime);
			}
		}


		/// <summary>
		/// AI_攻击逻辑
		/// </summary>
		/// <param name="vAICharacter">对象AI模块</param>
		/// <param name="nTime"></param>
		public void AI_Logic_Attack(AI_Character vAICharacter,long nTime)
		{
			if (null != vAICharacter)
			{
                vAICharacter.AI_Logic_Attack(nTime);
			}
		}


		/// <summary>
		/// AI_逃跑逻辑
		/// </summary>
		/// <param name="vAICharacter">对象AI模块</param>
		/// <param name="nTime"></param>
		public void AI_Logic_Flee(AI_Character vAICharacter, long nTime)
		{
			if (null != vAICharacter)
			{
				vAICharacter.AI_Logic_Flee( nTime );
			}
		}

		/// <summary>
		/// AI_巡逻逻辑
		/// </summary>
		/// <param name="vAICharacter">对象AI模块</param>
		/// <param name="nTime"></param>
		public void AI_Logic_Patrol(AI_Character vAICharacter, long nTime)
		{
			if (null != vAICharacter)
			{
                vAICharacter.AI_Logic_Patrol(nTime);
			}
		}


		/// <summary>
		/// AI_GoHome逻辑
		/// </summary>
		/// <param name="vAICharacter">对象AI模块</param>
		/// <param name="nTime"></param>
		public void AI_Logic_Gohome(AI_Character vAICharacter, long nTime)
		{
			if (null != vAICharacter)
			{
                vAICharacter.AI_Logic_Gohome(nTime);
			}
		}
        /// <summary>
        /// AI_TeamFollow逻辑
        /// </summary>
        /// <param name="vAICharacter">对象AI模块</param>
        /// <param name="nTime"></param>
        public void AI_Logic_TeamFollow(AI_Character vAICharacter, long nTime)
        {
            if (null != vAICharacter)
            {
                vAICharacter.AI_Logic_TeamFollow(nTime);
            }
        }

		/// <summary>
		/// AI_Pursue逻辑
		/// </summary>
		/// <param name="vAICharacter">对象AI模块</param>
		/// <param name="nTime"></param>
		public void AI_Logic_Pursue(AI_Character vAICharacter, long nTime)
		{
			if (null != vAICharacter)
			{
				vAICharacter.AI_Logic_Pursue( nTime );
			}
		}

		/// <summary>
		/// AI_采集逻辑
		/// </summary>
		/// <param name="vAICharacter">对象AI模块</param>
		/// <param name="nTime"></param>
		public void AI_Logic_Gathering(AI_Character vAICharacter, long nTime)
		{
			if (null != vAICharacter)
			{
				vAICharacter.AI_Logic_Gathering( nTime );
			}
		}

		// -----------------------------------------------
		// 操作消息接口和验证接口
		// -----------------------------------------------
		/// <summary>
		/// 是否可以停止
		/// 尝试进入停止状态，或者说真可以进入停止状态
		/// 同样的逻辑应该只出现在关键控制层，而不是在各个不同状态里面分布
		/// </summary>
		/// <param name="vAICharacter"></param>
		/// <returns></returns>
		public virtual OperateResult CanStop(AI_Character vAICharacter)
		{
			// The base state allows stopping, jumping, moving, abilities and skills. States
			// restrict these by overriding the Can* checks.
			return OperateResult.OR_OK;
		}


		/// <summary>
		/// 是否可以跳跃
		/// </summary>
		/// <param name="vAICharacter"></param>
		/// <returns></returns>
		public virtual OperateResult CanJump(AI_Character vAICharacter)
		{
			return OperateResult.OR_OK;
		}


		/// <summary>
		/// 是否可以移动
		/// </summary>
		/// <param name="vAICharacter"></param>
		/// <returns></returns>
		public virtual OperateResult CanMove(AI_Character vAICharacter)
		{
			return OperateResult.OR_OK;
		}

		/// <summary>
		/// 是否可以使用能力
		/// </summary>
		/// <param name="vAICharacter"></param>
		/// <returns></returns>
		public virtual OperateResult CanUseAbility(AI_Character vAICharacter)
		{
			return OperateResult.OR_OK;
		}

		/// <summary>
		/// 是否可以使用物品
		/// </summary>
		/// <param name="vAICharacter"></param>
		/// <returns></returns>
		public virtual OperateResult CanUseItem(AI_Character vAICharacter)
		{
			// Items default to OR_NoPermitt rather than OR_OK. AI_Character.CanUseItem and UseItem
			// allow an item only on OR_OK.
			return OperateResult.OR_NoPermitt;
		}

		/// <summary>
		/// 是否可以使用技能
		/// </summary>
		/// <param name="vAICharacter"></param>
		/// <returns></returns>
		public virtual OperateResult CanUseSkill(AI_Character vAICharacter)
		{
			return OperateResult.OR_OK;
		}



		/// <summary>
		/// 死亡逻辑
		/// </summary>
		/// <param name="vAICharacter"></param>
		/// <param name="vKiller"></param>
		public virtual void OnDie( AI_Character vAICharacter, Obj vKiller )
		{
			// The death event is raised while the old state is still current. The switch to Dead
			// happens after it, so Event_OnDie overrides still see the previous state.
			if (null != vAICharacter)
			{
				vAICharacter.Event_OnDie( vKiller );
				// This always runs, even if the event handler fails to act. Once in Dead,
				// ChangeState accepts only Born.
				vAICharacter.ChangeState( AIStateType.AIState_Dead ); // 总是切换
			}
		}


		/// <summary>
		/// 事件回调: 受到伤害
		/// </summary>
		/// <param name="nDamage"></param>
		/// <param name="vAttacker"></param>
		public virtual void OnDamage( AI_Character vAICharacter, long nDamage, Obj_Character vAttacker )
		{
			if( null != vAICharacter )
				vAICharacter.Event_OnDamage( nDamage, vAttacker );
		}


		/// <summary>
		/// 事件回调：受到技能攻击
		/// </summary>
		/// <param name="vCharacter"></param>
		/// <param name="eBehaviorType"></param>
		public virtual void OnBeSkill( AI_Character vAICharacter, Obj_Character vCharacter, EBehaviorType eBehaviorType )
		{
			if( null != vAICharacter )
				vAICharacter.Event_OnBeSkill( vCharacter, eBehaviorType );
		}


		/// <summary>
		/// 移动方法
		/// </summary>
		/// <param name="vPosTarget"></param>
		public OperateResult Obj_Move(AI_Character vAICharacter, Vector3 vPosTarget)
		{
            // This skips the CanMove check, so callers must have done their own validation.
            if ( null == vAICharacter || null == vAICharacter.Me )
            {
                return OperateResult.OR_Error;
            }

            vAICharacter.Me.CommandMoveTo(vPosTarget);

            return OperateResult.OR_OK;
		}


		/// <summary>
		/// 使用技能
		/// </summary>
		/// <param name="nIdSkill"></param>
		/// <param name="nIdTarget"></param>
		/// <param name="fTargetX"></param>
		/// <param name="fTargetZ"></param>
		/// <param name="guidTarget"></param>
		public OperateResult Obj_UseSkill(AI_Character vAICharacter
			, int nIdSkill, int nLevel, int nIdTarget
			, float fTargetX, float fTargetZ
			, float fDir
			, Guid64 guidTarget)
		{
			if (null == vAICharacter)
			{
				return OperateResult.OR_Error;
			}

			return OperateResult.OR_OK;
		}

		public OperateResult Obj_UseItem(AI_Character vAICharacter
		    , int nBagIdx, int nIdTarget, Vector3 posTarget
			, Guid64 guidTargetPet, int nTargetItem)
		{
			if (null == vAICharacter)
			{
				return OperateResult.OR_Error;
			}

			return OperateResult.OR_OK;
		}


		/// <summary>
		/// 跳跃（暂时未实现）
		/// </summary>
		public OperateResult Jump(AI_Character vAICharacter)
		{
			if (null == vAICharacter)
				return OperateResult.OR_Error;

			// Jump and Stop only report whether the current state permits the action. On OR_OK
			// nothing else is done.
			OperateResult bResult = CanJump( vAICharacter );
			if( OperateResult.OR_OK != bResult )
			{
				return bResult;
			}

			return OperateResult.OR_OK;
		}


		/// <summary>
		/// 停止移动
		/// </summary>
		public OperateResult Stop(AI_Character vAICharacter)
		{
			if (null == vAICharacter)
				return OperateResult.OR_Error;

			OperateResult eResult = CanStop( vAICharacter );
			if( OperateResult.OR_OK != eResult )
			{
				return eResult;
			}

			return OperateResult.OR_OK;
		}

		/// <summary>
		/// 移动方法
		/// </summary>
		public OperateResult Move(AI_Character vAICharacter, Vector3 vPosTarget)
		{
			if (null == vAICharacter)
				return OperateResult.OR_Error;

			OperateResult eResult = CanMove( vAICharacter );
			if( OperateResult.OR_OK != eResult )
			{
				return eResult;
			}
            else if (null != vAICharacter.Me)
            {
                // The result of CommandMoveTo is returned as is. If Me is null the move is skipped
                // but OR_OK is still returned.
                return vAICharacter.Me.CommandMoveTo(vPosTarget);
            }

			return OperateResult.OR_OK;
		}


		/// <summary>
		/// 使用技能
		/// </summary>
		/// <param name="nIdSkill"></param>
		/// <param name="nIdTarget"></param>
		/// <param name="fTargetX"></param>
		/// <param name="fTargetZ"></param>
		/// <param name="fDir"></param>
		public OperateResult UseSkill(AI_Character vAICharacter
			, int nIdSkill, int nLevel, int nIdTarget
			, float fTargetX, float fTargetZ
			, float fDir)
		{
			if (null == vAICharacter)
			{
				return OperateResult.OR_Error;
			}

			// The state check runs before the null check on Me. A state that refuses skills
			// therefore returns its own code even when no character is bound.
			OperateResult eResult = CanUseSkill( vAICharacter );
			if( OperateResult.OR_OK != eResult )
			{
				return eResult;
			}

			Obj_Character vCharacter = vAICharacter.Me;
			if( null == vCharacter )
			{
				return OperateResult.OR_Error;
			}

			// For users the request only passes validation and returns OR_OK. No skill is cast
			// here, because user skills run through the queued path in AI_Character.DoSkillLogic.
			if( vCharacter.GetObjType() == ObjType.Type_User )
			{
				return OperateResult.OR_OK;
			}

			// Only X and Z come from the caller, so the target position always has Y = 0.
			Vector3 vPos = new Vector3( fTargetX, 0f, fTargetZ );
            // 使用技能
            eResult = vCharacter.Do_UseSkill( nIdSkill, nLevel, nIdTarget, vPos, fDir );

			return eResult;
		}

        public OperateResult UseItem(AI_Character vAICharacter,int nBagIdx, int nIdTarget
            , Vector3 vPosTarget, Guid64 guidTargetPet, int nTargetItem)
		{
			if (null == vAICharacter)
			{
				return OperateResult.OR_Error;
			}

			// With the base CanUseItem this returns OR_NoPermitt, so a state must override
			// CanUseItem to return OR_OK for the call to get past this point.
			OperateResult eResult = CanUseItem( vAICharacter );
			if( OperateResult.OR_OK != eResult )
			{
				return eResult;
			}

            return OperateResult.OR_OK;
		}

		
		/// <summary>
		/// 使用能力
		/// </summary>
		public OperateResult UseAbility(AI_Character vAICharacter)
		{
			if (null == vAICharacter)
				return OperateResult.OR_Error;

			OperateResult eResult = CanUseAbility(vAICharacter);
			if (OperateResult.OR_OK != eResult)
			{
				return eResult;
			}

			return eResult;
		}
	}
}
