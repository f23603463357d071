/*
 * Replies at once with the player's base attributes, copied from ActualProperty without a task. If
 * there is no player object, no reply is sent.
 */
using Shark;

namespace Shark
{
    public class CG_GetNewBaseAttr_Handler
    {
        public static void Execute(object msg, Player vPlayer)
        {
            CG_GetNewBaseAttr vMsg = msg as CG_GetNewBaseAttr;
            if (vMsg == null)
                return;

            Obj_User vUser = vPlayer.GetObjUser();
            if (vUser != null)
            {
                GC_GetNewBaseAttr_Ret vRetMsg = new GC_GetNewBaseAttr_Ret();
                // The values are read at the moment of this call, so they reflect any bonuses
                // ActualProperty already holds.
                vRetMsg.BaseMaxHp = vUser.ActualProperty.BaseMaxHp;
                vRetMsg.PMAttack = vUser.ActualProperty.PMAttack;
                vRetMsg.BasePMDefence = vUser.ActualProperty.BasePMDefence;
                vRetMsg.BaseHit = vUser.ActualProperty.BaseHit;
                vRetMsg.BaseMiss = vUser.ActualProperty.BaseMiss;
                vRetMsg.ElemAttack = vUser.ActualProperty.ElemAttack;
                vRetMsg.ElemDefence = vUser.ActualProperty.ElemDefence;
                vPlayer.SendMessage(vRetMsg);
            }
        }
    }
}
