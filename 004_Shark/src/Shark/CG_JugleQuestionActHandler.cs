
/*
 * Calls JugleQuestionData on the sender's user object. Only the message type matters, since none
 * of its fields are read.
 */
namespace Shark
{
    public class CG_JugleQuestionActHandler
    {
        public static void Excecute(object msg, Shark.Player vPlayer)
        {
            CG_JugleQuestionAct CGMsg = msg as CG_JugleQuestionAct;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.JugleQuestionData();
        }
    }
}
