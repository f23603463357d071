/*
 * Validates a client's skill cast and, if every check passes, queues the skill on the player's AI.
 * It resolves the SkillEx row, swapping in a substitute for blood skills, then its SkillBase row.
 * It applies checks on the caster and, when a target id is given, checks on the target.
 * Target-related failures report a skillfailType in GC_RET_USE_SKILL, while the other checks
 * return silently.
 */
using CoreLib;

namespace Shark
{
    public class CG_SKILL_USE_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SKILL_USE skillUseMsg = msg as CG_SKILL_USE;

            if (skillUseMsg == null)
            {
                LogSystem.Default.Debug("warning: convert to CG_SKILL_USE message failed!");
                return;
            }

            Obj_User player = vPlayer.GetObjUser();

            // 判断自己是否可以使用技能
            if (!player.IsAlive)
                return;

            // 观察招式
            Tab_SkillEx skillInputInfo = DataInstance<Tab_SkillEx>.Instance.GetDataById(skillUseMsg.skillId);
            if (skillInputInfo == null)
                return;

            // 血脉觉醒 神通态 无法使用技能时  Id修正
            if (skillInputInfo.IsBlood)
            {
                if (player.ActiveBloodAwakenEndTime==-1)
                {
                    // When ActiveBloodAwakenEndTime is -1, the skill is replaced by the first
                    // ActiveSkill of the GetChangeShenTongInfo entry indexed by the
                    // MDI_SPRITE_JINGSHEN_LVL mission value. A missing row aborts the cast.
                    int changeId = (int)player.GetChangeShenTongInfo()[player.GetMissionMD(EMissionDataId.MDI_SPRITE_JINGSHEN_LVL)].ActiveSkill[0];
                    skillInputInfo = DataInstance<Tab_SkillEx>.Instance.GetDataById((int)changeId);
                    if(skillInputInfo==null)
                    {
                        return;
                    }
                }
            }

            Tab_SkillBase skillInfo = DataInstance<Tab_SkillBase>.Instance.GetDataById(skillInputInfo.BaseId);
            if (skillInfo == null)
                return;

            // 完美Q躲风招式可以断使用
            if (skillUseMsg.skillId == player.GetCurSkillId() && ((skillInfo.SkillClass & (int)ESkillClass.PerfectDodgeCanSkipNor) == 0))
            {
                return;
            }

            // 飞行状态不能使用禁止飞行技能
            if (player.IsFlying && !skillInputInfo.CanUseInNotIdle)
                return;

            // Ids of 0 or below, and ids with no object in the scene, skip every target check and
            // go straight to the queue.
            if (skillUseMsg.targetId > 0 )
            {
                Obj targetObj = player.GetScene().GetObjById(skillUseMsg.targetId);
                if (targetObj != null)
                {
                    // For player and robot targets, codes are checked in this order: 3 for a scene
                    // whose PkDefault is 0, then 7 for a target in a safe zone. Then, when neither
                    // side has bit 8 set in PkModeMask: 1 or 2 if the caster or the target is
                    // below level 60, 6 for an invincible target and 4 for a dead one.
                    if (targetObj.GetObjType() == ObjType.Type_Player || targetObj.GetObjType() == ObjType.Type_Robot)
                    {
                        Tab_SceneClass sceneInfo = DataInstance<Tab_SceneClass>.Instance.GetDataById(vPlayer.GetObjUser().CurSceneClassId);
                        if (null != sceneInfo && sceneInfo.PkDefault == 0)
                        {
                            // Code 3 is decided by the caster's current scene, not the target's.
                            GC_RET_USE_SKILL result = new GC_RET_USE_SKILL();
                            result.skillfailType = 3;
                            vPlayer.SendMessage(result);

                            return;
                        }

                        Obj_User targetUser = targetObj as Obj_User;
                        if (PkModeHelper.IsInSafeZone(targetUser))
                        {
                            GC_RET_USE_SKILL result = new GC_RET_USE_SKILL();
                            result.skillfailType = 7;
                            vPlayer.SendMessage(result);

                            return;
                        }

                        if (targetUser != null && (player.PkModeMask & 8) == 0 && (targetUser.PkModeMask & 8) == 0)
                        {
                            if (player.Level < 60)
                            {
                                GC_RET_USE_SKILL result = new GC_RET_USE_SKILL();
                                result.skillfailType = 1;
                                vPlayer.SendMessage(result);
                                return;
                            }
                            if (targetUser.Level < 60)
                            {
                                GC_RET_USE_SKILL result = new GC_RET_USE_SKILL();
                                result.skillfailType = 2;
                                vPlayer.SendMessage(result);
                                return;
                            }
                            if (targetUser.InvincibleToUser)
                            {
                                GC_RET_USE_SKILL result = new GC_RET_USE_SKILL();
                                result.skillfailType = 6;
                                vPlayer.SendMessage(result);

                                return;
                            }
                            if (!targetUser.IsAlive)
                            {
                                GC_RET_USE_SKILL result = new GC_RET_USE_SKILL();
                                result.skillfailType = 4;
                                vPlayer.SendMessage(result);

                                return;
                            }
                        }
                    }
                    // A monster target must pass IsMonsterOwnMe, or the cast is dropped silently.
                    // In scenes whose PkDefault is not 0, a monster standing in a safe zone gives
                    // code 7.
                    if (targetObj.GetObjType() == ObjType.Type_Monster)
                    {
                        Obj_Monster targetMonster = targetObj as Obj_Monster;
                        if (targetMonster != null)
                        {
                            if (!player.IsMonsterOwnMe(targetMonster))
                            {
                                return;
                            }
                            Tab_SceneClass sceneInfo = DataInstance<Tab_SceneClass>.Instance.GetDataById(player.CurSceneClassId);
                            if (null != sceneInfo && sceneInfo.PkDefault != 0 && PkModeHelper.IsInSafeZone(player.CurSceneClassId, targetMonster.GetScenePos()))
                            {
                                GC_RET_USE_SKILL result = new GC_RET_USE_SKILL();
                                result.skillfailType = 7;
                                vPlayer.SendMessage(result);

                                return;
                            }
                            if(player.CurSceneClassId== 1650 
                            && targetMonster.RoleBaseAttrTab.Id == 526001)//龙神誓灭  圣龙误入神界
                            {
                                // Only the tip is sent when the kill count is 3 or more; no return
                                // follows, so the attack count and the queue still run.
                                if(player.GetKillBossNum()>=3)
                                {
                                    player.GetPlayer().SendServerTips("#{1170062}");
                                    //神界遭到大量圣龙的死亡诅咒，同时诅咒也获得了穿
                                    //破圣龙生命力的增幅，避免诅咒引起强烈反噬，道友
                                    //一天内只能使用三次此技能
                                }
                            }
                            // Reached for every monster target that passes the checks above,
                            // before the skill is queued.
                            player.Mission_OnAttacksNum();
                        }
                    }
                }
            }
            // 放入技能VM队列
            player.getAI().PushSkillToQueue(skillInputInfo.SkillExID, skillUseMsg.targetId);
        }
    }
}
