namespace Shark
{
    public class CG_OpenXiLianAttrHandler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_OpenXiLianAttr_Ask vMsg = msg as CG_OpenXiLianAttr_Ask;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser == null)
            {
                return;
            }
            vUser.OpenXiLianAttr(vMsg.Component);
        }
    }
}
