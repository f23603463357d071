

/*
 * Hands the whole CG_GuaJiSet_Ask message to SetGuaJiParam, so every setting is read there rather
 * than in this handler.
 */
namespace Shark
{
    public class CG_GuaJiSet_Ask_Handler
    {
        public static void Excecute(object msg, Shark.Player vPlayer)
        {
            CG_GuaJiSet_Ask CGMsg = msg as CG_GuaJiSet_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.SetGuaJiParam(CGMsg);
        }
    }
}
