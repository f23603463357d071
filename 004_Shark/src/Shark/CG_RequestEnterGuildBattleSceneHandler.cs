using CoreLib;
using Shark;

namespace Shark
{
    public class CG_RequestEnterGuildBattleSceneHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_RequestEnterGuildBattleScene vMsg = msg as CG_RequestEnterGuildBattleScene;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.RequestEnterToGuildBattle();
        }

    }
}
