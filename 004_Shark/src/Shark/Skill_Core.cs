/*
 * Validates and starts skills. ProcessSkillRequest looks up the skill row and checks that the
 * caster may use it now. ActiveSkillNow then checks limit states, the target's validity, range,
 * camp and team-ship rules, and gets a logic for the row's logic id. That logic is initialised,
 * the caster's use check runs, passive triggers fire around Start, and the result is broadcast to
 * the caster's zone. Logic classes are registered once, inside the lazily built singleton.
 */
namespace Shark
{
    class Skill_Core
    {
        private static Skill_Core s_Instance = null;
        /// <summary>
        /// Built together with the singleton; ActiveSkillNow asks it for a logic by the row's
        /// SkillLogic id and fails on null.
        /// </summary>
        private static LogicManager<SkillLogic> m_LogicManager = null;

        private Skill_Core()
        {
        }

        public static Skill_Core Instance
        {
            get
            {
                // Registration happens only on the first read of Instance, so the registry is
                // filled before any instance method can use it.
                if (s_Instance == null)
                {
                    s_Instance = new Skill_Core();
                    m_LogicManager = new LogicManager<SkillLogic>();

                    // register overwritten logics here
                    m_LogicManager.RegisterLogic(SkillLogic000.ID, () => new SkillLogic000());
                    m_LogicManager.RegisterLogic(SkillLogic001.ID, () => new SkillLogic001());
                    m_LogicManager.RegisterLogic(SkillLogic002.ID, () => new SkillLogic002());
                    m_LogicManager.RegisterLogic(SkillLogic003.ID, () => new SkillLogic003());
                    m_LogicManager.RegisterLogic(SkillLogic004.ID, () => new SkillLogic004());
                    m_LogicManager.RegisterLogic(SkillLogic005.ID, () => new SkillLogic005());
                    m_LogicManager.RegisterLogic(SkillLogic008.ID, () => new SkillLogic008());
                }

                return s_Instance;
            }
        }

        public OperateResult ProcessSkillRequest(Obj_Character me, int skillId, int targetId)
        {
            Tab_SkillEx skillEx = DataInstance<Tab_SkillEx>.Instance.GetDataById(skillId);
            if (skillEx == null)
                return OperateResult.RE_SKILL_UNKNOWN_ERROR;

            if (me == null)
                return OperateResult.RE_SKILL_UNKNOWN_ERROR;

            // The caster's readiness check happens before any limit-state or target test.
            if (!me.CanUseSkillNow(skillEx))
                return OperateResult.RE_SKILL_NOT_STARTED;

            return ActiveSkillNow(me, skillEx, targetId);
        }

        protected OperateResult ActiveSkillNow(Obj_Character me, Tab_SkillEx skillEx, int targetId)
        {
            Scene pScene = me.GetScene();
            if (pScene == null)
                return OperateResult.RE_SKILL_UNKNOWN_ERROR;

            if (skillEx == null)
                return OperateResult.RE_SKILL_UNKNOWN_ERROR;

            // check limited states
            if (me.IsJiFei)
                return OperateResult.RE_SKILL_UNKNOWN_ERROR;
            // These three limit states block every skill that is not marked Forced.
            if ((me.GetLimitState(ELimitState.ELS_BuLing) || me.GetLimitState(ELimitState.ELS_ShaoCheng) || me.GetLimitState(ELimitState.ELS_MiWu)) && skillEx.Forced == 0)
                return OperateResult.RE_SKILL_UNKNOWN_ERROR;

            Tab_SkillBase skillBase = DataInstance<Tab_SkillBase>.Instance.GetDataById(skillEx.BaseId);
            if (skillBase == null)
                return OperateResult.RE_SKILL_UNKNOWN_ERROR;
            // Under DaZuo, only delay-class or forced skills pass.
            if ((me.GetLimitState(ELimitState.ELS_DaZuo) && ((skillBase.SkillClass & (int)EBaseSkillClass.EBSC_Delay) == 0 && skillEx.Forced == 0)))
                return OperateResult.RE_SKILL_UNKNOWN_ERROR;
            // Under XianDing, basic attacks (IsPuGong), delay-class skills and forced skills pass.
            if ((me.GetLimitState(ELimitState.ELS_XianDing) && (!skillEx.IsPuGong && (skillBase.SkillClass & (int)EBaseSkillClass.EBSC_Delay) == 0) && skillEx.Forced == 0))
                return OperateResult.RE_SKILL_UNKNOWN_ERROR;

            // Get the target
            Obj_Character targetObj = pScene.GetObjById(targetId, true) as Obj_Character;
            // A missing target fails only enemy-targeted skills; other skills go on with targetId
            // as given.
            if (targetObj == null && skillBase.TargetType == (int)ESkillTargetType.ESTT_Enemy)
                return OperateResult.RE_SKILL_UNKNOWN_ERROR;

            if (targetObj != null)
            {
                if (!targetObj.CanBeSkilled() || !targetObj.IsAlive)
                    return OperateResult.RE_TRAGET_FILTER;

                float fRealDist = MyUtility.GetDistance2D(me.GetScenePos(), targetObj.GetScenePos());
                // The allowed range is the skill radius, plus the target's logic radius when that
                // is positive; e.g. radius 3 and logic radius 1.5 give 4.5.
                float totalDist = skillEx.Radius;
                Tab_RoleBaseAttr roleConfig = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(targetObj.DataId);

                if (roleConfig != null && roleConfig.LogicRadius > 0)
                    totalDist = skillEx.Radius + roleConfig.LogicRadius;

                if (targetObj.IsInvisbleNpc())
                {
                    return OperateResult.RE_TRAGET_FILTER;
                }

                if (fRealDist > totalDist)
                {
                    if (me.GetObjType() != ObjType.Type_User)
                        return OperateResult.RE_SKILL_NOT_REACH;
                    else
                    {
                        // Player casters get 2.0 of slack; e.g. at distance 6.0 with 4.5 allowed,
                        // a player passes (6.0 ≤ 6.5) and a non-player fails.
                        if (fRealDist > totalDist + 2.0f)
                        {
                            return OperateResult.RE_SKILL_NOT_REACH;
                        }
                    }
                }

                if (!CheckTargetType(me, targetObj, skillEx.BaseId))
                    return OperateResult.RE_TRAGET_FILTER;

                // if the target is a Obj_User, and it's in a team ship and not captain...
                if (targetObj.GetObjType() == ObjType.Type_User)
                {
                    Obj_User targetUser = targetObj as Obj_User;
                    if (targetUser != null)
                    {
                        if (targetUser.InTeamShipCanNotAttacked())
                        {
                            return OperateResult.RE_SKILL_UNKNOWN_ERROR;
                        }
                    }
                }
            }
            // Get the skill-logic instance
            SkillLogic logic = m_LogicManager.GetLogicById(skillEx.SkillLogic);
            if (logic == null)
                return OperateResult.RE_SKILL_UNKNOWN_ERROR;

            // We DON'T require a logical target here
            if (!logic.Init(skillEx, me, targetId))
                return OperateResult.RE_SKILL_UNKNOWN_ERROR;

            // Runs after Init, so a failed use check leaves the initialised logic unstarted.
            if (!me.UseSkillCheck(skillEx.SkillExID))
                return OperateResult.RE_SKILL_UNKNOWN_ERROR;

            // Now process the skill-logic
            me.TriggerPassiveSkill(EPassiveSkillTriggerType.EPSTT_UsingSkill, targetId, -1, targetObj != null ? targetObj.GetObjType() : ObjType.Type_Invalid);

            // Start is called only after every check has passed; nothing after it can fail the
            // request.
            logic.Start(me, targetId);

            GC_RET_USE_SKILL msg = new GC_RET_USE_SKILL();
            msg.senderId = me.ObjId;
            msg.skillId = skillEx.SkillExID;
            msg.TargetId = targetId;
            // -1 in skillfailType goes with the success broadcast.
            msg.skillfailType = -1;

            pScene.BroadCast(msg, me.ZoneID);

            // Progress skills skip the after-use passive trigger here.
            if (skillEx.SkillLogic != (int)ESkillLogic.ESL_ProgressSkill)
            {
                me.TriggerPassiveSkill(EPassiveSkillTriggerType.EPSTT_AfterUseSkill, targetId, skillEx.SkillExID, targetObj != null ? targetObj.GetObjType() : ObjType.Type_Invalid);
            }

            return OperateResult.RE_SUCCESS;
        }

        /// <summary>
        /// Returns false when the base row is missing. Only enemy-targeted skills are filtered, by
        /// camp; all other target types pass.
        /// </summary>
        protected bool CheckTargetType(Obj_Character me, Obj_Character target, int skillBaseId)
        {
            Tab_SkillBase data = DataInstance<Tab_SkillBase>.Instance.GetDataById(skillBaseId);
            if (data == null)
                return false;

            if (data.TargetType == (int)ESkillTargetType.ESTT_Enemy)
            {
                if (!me.IsEnemyCamp(target))
                    return false;
            }

            return true;
        }
    }
}
