namespace Shark
{
    public class CG_ZhuQueTeamInfoHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ZhuQueTeamInfo vMsg = msg as CG_ZhuQueTeamInfo;
            // TeamId goes on as received; a failed cast or no Obj_User ends silently.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.GetOtherTeamInfo(vMsg.TeamId);
        }
    }
}
