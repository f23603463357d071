namespace Shark
{
    /// <summary>
    /// No method of Obj_User changes money into activity points, so the request is answered as failed.
    /// </summary>
    public class CG_MoneyChangeToActive_AskHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_MoneyChangeToActive_Ask vMsg = msg as CG_MoneyChangeToActive_Ask;
            if (vMsg == null)
            {
                return;
            }

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }

            GC_MoneyChangeToActive_Ret ret = new GC_MoneyChangeToActive_Ret();
            ret.Succ = false;
            vPlayer.SendMessage(ret);
        }
    }
}
