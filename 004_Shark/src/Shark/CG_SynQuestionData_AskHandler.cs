
/*
 * Calls RefreshQuestionData on the sender's user object. The request is dropped when the cast
 * fails or no user object exists.
 */
namespace Shark
{
    public class CG_SynQuestionData_AskHandler
    {
        public static void Excecute(object msg, Shark.Player vPlayer)
        {
            CG_SynQuestionData_Ask CGMsg = msg as CG_SynQuestionData_Ask;
            if (null == CGMsg)
                return;

            Obj_User player = vPlayer.GetObjUser();
            if (null == player)
                return;

            player.RefreshQuestionData();
        }
    }
}
