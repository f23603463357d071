/*
 * Handles a target selection. It moves the owner's cared-object registration from the previous
 * selection to the new target and records the new selection. It answers with a GC_SelectTarget_Ret
 * holding the target's HP and impacts, plus player details with an enemy flag for player targets,
 * or an award state for other targets.
 */
using System;
using CoreLib;

namespace Shark
{
    public class CG_SelectTarget_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_SelectTarget selMsg = msg as CG_SelectTarget;

            if (selMsg == null)
            {
                return;
            }

            Obj_User owner = vPlayer.GetObjUser();
            if (owner == null)
            {
                return;
            }

            Scene ownerScene = owner.GetScene();
            if (ownerScene == null)
            {
                return;
            }

            Obj_Character target = ownerScene.GetObjById(selMsg.ObjId) as Obj_Character;
            if (target == null)
            {
                return;
            }

            if (target.IsInvisbleNpc())
            {
                return;
            }

            // Only a change of target removes the owner from the old target's cared list. A value
            // of -1 means nothing was selected, and an old target no longer in the scene is
            // skipped.
            if (owner.LastSelectObjId != selMsg.ObjId)
            {
                if (owner.LastSelectObjId != -1)
                {
                    Obj_Character lastSel = ownerScene.GetObjById(owner.LastSelectObjId) as Obj_Character;
                    if (lastSel != null)
                    {
                        // 取消上一次选定
                        lastSel.DelCaredObj(owner.ObjId);
                    }
                    owner.LastSelectObjId = selMsg.ObjId;
                }
                else
                {
                    owner.LastSelectObjId = selMsg.ObjId;
                }
            }


            // 更新对方HP%
            target.AddCaredObj(owner.ObjId);
            GC_SelectTarget_Ret selret = new GC_SelectTarget_Ret();
            // Gives a truncated integer percent: Hp 250 of HpMax 1000 gives 25, and 999 of 1000
            // gives 99.
            selret.HpPercent = (int)((float)(target.Hp) / target.ActualProperty.HpMax * 100);
            selret.CurHp = target.Hp;
            selret.ObjId = target.ObjId;
            selret.HpMax = target.ActualProperty.HpMax;

            selret.ImpactInfo.AddRange(target.GetImpactInfo());

            // 我的
            Obj_Character me = ownerScene.GetObjById(owner.ObjId) as Obj_Character;
            if (me != null)
            {

                me.SelTargetId = selMsg.ObjId;
            }

            // 看看目标是不是可以攻击的敌人
            if (target is Obj_User)
            {
                Obj_User targetUser = target as Obj_User;

                // IsEnemyUser is simply the result of PkModeHelper.CanAttack for the owner against
                // the target.
                if (PkModeHelper.CanAttack(owner, targetUser))
                {
                    selret.IsEnemyUser = true;
                }
                else
                {
                    selret.IsEnemyUser  = false;
                }

                selret.Guid = targetUser.GetGuid().m_lGuid;
                selret.Sex = targetUser.Sex;
                selret.MenPai = targetUser.MenPai;
                selret.HeadPeiShiId = targetUser.CurHeadPeiShiID;
            }
            else
            {
                selret.AwardState = target.GetAwardState(owner.ObjId);
            }

            vPlayer.SendMessage(selret);
        }
    }
}
