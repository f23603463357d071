/*
 * Builds a registry of impact logic factories and uses it to apply impacts to characters; it also
 * gathers area targets and works out skill values from tables. Init must run once before anything
 * else, because it sets the singleton returned by Instance and fills the static LogicManager that
 * SendImpactToUnit reads. SendImpactToUnit looks up the Tab_Impact row and passes it through a
 * chain of refusal checks. It then gets a new logic object for the row's LogicID, initialises it
 * and adds it to the target. CalcRealValueByIndex turns a Tab_SkillCalculate row plus sender
 * extras into one integer, and the passive skill classes call it.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

namespace Shark
{
    class Impact_Core
    {
        private static Impact_Core s_Instance;
        /// <summary>
        /// Static and shared by every caller. It is keyed by each logic class's ID, so two classes
        /// with the same ID make Init fail at the second registration.
        /// </summary>
        private static LogicManager<ImpactLogic> m_LogicManager;
        /// <summary>
        /// Private, so Init is the only place an instance is made.
        /// </summary>
        private Impact_Core() { }

        /// <summary>
        /// Replaces both statics on each call, discarding any earlier registry. The order of
        /// registrations does not affect lookups, but a repeated ID makes
        /// LogicManager.RegisterLogic throw and leaves the later entries unregistered.
        /// </summary>
        public static void Init()
        {
            s_Instance = new Impact_Core();
            m_LogicManager = new LogicManager<ImpactLogic>();
            m_LogicManager.RegisterLogic(ImpactLogic000.ID, () => new ImpactLogic000());
            m_LogicManager.RegisterLogic(ImpactLogic001.ID, () => new ImpactLogic001());
            m_LogicManager.RegisterLogic(ImpactLogic002.ID, () => new ImpactLogic002());
            m_LogicManager.RegisterLogic(ImpactLogic003.ID, () => new ImpactLogic003());
            m_LogicManager.RegisterLogic(ImpactLogic004.ID, () => new ImpactLogic004());
            m_LogicManager.RegisterLogic(ImpactLogic005.ID, () => new ImpactLogic005());
            m_LogicManager.RegisterLogic(ImpactLogic006.ID, () => new ImpactLogic006());
            m_LogicManager.RegisterLogic(ImpactLogic007.ID, () => new ImpactLogic007());
            m_LogicManager.RegisterLogic(ImpactLogic008.ID, () => new ImpactLogic008());
            m_LogicManager.RegisterLogic(ImpactLogic009.ID, () => new ImpactLogic009());

            m_LogicManager.RegisterLogic(ImpactLogic010.ID, () => new ImpactLogic010());
            m_LogicManager.RegisterLogic(ImpactLogic011.ID, () => new ImpactLogic011());
            m_LogicManager.RegisterLogic(ImpactLogic012.ID, () => new ImpactLogic012());
            m_LogicManager.RegisterLogic(ImpactLogic013.ID, () => new ImpactLogic013());
            m_LogicManager.RegisterLogic(ImpactLogic014.ID, () => new ImpactLogic014());
            m_LogicManager.RegisterLogic(ImpactLogic015.ID, () => new ImpactLogic015());
            m_LogicManager.RegisterLogic(ImpactLogic016.ID, () => new ImpactLogic016());
            m_LogicManager.RegisterLogic(ImpactLogic017.ID, () => new ImpactLogic017());
            m_LogicManager.RegisterLogic(ImpactLogic018.ID, () => new ImpactLogic018());
            m_LogicManager.RegisterLogic(ImpactLogic019.ID, () => new ImpactLogic019());

            m_LogicManager.RegisterLogic(ImpactLogic020.ID, () => new ImpactLogic020());
            m_LogicManager.RegisterLogic(ImpactLogic021.ID, () => new ImpactLogic021());
            m_LogicManager.RegisterLogic(ImpactLogic022.ID, () => new ImpactLogic022());
            m_LogicManager.RegisterLogic(ImpactLogic023.ID, () => new ImpactLogic023());
            m_LogicManager.RegisterLogic(ImpactLogic024.ID, () => new ImpactLogic024());
            m_LogicManager.RegisterLogic(ImpactLogic025.ID, () => new ImpactLogic025());
            m_LogicManager.RegisterLogic(ImpactLogic026.ID, () => new ImpactLogic026());
            m_LogicManager.RegisterLogic(ImpactLogic027.ID, () => new ImpactLogic027());
            m_LogicManager.RegisterLogic(ImpactLogic028.ID, () => new ImpactLogic028());
            m_LogicManager.RegisterLogic(ImpactLogic029.ID, () => new ImpactLogic029());

            m_LogicManager.RegisterLogic(ImpactLogicCSCharge.ID, () => new ImpactLogicCSCharge());
            m_LogicManager.RegisterLogic(ImpactLogicCSJinghua.ID, () => new ImpactLogicCSJinghua());
            m_LogicManager.RegisterLogic(ImpactLogic034.ID, () => new ImpactLogic034());
            m_LogicManager.RegisterLogic(ImpactLogicFormation.ID, () => new ImpactLogicFormation());
            m_LogicManager.RegisterLogic(ImpactLogic036.ID, () => new ImpactLogic036());
            m_LogicManager.RegisterLogic(ImpactLogicExpRate.ID, () => new ImpactLogicExpRate());
            m_LogicManager.RegisterLogic(ImpactLogicJustShow.ID, () => new ImpactLogicJustShow());
            m_LogicManager.RegisterLogic(ImpactLogicImmune.ID, () => new ImpactLogicImmune());
            m_LogicManager.RegisterLogic(ImpactLogicAround.ID, () => new ImpactLogicAround());
            m_LogicManager.RegisterLogic(ImpactLogicAddScenePoint.ID, () => new ImpactLogicAddScenePoint());
            m_LogicManager.RegisterLogic(ImpactLogicLeaveScene.ID, () => new ImpactLogicLeaveScene());

            m_LogicManager.RegisterLogic(ImpactLogic043.ID, () => new ImpactLogic043());
            m_LogicManager.RegisterLogic(ImpactLogic044.ID, () => new ImpactLogic044());
            m_LogicManager.RegisterLogic(ImpactLogic045.ID, () => new ImpactLogic045());
            m_LogicManager.RegisterLogic(ImpactLogic046.ID, () => new ImpactLogic046());
            m_LogicManager.RegisterLogic(ImpactLogic047.ID, () => new ImpactLogic047());
            m_LogicManager.RegisterLogic(ImpactLogic048.ID, () => new ImpactLogic048());
            m_LogicManager.RegisterLogic(ImpactLogic049.ID, () => new ImpactLogic049());
            m_LogicManager.RegisterLogic(ImpactLogic050.ID, () => new ImpactLogic050());
            m_LogicManager.RegisterLogic(ImpactLogic051.ID, () => new ImpactLogic051());
            m_LogicManager.RegisterLogic(ImpactLogic052.ID, () => new ImpactLogic052());

            m_LogicManager.RegisterLogic(ImpactLogic053.ID, () => new ImpactLogic053());
            m_LogicManager.RegisterLogic(ImpactLogic054.ID, () => new ImpactLogic054());
            m_LogicManager.RegisterLogic(ImpactLogic055.ID, () => new ImpactLogic055());
            m_LogicManager.RegisterLogic(ImpactLogic056.ID, () => new ImpactLogic056());
            m_LogicManager.RegisterLogic(ImpactLogic057.ID, () => new ImpactLogic057());
            m_LogicManager.RegisterLogic(ImpactLogic058.ID, () => new ImpactLogic058());
            m_LogicManager.RegisterLogic(ImpactLogic059.ID, () => new ImpactLogic059());
            m_LogicManager.RegisterLogic(ImpactLogic060.ID, () => new ImpactLogic060());
            m_LogicManager.RegisterLogic(ImpactLogic061.ID, () => new ImpactLogic061());
            m_LogicManager.RegisterLogic(ImpactLogic062.ID, () => new ImpactLogic062());

            m_LogicManager.RegisterLogic(ImpactLogic063.ID, () => new ImpactLogic063());
            m_LogicManager.RegisterLogic(ImpactLogic064.ID, () => new ImpactLogic064());
            m_LogicManager.RegisterLogic(ImpactLogic065.ID, () => new ImpactLogic065());
            m_LogicManager.RegisterLogic(ImpactLogic066.ID, () => new ImpactLogic066());
            m_LogicManager.RegisterLogic(ImpactLogic067.ID, () => new ImpactLogic067());
            m_LogicManager.RegisterLogic(ImpactLogic068.ID, () => new ImpactLogic068());
            m_LogicManager.RegisterLogic(ImpactLogic069.ID, () => new ImpactLogic069());
            m_LogicManager.RegisterLogic(ImpactLogic070.ID, () => new ImpactLogic070());
            m_LogicManager.RegisterLogic(ImpactLogic071.ID, () => new ImpactLogic071());
            m_LogicManager.RegisterLogic(ImpactLogic072.ID, () => new ImpactLogic072());
            m_LogicManager.RegisterLogic(ImpactLogic073.ID, () => new ImpactLogic073());
            m_LogicManager.RegisterLogic(ImpactLogic074.ID, () => new ImpactLogic074());
            m_LogicManager.RegisterLogic(ImpactLogic075.ID, () => new ImpactLogic075());
            m_LogicManager.RegisterLogic(ImpactLogic076.ID, () => new ImpactLogic076());

            m_LogicManager.RegisterLogic(ImpactLogic077.ID, () => new ImpactLogic077());
            m_LogicManager.RegisterLogic(ImpactLogic078.ID, () => new ImpactLogic078());
            m_LogicManager.RegisterLogic(ImpactLogic079.ID, () => new ImpactLogic079());

            m_LogicManager.RegisterLogic(ImpactLogicYuanShenExpRate.ID, () => new ImpactLogicYuanShenExpRate());
            m_LogicManager.RegisterLogic(ImpactLogicYuanShenExpRateByItem.ID, () => new ImpactLogicYuanShenExpRateByItem());

            m_LogicManager.RegisterLogic(ImpactLogic082.ID, () => new ImpactLogic082());
            m_LogicManager.RegisterLogic(ImpactLogic083.ID, () => new ImpactLogic083());
            m_LogicManager.RegisterLogic(ImpactLogic084.ID, () => new ImpactLogic084());
            m_LogicManager.RegisterLogic(ImpactLogic085.ID, () => new ImpactLogic085());
        }

        public static Impact_Core Instance
        {
            get { return s_Instance; }
        }

        /// <summary>
        /// Returns true only when a logic object was created, initialised and added to target;
        /// every refusal returns false without adding anything. A senderId of -1, or an id not
        /// found as a user in the target's scene, leaves the sender null, which skips all
        /// sender-based checks. skillId, stackCount and the resolved origin id are passed through
        /// to the logic's Init.
        /// </summary>
        public bool SendImpactToUnit(Obj_Character target, int impactId, int senderId = -1, int skillId = -1, int skillOriginTargetId = -1, int stackCount = 0)
        {
            // The row lookup runs before the null checks, so a null row or a null target both
            // return false.
            var impact = DataInstance<Tab_Impact>.Instance.GetDataById(impactId);
            if (target == null || impact == null)
                return false;

            var scene = target.GetScene();
            if (scene == null)
                return false;

            // Only a user sender is kept. A monster or other object with this id becomes null, so
            // the user and monster checks below do not run for it.
            var sender = scene.GetObjById(senderId) as Obj_User;
            // A negative origin id falls back to the target; e.g. the default -1 with a target
            // whose ObjId is 42 gives 42.
            if (skillOriginTargetId < 0)
                skillOriginTargetId = target.ObjId;

            // BuffType 0 is the non-support case throughout this method; impacts with any other
            // BuffType still reach an invincible target.
            if (target.Invincible && impact.BuffType == 0)      //--无敌，且非辅助类技能，被击为miss
                return false;

            // Both conditions are needed: immunity to the logic id alone does not block an impact
            // whose row is not marked IsLimitSkill.
            if (target.IsImmuneLimitImpact(impact.LogicID) && impact.IsLimitSkill)      //--免疫极限技能的状态，逻辑id
            {
                target.OnLimitMiss(sender); //--怪物增加仇恨

                return false;
            }

            //VIP仙枯木状态中,不受任何技能影响
            Obj_User target_user = target as Obj_User;
            if (target_user != null)
            {
                // This refusal does not depend on the sender and also applies when the sender is
                // null.
                if (target_user.InTeamShipCanNotAttacked())
                {
                    return false;
                }
            }

            if (sender != null)
            {
                if (target_user != null)
                {
                    //--VIP目标处于cs状态，并且buff技能，使攻击者带有cs免疫状态，否则不受伤害
                    if (target_user.InvincibleToUser && impact.BuffType == 0)
                    {
                        return false;
                    }
                    //--VIP带有cs免疫状态时，可以释放buff技能，释放成功后取消cs免疫状态（敌我难辨，cs无法攻击）
                    if (sender.InvincibleToUser && impact.BuffType == 0)
                    {
                        // No return here: the sender's impacts with that logic id are removed and
                        // the tip is sent, then the impact continues through the remaining checks.
                        sender.RemoveImpactByLogicId(39);
                        sender.SendServerTips("#{12130}");
                    }

                    //--等级未到60 的玩家不能使用有害技能
                    if ((impact.BuffType == 0) && (target_user.Level < 60 || sender.Level < 60))
                    {
                        // Reached for a non-support impact when either side is below 60; e.g. a
                        // level 65 sender and a level 59 target are refused.
                        return false;
                    }
                }

                // A monster target needs a user sender that owns it per IsMonsterOwnMe and passes
                // the monster's CanBeAttacked; failing either returns false.
                var monster = target as Obj_Monster;
                if (monster != null)
                {
                    if (!sender.IsMonsterOwnMe(monster))
                        return false;

                    if (!monster.CanBeAttacked(sender))
                        return false;
                }
            }
         

            // Each call gets a fresh object from the registered factory, so every impact added to
            // a character holds its own state. An unregistered LogicID returns null here.
            var logic = m_LogicManager.GetLogicById(impact.LogicID);
            if (logic == null)
                return false;

            // Init runs before AddImpact, so a logic that rejects its data never reaches the
            // target.
            if (!logic.Init(impact, skillId, senderId, skillOriginTargetId, stackCount))
                return false;
            target.AddImpact(logic);
            return true;
        }


        /// <summary>
        /// Returns null, not an empty list, when the sender or its scene is missing. Otherwise the
        /// returned list is the same object handed to the scan operator as m_Targets, so it holds
        /// whatever the scan appended and may be empty.
        /// </summary>
        public List<Obj_Character> CalcAOETarget(Obj_Character sender, int type, int param1, int param2, int param3, int mask, int maxNum, Vector3 centerPos, float direction, Obj_Character target)
        {
            List<Obj_Character> list = new List<Obj_Character>();
            if (sender == null)
            {
                return null;
            }
            Scene scene = sender.GetScene();
            if (scene == null)
            {
                return null;
            }

            // Both the init struct and its base init start from default, so any field not set
            // below stays zero, false or null.
            ScanOperator_AESkill_Init initData = default(ScanOperator_AESkill_Init);
            ScanOperator_AESkill scanOperator_AESkill = new ScanOperator_AESkill();

            initData.m_BaseInit = default(ScanOperator_Init);
            initData.me = sender;
            initData.m_Owner = target;
            initData.m_TargetMask = mask;
            initData.m_BaseInit.m_bScanHuman = false;
            // Integer division, then plus one. With a zone size of 8, a param1 of 5 gives 0 + 1 =
            // 1, and a param1 of 20 gives 2 + 1 = 3.
            initData.m_BaseInit.m_nZoneRadius = param1 / scene.GetZoneSize() + 1;
            initData.m_MaxNum = maxNum;
            initData.m_AOEType = type;
            initData.m_Param1 = (float)param1;
            initData.m_Param2 = (float)param2;
            initData.m_Param3 = (float)param3;
            initData.m_Pos = centerPos;
            initData.m_Direction = direction;
            initData.m_BaseInit.m_Scene = scene;
            // The start zone comes from centerPos, not from the sender's position.
            initData.m_BaseInit.m_ZoneID = scene.CalcZoneID(centerPos);
            initData.m_Targets = list;

            // The operator must be initialised before Scene.Scan runs it.
            scanOperator_AESkill.Init(initData);
            scene.Scan(scanOperator_AESkill);
            return list;
        }


        //--index 是tab表记录的id
        //--获取skillcalculate表对应的随机值
        public int CalcRealValueByIndex(int index, Obj_Character impactSender, Obj_Character me = null)
        {
            // Returns 0 when index has no Tab_SkillCalculate row. Otherwise the value is built in
            // three stages: an extra from the sender's owned skill, then a fixed or random base,
            // then add-ons from the Tab_SkillAddValue row with the same index. A null impactSender
            // skips the first and last stages and the random report. me is only passed to the
            // ShenYu and FengHao add-ons.
            Tab_SkillCalculate SkillCalculateTable = DataInstance<Tab_SkillCalculate>.Instance.GetDataById (index);
            if (SkillCalculateTable == null)  return 0;

            //加上技能计算公式的额外值
            int SkillCalculateExValue = 0;
           
            if (impactSender != null)
            {
                //--技能添加时的额外计算值
                if (SkillCalculateTable.SkillExId > 0 )
                {
                    // Only a SkillExId above 0 that the sender owns adds an extra; the ContainsKey
                    // check keeps unowned ids from throwing.
                    if (impactSender.m_OwnSkills.ContainsKey(SkillCalculateTable.SkillExId))
                    {
                        List<int> SkillExCalList = impactSender.m_OwnSkills[SkillCalculateTable.SkillExId].SkillCalculateList;
                        if (SkillExCalList != null && SkillExCalList.Count > 0)
                        {
                            // Each id in the owned skill's list adds only that row's BaseValue,
                            // and a missing row adds 0. E.g. two rows with BaseValue 10 and 15
                            // give an extra of 25.
                            for (int nIndex = 0; nIndex < SkillExCalList.Count; nIndex++)
                            {
                                SkillCalculateExValue += GetSkillCalculateValue(SkillExCalList[nIndex]);
                            }

                        }
                    }
                }
            }


            int nValue = 0;

            //--base值=最小值-最大值 如果最小值 等于 最大值。则没有随机数有其他原因
            if (SkillCalculateTable.BaseValue != SkillCalculateTable.MaxBaseVal)
            {
                //--是否随机逻辑（随机的情况下：最小值=技能基础值+额外值   最大值=同限制最大值+额外值 ,随机结果=最小值+随机整数） MandomWeight是随机逻辑冲突的时候使用

                int minValue =SkillCalculateTable.BaseValue + SkillCalculateExValue;
                int maxValue = SkillCalculateTable.MaxBaseVal + SkillCalculateExValue;

                // Both ends are divided by MandomWeight before the roll and the roll is multiplied
                // back, so the result is a multiple of the weight. E.g. BaseValue 100, MaxBaseVal
                // 200, extra 20 and weight 10 give Range(12, 22) * 10. Integer division drops
                // remainders, so a minimum of 125 would become 12.
                nValue = RandomHelper.Instance.Range(minValue / SkillCalculateTable.MandomWeight, maxValue / SkillCalculateTable.MandomWeight) * SkillCalculateTable.MandomWeight;

                // The sender is told the absolute max, min and rolled values, in that argument
                // order.
                if (impactSender != null)
                    impactSender.RandomImpact(Math.Abs(maxValue), Math.Abs(minValue), Math.Abs(nValue));
            }
            else
            {
                // Equal bounds give base plus extra with no roll and no report, e.g. 50 + 20 = 70.
                nValue = SkillCalculateTable.BaseValue + SkillCalculateExValue;
            }



            // 附加属性检查
            if (impactSender != null)
            {
                // Uses the same index as the Tab_SkillCalculate lookup; with no matching row, no
                // add-ons are applied.
                Tab_SkillAddValue SkillAddValueTable = DataInstance<Tab_SkillAddValue>.Instance.GetDataById(index);
                if (SkillAddValueTable != null)
                {
                    nValue += impactSender.GetBloodAddValue(SkillAddValueTable);
                    nValue += impactSender.GetTianFuAddValue(SkillAddValueTable);
                    nValue += impactSender.GetLingGangAddValue(SkillAddValueTable);
                    nValue += impactSender.GetZhuanJingAddValue(SkillAddValueTable);
                    nValue += impactSender.GetHunJiangJiBanAddSkillValue(SkillAddValueTable);
                    nValue += impactSender.GetDestinyBloodAddSkillValue(SkillAddValueTable);
                    nValue += impactSender.GetSevenStartAddSkillValue(SkillAddValueTable);
                    nValue += impactSender.GetWarPetAddSkillValue(SkillAddValueTable);
                    nValue += impactSender.GetSpecialRuneAddValue(SkillAddValueTable);
                    // 元神炼化
                    nValue += impactSender.GetShenShiAddSkillValue(SkillAddValueTable);
                    // 神识乾坤
                    nValue += impactSender.GetShenShiSystemAddSkillValue(SkillAddValueTable);
                    //--元神
                    nValue += impactSender.GetYuanShenLevelAddSkillValue(SkillAddValueTable);
                    //--神御
                    nValue += impactSender.GetShenYuAddValue(SkillAddValueTable, me);

                    nValue += impactSender.GetFengHaoAddValue(SkillAddValueTable, me);
                }
            }
  
            return nValue;        
        }


        /// <summary>
        /// Returns only the row's BaseValue, ignoring MaxBaseVal, extras and add-ons, or 0 when the
        /// id has no row. It does not recurse into other skills' lists.
        /// </summary>
        public int GetSkillCalculateValue(int SkillCalId)
        {
            Tab_SkillCalculate SkillCal = DataInstance<Tab_SkillCalculate>.Instance.GetDataById(SkillCalId);
            if (SkillCal != null) return SkillCal.BaseValue;
            return 0;
        }

    }
}
