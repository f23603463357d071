
/*
 * Passes the message's AnswerId to AnswerQuestion on the sender's user object. The request is
 * dropped when the cast fails or no user object exists.
 */
namespace Shark
{
    public class CG_AnswerQuestion_AskHandler
    {
        public static void Excecute(object msg, Shark.Player vPlayer)
        {
            CG_AnswerQuestion_Ask CGMsg = msg as CG_AnswerQuestion_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.AnswerQuestion(CGMsg.AnswerId);
        }
    }
}
