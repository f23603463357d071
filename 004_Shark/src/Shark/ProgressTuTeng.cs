/*
 * Totem group point that several users can join, up to a cap. Begin applies the ParamList[5]
 * impact to the user and shows a tip, and interrupt removes it again. The checks reject a point
 * that is full or that the user already owns. Completion removes the ParamList[4] impact and
 * releases the user's earlier totem link. It then adds the user to Owner, shows a level tip and
 * tells the client to start auto-combat. Scene classes 610 to 612 use their own tip ids and a
 * monster-level lookup.
 */
using System;
using System.Linq;

namespace Shark
{
    public class ProgressTuTeng : ProgressServerGroupPoint
    {
        protected override void ProgressBegin(Obj_User vUser, int nTargetId)
        {
            base.ProgressBegin(vUser, nTargetId);

            Obj_GroupPoint targetObj = vUser.GetScene().GetObjById(nTargetId, true) as Obj_GroupPoint;
            if (targetObj != null && targetObj.Active && targetObj.GroupPoint != null)
            {
                // The user is both target and source of the impact. The same id is returned from
                // GetImpactId.
                Impact_Core.Instance.SendImpactToUnit(vUser,
                    targetObj.GroupPoint.ParamList[5],
                    vUser.ObjId);
            }

            // Scene classes 610, 611 and 612 show a different begin tip from every other scene.
            if (vUser.GetSceneClassID() == 610 || vUser.GetSceneClassID() == 611||vUser.GetSceneClassID() == 612)
            {
                vUser.SendServerTips("#{30150030}", ETipsType.ShowAll);
            }
            else
            {
                vUser.SendServerTips("#{25605}", ETipsType.ShowAll);
            }
        }

        protected override void ProgressInterrupt(Obj_User vUser, int nTargetId)
        {
            base.ProgressInterrupt(vUser, nTargetId);

            Obj_GroupPoint targetObj = vUser.GetScene().GetObjById(nTargetId, true) as Obj_GroupPoint;
            if (targetObj != null && targetObj.Active && targetObj.GroupPoint != null)
            {
                // Removes the impact Begin added, but only if the point is still present and
                // active.
                vUser.RemoveImpactById(targetObj.GroupPoint.ParamList[5]);
            }
        }

        /// <summary>
        /// Reported through GetDelImpact. Returns -1 when the point is gone or inactive.
        /// </summary>
        protected override int GetImpactId(Obj_User vUser, int nTargetId)
        {
            Obj_GroupPoint targetObj = vUser.GetScene().GetObjById(nTargetId, true) as Obj_GroupPoint;
            if (targetObj != null && targetObj.Active && targetObj.GroupPoint != null)
            {
                return targetObj.GroupPoint.ParamList[5];
            }

            return -1;
        }

        protected override bool CheckServerGroupPointCanUse(Obj_User vUser, Obj_GroupPoint vTargetObj)
        {
            if (vTargetObj != null && vTargetObj.Active && vTargetObj.GroupPoint != null)
            {
                // ParamList[1] is the owner cap. For example, with a cap of 3 and 3 owners the
                // point is full.
                if (vTargetObj.Owner.Count >= vTargetObj.GroupPoint.ParamList[1])
                {
                    //人满
                    if (vUser.GetSceneClassID() == 610 || vUser.GetSceneClassID() == 611|| vUser.GetSceneClassID() == 612)
                    {
                        vUser.SendServerTips("#{30150031}", ETipsType.ShowAll);
                    }
                    else
                    {
                        vUser.SendServerTips("#{46319}", ETipsType.ShowAll);
                    }
                    return false;
                }

                if (vTargetObj.Owner.Contains(vUser.ObjId))
                {
                    return false;
                }
            }

            return true;
        }

        protected override bool ProgressLogicExec(Obj_User vObjUser, Obj_GroupPoint vTargetObj)
        {
            if (vTargetObj != null && vTargetObj.Active && vTargetObj.GroupPoint != null)
            {
                // The ParamList[4] impact is removed before the checks below, so it is gone even
                // if the join fails.
                vObjUser.RemoveImpactById(vTargetObj.GroupPoint.ParamList[4]);
                // The checks are repeated because other users may have joined while the bar ran.
                if (vTargetObj.Owner.Count >= vTargetObj.GroupPoint.ParamList[1])
                {
                    return false;
                }

                if (vTargetObj.Owner.Contains(vObjUser.ObjId))
                {
                    return false;
                }

                // A TuTengDelTime at or after the current server time marks a link that has not
                // yet expired. Moving it into the past and calling RemoveTuTengObjUser clears that
                // link before the new join.
                if (vObjUser.TuTengDelTime >= ServerHelper.GetServerTime())
                {
                    //之前有，需要现在解除，原来有满了的可能
                    vObjUser.TuTengDelTime = ServerHelper.GetServerTime() - 1;      //设置为过去时间
                    vObjUser.GetScene().RemoveTuTengObjUser();
                }

                // Owner holds user object ids, and the user keeps the point's object id in return.
                // OnOwnerChange runs after both are set.
                vTargetObj.Owner.Add(vObjUser.ObjId);
                vObjUser.TuTengGroupPointId = vTargetObj.ObjId;

                vTargetObj.OnOwnerChange();

                vObjUser.TuTengDelTime = -1;
                //头顶飘字

                if (vObjUser.GetSceneClassID() == 610 || vObjUser.GetSceneClassID() == 611 ||vObjUser.GetSceneClassID() == 612)
                {
                    // ParamList[2] indexes RoleBaseIdList in the Tab_ShenShiKuangMaiMonster row
                    // for the point's Level. A missing row or an out-of-range index skips the tip.
                    int monstereId = vTargetObj.GroupPoint.ParamList[2];
                    Tab_ShenShiKuangMaiMonster monsterTable = DataInstance<Tab_ShenShiKuangMaiMonster>.Instance.GetDataById(vTargetObj.Level);
                    if (monsterTable != null && monstereId >= 0 && monstereId < monsterTable.RoleBaseIdList.Count)
                    {
                        Tab_RoleBaseAttr roleBase = DataInstance<Tab_RoleBaseAttr>.Instance.GetDataById(
                                            monsterTable.RoleBaseIdList[monstereId]);

                        if (roleBase != null)
                        {
                            vObjUser.SendServerTips(ServerHelper.GetServerTipsStr("#{30150029}", roleBase.Level.ToString()
                                ), ETipsType.ShowAll);
                        }
                    }
                }
                else
                {
                    vObjUser.SendServerTips(ServerHelper.GetServerTipsStr("#{25606}", vTargetObj.Level.ToString()), ETipsType.ShowAll);
                }
                //发送是否自动打怪的Action
                GC_TellAutoCombat gcAuto = new GC_TellAutoCombat();
                gcAuto.IsAuto = true;
                vObjUser.GetPlayer().SendMessage(gcAuto);
                return true;
            }

            return false;
        }
    }
}
