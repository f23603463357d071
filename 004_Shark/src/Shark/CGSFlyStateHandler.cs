using Shark;

namespace Shark
{
    /// <summary>
    /// Enters or leaves flight. Checks run in this order. The bind-parent, team and limit-state
    /// exits return with no reply, and every other outcome sends a result.
    /// </summary>
    public class CGSFlyStateHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_FLYSTATE objmsg = msg as CG_FLYSTATE;
            if (null == objmsg)
            {
                LogSystem.Default.Debug("warning: convert to CG_FLYSTATE message failed!");
                return;
            }

            Obj_User objUser = vPlayer.GetObjUser();
            if(null == objUser)
            {
                return;
            }
            if (!objUser.IsOpenFunction((int)EFunctionID.FUNCTIONID_FLY))
            {
                objUser.SendFlyStateResult(objmsg.isFly, false);
                return;
            }

            // A bound user gets no result here, because its flight is driven by its parent through
            // OnBindParentFly.
            if (objUser.IsBindParentExist())
                return;

            //变身不能飞行的特殊处理
            if (objUser.GetBianShenId() > 0)
            {
                Tab_Vehicle vehicle = DataInstance<Tab_Vehicle>.Instance.GetDataById(objUser.GetBianShenId());
                if (vehicle != null && !vehicle.CanFly)
                {
                    objUser.SendFlyStateResult(objmsg.isFly, false);
                    return;
                }
            }

            if (!objUser.IsAlive)
            {
                //死亡状态不能进入飞行
                objUser.SendFlyStateResult(objmsg.isFly, false);
                return;
            }

            //队伍相关处理
            if (objUser.IsInTeamShip() && !objUser.IsTeamLeader())
                return;

            // 被围攻，不能飞行
            if (objUser.GetLimitState(ELimitState.ELS_Forbid_Skill) || objUser.GetLimitState(ELimitState.ELS_Forbid_PosActive) || objUser.GetLimitState(ELimitState.ELS_Forbid_TargetActive))
            {
                // Flight is blocked only when the jump limit is set together with a skill,
                // position or target limit. No result is sent in that case.
                if (objUser.GetLimitState(ELimitState.ELS_Forbid_Jump))
                    return;
            }

            // targetY comes from the client and is passed on as it is.
            bool bresult = objUser.ChangeFlyState(objmsg.isFly, new UnityEngine.Vector3(objmsg.posX, objmsg.posY, objmsg.posZ), new UnityEngine.Vector3(objmsg.faceX, objmsg.faceY, objmsg.faceZ), objmsg.targetY);
            // Bound children are updated only on success, but the result is sent either way.
            if (bresult)
            {
                //改变成功后需要设置绑定者的飞行状态
                for (var i = 0; i < objUser.BindChildren.Count; ++i)
                {
                    Obj_User child = objUser.GetScene().GetObjById(objUser.BindChildren[i].BindObjId, true) as Obj_User;
                    if (child == null)
                        continue;

                    child.OnBindParentFly(objmsg.isFly, objUser.CurFlyPos);
                }
            }

            objUser.SendFlyStateResult(objmsg.isFly, bresult);
        }
    }
}
