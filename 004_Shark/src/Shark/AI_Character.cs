/*
 * Holds a character's current shared AIState and routes ticks, operations and events through it.
 * Logic calls the state's Logic, which calls back into one of the virtual AI_Logic_* hooks here,
 * so subclasses supply the behaviour while the state picks which hook runs. Move, UseSkill and
 * UseItem ask the state for permission before acting, and OnDie lets the state switch to Dead. A
 * single queued skill request lives in m_SkillParam and is processed by DoSkillLogic.
 */
using UnityEngine;

namespace Shark
{    
	/// <summary>
	/// AI角色基类，所有AIChar类必须继承此类
	/// </summary>
	public abstract class AI_Character 
	{
		/// <summary>
		/// The state classes shown have no fields, so one instance serves every character and all
		/// per-character data lives here. It changes only through ChangeState.
		/// </summary>
		private AIState m_AIState = null;
		protected Obj_Character m_ObjCharacter = null;
		/// <summary>
		/// One-slot skill request. DoSkillLogic treats an m_QueuedSkill of -1 as nothing queued.
		/// </summary>
		protected SLogicParam_UseSkill m_SkillParam = new SLogicParam_UseSkill();

        public AI_Character()
		{
			// Logic, CanUseSkill and ChangeState use m_AIState without a null check, so Idle must
			// stay registered in AIStateManager.
			m_AIState = AIStateManager.Instance.GetAIStateInstance( AIStateType.AIState_Idle );
		}
		
		public virtual void Init(Obj_Character vObjCharacter)
		{
			// Me returns null until Init runs, and until then Move, Obj_Move and UseSkill answer
			// OR_Error.
			m_ObjCharacter = vObjCharacter;
            m_SkillParam.Reset();
		}

        /// <summary>
        /// 仅为了临时命令做兼容
        /// </summary>
		public Obj_Character Me
		{
			get { return m_ObjCharacter; }
		}

        public AIState GetAIState(){
            return m_AIState;
        }
        #region 事件接口

        /// <summary>
        /// 事件回调: 死亡
        /// </summary>
        /// <param name="vKiller"></param>
        public virtual void Event_OnDie(Obj vKiller = null)
        {
        }


		/// <summary>
		/// 事件回调: 伤害
		/// </summary>
		/// <param name="nDamage"></param>
		/// <param name="vAttacker"></param>
		public virtual void Event_OnDamage( long nDamage, Obj_Character vAttacker )
		{
		}


		/// <summary>
		/// 事件回调：受技能攻击
		/// </summary>
		/// <param name="vChar"></param>
		/// <param name="eBehaviorType"></param>
		public virtual void Event_OnBeSkill( Obj_Character vChar, EBehaviorType eBehaviorType )
		{
		}

		/// <summary>
		/// 采集完成
		/// </summary>
		public virtual void Event_OnGathingFinish()
		{
		}
		#region 仇恨值相关
		public virtual void Event_AddHateValue(int attackerId,long hateValue)
		{
		}
        #endregion
		#endregion

		#region AI逻辑
            
        /// <summary>
        /// AI休闲逻辑
        /// </summary>
        public virtual void AI_Logic_Idle(long nTime)
        {
        }


		/// <summary>
		/// AI死亡逻辑
		/// </summary>
		public virtual void AI_Logic_Dead(long nTime)
		{
		}


		/// <summary>
		/// AI诞生逻辑
		/// </summary>
		public virtual void AI_Logic_Born(long nTime)
		{
		}


		/// <summary>
		/// AI攻击逻辑
		/// </summary>
		public virtual void AI_Logic_Attack(long nTime)
		{
		}


		/// <summary>
		/// AI逃离逻辑
		/// </summary>
		public virtual void AI_Logic_Flee(long nTime)
		{
		}

		/// <summary>
		/// AI巡逻逻辑
		/// </summary>
		public virtual void AI_Logic_Patrol(long nTime)
		{
		}

		/// <summary>
		/// AIGOHOME
		/// </summary>
		public virtual void AI_Logic_Gohome(long nTime)
		{
		}

        /// <summary>
        /// AITeamFollow
        /// </summary>
        public virtual void AI_Logic_TeamFollow(long nTime)
        {
        }


		/// <summary>
		/// AIPursue
		/// </summary>
		public virtual void AI_Logic_Pursue(long nTime)
		{
		}

		/// <summary>
		/// AIRunning
		/// </summary>
		public virtual void AI_Logic_Running(long nTime)
		{
		}

        public virtual void AI_Logic_Gathering(long nTime)
        {
        }
		#endregion

        #region 状态基本接口

        /// <summary>
        /// 是否可以使用技能
        /// </summary>
        /// <returns></returns>
        public bool CanUseSkill()
        {
            return OperateResult.OR_OK == m_AIState.CanUseSkill(this);
        }


        /// <summary>
        /// 是否可以使用物品
        /// </summary>
        /// <returns></returns>
        public bool CanUseItem()
        {
            // This is true only when the current state answers exactly OR_OK. OR_NoPermitt or any
            // other code means no.
            return OperateResult.OR_OK == m_AIState.CanUseItem(this);
        }

        /// <summary>
        /// 逻辑主循环
        /// </summary>
        /// <param name="nTime"></param>
        public void Logic(long nTime)
        {
            // Example: in Patrol this runs AIStatePatrol.StateLogic, then AIState.AI_Logic_Patrol,
            // then this.AI_Logic_Patrol(nTime).
            m_AIState.Logic(this, nTime);
        }
		
		/// <summary>
		/// 状态转换
		/// </summary>
        public void ChangeState(AIStateType eState)
        {
            // 相同状态不转换
            if (m_AIState.GetAIStateType() == eState)
            {
                return;
            }

			// Dead can be left only for Born. From Dead, ChangeState(AIState_Idle) is ignored,
			// while ChangeState(AIState_Born) goes ahead.
			if( m_AIState.GetAIStateType() == AIStateType.AIState_Dead && eState != AIStateType.AIState_Born )
			{
				return;
			}

            AIState tAIState = AIStateManager.Instance.GetAIStateInstance(eState);
            if (tAIState != null)
            {
                // Only the reference is swapped, and no enter or exit callback runs.
                m_AIState = tAIState;
            }
        }
        #endregion

        #region 操作接口
        #region 非状态属性的内核接口
        /// <summary>
        /// The checks run in this order: null, then IsCanMove, then IsAlive, answering OR_Error,
        /// OR_LimitMove or OR_Frozen. The state's CanMove is not consulted.
        /// </summary>
        private OperateResult Obj_Move( Vector3 vPosTarget )
        {
            if (null == Me)
                return OperateResult.OR_Error;

            if (!Me.IsCanMove())
                return OperateResult.OR_LimitMove;
            if( !Me.IsAlive )
                return OperateResult.OR_Frozen;

            // The result of AIState.Obj_Move is not passed on, so this returns OR_OK once the
            // checks pass.
            m_AIState.Obj_Move(this, vPosTarget);

			return OperateResult.OR_OK;
        }
        private OperateResult Obj_UseSkill(int nIdSkill, int nLevel, int nIdTarget, float fTargetX, float fTargetZ, float fDir)
        {
            return m_AIState.UseSkill(this, nIdSkill, nLevel, nIdTarget, fTargetX, fTargetZ, fDir);
        }

		private OperateResult Obj_UseItem(int nBagIdx, int nIdTarget, Vector3 posTarget
		    , Guid64 guidTargetPet, int nTargetItem){
			// AIState.Obj_UseItem skips CanUseItem and returns OR_OK for any non-null character,
			// unlike UseItem.
			return m_AIState.Obj_UseItem(this, nBagIdx, nIdTarget, posTarget, guidTargetPet, nTargetItem);
		}

        private OperateResult Jump()
        {
            // Returns the state's CanJump refusal if there is one, otherwise OR_OK. Nothing else
            // happens.
            return m_AIState.Jump(this);
        }

        private OperateResult Stop()
        {
            return m_AIState.Stop(this);
        }
		
		private OperateResult UseAbility()
		{
			// Returns the state's CanUseAbility result. In Follow, a user gets OR_Busy.
			return m_AIState.UseAbility(this);
		}
        #endregion

        #region 操作验证接口

        /// <summary>
        /// 移动方法
        /// </summary>
        protected OperateResult Move(Vector3 vPos)
        {
            if(null == Me)
                return OperateResult.OR_Error;

            if(!Me.IsCanMove())
				return OperateResult.OR_LimitMove;
			// The state then checks CanMove and, if allowed, returns CommandMoveTo's result. There
			// is no IsAlive check here. Example: a user in Follow who cannot move gets
			// OR_LimitMove rather than OR_Busy, because the IsCanMove check above runs first.
			return m_AIState.Move(this, vPos);
        }

        /// <summary>
        /// 使用技能
        /// </summary>
        protected OperateResult UseSkill(int nIdSkill, int nLevel, int nIdTarget, float fTargetX, float fTargetZ, float fDir=-1)
        {
            // The state returns its CanUseSkill refusal if there is one, OR_Error when Me is null,
            // or OR_OK for a user without casting. Otherwise it returns the result of Do_UseSkill,
            // called with the target at height 0.
            return m_AIState.UseSkill(this, nIdSkill, nLevel, nIdTarget, fTargetX, fTargetZ,fDir);
        }

		protected OperateResult UseItem(int nBagIdx, int nIdTarget, Vector3 vPosTarget, Guid64 guidTarget, int nTargetItem){
			// With the states AIStateManager registers, CanUseItem never answers OR_OK. This
			// therefore returns OR_NoPermitt, or OR_Busy for a user in Follow.
			return m_AIState.UseItem(this, nBagIdx, nIdTarget, vPosTarget, guidTarget, nTargetItem);
		}
        #endregion
        #endregion

        #region 状态事件

        /// <summary>
        /// 死亡
        /// </summary>
        /// <param name="vKiller"></param>
        public virtual void OnDie(Obj vKiller)
        {
            // No registered state overrides OnDie, so Event_OnDie runs and the state becomes Dead.
            // A second call while Dead raises Event_OnDie again but leaves the state unchanged.
            m_AIState.OnDie(this, vKiller);
        }


		/// <summary>
		/// 伤害
		/// </summary>
		/// <param name="nDamage"></param>
		/// <param name="vAttacker"></param>
		public virtual void OnDamage( long nDamage, Obj_Character vAttacker )
		{
			m_AIState.OnDamage( this, nDamage, vAttacker );
		}


		/// <summary>
		/// 事件回调：受技能攻击
		/// </summary>
		/// <param name="vCharacter"></param>
		/// <param name="eBehaviorType"></param>
		public virtual void OnBeSkill( Obj_Character vCharacter, EBehaviorType eBehaviorType )
		{
			// In Follow this switches to Idle instead of raising Event_OnBeSkill.
			m_AIState.OnBeSkill( this, vCharacter, eBehaviorType );
		}

		#region 状态内核接口
	
		/// <summary>
		/// AI_恐惧逻辑
		/// </summary>
		public void AI_Logic_Terror(long nTime)
		{
		}
        #endregion // 状态内核接口
		#endregion // 状态事件

		#region 战斗相关
        public bool PushSkillToQueue(int skillId, int targetId)
        {
            // Overwrites any request not yet processed, so only the latest survives. The call
            // always returns true.
            m_SkillParam.m_QueuedSkill = skillId;
            m_SkillParam.m_TargetObjID = targetId;
            return true;
        }

        public virtual void DoSkillLogic()
		{
            if (m_SkillParam.m_QueuedSkill == -1)
			{
				return;
			}
            
            OperateResult ret = Skill_Core.Instance.ProcessSkillRequest(Me, m_SkillParam.m_QueuedSkill, m_SkillParam.m_TargetObjID);
            // On OR_Unknow a user is told the target selection failed. The request is then
            // cleared from the queue.
            if (ret == OperateResult.OR_Unknow && Me is Obj_User)
            {
                GC_RET_USE_SKILL packet = new GC_RET_USE_SKILL();
                packet.senderId = Me.ObjId;
                packet.skillId = m_SkillParam.m_QueuedSkill;
                packet.TargetId = m_SkillParam.m_TargetObjID;
                packet.skillfailType = 0; // 释放技能请求，目标选择错误
                (Me as Obj_User).GetPlayer().SendMessage(packet);
                m_SkillParam.Reset();
            }
            else if (ret != OperateResult.OR_SkillStillActived)
            {
                // This clears every other result, including OR_Unknow for non-users.
                // OR_SkillStillActived keeps the request, so the next DoSkillLogic call retries
                // it.
                m_SkillParam.Reset();
            }
        }

        public virtual int GetTargetId()
        {
            return m_SkillParam.m_TargetObjID;
        }
        #endregion // 战斗相关
	}
}
