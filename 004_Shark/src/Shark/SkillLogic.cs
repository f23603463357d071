
/*
 * Abstract base for one skill cast by a character. Init stores the table row, duration and target,
 * then runs InitParams. Start faces the target and stamps the start and activation times. Launch
 * fires passive triggers, then OnLaunch activates at once or defers. HeartBeat activates a
 * deferred effect and finishes the cast once the duration has elapsed. Interrupt ends the cast
 * early. m_BeenActivated keeps activation to at most once per Start.
 */
namespace Shark
{
    public abstract class SkillLogic
    {
        /// <summary>
        /// SkillLogic000 declares its own static ID, which hides this one.
        /// </summary>
        public static int ID = -1;

        public Obj_Character Me;          // 技能使用者
        public int TargetId { get; set; }   // 技能的目标，目标是客户端指定的
        protected Tab_SkillEx m_skillExData = null;

        protected int m_Duration;        // 技能有效时间(子弹飞行时间，技能持续时间等等)
        protected long m_StartTime;         // 技能开始运作时间（读条结束就是技能的开始结束时间）
        protected bool m_BeenActivated;     // 是否被激活
        protected long m_RealActivateTime;  // 技能激活(可以产生伤害或Impact)的真正时间
        protected SkillLogic()
        {
        }

        public Tab_SkillEx GetSkillExData()//额外获取技能数据
        {
            return m_skillExData;
        }

        /// <summary>
        /// Fails without a caster, or when Init has not set m_skillExData. A moving caster is
        /// stopped first.
        /// </summary>
        public bool Start(Obj_Character me, int targetId)
        {
            if (me == null)
            {
                return false;
            }
            if (m_skillExData == null)
            {
                return false;
            }

            if (me.IsMoving())
            {
                me.StopMove();
            }

            Me = me;
            TargetId = targetId;

            // A target of -1 means no target, so there is no facing and no OnSkillGains.
            if (targetId != -1)
            {
                me.FaceTo(targetId);

                if (me.GetObjType() == ObjType.Type_User)
                {
                    Obj_User chu = me as Obj_User;
                    if(chu != null)
                        chu.OnSkillGains(m_skillExData); //标记进入使用过程
                }
            }

            m_StartTime = Me.NowTime;
            // For example, a start of 10000 and a SkillDelayTime of 300 put activation at 10300,
            // on a later heartbeat. A delay of 0 makes OnLaunch activate at once.
            m_RealActivateTime = m_StartTime + m_skillExData.SkillDelayTime;
            m_BeenActivated = false;

            Me.OnSkillStart(this);

            return true;
        }

        /// <summary>
        /// Must follow Start, because it uses Me and TargetId. SkillLogic 5 skips every trigger
        /// here. Use-type passives are also skipped in scene class 1350. A missing target is
        /// reported as ObjType -1.
        /// </summary>
        public bool Launch()
        {
            Obj_Character target = Me.GetScene().GetObjById(TargetId, true) as Obj_Character;
            if (m_skillExData.SkillLogic != 5)
            {//瞬炸类技能结算在最后
                if (m_skillExData.IsUsePassive && Me.GetScene().SceneClassId != 1350)
                {
                    //发动使用技能被动类
                    Me.TriggerPassiveSkill(EPassiveSkillTriggerType.SkillOnUse, TargetId, -1, target != null ? target.GetObjType() : (ObjType)(-1));
                    Me.TriggerPassiveSkill(EPassiveSkillTriggerType.SkillOnUsing, TargetId, -1, target != null ? target.GetObjType() : (ObjType)(-1));
                }
                Me.TriggerPassiveSkill(EPassiveSkillTriggerType.SkillAttack, TargetId, m_skillExData.SkillExID, target != null ? target.GetObjType() : (ObjType)(-1));
                Me.TriggerPassiveSkill(EPassiveSkillTriggerType.SkillAttackMiss, TargetId, m_skillExData.SkillExID, target != null ? target.GetObjType() : (ObjType)(-1));
                Me.ImpactOnUseSkill(m_skillExData.SkillExID); //影响者发出效果
            }

            return OnLaunch();
        }

        protected virtual bool OnLaunch()
        {
            if (m_RealActivateTime == m_StartTime)
            {
                m_BeenActivated = true;
                return ActivateOnce(TargetId);  //立即触发效果
            }

            // 等待某个毫秒后才触发效果
            m_BeenActivated = false;

            return true;
        }

        //辅助的计算公共值
        public bool Init(Tab_SkillEx skillEx, Obj_Character me, int targetId)
        {
            if (skillEx == null)
            {
                return false;
            }

            m_skillExData = skillEx;
            m_Duration = m_skillExData.SkillContinueTime;
            TargetId = targetId;

            Me = me;

            return InitParams();
        }

        protected virtual bool InitParams()
        {
            return true;
        }

        protected virtual bool ActivateOnce(int targetId)
        {
            return true;
        }

        /// <summary>
        /// OnHeartBeat runs first, so an activation due on the final tick still fires. For example,
        /// a start of 10000 and a duration of 2000 finish on the first heartbeat after NowTime
        /// 12000.
        /// </summary>
        public void HeartBeat()
        {
            OnHeartBeat();

            if (Me.NowTime - m_StartTime > m_Duration)
            {
                Finish(false);
            }
        }

        public void Finish(bool NotifyClient = false)
        {
            OnFinish(NotifyClient);
        }

        protected virtual void OnHeartBeat()
        {
            // Activation happens on the first heartbeat at or after m_RealActivateTime, and only
            // once.
            if (!m_BeenActivated && Me.NowTime >= m_RealActivateTime)
            {
                m_BeenActivated = true;
                ActivateOnce(TargetId);
            }
        }

        protected virtual void OnFinish(bool NotifyClient = false)
        {
            Me.OnSkillEnd(NotifyClient);
        }

        /// <summary>
        /// Ends the cast through OnSkillEnd directly, not through OnFinish, so OnFinish overrides
        /// do not run on interrupt.
        /// </summary>
        public void Interrupt()
        {
            OnInterrupt();
            Me.OnSkillEnd(true, 1); //因为被打断,所以haveBeenDone为false
        }

        protected virtual void OnInterrupt()
        {

        }

        public virtual void OnDamage()
        {

        }

        /// <summary>
        /// Movement is allowed when the skill base permits moving or move-breaking. It is also
        /// allowed when the target is dead and IsTargetDieBreak is set. A missing skill base row
        /// forbids movement.
        /// </summary>
        public virtual bool CanMove()
        {
            Tab_SkillBase skillBase = DataInstance<Tab_SkillBase>.Instance.GetDataById(m_skillExData.BaseId);
            if (skillBase == null)
            {
                return false;
            }

            if (skillBase.IsMove == 1 || skillBase.IsMoveBreak == 1)
            {
                return true;
            }

            //部分瞬发技能虽在CanMove里面为false
            //在施放过程中, 敌方单位死亡不能施放后续技能, 所以可以移动
            Scene scene = Me.GetScene();
            if (scene != null)
            {
                Obj_Character target = scene.GetObjById(TargetId, true) as Obj_Character;
                if (target != null && !target.IsAlive && skillBase.IsTargetDieBreak == 1)
                {
                    return true;
                }
            }

            return false;
        }

        //判断是否能被别的技能打断
        public virtual bool CanBreakByNewSkill(int nSkillBaseId)
        {
            Tab_SkillBase skillBase = DataInstance<Tab_SkillBase>.Instance.GetDataById(m_skillExData.BaseId);
            if (skillBase == null)
            {
                return false;
            }

            if (skillBase.IsSkillBreak == 1)
            {
                return true;
            }

            return false;
        }
    }
}
