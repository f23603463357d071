/*
 * Keeps the passive skills of one character, indexed both by trigger type and by skill ID, and
 * runs their logic objects when game events fire. AddPassiveSkill looks up the skill's table row
 * and keeps only the highest ID per ClassId within a trigger type. It then builds a logic object
 * through CreateSkillLogic and initialises it; DeletePassiveSkill and CleanUp undo this. The
 * trigger methods walk a trigger-type list and skip any ID with no entry in the logic dictionary.
 * The character is passed into each call rather than stored.
 */
namespace Shark
{
    using System.Collections.Generic;
    using System.Linq;

    public class PassiveSkillManager
    {
        /// <summary>
        /// Skill IDs grouped by the trigger type read from their table row; list order is insertion
        /// order and decides the order in which the trigger methods visit them.
        /// </summary>
        private Dictionary<EPassiveSkillTriggerType, List<int>> m_PassiveSkillTypeDic = new Dictionary<EPassiveSkillTriggerType, List<int>>();
        /// <summary>
        /// Logic object per skill ID; its keys are the skills this manager currently holds, as
        /// returned by GetPassiveSkillList.
        /// </summary>
        private Dictionary<int, PassiveSkillLogic> m_PassiveSkillLogicDic = new Dictionary<int, PassiveSkillLogic>();

        /// <summary>
        /// Both dictionaries are already empty from their initializers, so the clears change
        /// nothing for a new instance.
        /// </summary>
        public PassiveSkillManager()
        {
            this.m_PassiveSkillTypeDic.Clear();
            this.m_PassiveSkillLogicDic.Clear();
        }

        /// <summary>
        /// ToList copies the keys, so the caller can modify the returned list without touching the
        /// manager.
        /// </summary>
        public List<int> GetPassiveSkillList()
        {
            return this.m_PassiveSkillLogicDic.Keys.ToList<int>();
        }
        
        /// <summary>
        /// Empties every per-type list but keeps the trigger-type keys, then drops all logic
        /// objects without calling Finish on them, unlike DeletePassiveSkill.
        /// </summary>
        public void CleanUp()
        {
            foreach (KeyValuePair<EPassiveSkillTriggerType, List<int>> pair in this.m_PassiveSkillTypeDic)
            {
                if (pair.Value != null)
                {
                    pair.Value.Clear();
                }
            }
            this.m_PassiveSkillLogicDic.Clear();
        }

        /// <summary>
        /// Registers skill nId for character me; an ID missing from Tab_PassiveSkillBase is ignored
        /// without any message.
        /// </summary>
        public void AddPassiveSkill(int nId, Obj_Character me, int triggerType = -1)
        {
            Tab_PassiveSkillBase passiveSkillBase = DataInstance<Tab_PassiveSkillBase>.Instance.GetDataById(nId);
            if (passiveSkillBase != null)
            {
                // A positive triggerType equal to the row's own trigger type makes the call a
                // no-op; the default -1 never matches this check.
                if (triggerType > 0 && triggerType == passiveSkillBase.TriggerType)
                {
                    return;
                }
                EPassiveSkillTriggerType key = (EPassiveSkillTriggerType)passiveSkillBase.TriggerType;
                List<int> list = null;
                if (this.m_PassiveSkillTypeDic.TryGetValue(key, out list))
                {
                    // Adding an ID that is already registered does nothing, so its logic is never
                    // initialised twice.
                    if (list.Contains(nId))
                    {
                        return;
                    }
                    // Walks the list from the end so that removing an entry does not shift the
                    // indices still to be visited.
                    int index = list.Count - 1;
                    while (index >= 0)
                    {
                        Tab_PassiveSkillBase skill = DataInstance<Tab_PassiveSkillBase>.Instance.GetDataById(list[index]);
                        // Within one trigger type only one skill per ClassId is kept, the one with
                        // the higher ID. Holding 1005 makes a later add of 1003 of the same class
                        // return early; holding 1003 and adding 1005 removes 1003, finishes its
                        // logic, and goes on to add 1005.
                        if (skill != null && (skill.ClassId == passiveSkillBase.ClassId))
                        {
                            if (skill.ID > nId)
                            {
                                return;
                            }
                            if (skill.ID < nId)
                            {
                                list.Remove(skill.ID);
                                PassiveSkillLogic Logic = null;
                                if(m_PassiveSkillLogicDic.TryGetValue(skill.ID, out Logic))
                                {
                                    m_PassiveSkillLogicDic.Remove(skill.ID);
                                    if(Logic != null)
                                    {
                                        Logic.Finish(me);
                                    }
                                }
                            }
                        }
                        index--;
                    }
                }
                // Reached both when the trigger type had no list yet and when the stored list is
                // null; the new list is stored under the key before use.
                if (list == null)
                {
                    list = new List<int>();
                    this.m_PassiveSkillTypeDic[key] = list;
                }
                // A trigger type with no case in CreateSkillLogic is logged as an error and the
                // skill is not registered.
                PassiveSkillLogic skillLogic = CreateSkillLogic(key);
                if (skillLogic == null)
                {
                    LogSystem.Default.Error("Passive Skill Logic Type {0} is not Found , logic is null !", passiveSkillBase.TriggerType);
                }
                else
                {
                    // The ID and its logic are stored before Init runs, so the skill is already
                    // listed while it initialises.
                    list.Add(nId);
                    this.m_PassiveSkillLogicDic[nId] = skillLogic;
                    skillLogic.Init(passiveSkillBase, me, false);
                }
            }
        }

        /// <summary>
        /// Finishes and removes the logic for nId, then removes the ID from its trigger-type list;
        /// an ID missing from the table or not held is ignored.
        /// </summary>
        public void DeletePassiveSkill(int nId, Obj_Character me)
        {
            Tab_PassiveSkillBase passiveSkillBase = DataInstance<Tab_PassiveSkillBase>.Instance.GetDataById(nId);
            if (passiveSkillBase != null)
            {
                PassiveSkillLogic Logic = null;
                if(m_PassiveSkillLogicDic.TryGetValue(nId, out Logic))
                {
                    m_PassiveSkillLogicDic.Remove(nId);
                    if(Logic != null)
                    {
                        Logic.Finish(me);
                    }
                }

                // The trigger type is read from the table again, so the ID is looked for only in
                // the list of its row's current type.
                EPassiveSkillTriggerType key = (EPassiveSkillTriggerType)passiveSkillBase.TriggerType;
                List<int> list = null;
                if (this.m_PassiveSkillTypeDic.TryGetValue(key, out list))
                {
                    if (list != null)
                    {
                        if (list.Contains(nId))
                        {
                            list.Remove(nId);
                        }
                    }
                }
            }
        }
        
        /// <summary>
        /// Runs every held skill of one trigger type and returns the largest result any of them
        /// gave, or 0 when none is held. Skills with a positive Priority that can currently trigger
        /// are held back; only the one with the highest priority fires, last and with the final
        /// argument true.
        /// </summary>
        public int Trigger(EPassiveSkillTriggerType type, Obj_Character me, int nSenderId, int nParam, EPassiveSkillCombatType eCombatType)
        {
            int nTriggerRet = 0;
            List<int> list = null;
            if (!this.m_PassiveSkillTypeDic.TryGetValue(type, out list))
            {
                return nTriggerRet;
            }
            if(list == null)
            {
                return nTriggerRet;
            }
            PassiveSkillLogic skillLogic_1 = null;
            // Starts at -1 so any positive priority can win.
            int priority_1 = -1;
            for (int i = 0; i < list.Count; i++)
            {
                PassiveSkillLogic skillLogic = null;
                if (!this.m_PassiveSkillLogicDic.TryGetValue(list[i], out skillLogic))
                {
                    continue;
                }
                if (skillLogic == null)
                {
                    continue;
                }
                // A prioritized skill whose CanTriggerSkill check fails is not skipped; it falls
                // through and is triggered normally below with false.
                if(skillLogic.PassiveSkillData.Priority > 0)
                {
                    if(skillLogic.CanTriggerSkill(me, nSenderId, nParam, eCombatType))
                    {
                        // Strict comparison keeps the earliest of equal priorities: with
                        // triggerable priorities 5, 3, 5 the first 5 fires and the other two are
                        // not triggered at all.
                        if (skillLogic.PassiveSkillData.Priority > priority_1)
                        {
                            skillLogic_1 = skillLogic;
                            priority_1 = skillLogic.PassiveSkillData.Priority;
                        }
                        continue;
                    }
                }
                // Results are combined by maximum: returns of 2, 7 and 4 give 7.
                int nRet = skillLogic.Trigger(me, nSenderId, nParam, eCombatType, false);
                if (nRet > nTriggerRet)
                {
                    nTriggerRet = nRet;
                }
            }
            // The chosen prioritized skill fires after all other skills of this type, and its
            // result competes in the same maximum.
            if (skillLogic_1 != null)
            {
                int nRet = skillLogic_1.Trigger(me, nSenderId, nParam, eCombatType, true);
                if (nRet > nTriggerRet)
                {
                    nTriggerRet = nRet;
                }
            }
            return nTriggerRet;
        }
        
        /// <summary>
        /// Triggers every ShenShouAddAttr skill with nType in the sender slot and no combat type,
        /// and returns the sum of their results rather than the maximum; no priority selection
        /// applies here.
        /// </summary>
        public int TriggerShenShouSkill(Obj_Character me, int nType, int nParam)
        {
            int nTriggerRet = 0;
            List<int> list = null;
            if (!this.m_PassiveSkillTypeDic.TryGetValue(EPassiveSkillTriggerType.ShenShouAddAttr, out list))
            {
                return nTriggerRet;
            }
            if (list == null)
            {
                return nTriggerRet;
            }
            for (int i = 0; i < list.Count; i++)
            {
                PassiveSkillLogic skillLogic = null;
                if (!this.m_PassiveSkillLogicDic.TryGetValue(list[i], out skillLogic))
                {
                    continue;
                }
                if (skillLogic == null)
                {
                    continue;
                }
                nTriggerRet += skillLogic.Trigger(me, nType, nParam, EPassiveSkillCombatType.None, false);
            }

            return nTriggerRet;
        }

        /// <summary>
        /// Same as TriggerShenShouSkill but for SystemAttrAddAttr skills; results are summed, so
        /// returns of 10 and 15 give 25.
        /// </summary>
        public int TriggerAddSystemAttr(Obj_Character me, int nType, int nParam)
        {
            int nTriggerRet = 0;
            List<int> list = null;
            if (!this.m_PassiveSkillTypeDic.TryGetValue(EPassiveSkillTriggerType.SystemAttrAddAttr, out list))
            {
                return nTriggerRet;
            }
            if (list == null)
            {
                return nTriggerRet;
            }
            for (int i = 0; i < list.Count; i++)
            {
                PassiveSkillLogic skillLogic = null;
                if (!this.m_PassiveSkillLogicDic.TryGetValue(list[i], out skillLogic))
                {
                    continue;
                }
                if (skillLogic == null)
                {
                    continue;
                }
                nTriggerRet += skillLogic.Trigger(me, nType, nParam, EPassiveSkillCombatType.None, false);
            }

            return nTriggerRet;
        }
        
        /// <summary>
        /// Calls RemoveCD on every held logic object, whatever its trigger type.
        /// </summary>
        public void RemoveCDTime(Obj_Character me)
        {
            foreach(KeyValuePair<int,PassiveSkillLogic> pair in m_PassiveSkillLogicDic)
            {
                pair.Value.RemoveCD(me);
            }
        }

        /// <summary>
        /// Finds the first logic whose table ID equals nId and fires it once with the character as
        /// its own sender, parameter -1, no combat type and the final argument true; an ID not held
        /// does nothing.
        /// </summary>
        public void IgnoreCdTakeEffect(Obj_Character me,int nId)
        {
            foreach(KeyValuePair<int,PassiveSkillLogic> pair in m_PassiveSkillLogicDic)
            {
                if(pair.Value.PassiveSkillData.ID == nId)
                {
                    pair.Value.Trigger(me,me.ObjId,-1,EPassiveSkillCombatType.None,true);
                    break;
                }
            }
        }
        
        /// <summary>
        /// Passes delCdTime to the logic of skill nId and stops at the first match; for a player
        /// character whose skill has a positive CoolDownTime the same change also goes to
        /// UpdateCdTimes along with that cooldown value.
        /// </summary>
        public void UpdateSkillPassiveCDTime(Obj_Character me,int nId,int delCdTime)
        {
            foreach(KeyValuePair<int,PassiveSkillLogic> pair in m_PassiveSkillLogicDic)
            {
                if(pair.Value.PassiveSkillData.ID == nId)
                {
                    pair.Value.UpdateSkillPassiveCDTime(me, delCdTime);
                    Obj_User pUser = me as Obj_User;
                    if (pUser != null)
                    {
                        if(pair.Value.PassiveSkillData.CoolDownTime > 0)
                            pUser.UpdateCdTimes(pair.Value.PassiveSkillData.CoolDownTime, delCdTime);
                    }
                    break; 
                }
            }
        }

        /// <summary>
        /// Maps a trigger type to a new logic object; each call returns a fresh instance, so skills
        /// never share one.
        /// </summary>
        public static PassiveSkillLogic CreateSkillLogic(EPassiveSkillTriggerType type)
        {
            switch (type)
            {
                case EPassiveSkillTriggerType.AddAttr: return new PassiveSkillLogicAddAttr();
                case EPassiveSkillTriggerType.EnterCombat: return new PassiveSkillLogicOnEnterCombat();
                case EPassiveSkillTriggerType.UseSkill: return new PassiveSkillLogicOnUseSkill();
                case EPassiveSkillTriggerType.BeDamage: return new PassiveSkillLogicOnDamage();
                case EPassiveSkillTriggerType.BeMiss: return new PassiveSkillLogicOnMiss();
                case EPassiveSkillTriggerType.UseLimitSkill: return new PassiveSkillLogicOnLimitSkill();
                case EPassiveSkillTriggerType.Miss: return new PassiveSkillLogicBeMissed();
                case EPassiveSkillTriggerType.Hpless: return new PassiveSkillLogicOnHpLess();
                case EPassiveSkillTriggerType.UsePassiveSkill: return new PassiveSkillLogicOnPassiveSkill();
                case EPassiveSkillTriggerType.Critical: return new PassiveSkillLogicOnCritical();
                case EPassiveSkillTriggerType.beStun: return new PassiveSkillLogicOnStun();
                case EPassiveSkillTriggerType.beRoots: return new PassiveSkillLogicOnRoots();
                case EPassiveSkillTriggerType.beSilence: return new PassiveSkillLogicOnSilence();
                case EPassiveSkillTriggerType.beSpeedless: return new PassiveSkillLogicOnSpeedLess();
                case EPassiveSkillTriggerType.UseStarSoulSkill: return new PassiveSkillLogicStarSoulAttack();
                case EPassiveSkillTriggerType.BeStarSoulAttack: return new PassiveSkillLogicOnStarSoulAttack();
                case EPassiveSkillTriggerType.BeCritical: return new PassiveSkillLogicOnBeCritical();
                case EPassiveSkillTriggerType.SystemAttrAddAttr: return new PassiveSkillLogicAddSystemAttr();
                case EPassiveSkillTriggerType.DieDamagecs: return new PassiveSkillLogicOnDieDamagecs();
                case EPassiveSkillTriggerType.ShenShouAddAttr: return new PassiveSkillLogicAddShenShouAttr();
                case EPassiveSkillTriggerType.AddImpactOverlayCount: return new PassiveSkillLogicAddImpactOverlayCount();
                case EPassiveSkillTriggerType.State: return new PassiveSkillLogicOnStateAttack();
                case EPassiveSkillTriggerType.StateEnd: return new PassiveSkillLogicOnStateEnd();
                case EPassiveSkillTriggerType.UseLingGang: return new PassiveSkillLogicOnLingGangDelDamage();
                case EPassiveSkillTriggerType.LingGangValue: return new PassiveSkillLogicOnLingGangValue();
                case EPassiveSkillTriggerType.UseSkillAfterSkill: return new PassiveSkillLogicOnUseSkillAfterSkill();
                case EPassiveSkillTriggerType.BeSilence: return new PassiveSkillLogicOnSeal();
                case EPassiveSkillTriggerType.Relife: return new PassiveSkillLogicOnRelife();
                case EPassiveSkillTriggerType.GiveDamage: return new PassiveSkillLogicOnGiveDamage();
                case EPassiveSkillTriggerType.ContinuityDamage: return new PassiveSkillLogicOnContinuityDamage();
                case EPassiveSkillTriggerType.ContinuityNoTrigger: return new PassiveSkillLogicOnContinuityNoTrigger();
                case EPassiveSkillTriggerType.BlockDamage: return new PassiveSkillLogicOnBlockDamage();
                case EPassiveSkillTriggerType.Confinement: return new PassiveSkillLogicOnConfinement();
                case EPassiveSkillTriggerType.PermanentAddAttr: return new PassiveSkillLogicOnPermanentAddAttr();
                case EPassiveSkillTriggerType.TargetDamage: return new PassiveSkillLogicOnDamageTarget();
                case EPassiveSkillTriggerType.AttackerBigDefender: return new PassiveSkillLogicOnAttackerBigDefender();
                case EPassiveSkillTriggerType.OnceDamage: return new PassiveSkillLogicOnOnceDamage();
                case EPassiveSkillTriggerType.ContinueDamage: return new PassiveSkillLogicOnContinueDamage();
				case EPassiveSkillTriggerType.WarPetAttack: return new PassiveSkillLogicWarPetAttack();
                case EPassiveSkillTriggerType.BeWarPetAttack: return new PassiveSkillLogicOnWarPetAttack();
                case EPassiveSkillTriggerType.WarPetUseSkill: return new PassiveSkillLogicWarPetUseSkill();
                case EPassiveSkillTriggerType.UseSkillAttr: return new PassiveSkillLogicOnUseSkillAttr();
                case EPassiveSkillTriggerType.EnterStarCraftCopy: return new PassiveSkillLogicOnEnterStarCraftCopy();
            }
            // A trigger type without a case yields null, which AddPassiveSkill logs as an error.
            return null;
        }
    }


}
