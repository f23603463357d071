
/*
 * Finishes a progress bar on a guild battle flag point. It gives up if the point is gone or
 * inactive, or if the user is outside a GuildBattleScene. Otherwise it records the user's camp as
 * the flag holder and switches the point to the model configured for that camp.
 */
namespace Shark
{
    public class ProgressGuildBattleFlag : ProgressServerGroupPoint
    {
        protected override bool ProgressLogicExec(Obj_User vObjUser, Obj_GroupPoint vTargetObj)
        {
            if (vTargetObj == null || !vTargetObj.Active)
            {
                return false;
            }

            // Outside a GuildBattleScene the cast yields null, so the flag is not taken and the
            // base class records no pick-up.
            GuildBattleScene scene = vObjUser.GetScene() as GuildBattleScene;
            if (scene == null)
            {
                //跑到非帮战场景了
                return false;
            }

            EGuildBattleCamp camp = vObjUser.GuildBattleCamp;
            // ParamList[0] is the flag key given to SetFlag, while ParamList[1] and ParamList[2]
            // are the models for Kernel and Robber. Any other camp changes nothing but still
            // returns true.
            if (camp == EGuildBattleCamp.Kernel)
            {
                scene.SetFlag(vTargetObj.GroupPoint.ParamList[0], (int)camp, vObjUser);
                vTargetObj.ChangeModel(vTargetObj.GroupPoint.ParamList[1]);
            }
            else if (camp == EGuildBattleCamp.Robber)
            {
                scene.SetFlag(vTargetObj.GroupPoint.ParamList[0], (int)camp, vObjUser);
                vTargetObj.ChangeModel(vTargetObj.GroupPoint.ParamList[2]);
            }

            return true;
        }
    }
}
