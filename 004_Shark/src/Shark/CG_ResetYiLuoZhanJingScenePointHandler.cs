namespace Shark
{
    public class CG_ResetYiLuoZhanJingScenePointHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_ResetYiLuoZhanJingScenePoint vMsg = msg as CG_ResetYiLuoZhanJingScenePoint;
            // The message carries nothing that is read; a wrong type or an absent Obj_User ends
            // silently.
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            vUser.ResetYiLuoZhanJingScenePoint();
        }
    }
}
