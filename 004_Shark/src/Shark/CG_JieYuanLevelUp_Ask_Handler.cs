/*
 * Casts the ask to CG_JieYuanLevelUp_Ask and forwards its Component to JieYuanItemLevelUp on the
 * player's user; a wrong type or missing user returns.
 */
namespace Shark
{
    class CG_JieYuanLevelUp_Ask_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_JieYuanLevelUp_Ask vMsg = msg as CG_JieYuanLevelUp_Ask;
            if (vMsg == null)
            {
                return;
            }
            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.JieYuanItemLevelUp(vMsg.Component);
        }
    }
}
